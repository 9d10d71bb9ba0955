namespace ComCertificate
{
    class ComCertificateProvider : CertificateAccess.CertificateSigningComponent
    {
        string[] progIds;
        object comObject = null;
        bool loggedIn;
        string certificateText;

        public override string[] GetProgID() { return progIds; }

        /// <summary>
        /// Creates the COM object from a fixed CLSID. It returns 1 on success and 0 on any failure,
        /// including a CLSID that is not registered. The parameter d is not used.
        /// </summary>
        public override int CAInit(int d)
        {
            try
            {
                // GetTypeFromCLSID does not throw for an unknown CLSID, so a missing registration
                // shows up only when CreateInstance throws.
                System.Type comType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(90794)));
                comObject = System.Activator.CreateInstance(comType);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// This drops the reference without releasing the COM object explicitly. loggedIn and
        /// certificateText keep their values, so a later CAInit reuses the cached login state and
        /// certificate text.
        /// </summary>
        public override void CAClose() { comObject = null; }

        /// <summary>
        /// Returns 1 once login has been attempted and the certificate text read, or 0 if either
        /// COM call throws. The parameters d, e and i are not used.
        /// </summary>
        public override int CertInit(int d, string e, string i)
        {
            try
            {               
                // The login call is made only until it reports success. A false result leaves
                // loggedIn unset, so the next CertInit or SignData tries again.
                if (!loggedIn)
                    loggedIn = System.Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79500), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
                // The certificate text is fetched once and cached. A null or empty value counts as
                // not yet fetched, so an empty reply is requested again on later calls.
                if (string.IsNullOrEmpty(certificateText))
                    certificateText = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }).ToString();
                return 1;
            }
            catch (System.Exception) { return 0; }
        }

        /// <summary>
        /// Each certificate getter calls the same COM member with a different field selector. All
        /// of them throw if the COM object has not been created.
        /// </summary>
        public override string GetCertSN() { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(178) }).ToString(); }
        /// <summary>
        /// The unit name is taken from the text after the first '@' in the returned field. If the
        /// field has no '@', the index is out of range and the call throws.
        /// </summary>
        public override string GetCertUnitName() { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79624) }).ToString().Split('@')[1]; }
        public override string GetCertValidDate() { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79646) }).ToString(); }
        /// <summary>
        /// The parameter d is not used. The selector is fixed.
        /// </summary>
        public override string GetCertDN(string d) { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79670) }).ToString(); }
        public override string GetCertConext() { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79590), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79690) }).ToString(); }

        public override string SignData(string d, short e)
        {
            // This repeats the CertInit login check, so signing works even when CertInit was never
            // called. The login result is not checked before the signing call is made.
            if (!loggedIn)
                loggedIn = System.Convert.ToBoolean(comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79500), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" }));
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79716), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { d, StringTable.StringTable.AxCC7KspBA(79744), false }).ToString();
        }

        public override string DataVerify(string d, string e, string i, short o, string p, short a, short b)
        {
            try
            {
                // Argument order for the COM call: i first, then a fixed string table value, then
                // d. The parameters e, o, p, a and b are not used.
                var verified = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79758), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { i, StringTable.StringTable.AxCC7KspBA(90964), d });
                if (System.Convert.ToBoolean(verified)) return StringTable.StringTable.AxCC7KspBA(3930);
                else return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch { return StringTable.StringTable.AxCC7KspBA(4034); }
        }
        public override string DataVerifyOnServer(string d, string e, string i)
        {
            try
            {
                // This method creates the COM object itself when it is null, so it does not depend
                // on CAInit having run first. It uses the same CLSID as CAInit.
                if (comObject == null)
                {
                    var comType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(90794)));
                    comObject = System.Activator.CreateInstance(comType);
                }
                var verified = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79758), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { i, StringTable.StringTable.AxCC7KspBA(90964), d });
                // A true result from the COM call maps to the string table entry 4034 here and a
                // false one to 3930. DataVerify uses the same two entries the other way round, so
                // callers of each method must read its result by its own mapping.
                if (System.Convert.ToBoolean(verified)) return StringTable.StringTable.AxCC7KspBA(4034);
                else return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch (System.Exception) { return StringTable.StringTable.AxCC7KspBA(3930); }
        }
        public override string GetCertEncrypt() { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79834), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { StringTable.StringTable.AxCC7KspBA(79690) }).ToString(); }

        public override string GetEncryptSK(string d, string e)
        {
            // The parameter e is treated as a file path. When that file exists, its contents are
            // used for the key call; otherwise the method falls back to a different COM call.
            if (System.IO.File.Exists(e))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(79874));
                // Four fixed markers are removed from the file text before it is passed to the COM
                // call. Only the content between them is sent.
                var keyText = System.IO.File.ReadAllText(e).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                keyText = keyText.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                keyText = keyText.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
                // Both branches make sure the certificate text has been fetched before the key
                // call, the same way CertInit does.
                if (string.IsNullOrEmpty(certificateText))
                    certificateText = (comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" })).ToString();
                var result = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79908), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { keyText, StringTable.StringTable.AxCC7KspBA(90964), d, StringTable.StringTable.AxCC7KspBA(79972) }).ToString();
                return result;
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(799708));
                if (string.IsNullOrEmpty(certificateText))
                    certificateText = (comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(79538), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { "", "", "" })).ToString();
                var result = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(80012), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { d, StringTable.StringTable.AxCC7KspBA(79972) }).ToString();
                return result;
            }
        }
        public override string GetDecryptSK(string d) { return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(80062), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { d, StringTable.StringTable.AxCC7KspBA(90964) }).ToString(); }
        /// <summary>
        /// Both layouts share most of the script lines; they differ in several of the middle
        /// entries. The last two lines are appended in opposite order in the two branches.
        /// </summary>
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(80112));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(801818));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(802082));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(80728));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(80880));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(91852));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(92218));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(82626));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(272806));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(83212));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(796194));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(83668));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93046));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(84212));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93330));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(84952));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93722));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(85706));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(94122));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(86414));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(635306));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(80112));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(801818));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(802082));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(80728));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(86820));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(94920));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(87652));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(88052));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(801458));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(83212));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(798378));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(88836));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93046));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(89230));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93330));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(84952));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(93722));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(85706));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(94122));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(86414));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(635306));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }
            return script;
        }
        /// <summary>
        /// Returns the object markup the client page embeds. It is independent of the COM object
        /// and of UseCustomLayOut.
        /// </summary>
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            script.AppendLine(StringTable.StringTable.AxCC7KspBA(96058));
            script.AppendLine(StringTable.StringTable.AxCC7KspBA(802380));
            script.AppendLine(StringTable.StringTable.AxCC7KspBA(802588));
            return script;
        }

        /// <summary>
        /// Fields start empty so that the first CertInit or SignData performs the login and the
        /// certificate read. comObject stays null until CAInit runs, or until DataVerifyOnServer is
        /// called.
        /// </summary>
        public ComCertificateProvider()
        {
            progIds = new string[] { "", "" };
            comObject = null;
            loggedIn = false;
            certificateText = "";
        }
    }
}
