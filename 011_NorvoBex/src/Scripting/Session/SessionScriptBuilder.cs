/*
 * Builds the client script for a session-based certificate mode on top of CertificateClient3,
 * joining StringTable entries fetched by fixed ids. EpClientJS also inserts a URL made from the
 * current request's application path and the current millisecond. That means it reads
 * HttpContext.Current and must run inside an HTTP request. DataVerifyOnServer answers with a fixed
 * table entry whatever input it gets. The signing, second-verification, random-data and
 * server-certificate members return empty strings.
 */
namespace Scripting.Session
{
    using StringTable = global::StringTable.StringTable;
    using System;
    using System.Data;
    using System.Text;
    using System.Web.Configuration;
    using CertificateBridge9;
    using Startup;
    using StringTable;

    internal class SessionScriptBuilder : CertificateClient3
    {

        /// <summary>
        /// Returns table entry 4034 for every call. The data, signature and certificate arguments
        /// are not read, so the result is the same for null or empty input.
        /// </summary>
        public override string DataVerifyOnServer(string data,string signature,string certificate) {
            return StringTable.GetString(4034);
        }

        public override StringBuilder EpClientJS() {
            StringBuilder script = new StringBuilder();
            if(UseCustomLayOut)
            {
                script.AppendLine(StringTable.GetString(580848));
                // Joins ApplicationPath, entry 20692, the current millisecond (0 to 999) and entry
                // 20732. For example, with path "/app" at millisecond 47, the middle part becomes
                // "47", so the text usually changes from one call to the next. HttpContext.Current
                // is null outside a request, and this line then throws NullReferenceException.
                string scriptUrl = System.Web.HttpContext.Current.Request.ApplicationPath + StringTable.GetString(20692) + DateTime.Now.Millisecond + StringTable.GetString(20732);
                script.AppendLine(StringTable.GetString(580992));
                // The URL built above is wrapped between entries 581776 and 582604 on a single
                // line. It is placed third even though it was computed before the second line was
                // appended.
                script.AppendLine(StringTable.GetString(581776) + scriptUrl + StringTable.GetString(582604));
                script.AppendLine(StringTable.GetString(324752));
                script.AppendLine(StringTable.GetString(583122));
                script.AppendLine(StringTable.GetString(325594));
                script.AppendLine(StringTable.GetString(325906));
                script.AppendLine(StringTable.GetString(629546));
                script.AppendLine(StringTable.GetString(583546));
                script.AppendLine(StringTable.GetString(202838));
                script.AppendLine(StringTable.GetString(583964));
                script.AppendLine(StringTable.GetString(584600));
                script.AppendLine(StringTable.GetString(585144));
                script.AppendLine(StringTable.GetString(585620));
                script.AppendLine(StringTable.GetString(585962));
                script.AppendLine(StringTable.GetString(586490));
                script.AppendLine(StringTable.GetString(587016));
                script.AppendLine(StringTable.GetString(330530));
                script.AppendLine(StringTable.GetString(587414));
            }
            else 
            {
                script.AppendLine(StringTable.GetString(580848));
                // This repeats the custom-layout URL construction exactly, so any change to how
                // the URL is formed has to be made in both branches.
                string scriptUrl = System.Web.HttpContext.Current.Request.ApplicationPath + StringTable.GetString(20692) + DateTime.Now.Millisecond + StringTable.GetString(20732);
                script.AppendLine(StringTable.GetString(580992));
                script.AppendLine(StringTable.GetString(581776) + scriptUrl + StringTable.GetString(582604));
                script.AppendLine(StringTable.GetString(587602));
                script.AppendLine(StringTable.GetString(588098));
                script.AppendLine(StringTable.GetString(588600));
                script.AppendLine(StringTable.GetString(589004));
                script.AppendLine(StringTable.GetString(636894));
                script.AppendLine(StringTable.GetString(589764));
                script.AppendLine(StringTable.GetString(923478));
                script.AppendLine(StringTable.GetString(590260));
                script.AppendLine(StringTable.GetString(590976));
                script.AppendLine(StringTable.GetString(585144));
                script.AppendLine(StringTable.GetString(585620));
                script.AppendLine(StringTable.GetString(585962));
                script.AppendLine(StringTable.GetString(586490));
                script.AppendLine(StringTable.GetString(587016));
                script.AppendLine(StringTable.GetString(330530));
                script.AppendLine(StringTable.GetString(587414));
            }
            return script;
        }
        /// <summary>
        /// Emits two fixed entries, one per line, whatever the layout flag is.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder script = new StringBuilder();
            script.AppendLine(StringTable.GetString(335600));
            script.AppendLine(StringTable.GetString(208740));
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
        /// Returns table entry 20550, the same value the other two builders return.
        /// </summary>
        public override string ZhengShuType() {
            return StringTable.GetString(20550);
        }

        /// <summary>
        /// Returns an empty string and loads no certificate.
        /// </summary>
        public override string GetServerCer() {
            return "";
        }

        /// <summary>
        /// Returns an empty string whatever the arguments are.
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
        /// Returns an empty string for any requested length.
        /// </summary>
        public override string GetRandomData(int length) {
            return "";
        }
        
        /// <summary>
        /// The constructor only calls Bootstrap.DoNothing and initialises nothing itself.
        /// </summary>
        public SessionScriptBuilder() => Bootstrap.DoNothing();
    }
}
