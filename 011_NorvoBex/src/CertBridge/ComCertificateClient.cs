/*
 * Wraps a COM component, created from a class ID, behind the ArchiveFileBuilder overrides, and
 * calls each of its members by late-bound reflection using member names read from StringTable.
 * QueryCertInfo, ExecuteCertCall and InvokeSignData share one sequence. First a connect-style call
 * takes the stored address, port and option. A nonzero result shows the component's error text and
 * returns an empty string. Otherwise the real call runs, then a status check that may also show
 * error text. SetParameters must fill those three fields first, and certComponent must exist,
 * which CAInit or DataVerifyOnServer ensures. The certificate getters chain QueryCertInfo(2) into
 * ExecuteCertCall with different selector numbers, while the Ep* members emit fixed StringTable
 * lines.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using FileSealing;
namespace CertBridge
{
    using StringTable = global::StringTable.StringTable;
    using StringTable;

    class ComCertificateClient : ArchiveFileBuilder
    {

        /// <summary>
        /// The late-bound COM object every call goes through. It stays null until CAInit or
        /// DataVerifyOnServer creates it, and CAClose sets it back to null; most members
        /// dereference it without a null check.
        /// </summary>
        private Object certComponent = null;
        /// <summary>
        /// Two identifiers set by the constructor and handed out by GetProgID.
        /// </summary>
        private String[] progIds;
        /// <summary>
        /// First argument of the connect-style call. Empty after construction until SetParameters
        /// is given a non-empty address.
        /// </summary>
        private string serverAddress;
        /// <summary>
        /// Third argument of the connect-style call. The constructor sets a default, and
        /// SetParameters keeps it when passed null or "".
        /// </summary>
        private string serverOption;
        int reserved;
        /// <summary>
        /// Second argument of the connect-style call. SetParameters overwrites it on every call.
        /// </summary>
        int serverPort;
        /// <summary>
        /// Returns the array field itself rather than a copy, so changes a caller makes to its
        /// elements show up in later calls.
        /// </summary>
        public override String[] GetProgID()
        {
            return progIds;
        }
        /// <summary>
        /// Ignores d. Builds a Guid from a StringTable string, gets the COM type for it, and
        /// creates an instance. It returns 1 on success, and 0 when the Guid format, type lookup or
        /// activation throws, leaving certComponent unchanged.
        /// </summary>
        public override int CAInit(int d)
        {
            try
            {
                Type C = Type.GetTypeFromCLSID(new Guid(StringTable.AxCC7KspBA(51614)));
                this.certComponent = Activator.CreateInstance(C);
                return 1;
            }
            catch (Exception ex) { return 0; }

        }
        /// <summary>
        /// Only drops the reference. The object is not released through Marshal.ReleaseComObject,
        /// so the COM release waits on garbage collection.
        /// </summary>
        public override void CAClose()
        {
            this.certComponent = null;
        }
        /// <summary>
        /// Returns 1 without using d, u or c and without touching the component.
        /// </summary>
        public override int CertInit(int d, string u, string c)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Null or empty strings leave the earlier address or option in place. That is how
        /// GetCertSN and the others keep the constructor's default option when they pass "".
        /// </summary>
        public void SetParameters(string a, int b, string c)
        {

            if (a != null && a != "") { this.serverAddress = a; }
            // An int's ToString is never empty, so this test always passes and the port is
            // overwritten every time, including with 0.
            if (b.ToString() != "") { this.serverPort = b; }
            if (c != null && c != "") { this.serverOption = c; }

        }
        /// <summary>
        /// T is passed as the only argument to the second component member. Callers use 2 for the
        /// certificate getters and 1 for GetCertEncrypt and GetEncryptSK.
        /// </summary>
        public string QueryCertInfo(int T)
        {
            Object Result = "";
            Type type2 = this.certComponent.GetType();
            string szInterSvsCert = StringTable.AxCC7KspBA(51690);
            // 256 is the numeric value of BindingFlags.InvokeMethod, so this cast is the same flag
            // the later calls spell out by name.
            int wOption = 256;
            Object ptr1 = this.certComponent;
            Object ptr2, ptr3;
            Object[] obj = new object[] { this.serverAddress, this.serverPort, this.serverOption };
            ptr2 = type2.InvokeMember(szInterSvsCert, (BindingFlags)wOption, null, ptr1, obj);

            // Convert.ToInt32 turns the COM return into an int. Any nonzero value takes the error
            // path, which shows the component's error text and returns Result while it still holds
            // "".
            if (Convert.ToInt32(ptr2) != 0)
            {
                ptr3 = this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51714), BindingFlags.InvokeMethod, null, certComponent, null);
                MessageBox.Show(ptr3.ToString());
                return Result.ToString();

            }

            Type TYPE1 = this.certComponent.GetType();
            String szUserCert = StringTable.AxCC7KspBA(51754);
            Int32 vOption1 = 256;
            Object objInstance1 = this.certComponent;
            obj = new Object[] { T };
            // Result holds whatever the component returns for selector T. It is returned as a
            // string even if the status check below reports an error; that check only adds a
            // message box.
            Result = TYPE1.InvokeMember(szUserCert, (BindingFlags)vOption1, null, objInstance1, obj);

            // A separate status member is queried after the main call. A nonzero value makes the
            // error-text member get called and its text shown, exactly as after a failed connect.
            if (Convert.ToInt32(this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51778), BindingFlags.InvokeMethod, null, certComponent, null)) != 0)
            {
                ptr3 = this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51714), BindingFlags.InvokeMethod, null, certComponent, null);
                System.Windows.Forms.MessageBox.Show(ptr3.ToString());
            }

            return Result.ToString();

        }
        /// <summary>
        /// Follows the same connect, call, status-check sequence as QueryCertInfo, but calls a
        /// different member with two arguments: the string in pUsercert and the selector Type.
        /// Callers pass 2, 15, 12 and 20 to get different values from the same input string.
        /// </summary>
        public string ExecuteCertCall(string pUsercert, int Type)
        {
            Object Result = "";
            Type type2 = this.certComponent.GetType();
            string szInterSvsCert = StringTable.AxCC7KspBA(51690);
            int wOption = 256;
            Object ptr1 = this.certComponent;
            Object ptr2, ptr3;
            Object[] obj = new object[] { this.serverAddress, this.serverPort, this.serverOption };
            ptr2 = type2.InvokeMember(szInterSvsCert, (BindingFlags)wOption, null, ptr1, obj);

            if (Convert.ToInt32(ptr2) != 0)
            {
                ptr3 = this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51714), BindingFlags.InvokeMethod, null, certComponent, null);
                MessageBox.Show(ptr3.ToString());
                return Result.ToString();

            }

            Type TYPE1 = this.certComponent.GetType();
            String szUserCert = StringTable.AxCC7KspBA(51820);
            Int32 vOption1 = 256;
            Object objInstance1 = this.certComponent;
            obj = new Object[] { pUsercert, Type };
            Result = TYPE1.InvokeMember(szUserCert, (BindingFlags)vOption1, null, objInstance1, obj);
            if (Convert.ToInt32(this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51778), BindingFlags.InvokeMethod, null, certComponent, null)) != 0)
            {
                ptr3 = this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51714), BindingFlags.InvokeMethod, null, certComponent, null);
                System.Windows.Forms.MessageBox.Show(ptr3.ToString());
            }
            return Result.ToString();

        }
        /// <summary>
        /// Again the QueryCertInfo sequence, this time calling a signing member with (pUsercert,
        /// Type). SignData passes its message text as pUsercert and 0 as Type.
        /// </summary>
        public string InvokeSignData(string pUsercert, int Type)
        {
            Object Result = "";
            Type type2 = this.certComponent.GetType();
            string szInterSvsCert = StringTable.AxCC7KspBA(51690);
            int wOption = 256;
            Object ptr1 = this.certComponent;
            Object ptr2, ptr3;
            Object[] obj = new object[] { this.serverAddress, this.serverPort, this.serverOption };
            ptr2 = type2.InvokeMember(szInterSvsCert, (BindingFlags)wOption, null, ptr1, obj);

            if (Convert.ToInt32(ptr2) != 0)
            {
                ptr3 = this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51714), BindingFlags.InvokeMethod, null, certComponent, null);
                MessageBox.Show(ptr3.ToString());
                return Result.ToString();

            }

            Type TYPE1 = this.certComponent.GetType();
            String szUserCert = StringTable.AxCC7KspBA(51852);
            Int32 vOption1 = 256;
            Object objInstance1 = this.certComponent;
            obj = new Object[] { pUsercert, Type };
            Result = TYPE1.InvokeMember(szUserCert, (BindingFlags)vOption1, null, objInstance1, obj);
            if (Convert.ToInt32(this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51778), BindingFlags.InvokeMethod, null, certComponent, null)) != 0)
            {
                ptr3 = this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51714), BindingFlags.InvokeMethod, null, certComponent, null);
                System.Windows.Forms.MessageBox.Show(ptr3.ToString());
            }
            return Result.ToString();
        }
        /// <summary>
        /// Unlike the three methods above, this goes on to the verify member whatever the connect
        /// call returns and makes no status check afterwards. The four arguments are passed in the
        /// order given, and the member's return value is returned as a string.
        /// </summary>
        public string InvokeDataVerify(string p_szSignedMessage, string p_szSourceData, string p_szSignerCert, int p_nAlgID)
        {
            Type type2 = this.certComponent.GetType();
            string szInterSvsCert = StringTable.AxCC7KspBA(51690);
            int wOption = 256;
            Object ptr1 = this.certComponent;
            Object ptr2, ptr3;
            Object[] obj = new object[] { this.serverAddress, this.serverPort, this.serverOption };
            ptr2 = type2.InvokeMember(szInterSvsCert, (BindingFlags)wOption, null, ptr1, obj);


            Type TYPE1 = this.certComponent.GetType();
            String szUserCert = StringTable.AxCC7KspBA(51878);
            Int32 vOption1 = 256;
            Object objInstance1 = this.certComponent;
            obj = new Object[] { p_szSignedMessage, p_szSourceData, p_szSignerCert, p_nAlgID };

            ptr3 = TYPE1.InvokeMember(szUserCert, (BindingFlags)vOption1, null, objInstance1, obj);

            return ptr3.ToString();



        }

        /// <summary>
        /// Any exception along the chain, such as a null certComponent, becomes an empty string.
        /// </summary>
        public override String GetCertSN()
        {
            try
            {
                // Sets a fixed address with port 0. The empty option leaves the constructor's
                // default in serverOption.
                SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
                Object obj = QueryCertInfo(2);
                // The string QueryCertInfo returned becomes ExecuteCertCall's first argument, with
                // selector 2. If QueryCertInfo hit an error, "" is passed on.
                return ExecuteCertCall(obj.ToString(), 2);

            }
            catch (Exception) { return ""; }
        }

        public override String GetCertUnitName()
        {
            try
            {
                SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
                Object obj = QueryCertInfo(2);
                // Same chain as GetCertSN, with selector 15 instead of 2.
                return ExecuteCertCall(obj.ToString(), 15);


            }
            catch (Exception) { return ""; }
        }

        public override String GetCertValidDate()
        {
            try
            {
                SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
                Object obj = QueryCertInfo(2);
                // Keeps the first six characters of the selector-12 result. A shorter result makes
                // Substring throw, and the catch then returns "".
                String d = ExecuteCertCall(obj.ToString(), 12).Substring(0, 6);
                String ab = StringTable.AxCC7KspBA(51928) + d;
                // Splits ab as characters 0–3, 4–5 and 6–7 with dashes between. With a
                // two-character prefix P and d = "250131", ab is P+"250131" and the result is
                // P+"25-01-31". If ab is under eight characters this throws, and the result is "".
                string str = ab.Substring(0, 4) + '-' + ab.Substring(4, 2) + '-' + ab.Substring(6, 2);
                return str;
            }
            catch (Exception) { return ""; }
        }

        /// <summary>
        /// Usercert is not used. Unlike GetCertSN there is no try/catch, so a missing component or
        /// failed call throws to the caller.
        /// </summary>
        public override String GetCertDN(String Usercert)
        {
            SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
            Object obj = QueryCertInfo(2);
            return ExecuteCertCall(obj.ToString(), 20);
        }

        /// <summary>
        /// Returns the raw QueryCertInfo(2) string, the same value the other getters feed into
        /// ExecuteCertCall. Exceptions are not caught.
        /// </summary>
        public override String GetCertConext()
        {
            SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
            return QueryCertInfo(2);

        }

        /// <summary>
        /// Type is ignored and 0 is always passed as the signing selector. Message goes in as the
        /// member's first argument.
        /// </summary>
        public override String SignData(String Message, short Type)
        {
            SetParameters(StringTable.AxCC7KspBA(51916), 0, "");

            return InvokeSignData(Message, 0);
        }

        public override String DataVerify(String rootcert, String source, String sign, Int16 Mode, String Message, Int16 EncodeMode, Int16 SignType)
        {
            try
            {
                SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
                // rootcert, sign and source fill the verify member's first three arguments in that
                // order. Mode, Message, EncodeMode and SignType are not used.
                string verifyResult = InvokeDataVerify(rootcert, sign, source, 0);
                // Only a component result equal to StringTable entry 4034 maps to entry 3930.
                // Every other result, and any exception, returns 4034.
                if (verifyResult == StringTable.AxCC7KspBA(4034)) return StringTable.AxCC7KspBA(3930);
                return StringTable.AxCC7KspBA(4034);
            }
            catch { return StringTable.AxCC7KspBA(4034); }
        }
        /// <summary>
        /// Creates the component itself when it is null, so it works without a prior CAInit. The
        /// connect call uses fixed arguments, not the stored fields.
        /// </summary>
        public override String DataVerifyOnServer(String pUsercert, String p_szSignature, String p_szDigest)
        {
            try
            {
                if (certComponent == null)
                {
                    Type Obj1 = Type.GetTypeFromCLSID(new Guid(StringTable.AxCC7KspBA(51614)));
                    this.certComponent = Activator.CreateInstance(Obj1);
                }

                // Sets the fields, but the connect call below builds its own argument array, so
                // these values only matter to later calls on this instance.
                SetParameters(StringTable.AxCC7KspBA(51916), 0, "");

                Type TYPE1 = this.certComponent.GetType();
                String szUserCert1 = StringTable.AxCC7KspBA(51690);
                Int32 vOption2 = 256;
                Object objInstance2 = this.certComponent;
                Object[] args = new object[] { StringTable.AxCC7KspBA(135690), 0, StringTable.AxCC7KspBA(135708) };
                // The connect call's return value is discarded, and verification goes ahead
                // anyway.
                TYPE1.InvokeMember(szUserCert1, (BindingFlags)vOption2, null, objInstance2, args);

                Type TYPE2 = this.certComponent.GetType();
                String szUserCert = StringTable.AxCC7KspBA(51878);
                Int32 vOption1 = 256;
                Object objInstance1 = this.certComponent;
                args = new object[] { pUsercert, p_szDigest, p_szSignature, 0 };
                Object Ojb2 = TYPE2.InvokeMember(szUserCert, (BindingFlags)vOption1, null, objInstance1, args);
                // This mapping is the opposite of DataVerify's. A result equal to entry 4034
                // returns 4034, any other result returns 3930, and an exception also returns 3930.
                if (Ojb2.ToString() == StringTable.AxCC7KspBA(4034)) return StringTable.AxCC7KspBA(4034);
                return StringTable.AxCC7KspBA(3930);

            }
            catch (Exception) { return StringTable.AxCC7KspBA(3930); }
        }

        public override String GetCertEncrypt()
        {
            SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
            // Same as GetCertConext but with selector 1 instead of 2.
            return QueryCertInfo(1);
        }
        public override String GetEncryptSK(String Usercert, String Message)
        {
            // When Message names an existing file, its text is read and has four StringTable
            // substrings removed before it goes to the component. This branch skips SetParameters
            // and the connect call.
            if (System.IO.File.Exists(Message))
            {
                string p_szCert = System.IO.File.ReadAllText(Message).Replace(StringTable.AxCC7KspBA(7252), "").Replace(StringTable.AxCC7KspBA(7310), "");
                p_szCert = p_szCert.Replace(StringTable.AxCC7KspBA(10274), "");
                p_szCert = p_szCert.Replace(StringTable.AxCC7KspBA(10280), "");
                // Calls the member directly with (Usercert, cleaned file text) and returns its
                // result as a string.
                return this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51970), BindingFlags.InvokeMethod, null, this.certComponent, new Object[] { Usercert, p_szCert }).ToString();
            }
            else
            {
                SetParameters(StringTable.AxCC7KspBA(51916), 0, "");
                // Otherwise the second argument comes from QueryCertInfo(1), which runs the
                // connect sequence first and gives "" if that fails.
                string szIntercert = QueryCertInfo(1).ToString();
                return this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(51970), BindingFlags.InvokeMethod, null, this.certComponent, new Object[] { Usercert, szIntercert }).ToString();

            }
        }

        public override String GetDecryptSK(String p_szCipher)
        {
            // A single direct call with no connect or status check. It needs certComponent to
            // exist already.
            return this.certComponent.GetType().InvokeMember(StringTable.AxCC7KspBA(52038), BindingFlags.InvokeMethod, null, this.certComponent, new Object[] { p_szCipher }).ToString();
        }

        /// <summary>
        /// Both branches start with the same seven lines and end with the same last seven, sharing
        /// one more line in between. The middle lines differ depending on the inherited
        /// UseCustomLayOut flag. Each entry is appended as its own line.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder EpClient = new StringBuilder();
            if (this.UseCustomLayOut)
            {
                EpClient.AppendLine(StringTable.AxCC7KspBA(52072));
                EpClient.AppendLine(StringTable.AxCC7KspBA(52248));
                EpClient.AppendLine(StringTable.AxCC7KspBA(52686));
                EpClient.AppendLine(StringTable.AxCC7KspBA(53340));
                EpClient.AppendLine(StringTable.AxCC7KspBA(54038));
                EpClient.AppendLine(StringTable.AxCC7KspBA(54750));
                EpClient.AppendLine(StringTable.AxCC7KspBA(55166));
                EpClient.AppendLine(StringTable.AxCC7KspBA(55292));
                EpClient.AppendLine(StringTable.AxCC7KspBA(55660));
                EpClient.AppendLine(StringTable.AxCC7KspBA(56026));
                EpClient.AppendLine(StringTable.AxCC7KspBA(56294));
                EpClient.AppendLine(StringTable.AxCC7KspBA(135726));
                EpClient.AppendLine(StringTable.AxCC7KspBA(136114));
                EpClient.AppendLine(StringTable.AxCC7KspBA(57188));
                EpClient.AppendLine(StringTable.AxCC7KspBA(57436));
                EpClient.AppendLine(StringTable.AxCC7KspBA(58058));
                EpClient.AppendLine(StringTable.AxCC7KspBA(58344));
                EpClient.AppendLine(StringTable.AxCC7KspBA(58644));
                EpClient.AppendLine(StringTable.AxCC7KspBA(59036));
                EpClient.AppendLine(StringTable.AxCC7KspBA(59460));
                EpClient.AppendLine(StringTable.AxCC7KspBA(59956));
                EpClient.AppendLine(StringTable.AxCC7KspBA(60382));
                EpClient.AppendLine(StringTable.AxCC7KspBA(60942));
                EpClient.AppendLine(StringTable.AxCC7KspBA(136488));
            }
            else
            {
                EpClient.AppendLine(StringTable.AxCC7KspBA(52072));
                EpClient.AppendLine(StringTable.AxCC7KspBA(52248));
                EpClient.AppendLine(StringTable.AxCC7KspBA(52686));
                EpClient.AppendLine(StringTable.AxCC7KspBA(53340));
                EpClient.AppendLine(StringTable.AxCC7KspBA(54038));
                EpClient.AppendLine(StringTable.AxCC7KspBA(54750));
                EpClient.AppendLine(StringTable.AxCC7KspBA(55166));
                EpClient.AppendLine(StringTable.AxCC7KspBA(137132));
                EpClient.AppendLine(StringTable.AxCC7KspBA(137576));
                EpClient.AppendLine(StringTable.AxCC7KspBA(138018));
                EpClient.AppendLine(StringTable.AxCC7KspBA(138376));
                EpClient.AppendLine(StringTable.AxCC7KspBA(138734));
                EpClient.AppendLine(StringTable.AxCC7KspBA(139216));
                EpClient.AppendLine(StringTable.AxCC7KspBA(139668));
                EpClient.AppendLine(StringTable.AxCC7KspBA(139994));
                EpClient.AppendLine(StringTable.AxCC7KspBA(58058));
                EpClient.AppendLine(StringTable.AxCC7KspBA(140700));
                EpClient.AppendLine(StringTable.AxCC7KspBA(58644));
                EpClient.AppendLine(StringTable.AxCC7KspBA(59036));
                EpClient.AppendLine(StringTable.AxCC7KspBA(59460));
                EpClient.AppendLine(StringTable.AxCC7KspBA(59956));
                EpClient.AppendLine(StringTable.AxCC7KspBA(60382));
                EpClient.AppendLine(StringTable.AxCC7KspBA(60942));
                EpClient.AppendLine(StringTable.AxCC7KspBA(136488));
            }
            return EpClient;
        }
        /// <summary>
        /// Always returns the same two StringTable lines.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(StringTable.AxCC7KspBA(66842));
            sb.AppendLine(StringTable.AxCC7KspBA(67060));
            return sb;
        }

        /// <summary>
        /// Always returns an empty builder.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sc = new StringBuilder();
            return sc;
        }
        public override String EpClientAxdName()
        {
            return "";
        }
        /// <summary>
        /// Returns a fixed StringTable string that does not depend on the component.
        /// </summary>
        public override String ZhengShuType()
        {
            return StringTable.AxCC7KspBA(20550);
        }
        public override String GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// This and the two overrides below return "" without calling the component.
        /// </summary>
        public override String DataVerifyOnServer2(String pUsercert, String p_szSignature, String p_szDigest)
        {
            return "";
        }
        public override String SignDataOnServer(String Message, Int16 Type)
        {
            return "";
        }
        public override String GetRandomData(Int32 lngLength)
        {
            return "";
        }
        /// <summary>
        /// Does not create the component; CAInit or DataVerifyOnServer has to do that before the
        /// component-backed members are used.
        /// </summary>
        public ComCertificateClient()
        {
            progIds = new String[2];
            progIds[0] = StringTable.AxCC7KspBA(67268);
            progIds[1] = StringTable.AxCC7KspBA(67306);
            this.serverAddress = "";
            // Default option that stays in place because every SetParameters call in this class
            // passes "" for it.
            this.serverOption = StringTable.AxCC7KspBA(67364);
            this.reserved = 0;
            this.serverPort = 0;

        }
    }
}
