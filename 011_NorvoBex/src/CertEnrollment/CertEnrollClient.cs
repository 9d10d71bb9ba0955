/*
 * Adapts a COM certificate component, created from a CLSID and driven only through late-bound
 * reflection calls, to the signing interface of FileSealing.ArchiveFileBuilder. CAInit must run
 * first: it creates the component and stores it in certControl, which the certificate getters,
 * local signing, local verification and key methods then dereference, and CAClose drops it again.
 * Member names, property values and result strings all come from StringTable lookups by numeric
 * key. DataVerifyOnServer goes through SvsManager instead of the component. The script-building
 * overrides return page text, and GetServerCer, DataVerifyOnServer2, SignDataOnServer and
 * GetRandomData return empty strings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace CertEnrollment
{
    class CertEnrollClient : FileSealing.ArchiveFileBuilder
    {
        public CertEnrollClient()
        {
            // Both identifiers are resolved once, at construction, and GetProgID hands back this
            // same array instance, so a caller that edits its elements changes what later calls
            // see.
            progIds = new string[] { StringTable.StringTable.Get(67268), StringTable.StringTable.Get(416326) };
        }

        /// <summary>
        /// Holds the COM object from CAInit. It is null before CAInit and after CAClose. In that
        /// state, methods without a catch throw NullReferenceException on certControl.GetType(),
        /// while GetCertSN and GetCertUnitName return "".
        /// </summary>
        object certControl;
        string[] progIds;

        public override string[] GetProgID()
        {
            return progIds;
        }

        #region CA操作
        /// <summary>
        /// Returns 1 on success and 0 on any failure, after showing the exception message to the
        /// user.
        /// </summary>
        public override int CAInit(int d)
        {
            try
            {
                // A malformed GUID string throws FormatException here. An unregistered CLSID makes
                // CreateInstance throw instead. Both land in the catch below.
                Type t = Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.Get(415618)));
                certControl = Activator.CreateInstance(t);

                // This property is set before any other call on the component. If the set fails,
                // certControl already holds the new object even though 0 is returned.
                t.InvokeMember(StringTable.StringTable.Get(415694), System.Reflection.BindingFlags.SetProperty, null, certControl, new object[] { StringTable.StringTable.Get(889064) });
                return 1;
            }
            catch (Exception e)
            {
                // MessageBox.Show is modal, so the calling thread blocks until the user dismisses
                // the dialog.
                MessageBox.Show(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Only releases the reference. Certificate calls need a fresh CAInit afterwards.
        /// </summary>
        public override void CAClose()
        {
            certControl = null;
        }
        /// <summary>
        /// Does no work and returns 1 for any arguments, so callers always see success.
        /// </summary>
        public override int CertInit(int d, string plat, string path)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }
        public override string GetCertSN()
        {
            try
            {
                Type t = certControl.GetType();
                // A method on the component, called with index 0, yields a certificate object.
                // GetCertUnitName, GetCertDN and GetCertConext fetch it with the same lookup and
                // argument.
                object dy = t.InvokeMember(StringTable.StringTable.Get(889348), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { 0 });
                object sn = dy.GetType().InvokeMember(StringTable.StringTable.Get(415908), System.Reflection.BindingFlags.InvokeMethod, null, dy, new object[] { });
                return sn.ToString();
            }
            catch (Exception)
            {
                // Any failure, including a null certControl or a null result whose ToString
                // throws, is reported as an empty string rather than an exception.
                return "";
            }
        }

        public override string GetCertUnitName()
        {
            try
            {
                Type t = certControl.GetType();
                object dy = t.InvokeMember(StringTable.StringTable.Get(889348), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { 0 });
                Type t1 = dy.GetType();
                object u = t1.InvokeMember(StringTable.StringTable.Get(415948), System.Reflection.BindingFlags.InvokeMethod, null, dy, new object[] { 0 });
                return u.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Has no try block, so reflection and COM exceptions reach the caller. It reads a property
        /// instead of invoking a method, and its first lookup matches GetCertEncrypt rather than
        /// the other getters.
        /// </summary>
        public override string GetCertValidDate()
        {
            Type t = certControl.GetType();
            object dy = t.InvokeMember(StringTable.StringTable.Get(889374), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { 0 });
            object pi = dy.GetType().InvokeMember(StringTable.StringTable.Get(200546), System.Reflection.BindingFlags.GetProperty, null, dy, new object[] { });
            return pi.ToString();
        }
        public override string GetCertDN(string plat)
        {
            Type t = certControl.GetType();
            object dy = t.InvokeMember(StringTable.StringTable.Get(889348), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { 0 });
            object certInfo = dy.GetType().InvokeMember(StringTable.StringTable.Get(889406), System.Reflection.BindingFlags.InvokeMethod, null, dy, new object[] { });
            return certInfo.ToString();
        }

        public override string GetCertConext()
        {
            Type t = certControl.GetType();
            object dy = t.InvokeMember(StringTable.StringTable.Get(889348), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { 0 });
            object certInfo = dy.GetType().InvokeMember(StringTable.StringTable.Get(415980), System.Reflection.BindingFlags.InvokeMethod, null, dy, new object[] { });
            return certInfo.ToString();
        }
        /// <summary>
        /// Asks the component for a helper object, then signs p_Ydata through it with the constant
        /// second argument 1. Exceptions propagate, and a null result throws on ToString.
        /// </summary>
        public override string SignData(string p_Ydata, short p_Flag)
        {
            object m_Ca = certControl.GetType().InvokeMember(StringTable.StringTable.Get(415876), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { });
            object ret = m_Ca.GetType().InvokeMember(StringTable.StringTable.Get(416004), System.Reflection.BindingFlags.InvokeMethod, null, m_Ca, new object[] { p_Ydata, 1 });
            return ret.ToString();
        }
        public override string DataVerify(string p_Dig_str, string p_Ydata, string check_cer, short pLen, string check_cert, short isSavaCert, short pFlag)
        {
            // 返回True表示验签成功，False表示验签失败
            try
            {
                // Verification goes through the same helper object as SignData, passing the digest
                // string, check_cer and the constant 1.
                object m_Ca = certControl.GetType().InvokeMember(StringTable.StringTable.Get(415876), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { });
                object ret = m_Ca.GetType().InvokeMember(StringTable.StringTable.Get(416024), System.Reflection.BindingFlags.InvokeMethod, null, m_Ca, new object[] { p_Dig_str, check_cer, 1 });
                // Only an explicit true counts as success. A null return is reported as a
                // failure.
                if (ret == null || !Convert.ToBoolean(ret)) return StringTable.StringTable.Get(4034);
                return StringTable.StringTable.Get(3930);
            }
            catch
            {
                // Any exception counts as a failed verification, so the caller always gets one of
                // the two result strings.
                return StringTable.StringTable.Get(4034);
            }
        }
        public override string DataVerifyOnServer(string origin, string signData, string certSN)
        {
            try
            {
                // The original text is encoded in the system code page, as the project's other
                // signers and verifiers encode it. The server must have signed the same bytes.
                var result = SvsManager.VerifyCertSign(Encoding.Default.GetBytes(origin), signData, certSN);
                // Only a result of exactly 0 is a failure. Any other value, such as 1 or -1,
                // yields the success string.
                if (result == 0) return StringTable.StringTable.Get(4034);
                return StringTable.StringTable.Get(3930);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // Reflection wraps the callee's exception, so the inner message is the useful one.
                // It is prefixed with a fixed lookup text. Exception types not caught here
                // propagate unchanged.
                throw new Exception(StringTable.StringTable.Get(108272) + ex.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException exx)
            {
                // A COMException usually has no inner exception, so its own message is the
                // fallback.
                throw new Exception(StringTable.StringTable.Get(108272) + (exx.InnerException != null ? exx.InnerException.Message : exx.Message));
            }
        }
        public override string GetCertEncrypt()
        {
            Type t = certControl.GetType();
            object dy = t.InvokeMember(StringTable.StringTable.Get(889374), System.Reflection.BindingFlags.InvokeMethod, null, certControl, new object[] { 0 });
            object certInfo = dy.GetType().InvokeMember(StringTable.StringTable.Get(415980), System.Reflection.BindingFlags.InvokeMethod, null, dy, new object[] { });
            return certInfo.ToString();
        }

        /// <summary>
        /// Produces the key text in one of two ways, then passes it to the same three-step
        /// sequence: create a helper, load the key and process encryptpath with argument 0. A
        /// change to that sequence has to be made in both branches.
        /// </summary>
        public override string GetEncryptSK(string encryptpath, string filepath)
        {
            string skey;
            if (File.Exists(filepath))
            {
                this.WriteWebLog(StringTable.StringTable.Get(889430));
                // File.ReadAllText picks the encoding from a byte-order mark and otherwise reads
                // UTF-8. The four looked-up substrings are removed wherever they occur before the
                // text is used as a key.
                string key = File.ReadAllText(filepath).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
                key = key.Replace(StringTable.StringTable.Get(10274), "");
                key = key.Replace(StringTable.StringTable.Get(10280), "");

                object g1 = certControl.GetType().InvokeMember(StringTable.StringTable.Get(416134), System.Reflection.BindingFlags.InvokeMethod, null, certControl, null);
                g1.GetType().InvokeMember(StringTable.StringTable.Get(416160), System.Reflection.BindingFlags.InvokeMethod, null, g1, new object[] { key });
                skey = g1.GetType().InvokeMember(StringTable.StringTable.Get(416196), System.Reflection.BindingFlags.InvokeMethod, null, g1, new object[] { encryptpath, 0 }).ToString();
            }
            else
            {
                this.WriteWebLog(StringTable.StringTable.Get(889460));
                object key = certControl.GetType().InvokeMember(StringTable.StringTable.Get(416066), System.Reflection.BindingFlags.InvokeMethod, null, certControl, null);
                key = key.GetType().InvokeMember(StringTable.StringTable.Get(415980), System.Reflection.BindingFlags.InvokeMethod, null, key, null);

                object g1 = certControl.GetType().InvokeMember(StringTable.StringTable.Get(416134), System.Reflection.BindingFlags.InvokeMethod, null, certControl, null);
                // key now holds the result object, so ToString turns it into the string the helper
                // expects.
                g1.GetType().InvokeMember(StringTable.StringTable.Get(416160), System.Reflection.BindingFlags.InvokeMethod, null, g1, new object[] { key.ToString() });
                skey = g1.GetType().InvokeMember(StringTable.StringTable.Get(416196), System.Reflection.BindingFlags.InvokeMethod, null, g1, new object[] { encryptpath, 0 }).ToString();
            }

            return skey;
        }

        public override string GetDecryptSK(string encryptData)
        {
            // A new helper object is created on each call, and encryptData is passed to it
            // unchanged.
            object g1 = certControl.GetType().InvokeMember(StringTable.StringTable.Get(416134), System.Reflection.BindingFlags.InvokeMethod, null, certControl, null);
            return g1.GetType().InvokeMember(StringTable.StringTable.Get(416298), System.Reflection.BindingFlags.InvokeMethod, null, g1, new object[] { encryptData }).ToString();
        }

        #endregion

        #region 返回脚本
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();

            // UseCustomLayOut selects one of two 18-line scripts. Both share their first two
            // lines, five lines in the middle and the last line, so edits to shared text must be
            // repeated in both branches.
            if (this.UseCustomLayOut == true)
            {
                sb.AppendLine(StringTable.StringTable.Get(889490));
                sb.AppendLine(StringTable.StringTable.Get(890566));
                sb.AppendLine(StringTable.StringTable.Get(891034));
                sb.AppendLine(StringTable.StringTable.Get(891364));
                sb.AppendLine(StringTable.StringTable.Get(891684));
                sb.AppendLine(StringTable.StringTable.Get(891976));
                sb.AppendLine(StringTable.StringTable.Get(892276));
                sb.AppendLine(StringTable.StringTable.Get(83212));
                sb.AppendLine(StringTable.StringTable.Get(892590));
                sb.AppendLine(StringTable.StringTable.Get(892980));
                sb.AppendLine(StringTable.StringTable.Get(893954));
                sb.AppendLine(StringTable.StringTable.Get(894732));
                sb.AppendLine(StringTable.StringTable.Get(895536));
                sb.AppendLine(StringTable.StringTable.Get(895992));
                sb.AppendLine(StringTable.StringTable.Get(896560));
                sb.AppendLine(StringTable.StringTable.Get(897156));
                sb.AppendLine(StringTable.StringTable.Get(897878));
                sb.AppendLine(StringTable.StringTable.Get(898470));
            }
            else
            {
                sb.AppendLine(StringTable.StringTable.Get(889490));
                sb.AppendLine(StringTable.StringTable.Get(890566));
                sb.AppendLine(StringTable.StringTable.Get(898656));
                sb.AppendLine(StringTable.StringTable.Get(899064));
                sb.AppendLine(StringTable.StringTable.Get(899462));
                sb.AppendLine(StringTable.StringTable.Get(899846));
                sb.AppendLine(StringTable.StringTable.Get(900240));
                sb.AppendLine(StringTable.StringTable.Get(900646));
                sb.AppendLine(StringTable.StringTable.Get(900962));
                sb.AppendLine(StringTable.StringTable.Get(901432));
                sb.AppendLine(StringTable.StringTable.Get(902484));
                sb.AppendLine(StringTable.StringTable.Get(894732));
                sb.AppendLine(StringTable.StringTable.Get(895536));
                sb.AppendLine(StringTable.StringTable.Get(895992));
                sb.AppendLine(StringTable.StringTable.Get(896560));
                sb.AppendLine(StringTable.StringTable.Get(897156));
                sb.AppendLine(StringTable.StringTable.Get(903496));
                sb.AppendLine(StringTable.StringTable.Get(898470));
            }

            return sb;
        }
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            // Emits two fixed lines from the string table.
            sb.AppendLine(StringTable.StringTable.Get(903900));
            sb.AppendLine(StringTable.StringTable.Get(904108));
            return sb;
        }
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();
            // Returns an empty builder rather than null, so callers can append to it or call
            // ToString safely.
            return sb;
        }
        public override string EpClientAxdName()
        {
            return "";
        }
        #endregion

        public override string ZhengShuType()
        {
            // A fixed lookup value, the same on every call.
            return StringTable.StringTable.Get(20550);
        }
        /// <summary>
        /// This and the following server and random-data overrides return an empty string for any
        /// input.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }
        public override string DataVerifyOnServer2(string signatrue, string keyID, string origin)
        {
            return "";
        }

        public override string SignDataOnServer(string p_Ydata, short p_Flag)
        {
            return "";
        }
        public override string GetRandomData(int p_Len)
        {
            return "";
        }
    }
}
