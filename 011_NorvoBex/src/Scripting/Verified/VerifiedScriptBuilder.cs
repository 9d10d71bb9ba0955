/*
 * Builds the client script for a verified certificate mode on CertificateProvider3, choosing
 * between two fixed sequences of StringTable entries by the inherited UseCustomLayOut flag.
 * DataVerifyOnServer returns one fixed entry and falls back to a second entry if the first lookup
 * throws. The other server-side members return empty strings, except ZhengShuType, which returns a
 * table entry. Each script method starts a new StringBuilder, so nothing carries over between
 * calls.
 */
namespace Scripting.Verified
{
    using StringTable = global::StringTable.StringTable;
    using System;
    using System.Text;
    using System.Web;
    using CertificateService;
    using Startup;
    using StringTable;

    internal class VerifiedScriptBuilder : CertificateProvider3
    {
        /// <summary>
        /// The arguments are never read. The result depends only on whether reading entry 4034
        /// succeeds, so null or empty input gives the same answer as valid input.
        /// </summary>
        public override string DataVerifyOnServer(string data, string signature, string certificate) 
        {
            try 
            {
                return StringTable.GetString(4034);
            }
            catch(Exception)
            {
                // Any exception from the lookup above is swallowed here, and entry 3930 is
                // returned in its place, so callers never see an exception from the first lookup.
                return StringTable.GetString(3930);
            }
        }

        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();
            // UseCustomLayOut is read from the base class when this runs and selects which
            // sequence is emitted.
            if(UseCustomLayOut)
            {
                script.AppendLine(StringTable.GetString(913210));
                script.AppendLine(StringTable.GetString(913548));
                script.AppendLine(StringTable.GetString(913930));
                script.AppendLine(StringTable.GetString(914336));
                script.AppendLine(StringTable.GetString(914694));
                script.AppendLine(StringTable.GetString(272806));
                script.AppendLine(StringTable.GetString(915128));
                script.AppendLine(StringTable.GetString(273068));
                script.AppendLine(StringTable.GetString(915730));
                script.AppendLine(StringTable.GetString(916012));
                script.AppendLine(StringTable.GetString(916406));
                script.AppendLine(StringTable.GetString(916768));
                script.AppendLine(StringTable.GetString(917212));
                script.AppendLine(StringTable.GetString(917624));
                script.AppendLine(StringTable.GetString(918000));
                script.AppendLine(StringTable.GetString(918416));
                script.AppendLine(StringTable.GetString(61828));
            }
            else
            {
                script.AppendLine(StringTable.GetString(913210));
                script.AppendLine(StringTable.GetString(918628));
                script.AppendLine(StringTable.GetString(919090));
                script.AppendLine(StringTable.GetString(919576));
                script.AppendLine(StringTable.GetString(920028));
                script.AppendLine(StringTable.GetString(920560));
                script.AppendLine(StringTable.GetString(920920));
                script.AppendLine(StringTable.GetString(921602));
                script.AppendLine(StringTable.GetString(921930));
                script.AppendLine(StringTable.GetString(922296));
                script.AppendLine(StringTable.GetString(916406));
                script.AppendLine(StringTable.GetString(916768));
                script.AppendLine(StringTable.GetString(917212));
                script.AppendLine(StringTable.GetString(917624));
                script.AppendLine(StringTable.GetString(922842));
                script.AppendLine(StringTable.GetString(918416));
                script.AppendLine(StringTable.GetString(61828));
            }
            return script;
        }
        /// <summary>
        /// Joins three fixed entries in order, one per line, with no dependence on the layout flag.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder script = new StringBuilder();
            script.AppendLine(StringTable.GetString(923260));        
            script.AppendLine(StringTable.GetString(67060));            
            script.AppendLine(StringTable.GetString(170770));            
            return script;
        }
            
        /// <summary>
        /// Returns an empty builder, so appending its output adds nothing.
        /// </summary>
        public override StringBuilder EpClientJS4JS() {
            StringBuilder script = new StringBuilder();
            return script;
        }

        /// <summary>
        /// Returns an empty name for this mode.
        /// </summary>
        public override string EpClientAxdName() {
            return "";
        }
        
        /// <summary>
        /// Returns entry 20550, matching the compact and session builders.
        /// </summary>
        public override string ZhengShuType() {
            return StringTable.GetString(20550);
        }
        
        /// <summary>
        /// Returns an empty string and reads no certificate.
        /// </summary>
        public override string GetServerCer() {
            return "";
        }
        
        /// <summary>
        /// Returns an empty string for any data, signature and certificate.
        /// </summary>
        public override string DataVerifyOnServer2(string data,string signature,string certificate) {
            return "";
        }
        
        /// <summary>
        /// Ignores data and mode and returns an empty string.
        /// </summary>
        public override string SignDataOnServer(string data, short mode) {
            return "";
        }
        
        /// <summary>
        /// Returns an empty string whatever length is requested.
        /// </summary>
        public override string GetRandomData(int length) {
            return "";
        }
        
        /// <summary>
        /// The constructor only calls Bootstrap.DoNothing, and the builder keeps no fields of its
        /// own.
        /// </summary>
        public VerifiedScriptBuilder() => Bootstrap.DoNothing();
    }
}
