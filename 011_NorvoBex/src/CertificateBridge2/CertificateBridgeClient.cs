/*
 * Wraps a COM signing component, created at run time from a CLSID, behind the certificate,
 * signing, verification and key-exchange overrides of ArchiveFileBuilder, and builds client-side
 * text blocks from fixed strings and one app setting. Each component call is late-bound through
 * InvokeMember on the shared signer field. CAInit must succeed before the other signer calls,
 * since they dereference signer directly, and CAClose drops it again. Only CAInit and CertInit
 * turn failures into 0; the other calls let exceptions reach the caller. Several overrides return
 * fixed or empty results without touching the component.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Reflection;
using System.Management;

namespace CertificateBridge2
{
    /// <summary>
    /// Keeps one component instance per client object; nothing here locks signer, so concurrent use
    /// relies on the component and the caller.
    /// </summary>
    class CertificateBridgeClient: FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Null until CAInit succeeds and again after CAClose; every signer-based method except
        /// CAInit and CertInit throws NullReferenceException while it is null.
        /// </summary>
        object signer = null;//中金签名类
        /// <summary>
        /// Holds two empty entries.
        /// </summary>
        string[] progIds = { "","" };
        /// <summary>
        /// Resolves the component type from a CLSID taken from the string table and instantiates it
        /// into signer; returns 1 on success and 0 on any exception, with timeoutSecond not
        /// consulted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int timeoutSecond)
        {
            try
            {
                // new Guid throws FormatException on a malformed string, and CreateInstance throws
                // when the class can't be created; both land in the catch below.
                Type type = Type.GetTypeFromCLSID(new Guid(rf4x61f62MGwoGx8xhk.StringTable.GetString(9186)));
                signer = Activator.CreateInstance(type);
                return 1;
            }
            catch (Exception)
            {
                // signer keeps its previous value here, so a failed re-init after a successful one
                // leaves the old instance usable.
                return 0;
            }
        }
        /// <summary>
        /// Returns the field array itself, not a copy, so a caller that writes into it changes what
        /// later calls see.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Only drops the reference; the COM object is released whenever the runtime collects its
        /// wrapper, and a later CAInit creates a fresh instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            signer = null;
        }
        /// <summary>
        /// Calls one component method with a single fixed argument and reports 1 when it yields a
        /// non-empty string; the three parameters are not passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int nCertAlgType, string szCertIssuer, string SerialNumber)
        {
            try
            {
                string certResult = signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(9850), BindingFlags.InvokeMethod, null, signer, new object[] { rf4x61f62MGwoGx8xhk.StringTable.GetString(9876) }).ToString();
                // A null result makes ToString throw, and a null signer throws as well; the catch
                // maps both to 0, the same as an empty string.
                if (!string.IsNullOrEmpty(certResult)) return 1; else return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(9960), BindingFlags.InvokeMethod, null, signer, null).ToString();
        }
        /// <summary>
        /// Expects the component string to hold at least three '@'-separated fields and returns the
        /// third, so "a@b@c@d" yields "c"; with fewer fields parts[2] throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            string unitInfo = signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10002), BindingFlags.InvokeMethod, null, signer, null).ToString();
            string[] parts = unitInfo.Split('@');
            return parts[2].ToString();
           
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10092), BindingFlags.InvokeMethod, null, signer, null).ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string SeparateChar)
        {
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10044), BindingFlags.InvokeMethod, null, signer, null).ToString();
        }
        /// <summary>
        /// Fetches certificate text through the same member name that SignData uses before signing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10132), BindingFlags.InvokeMethod, null, signer, null).ToString();
        }
        /// <summary>
        /// Signs in two component calls: first the certificate text, as in GetCertConext, then the
        /// signing call with the data, that certificate and the fixed flags 0 and 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string strInData, short nAlgIdentifier)
        {
            string strCert64 = signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10132), BindingFlags.InvokeMethod, null, signer, null).ToString();
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10158), BindingFlags.InvokeMethod, null, signer, new object[] { strInData, strCert64, 0, 1 }).ToString();
        }
        /// <summary>
        /// Passes only the data and signature to the component, with a fixed 0 as third argument,
        /// and maps its result to one of two table strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string strIndata, string strCert, string strSign, short nAlgIdentifier, string SerialNumber, short nSerialType, short nCertType)
        {
            object result = signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10184), BindingFlags.InvokeMethod, null, signer, new object[] { strIndata, strSign, 0 });
            // Convert.ToBoolean accepts a bool, a number (non-zero is true) or the strings
            // "True"/"False", and throws on other text; the success string is the one ZhengShuType
            // returns and the failure string the one DataVerifyOnServer returns.
            if (Convert.ToBoolean(result)) return rf4x61f62MGwoGx8xhk.StringTable.GetString(3930);else return rf4x61f62MGwoGx8xhk.StringTable.GetString(4034);
        }
        /// <summary>
        /// Always answers with the same failure string DataVerify gives for a rejected signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string strIndata, string strCert, string strSign)
        {
            return rf4x61f62MGwoGx8xhk.StringTable.GetString(4034);
        }
        /// <summary>
        /// Uses the same member name as the fallback branch of GetEncryptSK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10214), BindingFlags.InvokeMethod, null, signer, null).ToString();
        }
        ///<summary>
        ///获取密钥
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string InData, string CertFilePath)
        {
            string strCert64 = "";
            // Chooses the certificate source: a readable file at CertFilePath wins, otherwise the
            // component supplies one; both branches log their choice through the inherited
            // WriteWebLog first.
            if (System.IO.File.Exists(CertFilePath))
            {
                WriteWebLog(rf4x61f62MGwoGx8xhk.StringTable.GetString(614030));
                // Removes five fixed substrings from the file text before passing it on;
                // ReadAllText throws if the file disappears or can't be read after the Exists
                // check.
                strCert64 = System.IO.File.ReadAllText(CertFilePath).Replace(rf4x61f62MGwoGx8xhk.StringTable.GetString(7252), "").Replace(rf4x61f62MGwoGx8xhk.StringTable.GetString(7310), "").Replace(rf4x61f62MGwoGx8xhk.StringTable.GetString(1444), "");
                strCert64 = strCert64.Replace(rf4x61f62MGwoGx8xhk.StringTable.GetString(10274), "");
                strCert64 = strCert64.Replace(rf4x61f62MGwoGx8xhk.StringTable.GetString(10280), "");
                return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10286), BindingFlags.InvokeMethod, null, signer, new object[] { InData, strCert64, 0 }).ToString();
            }
            else // use based64 cert
            {
                // Reached for a null, empty or missing path too, since File.Exists returns false
                // for those.
                WriteWebLog(rf4x61f62MGwoGx8xhk.StringTable.GetString(614062));
                string certBase64 = signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10214), BindingFlags.InvokeMethod, null, signer, null).ToString();//中金使用的是B1非导出证书，所以加密证书并不需要任何处理
                return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10286), BindingFlags.InvokeMethod, null, signer, new object[] { InData, certBase64, 0 }).ToString();//中金使用的是B1非导出证书，所以加密证书并不需要任何处理
            }
        }
        /// <summary>
        /// Hands the wrapped key back to the component with a fixed 0 flag and returns its result
        /// as text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string PKData)
        {
            return signer.GetType().InvokeMember(rf4x61f62MGwoGx8xhk.StringTable.GetString(10360), BindingFlags.InvokeMethod, null, signer, new object[] { PKData, 0 }).ToString();
        }
        /// <summary>
        /// Emits 17 lines in either layout: a first line embedding the configured object value,
        /// nine layout-specific lines, then seven shared closing lines, one of which embeds the
        /// value again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            if (UseCustomLayOut)
            {
                // AppSettings returns null for a missing key, and concatenating null adds nothing,
                // so the wrapper strings are then emitted with an empty gap instead of failing.
                string EpClientObj = System.Configuration.ConfigurationManager.AppSettings[rf4x61f62MGwoGx8xhk.StringTable.GetString(122130)];
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(122156) + EpClientObj + rf4x61f62MGwoGx8xhk.StringTable.GetString(122304));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(10748));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(614094));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(11578));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(11830));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(92518));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(12364));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(12660));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(507010));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(13164));
                // From here on both branches append the same entries in the same order; keep them
                // matched when editing either side.
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(13500));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(13834));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(14270));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(14704));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(614438) + EpClientObj + rf4x61f62MGwoGx8xhk.StringTable.GetString(614598));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(123492));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(15878));
            }
            else
            {
                string EpClientObj = System.Configuration.ConfigurationManager.AppSettings[rf4x61f62MGwoGx8xhk.StringTable.GetString(122130)];
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(122156) + EpClientObj + rf4x61f62MGwoGx8xhk.StringTable.GetString(122304));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(16034));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(614900));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(123972));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(124314));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(515208));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(615292));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(18504));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(516066));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(19166));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(13500));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(13834));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(14270));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(14704));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(614438) + EpClientObj + rf4x61f62MGwoGx8xhk.StringTable.GetString(614598));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(123492));
                sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(15878));
            }
            return sb;
        }
        /// <summary>
        /// Returns two fixed lines, built fresh on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(20130));
            sb.AppendLine(rf4x61f62MGwoGx8xhk.StringTable.GetString(96280));
            return sb;
        }
        /// <summary>
        /// Returns a new empty builder, so callers appending to it get no content from this client.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();
            return sb;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
           return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return rf4x61f62MGwoGx8xhk.StringTable.GetString(3930);
        }
        /// <summary>
        /// The server-side hooks in this group return empty strings instead of contacting any
        /// server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string signMessage, string sealNo, string serverSign)
        {
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string inData, short nAlgIdentifier)
        {
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }
        /// <summary>
        /// Starts without a component; CAInit has to run before any signer-based call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateBridgeClient()
        {
            signer = null;
        }
    }
}
