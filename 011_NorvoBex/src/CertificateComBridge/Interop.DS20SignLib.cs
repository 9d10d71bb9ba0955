/*
 * Wraps a COM certificate component that is created from a class id and reached only through
 * late-bound `InvokeMember` calls by name. It sits behind the overrides of
 * `FileSealing.ArchiveFileBuilder`. `CAInit` creates the instance into `comObject`, which every
 * member that talks to the component reads. `CAClose` and the constructor set it to null, so
 * certificate, signing, verifying and key calls need `CAInit` first; only `DataVerifyOnServer`
 * creates the instance itself when it is missing. `CertInit` and `EpClientJS` build the same kind
 * of XML list, encode it to bytes with a named encoding and Base64 it. `CertInit` hands that text
 * to the component, and `EpClientJS` splices it into generated script lines. Several overrides
 * return empty results and touch no state.
 */
namespace CertificateComBridge {
    internal class CertificateComClient : FileSealing.ArchiveFileBuilder {
        /// <summary>
        /// Holds the live component, or null until `CAInit` or `DataVerifyOnServer` assigns it. Any
        /// member that calls `comObject.GetType()` while it is null throws
        /// `NullReferenceException`.
        /// </summary>
        private object comObject;
        /// <summary>
        /// Set by the constructor to a two-element array holding the same table string twice.
        /// `CAInit` parses that string as the class id.
        /// </summary>
        private string[] progIds;
        /// <summary>
        /// Returns 1 once the component is created and stored, or 0 if the Guid parse, type lookup
        /// or `CreateInstance` throws. On failure `comObject` keeps whatever it held before. The
        /// `mode` argument is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int mode) {
            try {
                System.Type comType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(9186)));
                comObject = System.Activator.CreateInstance(comType);
                return 1;
            } catch (System.Exception) {
                return 0;
            }

        }
        /// <summary>
        /// Returns the field array itself rather than a copy, so a caller that writes into it
        /// changes `progIds` for later calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID() {
            return progIds;
        }

        /// <summary>
        /// Only clears the reference. Every later call that uses `comObject` without recreating it
        /// throws until `CAInit` runs again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose() {
            comObject = null;
        }

        /// <summary>
        /// The three arguments are ignored. The method makes three component calls in a fixed
        /// order: an initialising call with a table string, a call passing the Base64 XML list with
        /// 0, and a selection call. It returns 1 only if the selection call gives a non-empty
        /// string and 0 otherwise, and any exception inside, including a null `comObject`, also
        /// gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int mode, string firstValue, string secondValue) {
            try {
                // The result is discarded; only the side effect of the call matters. If the call
                // returns null, `ToString` throws and the catch turns that into 0.
                comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9262), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
new object[] { StringTable.StringTable.AxCC7KspBA(9286) }).ToString();

                // The list comes from a fixed table string here, whereas `EpClientJS` reads its
                // list from configuration.
                string listText = StringTable.StringTable.AxCC7KspBA(130282);
                // Splitting keeps empty pieces: "a;b;" gives three entries, "a", "b" and "", so a
                // trailing semicolon adds an entry with an empty value. An empty list text still
                // gives one empty entry.
                string[] entries = listText.Split(new char[] { ';' });

                // The root element gets one child per entry. Each child holds a value element with
                // the entry text and a type element with the same table string that `ZhengShuType`
                // returns. Setting `InnerText` escapes characters such as '<' and '&'.
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                System.Xml.XmlElement rootElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130710));
                document.AppendChild(rootElement);
                for (int index = 0; index < entries.Length; index++) {
                    System.Xml.XmlElement entryElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130738));
                    rootElement.AppendChild(entryElement);
                    System.Xml.XmlElement valueElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130764));
                    valueElement.InnerText = entries[index];
                    entryElement.AppendChild(valueElement);

                    System.Xml.XmlElement typeElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130780));
                    typeElement.InnerText = StringTable.StringTable.AxCC7KspBA(20550);
                    entryElement.AppendChild(typeElement);
                }

                // `GetEncoding` throws for an encoding name it does not know. Here the catch turns
                // that into 0, while in `EpClientJS` it propagates.
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(StringTable.StringTable.AxCC7KspBA(130792));
                // `InnerXml` has no XML declaration, so the bytes are just the element markup.
                // Base64 then turns every 3 bytes into 4 characters; for example, 6 bytes become 8
                // characters.
                byte[] bytes = encoding.GetBytes(document.InnerXml.ToString());
                string encoded = System.Convert.ToBase64String(bytes, 0, bytes.Length);

                // The encoded list and the integer 0 go to the component as the two arguments, and
                // the result is ignored.
                comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(130808), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { encoded, 0 }).ToString();

                // This selection result is the only value that decides success.
                string selected = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9850), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { StringTable.StringTable.AxCC7KspBA(9876) }).ToString();


                if (!string.IsNullOrEmpty(selected))
                    return 1;
                else
                    return 0;
            } catch (System.Exception) {
                return 0;
            }
        }

        /// <summary>
        /// Returns the component's string result with no try block. A null `comObject`, a null
        /// return or a failing call throws to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN() {
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9960), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    null).ToString();
        }

        /// <summary>
        /// Reads two strings from the component, the second from the same member that `GetCertDN`
        /// calls. If the upper-cased second string contains a fixed table string, it returns the
        /// third '@'-separated field of the first. For example, "a@b@c@d" gives "c", and a first
        /// string with fewer than two '@' throws `IndexOutOfRangeException`. Otherwise the first
        /// string is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName() {
            string unitName = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10002), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    null).ToString();
            string subject = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10044), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    null).ToString();
            string result = unitName;
            if (subject.ToUpper().Contains(StringTable.StringTable.AxCC7KspBA(10080))) {
                result = unitName.Split('@')[2];
                return result;
            } else
                return unitName;
        }

        /// <summary>
        /// Passes the component's result through as text; nothing here parses it as a date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate() {
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10092), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }

        /// <summary>
        /// The `name` argument is ignored, so every call returns the same component value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string name) {
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10044), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }

        /// <summary>
        /// Calls the same member that `SignData` uses to fetch its context argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext() {
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10132), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }

        /// <summary>
        /// Fetches the context string first and then passes data, context, 0 and 1 to the signing
        /// member, so both calls hit the same instance. The `flag` argument is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag) {
            string context = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10132), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10158), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { data, context, 0, 1 }).ToString();
        }

        /// <summary>
        /// Only `data` and `signature` are forwarded, together with 0; `cert`, `flag`, `extra`,
        /// `option` and `mode` are ignored. `Convert.ToBoolean` accepts a bool, treats any nonzero
        /// number as true and null as false, parses "True" or "False" text, and throws
        /// `FormatException` on other text. The true and false outcomes map to the same two table
        /// strings that `DataVerifyOnServer` returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string cert, string signature, short flag, string extra, short option, short mode) {
            object verified = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10184), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { data, signature, 0 });
            if (System.Convert.ToBoolean(verified))
                return StringTable.StringTable.AxCC7KspBA(3930);
            else
                return StringTable.StringTable.AxCC7KspBA(4034);
        }

        /// <summary>
        /// Creates the component when `comObject` is null, with no try block, so a creation failure
        /// propagates. The instance stays in `comObject` afterwards for other members to use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string cert, string signature) {
            if (comObject == null) {
                System.Type comType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(9186)));

                comObject = System.Activator.CreateInstance(comType);
            }
            // `AppSettings` yields null for a missing key, and that null is passed on as the call
            // argument.
            string setting = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(130848)];
            comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9262), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
new object[] { setting });

            // The selection result is not checked here, unlike in `CertInit`.
            comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(9850), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
new object[] { StringTable.StringTable.AxCC7KspBA(9876) });
            // The arguments go in the order data, signature, cert, 0, which differs from this
            // method's parameter order.
            object result = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(130878), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { data, signature, cert, 0 });
            // A result equal to the failure string or an empty result gives the failure string,
            // and any other non-empty text counts as success. A null result makes `ToString`
            // throw.
            if (!string.IsNullOrEmpty(result.ToString())) {
                if (result.ToString() == StringTable.StringTable.AxCC7KspBA(4034))
                    return StringTable.StringTable.AxCC7KspBA(4034);
                else
                    return StringTable.StringTable.AxCC7KspBA(3930);
            } else
                return StringTable.StringTable.AxCC7KspBA(4034);
        }

        /// <summary>
        /// Uses the same member that `GetEncryptSK` falls back on when no certificate file exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt() {
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10214), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }

        /// <summary>
        /// Both branches pass the key, a certificate text and 0 to the same encrypting member, so
        /// only the certificate source differs. `File.Exists` is false for a null or empty path, so
        /// such a path takes the fallback branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string key, string certPath) {
            if (System.IO.File.Exists(certPath)) {
                // `WriteWebLog` is inherited and records which certificate source was used.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(10238));
                // The file is read whole, and each chained `Replace` removes every occurrence of
                // its table string. Five strings are stripped in sequence before the text reaches
                // the component.
                string certText = System.IO.File.ReadAllText(certPath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "").Replace(StringTable.StringTable.AxCC7KspBA(1444), "");
                certText = certText.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                certText = certText.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");

                return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10286), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { key, certText, 0 }).ToString();
            } else {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(10324));
                // With no readable file, the certificate text comes from the component itself.
                string encryptCert = comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10214), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
                return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10286), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { key, encryptCert, 0 }).ToString();
            }
        }

        /// <summary>
        /// Passes the encrypted text and 0 and returns the result as a string, throwing on a null
        /// result like the other calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string encrypted) {
            return comObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(10360), System.Reflection.BindingFlags.InvokeMethod, null, comObject,
    new object[] { encrypted, 0 }).ToString();
        }
        /// <summary>
        /// Builds script lines from two configuration values. A missing list key leaves
        /// `listSetting` null, and `Split` then throws `NullReferenceException`, which nothing here
        /// catches. A missing `setting` key concatenates as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS() {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            string setting = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(130848)];
            string listSetting = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(130912)];
            string listText = listSetting;
            string[] entries = listText.Split(new char[] { ';' });

            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            System.Xml.XmlElement rootElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130710));
            document.AppendChild(rootElement);
            // This loop builds the same XML structure as `CertInit`, so a change to one list
            // format belongs in both places.
            for (int index = 0; index < entries.Length; index++) {
                System.Xml.XmlElement entryElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130738));
                rootElement.AppendChild(entryElement);
                System.Xml.XmlElement valueElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130764));
                valueElement.InnerText = entries[index];
                entryElement.AppendChild(valueElement);

                System.Xml.XmlElement typeElement = document.CreateElement(StringTable.StringTable.AxCC7KspBA(130780));
                typeElement.InnerText = StringTable.StringTable.AxCC7KspBA(20550);
                entryElement.AppendChild(typeElement);
            }

            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(StringTable.StringTable.AxCC7KspBA(130792));
            byte[] bytes = encoding.GetBytes(document.InnerXml.ToString());
            string encoded = System.Convert.ToBase64String(bytes, 0, bytes.Length);
            // `UseCustomLayOut` is inherited and picks one of two fixed line sequences. Both
            // sequences start with the same line carrying the setting and the Base64 list, insert
            // the setting into one later line, and end with the same four lines.
            if (UseCustomLayOut) {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(10428) + setting + StringTable.StringTable.AxCC7KspBA(130932) + encoded + StringTable.StringTable.AxCC7KspBA(131140));

                script.AppendLine(StringTable.StringTable.AxCC7KspBA(10748));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(11038));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(11578));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(11830));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(12082));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(12364));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(12660));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(122896));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(131188));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(131528));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(131904));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(132344));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(14704));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(15046) + setting + StringTable.StringTable.AxCC7KspBA(15204));

                script.AppendLine(StringTable.StringTable.AxCC7KspBA(15688));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(15878));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(132816));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(132968));
            } else {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(10428) + setting + StringTable.StringTable.AxCC7KspBA(130932) + encoded + StringTable.StringTable.AxCC7KspBA(131140));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(16034));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(16402));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(17046));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(17390));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(133118));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(18128));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(18504));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(125020));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(133494));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(133982));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(131904));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(134354));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(14704));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(15046) + setting + StringTable.StringTable.AxCC7KspBA(19650));

                script.AppendLine(StringTable.StringTable.AxCC7KspBA(15688));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(15878));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(132816));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(132968));
            }

            return script;
        }
        /// <summary>
        /// Returns four fixed lines and reads no state, so it works before `CAInit`.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj() {
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(20130));
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(96280));
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(20334));
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(134828));
            return markup;
        }

        /// <summary>
        /// Returns a new empty builder rather than null, so callers can append to it or print it
        /// as-is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS4JS() {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName() {
            return "";
        }

        /// <summary>
        /// Returns the same table string that both XML builders write into every type element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType() {
            return StringTable.StringTable.AxCC7KspBA(20550);
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer() {
            return "";
        }

        /// <summary>
        /// All arguments are ignored and the result is an empty string; the verifying logic lives
        /// in `DataVerifyOnServer`.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string cert, string signature) {

            return "";
        }

        /// <summary>
        /// All arguments are ignored and the result is an empty string, with no call to the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short flag) {

            return "";
        }

        /// <summary>
        /// The requested `length` is ignored; the result is an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length) {
            return "";
        }

        /// <summary>
        /// Leaves `comObject` null, so a caller must run `CAInit` or `DataVerifyOnServer` before
        /// the component methods. The array fills both slots with the class-id string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateComClient() {
            comObject = null;
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(9186), StringTable.StringTable.AxCC7KspBA(9186) };
        }
    }
}
