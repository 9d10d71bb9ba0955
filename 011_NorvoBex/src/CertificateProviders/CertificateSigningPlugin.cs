/*
 * Implements a certificate provider over late-bound COM objects, which are reached only through
 * reflection calls by member name. CAInit creates a sign/log object and two certificate
 * collections from class IDs. CertInit then calls SelectCertificate, which filters the logged-in
 * certificates through GetCertificates and stores the chosen one in currentCert. The getters,
 * SignData and the key-encryption members all read that stored certificate. Because the COM
 * objects and the chosen certificate live in fields, CAInit must run before CertInit, and CertInit
 * must return 1 before any member that dereferences currentCert. EpClientObj and EpClientJS
 * assemble client-side text from string-table entries, and several overrides just return empty or
 * fixed strings.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace CertificateProviders
{
    class CertificateSigningPlugin : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Created from the first class ID in CAInit, or lazily in DataVerifyOnServer. It supplies
        /// the logged-in certificate list, signature verification and session-key decryption.
        /// </summary>
        private object signLog;
        /// <summary>
        /// Set only by SelectCertificate and null until CertInit succeeds, so the getters and
        /// SignData throw NullReferenceException before that.
        /// </summary>
        private object currentCert;
        /// <summary>
        /// Created in CAInit but replaced by the CertOleObjs property on every GetCertificates
        /// call; Current and KeyEncrypt are invoked on whichever object it then holds.
        /// </summary>
        private object certCollection;
        /// <summary>
        /// A second instance of the collection class, used only by GetEncryptSK's file branch, so
        /// setting its Current does not change certCollection's.
        /// </summary>
        private object serverCertCollection;
        /// <summary>
        /// Holds two string-table entries filled in by the constructor and returned by GetProgID.
        /// </summary>
        private string[] progIds;
        /// <summary>
        /// Holds three entries filled in by the constructor; GetCertDN only ever reads index 0.
        /// </summary>
        private string[] certDnItems;

        /// <summary>
        /// Returns the field's array itself, not a copy, so a caller that writes into it changes
        /// what later calls return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Walks the COM collection from 1 to Count and keeps only certificates whose lowercased DN
        /// contains a string-table marker. It then applies the filter, which is compared ordinally
        /// against four table entries: keep all, keep currently valid, keep expiring within 30
        /// days, or keep not-yet-valid-or-expired. Any other filter keeps every DN match, and a
        /// Count of 0 gives an empty array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object[] GetCertificates(string filter)
        {
            // 定义动态数组
            ArrayList builder = new ArrayList();

            // 获取登陆证书对象
            certCollection = this.signLog.GetType().InvokeMember("CertOleObjs", System.Reflection.BindingFlags.GetProperty, null, this.signLog, new object[] { });

            // 获取登陆证书个数
            int i = (int)(Convert.ToInt32(certCollection.GetType().InvokeMember("Count", System.Reflection.BindingFlags.GetProperty, null, certCollection, new object[] { })));
            // Read once, so every certificate in the scan is compared against the same instant.
            DateTime currentDate = DateTime.Now;

            if (i > 0)
            {
                // The COM collection is indexed from 1, so the loop runs j = 1..Count inclusive.
                for (int j = 1; j <= i; j++)
                {
                    // 获取证书对象
                    object obj = certCollection.GetType().InvokeMember("Item", System.Reflection.BindingFlags.GetProperty, null, certCollection, new object[] { j });
                    object oProperty = obj.GetType().InvokeMember("DN", System.Reflection.BindingFlags.GetProperty, null, obj, null);
                    string dnStr = "";
                    dnStr = oProperty.ToString().ToLower();
                    // The test is > 0 rather than >= 0, so a marker found at position 0 skips the
                    // certificate just as an absent one (-1) does.
                    if (dnStr.IndexOf(StringTable.StringTable.AxCC7KspBA(348756)) > 0)
                    {
                        object oValidFromDate = obj.GetType().InvokeMember("ValidFromDate", System.Reflection.BindingFlags.GetProperty, null, obj, null);
                        object oValidToDate = obj.GetType().InvokeMember("ValidDate", System.Reflection.BindingFlags.GetProperty, null, obj, null);
                        // Convert.ToDateTime throws if a COM value cannot be converted, which
                        // aborts the whole scan; CertInit catches this, but GetEncryptSK does not.
                        DateTime t1 = Convert.ToDateTime(oValidFromDate);
                        DateTime t2 = Convert.ToDateTime(oValidToDate);

                        if (filter == StringTable.StringTable.AxCC7KspBA(4034))
                        {
                            builder.Add(obj);
                        }
                        else if (filter == StringTable.StringTable.AxCC7KspBA(3930))
                        {
                            // Both comparisons are strict, so a certificate is excluded at the
                            // exact instants t1 and t2.
                            if (t1 < currentDate && currentDate < t2)
                            {
                                builder.Add(obj);
                            }
                        }
                        else if (filter == StringTable.StringTable.AxCC7KspBA(20550))
                        {
                            // If ValidDate is 10 days ahead, t2 minus 30 days lies 20 days in the
                            // past, so the certificate is kept. If it is 40 days ahead, that bound
                            // lies 10 days in the future, so the certificate is dropped.
                            if (t2.AddDays(-30.0) < currentDate && currentDate < t2)
                            {
                                builder.Add(obj);
                            }
                        }
                        else if (filter == StringTable.StringTable.AxCC7KspBA(348796))
                        {
                            // This is the complement of the currently-valid window, except that
                            // the boundary instants t1 and t2 fall into neither branch.
                            if (currentDate < t1 || t2 < currentDate)
                            {
                                builder.Add(obj);
                            }
                        }
                        else
                        {
                            builder.Add(obj);
                        }
                    }
                }
            }
            return builder.ToArray();
        }

        /// <summary>
        /// Takes every DN-matching certificate and decides by count. Zero or more than two return
        /// false and leave currentCert as it was. One is chosen directly. With two, the one with
        /// the later ValidDate wins. The choice is then passed to Current on the collection that
        /// GetCertificates just fetched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SelectCertificate()
        {
            object[] obj1 = GetCertificates(StringTable.StringTable.AxCC7KspBA(4034));
            if (obj1.Length > 2) // 证书个数超过2个
            {
                return false;
            }
            else
            {
                // 如果证书是2个
                if (obj1.Length == 2) // 证书若是2个，需要根据有效截止时间加以判断
                {
                    // 找到登录证书信息
                    DateTime t1 = Convert.ToDateTime(obj1[0].GetType().InvokeMember("ValidDate", System.Reflection.BindingFlags.GetProperty, null, obj1[0], new object[] { }));
                    DateTime t2 = Convert.ToDateTime(obj1[1].GetType().InvokeMember("ValidDate", System.Reflection.BindingFlags.GetProperty, null, obj1[1], new object[] { }));
                    // The comparison is strict, so when both expiry dates are equal the second
                    // certificate is chosen.
                    if (t1 > t2)         //过期时间长的证书
                        this.currentCert = obj1[0];
                    else
                        this.currentCert = obj1[1];

                    // Current is invoked as a method that takes the certificate, and acts on the
                    // collection object that GetCertificates stored moments earlier.
                    this.certCollection.GetType().InvokeMember("Current", System.Reflection.BindingFlags.InvokeMethod, null, this.certCollection, new object[] { this.currentCert });
                    return true;
                }
                else if (obj1.Length == 1) // 证书是1个
                {
                    this.currentCert = obj1[0];
                    this.certCollection.GetType().InvokeMember("Current", System.Reflection.BindingFlags.InvokeMethod, null, this.certCollection, new object[] { this.currentCert });
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Both collections are separate instances of the second class ID. If creation throws, for
        /// example because the class is not registered, the error is shown in a blocking message
        /// box and the method returns 0 instead of rethrowing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int type)
        {
            try
            {
                Type typeLogSign = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(348812)));
                Type type2 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(348888)));
                signLog = Activator.CreateInstance(typeLogSign);
                certCollection = Activator.CreateInstance(type2);
                serverCertCollection = Activator.CreateInstance(type2);
                return 1;
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Drops only the COM references; currentCert stays set. Afterwards DataVerify reports
        /// failure and GetDecryptSK throws, while DataVerifyOnServer recreates signLog on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            this.signLog = null;
            this.certCollection = null;
            this.serverCertCollection = null;
        }
        /// <summary>
        /// Maps SelectCertificate's result to 1 or 0. COM or date-conversion exceptions are shown
        /// in a message box and also reported as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int type, string svsServer, string pubCertPW)
        {
            try
            {
                return (SelectCertificate()) == true ? 1 : 0;

            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Any failure, including a null currentCert, is replaced by a new exception with a fixed
        /// message, so the original cause is not kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            try
            {
                object result = this.currentCert.GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.GetProperty, null, this.currentCert, new object[] { });
                return result.ToString();
            }
            catch (System.Exception)
            {
                throw (new System.Exception("获取租户编码失败。"));
            }
        }
        /// <summary>
        /// Has no try block, so a missing certificate or COM error reaches the caller as thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            object result = this.currentCert.GetType().InvokeMember("CommonName", System.Reflection.BindingFlags.GetProperty, null, this.currentCert, new object[] { });
            return result.ToString();
        }
        /// <summary>
        /// DateTime.ToString() formats with the current culture, so the text varies between
        /// machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            return Convert.ToDateTime(this.currentCert.GetType().InvokeMember("ValidDate", System.Reflection.BindingFlags.GetProperty, null, this.currentCert, new object[] { })).ToString();
        }
        /// <summary>
        /// Returns the first configured DN item no matter what setItem holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string setItem)
        {
            return this.certDnItems[0];
        }
        /// <summary>
        /// Calls ExportCert with the constant 2, which is exactly the call GetCertEncrypt makes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            //导出Context
            object result = this.currentCert.GetType().InvokeMember("ExportCert", System.Reflection.BindingFlags.InvokeMethod, null, this.currentCert, new object[] { 2 });
            return result.ToString();
        }
        /// <summary>
        /// Passes only the data and the constant 4 to SignMessage; the base64Encode argument does
        /// not reach the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string dataToBeSigned, short base64Encode)
        {
            object result = this.currentCert.GetType().InvokeMember("SignMessage", System.Reflection.BindingFlags.InvokeMethod, null, this.currentCert, new object[] { dataToBeSigned, 4 });
            return result.ToString();
        }
        /// <summary>
        /// Sends cert64, the signature and 1 to SignVerify, without plainText. A non-null result
        /// returns the same table entry ZhengShuType returns, while a null result or any exception
        /// returns the other entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string cert64, string plainText, string signature, short signFormat, string randomNum, short base64Encode, short verifyFlag)
        {
            try
            {
                object result = signLog.GetType().InvokeMember("SignVerify", System.Reflection.BindingFlags.InvokeMethod, null, signLog, new object[] { cert64, signature, 1 });

                if (result != null)
                    return StringTable.StringTable.AxCC7KspBA(3930);
                else
                    return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }
        /// <summary>
        /// If signLog is null it is created here from the same class ID as in CAInit, so this works
        /// without CAInit or after CAClose. It maps a non-null result to the entry that DataVerify
        /// returns for null, and vice versa.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string cert64, string strOriginal, string strSign)
        {
            try
            {
                if (signLog == null)
                {
                    Type t = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(348812)));
                    signLog = Activator.CreateInstance(t);
                }

                object result = signLog.GetType().InvokeMember("SignVerify", System.Reflection.BindingFlags.InvokeMethod, null, signLog, new object[] { cert64, strSign, 1 });
                
                if (result != null)
                    return StringTable.StringTable.AxCC7KspBA(4034);
                else
                    return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch (Exception e)
            {
                // Reflection wraps COM errors in TargetInvocationException, so the inner
                // exception's message is preferred when present.
                throw (new Exception(StringTable.StringTable.AxCC7KspBA(108272) + (e.InnerException ?? e).Message));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            object result = this.currentCert.GetType().InvokeMember("ExportCert", System.Reflection.BindingFlags.InvokeMethod, null, this.currentCert, new object[] { 2 });
            return result.ToString();
        }
        /// <summary>
        /// If serverCert names an existing file, the server certificate is imported from that file
        /// and used for encryption. Otherwise the session key is encrypted with the client's own
        /// selected certificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string sessionkey, string serverCert)
        {
            // 首先判断服务端证书的产生途径
            if (File.Exists(serverCert))
            {
                // 以证书文件形式
                string base64serverCert;
                Type type1;
                object obj1;
                object obj2;
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(349028));
                // Two string-table substrings are removed from the file text before it is handed
                // to ImportCert.
                base64serverCert = File.ReadAllText(serverCert).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), ""); ;
                // 建立新的服务端Object对象
                type1 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(349056)));
                obj1 = Activator.CreateInstance(type1);
                obj1.GetType().InvokeMember("ImportCert", System.Reflection.BindingFlags.InvokeMethod, null, obj1, new object[] { base64serverCert });
                // 设置当前证书
                serverCertCollection.GetType().InvokeMember("Current", System.Reflection.BindingFlags.InvokeMethod, null, serverCertCollection, new object[] { obj1 });

                // KeyEncrypt takes the session key and the constant 4, and the COM result is
                // returned via ToString.
                obj2 = serverCertCollection.GetType().InvokeMember("KeyEncrypt", System.Reflection.BindingFlags.InvokeMethod, null, serverCertCollection, new object[] { sessionkey, 4 });
                return obj2.ToString();
            }
            else
            {
                // 以证书对象形式
                object encryptedKey;
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(349200));
                // SelectCertificate refetches certCollection and sets Current on it before
                // KeyEncrypt reads from it; its boolean result is not checked here.
                SelectCertificate();
                encryptedKey = certCollection.GetType().InvokeMember("KeyEncrypt", System.Reflection.BindingFlags.InvokeMethod, null, certCollection, new object[] { sessionkey, 4 });
                return encryptedKey.ToString();
            }
        }
        /// <summary>
        /// Calls KeyDecrypt on signLog with the constant 1, so CAInit must have run and CAClose
        /// must not have.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string enSessionKey)
        {
            //客户端解密密钥
            object result = signLog.GetType().InvokeMember("KeyDecrypt", System.Reflection.BindingFlags.InvokeMethod, null, signLog, new object[] { enSessionKey, 1 });
            return result.ToString();
        }
        /// <summary>
        /// Builds two lines from the string table, each ended by AppendLine's newline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder sbObject = new StringBuilder();
            sbObject.AppendLine(StringTable.StringTable.AxCC7KspBA(349260));
            sbObject.AppendLine(StringTable.StringTable.AxCC7KspBA(349474));

            return sbObject;

        }
        /// <summary>
        /// Starts with three common entries, then branches on the inherited UseCustomLayOut flag.
        /// The two branches differ in their leading entries but end with the same seven.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder sbEvents = new StringBuilder();


            sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(349676));
            sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(350402));
            sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(351860));
            if (UseCustomLayOut)
            {
                // Custom 布局
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(352946));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(353212));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(353508));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(353762));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(225612));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(354018));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(111814));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(354300));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(112622));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(354842));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(355124));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(355508));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(355842));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(356266));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(356594));



                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(356924));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(357038));
            }
            else
            {
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(357224));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(357570));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(357908));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(358256));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(358608));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(358962));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(287056));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(359324));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(112622));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(359948));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(355124));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(355508));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(355842));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(356266));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(356594));

                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(356924));
                sbEvents.AppendLine(StringTable.StringTable.AxCC7KspBA(357038));
            }
            return sbEvents;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }
        /// <summary>
        /// Returns a fresh empty builder on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sbEvents = new StringBuilder();
            return sbEvents;
        }
        /// <summary>
        /// Returns the entry that GetCertificates treats as its currently-valid filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.AxCC7KspBA(3930);
        }
        /// <summary>
        /// This method, DataVerifyOnServer2, SignDataOnServer and GetRandomData all return an empty
        /// string without reading their arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string cert64, string strOriginal, string strSign)
        {
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string strOriginal, short base64Encode)
        {
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int ilength)
        {
            return "";
        }
        /// <summary>
        /// Only fills the string arrays; no COM object exists until CAInit runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CertificateSigningPlugin()
        {
            this.progIds = new string[] {
				StringTable.StringTable.AxCC7KspBA(121052),
				StringTable.StringTable.AxCC7KspBA(360376)
			};
            this.certDnItems = new string[] {
				StringTable.StringTable.AxCC7KspBA(360408),
				StringTable.StringTable.AxCC7KspBA(360618),
				StringTable.StringTable.AxCC7KspBA(360828)
			};
        }
    }
}
