/*
 * Builds the client script text for one certificate mode and supplies the server-side answers for
 * it by overriding CertificateProvider3 members. Every script fragment is a StringTable.GetString
 * entry fetched by a fixed numeric id, so the builder only decides which entries to join and in
 * what order. EpClientJS chooses between two fixed sequences using the inherited UseCustomLayOut
 * flag. The signing, verifying, random-data and server-certificate members return empty strings
 * here, while ZhengShuType returns a table entry.
 */
namespace Scripting.Compact
{
    using StringTable = global::StringTable.StringTable;
    using System.Text;
    using System.Web;
    using SecureCertificates;
    using Startup;
    using StringTable;

    class CompactScriptBuilder : CertificateProvider3
    {   
        /// <summary>
        /// Builds a fresh StringBuilder on each call and appends one table entry per line with
        /// AppendLine. Both branches produce 18 lines. They share the first entry, entry 507684 in
        /// ninth place, and the last seven (508428 through 924096), so editing one of those shared
        /// entries changes both layouts.
        /// </summary>
        public override StringBuilder EpClientJS() {
            StringBuilder script = new StringBuilder();
            // UseCustomLayOut is read from the base class at the moment this runs, so its value
            // then decides which of the two sequences is emitted.
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.GetString(504182));
                script.AppendLine(StringTable.GetString(504360));
                script.AppendLine(StringTable.GetString(504754));
                script.AppendLine(StringTable.GetString(853484));
                script.AppendLine(StringTable.GetString(506150));
                script.AppendLine(StringTable.GetString(923818));
                script.AppendLine(StringTable.GetString(506588));
                script.AppendLine(StringTable.GetString(507010));
                script.AppendLine(StringTable.GetString(507684));
                script.AppendLine(StringTable.GetString(507274));
                script.AppendLine(StringTable.GetString(853860));
                script.AppendLine(StringTable.GetString(508428));
                script.AppendLine(StringTable.GetString(854268));
                script.AppendLine(StringTable.GetString(854680));
                script.AppendLine(StringTable.GetString(509972));
                script.AppendLine(StringTable.GetString(510536));
                script.AppendLine(StringTable.GetString(511144));
                script.AppendLine(StringTable.GetString(924096));
            }
            else
            {
                script.AppendLine(StringTable.GetString(504182));
                script.AppendLine(StringTable.GetString(924284));
                script.AppendLine(StringTable.GetString(513096));
                script.AppendLine(StringTable.GetString(924760));
                script.AppendLine(StringTable.GetString(925228));
                script.AppendLine(StringTable.GetString(925766));
                script.AppendLine(StringTable.GetString(926138));
                script.AppendLine(StringTable.GetString(926638));
                script.AppendLine(StringTable.GetString(507684));
                script.AppendLine(StringTable.GetString(926980));
                script.AppendLine(StringTable.GetString(927470));
                script.AppendLine(StringTable.GetString(508428));
                script.AppendLine(StringTable.GetString(854268));
                script.AppendLine(StringTable.GetString(854680));
                script.AppendLine(StringTable.GetString(509972));
                script.AppendLine(StringTable.GetString(510536));
                script.AppendLine(StringTable.GetString(511144));
                script.AppendLine(StringTable.GetString(924096));
            }
            return script;
        }
        /// <summary>
        /// Joins five fixed entries in order, one per line. Unlike EpClientJS, the output does not
        /// depend on UseCustomLayOut.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder script = new StringBuilder();
            script.AppendLine(StringTable.GetString(517524));
            script.AppendLine(StringTable.GetString(517736));
            script.AppendLine(StringTable.GetString(517952));
            script.AppendLine(StringTable.GetString(518174));
            script.AppendLine(StringTable.GetString(96280));
            return script;
        }

        /// <summary>
        /// Returns an empty name for this mode.
        /// </summary>
        public override string EpClientAxdName() {
            return "";
        }

        /// <summary>
        /// Returns an empty builder, so a caller that appends this output adds nothing.
        /// </summary>
        public override StringBuilder EpClientJS4JS() {
            StringBuilder script = new StringBuilder();
            return script;
        }

        /// <summary>
        /// Reads the same table entry, 20550, that the session and verified builders return from
        /// their own ZhengShuType.
        /// </summary>
        public override string ZhengShuType() {
            return StringTable.GetString(20550);
        }

        /// <summary>
        /// Returns an empty string and does not read any certificate.
        /// </summary>
        public override string GetServerCer() {
            return "";
        }

        /// <summary>
        /// Returns an empty string whatever data, signature and certificate are passed, including
        /// null.
        /// </summary>
        public override string DataVerifyOnServer2(string data, string signature,string certificate) {
            return "";
        }

        /// <summary>
        /// Ignores both data and mode and returns an empty string.
        /// </summary>
        public override string SignDataOnServer(string data, short mode) {
            return "";
        }

        /// <summary>
        /// Returns an empty string for any length, including zero or negative values.
        /// </summary>
        public override string GetRandomData(int length) {
            return "";
        }
        
        /// <summary>
        /// The constructor only calls Bootstrap.DoNothing and sets no fields, so its behaviour
        /// comes from inherited state such as UseCustomLayOut.
        /// </summary>
        public CompactScriptBuilder() => Bootstrap.DoNothing();
    }
}
