/*
 * Supplies a certificate provider that only contributes client-page content: script lines chosen
 * by the inherited UseCustomLayOut flag and six object lines, all looked up in the string table.
 * Unlike the reflective provider, it derives from CertificateSigning9.CertificateBridge18 and
 * reports two empty ProgIDs. It does no decryption or verification, and every server-side override
 * returns an empty string.
 */
namespace ScriptLayoutPlugins
{
    class ScriptLayoutProvider : CertificateSigning9.CertificateBridge18
    {
        /// <summary>
        /// Both entries are empty strings, set once in the constructor. GetProgID returns this same
        /// array instance, so writes by a caller are seen by later callers.
        /// </summary>
        private string[] progIds;
        public ScriptLayoutProvider()
        {
            progIds = new string[] { "", "" };
        }
        public override string[] GetProgID()
        {
            return progIds;
        }
        /// <summary>
        /// Both branches emit 19 lines. They share the first entry, entry 93046 in tenth place and
        /// the last eight entries, 72202 through 74092. The lines in second to ninth place and in
        /// eleventh place differ. An edit to a shared line has to be repeated in the other branch
        /// to keep the two layouts in step.
        /// </summary>
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(68980));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(69344));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(69714));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(70066));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(272806));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(70682));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(796194));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(71320));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93046));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(71902));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(72202));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(72608));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(72912));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(73326));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(73610));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(73930));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(74092));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(74376));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(74820));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(75268));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(75706));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(873860));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(76504));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(874214));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(77296));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93046));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(77668));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(72202));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(72608));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(72912));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(73326));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(73610));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(73930));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(74092));
            }
            return script;
        }
        /// <summary>
        /// Emits six fixed table lines in a fixed order, whatever UseCustomLayOut is set to.
        /// </summary>
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(78110));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(78338));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(78562));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(78784));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(170770));
            return sb;
        }
        /// <summary>
        /// No control name is supplied, and EpClientJS4JS below returns an empty builder, so this
        /// provider adds nothing through those two hooks.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }
        /// <summary>
        /// Returns the same table entry, 20550, that ReflectiveSecurityProvider returns.
        /// </summary>
        public override string ZhengShuType()
        {
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        /// <summary>
        /// The server-certificate, second-verification, signing and random-data overrides all
        /// ignore their arguments and return an empty string.
        /// </summary>
        public override string GetServerCer() { return ""; }
        public override string DataVerifyOnServer2(string originalData, string signature, string certificate) { return ""; }
        public override string SignDataOnServer(string data, short mode) { return ""; }
        public override string GetRandomData(int length) { return ""; }
    }
}
