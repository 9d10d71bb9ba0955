/*
 * Supplies client-side script text and related strings for the inherited sealing certificate
 * provider by overriding its members. Each member builds its output from entries of the shared
 * string table, looked up by numeric key. EpClientJS picks one of two fixed sequences of entries
 * depending on the inherited UseCustomLayOut flag, while EpClientObj always yields the same two
 * entries. EpClientJS4JS and EpClientAxdName return empty output, and ZhengShuType returns a
 * single table entry. The class keeps no state of its own, so every call builds a fresh result.
 */
using System.Web;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace ClientScripts3
{
    internal class ClientScriptWriter : CertificateSealing.SealingCertificateProvider
    {

        /// <summary>
        /// Returns a new, empty builder on every call, so a caller that appends its content gets
        /// nothing added.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder script = new StringBuilder();
            return script;
        }

        /// <summary>
        /// Builds the script line by line, and AppendLine ends each entry with a line break, so the
        /// order of the calls below is the order of the lines in the result.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();
            // UseCustomLayOut is read once per call, and the two branches share no keys, so
            // switching the flag replaces the whole script rather than adding to it.
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.Get(190424));
                script.AppendLine(StringTable.StringTable.Get(20996));
                script.AppendLine(StringTable.StringTable.Get(179738));
                script.AppendLine(StringTable.StringTable.Get(180204));
                script.AppendLine(StringTable.StringTable.Get(22834));
                script.AppendLine(StringTable.StringTable.Get(190574));
                script.AppendLine(StringTable.StringTable.Get(23468));
                script.AppendLine(StringTable.StringTable.Get(180676));
                script.AppendLine(StringTable.StringTable.Get(24290));
                script.AppendLine(StringTable.StringTable.Get(24532));
                script.AppendLine(StringTable.StringTable.Get(180998));
                script.AppendLine(StringTable.StringTable.Get(181260));
                script.AppendLine(StringTable.StringTable.Get(190870));
                script.AppendLine(StringTable.StringTable.Get(25742));
                script.AppendLine(StringTable.StringTable.Get(183264));
                script.AppendLine(StringTable.StringTable.Get(37564));
                script.AppendLine(StringTable.StringTable.Get(183542));
                script.AppendLine(StringTable.StringTable.Get(39382));
                script.AppendLine(StringTable.StringTable.Get(27892));
                script.AppendLine(StringTable.StringTable.Get(28634));
                script.AppendLine(StringTable.StringTable.Get(29408));
                script.AppendLine(StringTable.StringTable.Get(183922));

            }
            else
            {
                // This branch appends twenty-three lines, against twenty-two in the other branch.
                script.AppendLine(StringTable.StringTable.Get(191180));
                script.AppendLine(StringTable.StringTable.Get(191332));
                script.AppendLine(StringTable.StringTable.Get(191332));
                script.AppendLine(StringTable.StringTable.Get(191676));
                script.AppendLine(StringTable.StringTable.Get(192144));
                script.AppendLine(StringTable.StringTable.Get(192618));
                script.AppendLine(StringTable.StringTable.Get(193040));
                script.AppendLine(StringTable.StringTable.Get(193258));
                script.AppendLine(StringTable.StringTable.Get(193614));
                script.AppendLine(StringTable.StringTable.Get(194022));
                script.AppendLine(StringTable.StringTable.Get(194360));
                script.AppendLine(StringTable.StringTable.Get(194706));
                script.AppendLine(StringTable.StringTable.Get(195064));
                script.AppendLine(StringTable.StringTable.Get(195388));
                script.AppendLine(StringTable.StringTable.Get(195894));
                script.AppendLine(StringTable.StringTable.Get(196326));
                script.AppendLine(StringTable.StringTable.Get(196754));
                script.AppendLine(StringTable.StringTable.Get(197268));
                script.AppendLine(StringTable.StringTable.Get(197650));
                script.AppendLine(StringTable.StringTable.Get(198268));
                script.AppendLine(StringTable.StringTable.Get(199012));
                script.AppendLine(StringTable.StringTable.Get(199788));
                script.AppendLine(StringTable.StringTable.Get(199926));
            }
            // The result is returned as a builder, not a string, so the caller decides when to
            // append more or call ToString.
            return script;
        }


        public override StringBuilder EpClientObj()
        {
            StringBuilder script = new StringBuilder();
            // These are always the same two entries in this order, whatever the value of
            // UseCustomLayOut.
            script.AppendLine(StringTable.StringTable.Get(34006));
            script.AppendLine(StringTable.StringTable.Get(200042));
            return script;
        }

        public override string EpClientAxdName()
        {
            // The result is an empty string rather than null, so callers can use it in string
            // operations without a null check.
            return "";
        }

        public override string ZhengShuType()
        {
            // The value comes only from the string table and does not depend on the layout flag or
            // on any other state.
            return StringTable.StringTable.Get(20550);

        }
    }
}
