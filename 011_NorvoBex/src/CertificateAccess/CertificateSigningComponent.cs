/*
 * Adapts the base archive builder's certificate interface to a COM object, created from a class ID
 * held in the string table and reached only through late-bound reflection calls. CAInit creates
 * that object into objSQL, and almost every other member calls a method on it by name and turns
 * the result into a string. CAClose clears it again. isLocalSignApi and m_strPassword are filled
 * lazily by the first call that needs them and then reused by later calls. Besides the crypto
 * calls, the class builds client-side script and object markup from string-table entries, and
 * several server-side members return empty strings.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Reflection;

namespace CertificateAccess {

    class CertificateSigningComponent : FileSealing.ArchiveFileBuilder {

        /// <summary>
        /// Returned by GetProgID as the same array instance, so a caller that writes into the
        /// returned array changes what later calls see.
        /// </summary>
        private string[] _objSalyry = new string[] { "", "" };
        /// <summary>
        /// Late-bound COM instance that all certificate calls go through; it is null until CAInit
        /// succeeds and again after CAClose.
        /// </summary>
        private object objSQL = null;
        /// <summary>
        /// Stays false and is re-queried on each CertInit or SignData call until the COM call first
        /// reports true, after which the query is skipped.
        /// </summary>
        private bool isLocalSignApi = false;
        /// <summary>
        /// Filled from the COM object the first time it is empty, by CertInit or either branch of
        /// GetEncryptSK, then left as is.
        /// </summary>
        private string m_strPassword = "";

        public override string[] GetProgID() {
            return _objSalyry;
        }

        /// <summary>
        /// Resolves the COM type from a GUID parsed out of the string table and creates an
        /// instance. It returns 1 on success; a bad GUID, an unregistered class or a creation
        /// failure is swallowed and yields 0, leaving objSQL unchanged.
        /// </summary>
        public override int CAInit(int initMode) {
            try {
                Type _Type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(90794)));
                objSQL = Activator.CreateInstance(_Type);
                return 1;
            }
            catch {
                return 0;
            }
        }

        public override void CAClose() {
            objSQL = null;
        }

        /// <summary>
        /// Must run after a successful CAInit, otherwise objSQL.GetType() throws and the catch
        /// turns that into 0. The parameters are not used; both lazy lookups pass the same
        /// string-table argument plus two empty strings.
        /// </summary>
        public override int CertInit(int certMode, string certId, string certPassword) {
            try {
                if (!isLocalSignApi) {
                    isLocalSignApi = Convert.ToBoolean(objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79500), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(799666), "", "" }));
                }
                if (string.IsNullOrEmpty(m_strPassword)) {
                    m_strPassword = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79538), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(799666), "", "" }).ToString();
                }
                return 1;
            } catch (Exception) {
                return 0;
            }
        }

        /// <summary>
        /// Unlike the other getters it has no try block, so a null objSQL or a null result from the
        /// COM call propagates as an exception.
        /// </summary>
        public override string GetCertSN() {
            object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(178) });
            return result.ToString();
        }

        /// <summary>
        /// Reads a field from the COM object and splits it on '@'. If the value starts with the
        /// string-table prefix it returns the third part, otherwise the second. For example "x@y@z"
        /// without the prefix gives "y", and with it gives "z". Too few parts, a null object or any
        /// other failure is caught and gives "".
        /// </summary>
        public override string GetCertUnitName() {
            try { 
                object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(79624) });
                if (result.ToString().StartsWith(StringTable.StringTable.GetString(799698))) {
                    return result.ToString().Split('@')[2];
                }
                return result.ToString().Split('@')[1];
            } catch {
                return "";
            }
        }

        public override string GetCertValidDate() {
            object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(79646) });
            return result.ToString();
        }

        /// <summary>
        /// The certName argument is ignored; the same COM getter used by the other Get methods is
        /// called with a fixed string-table key.
        /// </summary>
        public override string GetCertDN(string certName) {
            return objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(79670) }).ToString();
        }

        public override string GetCertConext() {
            return objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(79690) }).ToString();
        }

        /// <summary>
        /// Re-checks the sign-API flag with three empty strings instead of the argument CertInit
        /// uses. The call then passes the data, a fixed string-table value and false. signMode is
        /// not used, and exceptions are not caught.
        /// </summary>
        public override string SignData(string data, short signMode) {
            if (!isLocalSignApi) {
                isLocalSignApi = Convert.ToBoolean(objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79500), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { "", "", "" }));
            }
            return objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79716), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { data, StringTable.StringTable.GetString(79744), false }).ToString();
        }

        /// <summary>
        /// Returns string-table entry 3930 when the COM verify call converts to true and entry 4034
        /// when it is false or when anything throws. Only signValue and originalData reach the COM
        /// call; the certificate, mode, extra data and flags are ignored.
        /// </summary>
        public override string DataVerify(string originalData, string certificate, string signValue, short verifyMode, string extraData, short flag1, short flag2) {
            try { 
                object obj = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79758), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { signValue, StringTable.StringTable.GetString(90964), originalData });
                if (Convert.ToBoolean(obj)) return StringTable.StringTable.GetString(3930);
                return StringTable.StringTable.GetString(4034);
            } catch { 
                return StringTable.StringTable.GetString(4034);
            }
        }

        /// <summary>
        /// The only member that creates the COM object itself when objSQL is null, so it works
        /// without a prior CAInit. Its result mapping is the reverse of DataVerify's: a true result
        /// gives entry 4034, while false or any exception gives 3930.
        /// </summary>
        public override string DataVerifyOnServer(string originalData, string certificate, string signValue) {
            try {
                if (objSQL == null) { 
                    Type _Type = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(90794)));
                    objSQL = Activator.CreateInstance(_Type);
                }
                object obj = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79758), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { signValue, StringTable.StringTable.GetString(90964), originalData });
                if (Convert.ToBoolean(obj)) return StringTable.StringTable.GetString(4034);
                return StringTable.StringTable.GetString(3930);
            } catch(Exception) {
                return StringTable.StringTable.GetString(3930);
            }
        }

        public override string GetCertEncrypt() {
            object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79834), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { StringTable.StringTable.GetString(79690) });
            return result.ToString();
        }

        /// <summary>
        /// Chooses between two COM methods depending on whether certFilePath names an existing
        /// file. If it does, the file text is stripped of four string-table substrings before being
        /// passed along with the session key. Otherwise only the session key is passed. Both paths
        /// log a message first and fill m_strPassword if empty, using empty-string arguments. No
        /// exception is caught here.
        /// </summary>
        public override string GetEncryptSK(string sessionKey, string certFilePath) {
            if (File.Exists(certFilePath)) {
                WriteWebLog(StringTable.StringTable.GetString(79874));
                // Each Replace removes every occurrence of its substring; the four removals run in
                // sequence on the whole file text.
                string content = File.ReadAllText(certFilePath).Replace(StringTable.StringTable.GetString(7252), "").Replace(StringTable.StringTable.GetString(7310), "");
                content = content.Replace(StringTable.StringTable.GetString(10274), "");
                content = content.Replace(StringTable.StringTable.GetString(10280), "");
                if (string.IsNullOrEmpty(m_strPassword)) {
                    m_strPassword = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79538), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { "", "", "" }).ToString();
                }
                object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79908), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { content, StringTable.StringTable.GetString(90964), sessionKey, StringTable.StringTable.GetString(79972) });
                return result.ToString();
            } else {
                WriteWebLog(StringTable.StringTable.GetString(799708));
                if (string.IsNullOrEmpty(m_strPassword)) {
                    m_strPassword = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(79538), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { "", "", "" }).ToString();
                }
                object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(80012), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { sessionKey, StringTable.StringTable.GetString(79972) });
                return result.ToString();
            }
        }

        public override string GetDecryptSK(string encryptedKey) {
            object result = objSQL.GetType().InvokeMember(StringTable.StringTable.GetString(80062), System.Reflection.BindingFlags.InvokeMethod, null, objSQL, new object[] { encryptedKey, StringTable.StringTable.GetString(90964) });
            return result.ToString();
        }

        /// <summary>
        /// Builds the client script line by line from string-table entries, one AppendLine per
        /// entry. The two branches share many entries but differ in several middle lines. Their
        /// last two entries, 61828 and 800618, are appended in opposite order. The result depends
        /// on the inherited UseCustomLayOut flag at call time.
        /// </summary>
        public override StringBuilder EpClientJS() {
            StringBuilder sbText = new StringBuilder();
            if (UseCustomLayOut) {
                sbText.AppendLine(StringTable.StringTable.GetString(80112));
                sbText.AppendLine(StringTable.StringTable.GetString(91034));
                sbText.AppendLine(StringTable.StringTable.GetString(91284));
                sbText.AppendLine(StringTable.StringTable.GetString(799742));
                sbText.AppendLine(StringTable.StringTable.GetString(80728));
                sbText.AppendLine(StringTable.StringTable.GetString(80880));
                sbText.AppendLine(StringTable.StringTable.GetString(800122));
                sbText.AppendLine(StringTable.StringTable.GetString(92218));
                sbText.AppendLine(StringTable.StringTable.GetString(82626));
                sbText.AppendLine(StringTable.StringTable.GetString(272806));
                sbText.AppendLine(StringTable.StringTable.GetString(83212));
                sbText.AppendLine(StringTable.StringTable.GetString(796194));
                sbText.AppendLine(StringTable.StringTable.GetString(83668));
                sbText.AppendLine(StringTable.StringTable.GetString(93046));
                sbText.AppendLine(StringTable.StringTable.GetString(84212));
                sbText.AppendLine(StringTable.StringTable.GetString(93330));
                sbText.AppendLine(StringTable.StringTable.GetString(84952));
                sbText.AppendLine(StringTable.StringTable.GetString(93722));
                sbText.AppendLine(StringTable.StringTable.GetString(85706));
                sbText.AppendLine(StringTable.StringTable.GetString(94122));
                sbText.AppendLine(StringTable.StringTable.GetString(86414));
                sbText.AppendLine(StringTable.StringTable.GetString(61828));
                sbText.AppendLine(StringTable.StringTable.GetString(800618));
            } else {
                sbText.AppendLine(StringTable.StringTable.GetString(80112));
                sbText.AppendLine(StringTable.StringTable.GetString(91034));
                sbText.AppendLine(StringTable.StringTable.GetString(91284));
                sbText.AppendLine(StringTable.StringTable.GetString(799742));
                sbText.AppendLine(StringTable.StringTable.GetString(80728));
                sbText.AppendLine(StringTable.StringTable.GetString(86820));
                sbText.AppendLine(StringTable.StringTable.GetString(800862));
                sbText.AppendLine(StringTable.StringTable.GetString(87652));
                sbText.AppendLine(StringTable.StringTable.GetString(88052));
                sbText.AppendLine(StringTable.StringTable.GetString(801458));
                sbText.AppendLine(StringTable.StringTable.GetString(83212));
                sbText.AppendLine(StringTable.StringTable.GetString(798378));
                sbText.AppendLine(StringTable.StringTable.GetString(88836));
                sbText.AppendLine(StringTable.StringTable.GetString(93046));
                sbText.AppendLine(StringTable.StringTable.GetString(89230));
                sbText.AppendLine(StringTable.StringTable.GetString(93330));
                sbText.AppendLine(StringTable.StringTable.GetString(84952));
                sbText.AppendLine(StringTable.StringTable.GetString(93722));
                sbText.AppendLine(StringTable.StringTable.GetString(85706));
                sbText.AppendLine(StringTable.StringTable.GetString(94122));
                sbText.AppendLine(StringTable.StringTable.GetString(86414));
                sbText.AppendLine(StringTable.StringTable.GetString(800618));
                sbText.AppendLine(StringTable.StringTable.GetString(61828));
            }
            return sbText;
        }

        /// <summary>
        /// Returns a fresh builder with three fixed string-table lines, the same on every call.
        /// </summary>
        public override StringBuilder EpClientObj() {
            StringBuilder sbText = new StringBuilder();


            sbText.AppendLine(StringTable.StringTable.GetString(96058));
            sbText.AppendLine(StringTable.StringTable.GetString(67060));
            sbText.AppendLine(StringTable.StringTable.GetString(170770));
            return sbText;
        }

        public override string EpClientAxdName() {
            return "";
        }

        /// <summary>
        /// Always returns an empty builder.
        /// </summary>
        public override StringBuilder EpClientJS4JS() {
            StringBuilder sb = new StringBuilder();

            return sb;
        }


        /// <summary>
        /// Returns a fixed string-table entry, independent of any loaded certificate.
        /// </summary>
        public override string ZhengShuType() {
            return StringTable.StringTable.GetString(20550);
        }

        /// <summary>
        /// This and each member below return an empty string without touching the COM object,
        /// whatever arguments are passed.
        /// </summary>
        public override string GetServerCer() {
            return "";
        }

        public override string DataVerifyOnServer2(string originalData, string certificate, string signValue) {
            return "";
        }

        public override string SignDataOnServer(string data, short signMode) {
            return "";
        }

        public override string GetRandomData(int length) {
            return "";
        }

    }
}
