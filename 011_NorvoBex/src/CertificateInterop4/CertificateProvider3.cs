/*
 * Wraps two COM components, created by class ID, behind the FileSealing.ArchiveFileBuilder
 * overrides so callers can read certificate fields, sign, verify, encrypt and decrypt through
 * late-bound InvokeMember calls. CAInit must run first because it fills caObject and
 * cryptoControl, which the store queries and crypto calls dereference, and CAClose clears them
 * again. Each certificate reader starts by calling LoadValidCertificate or LoadSignedCertificate.
 * These rebuild the shared certificates field from the three stores named in the constructor and
 * keep it only when zero or one certificate matches the usage bits. The reader then works on
 * certificates[0], and several server-side and script overrides return empty or fixed values.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Collections;
using System.IO;

namespace CertificateInterop4
{
    /// <summary>
    /// An instance keeps its COM objects and the last loaded certificate list in fields between
    /// calls, so the readers below depend on CAInit having run on the same instance.
    /// </summary>
    class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound object from the first class ID in CAInit. GetCertificates reads its store and
        /// certificate collection properties, and DataVerify calls its verify method. It is null
        /// before CAInit and after CAClose.
        /// </summary>
        object caObject;
        /// <summary>
        /// Second COM object from CAInit, used only by GetEncryptSK and GetDecryptSK; GetEncryptSK
        /// sets a key on it before each encrypt call.
        /// </summary>
        object cryptoControl;
        /// <summary>
        /// The three store names set by the constructor; both Load methods pass this array to
        /// GetCertificates.
        /// </summary>
        string[] storeNames;
        /// <summary>
        /// Overwritten with the names passed to each GetCertificates call.
        /// </summary>
        string[] currentStoreNames;
        /// <summary>
        /// Shared result of the latest LoadValidCertificate or LoadSignedCertificate. After a
        /// failed load it is an empty array, so certificates[0] throws IndexOutOfRangeException.
        /// </summary>
        object[] certificates;
        string[] progIds;
        /// <summary>
        /// 获取厂商ID
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the field itself, not a copy, so a caller that writes into the array changes
            // what later calls return.
            return progIds;
        }
        /// <summary>
        /// 初始化CA服务器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int flag)
        {
            try
            {
                // A class that cannot be activated makes CreateInstance throw, which lands in the
                // catch below.
                Type ActiveX1 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(472526)));
                caObject = Activator.CreateInstance(ActiveX1);
                //COM组件
                Type ActiveX2 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(591694)));
                // If this second creation throws, caObject is already set from above while
                // cryptoControl keeps its earlier value, and the method still returns 0.
                cryptoControl = Activator.CreateInstance(ActiveX2);
                return 1;
            }
            catch (Exception e)
            {
                // The failure is shown to the user in a message box as well as reported by the 0
                // return.
                MessageBox.Show(e.Message);
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Later calls that reach caObject or cryptoControl throw NullReferenceException until
            // CAInit runs again. Readers with a catch turn that into an empty string.
            caObject = null;
            cryptoControl = null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int flag, string first, string second)
        {
            try
            {
                // Reports success without creating or reading anything; the certificate list is
                // built on each reader call by the Load methods.
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object[] GetCertificates(string[] names, string filterMode, string prefix)
        {
            // Matches from all stores collect into this one list, so a certificate present in two
            // stores is added twice.
            ArrayList certInitGroup = new ArrayList();
            currentStoreNames = names;

            // A null or empty prefix becomes "0", whose first digit is not above 7, so the next
            // check leaves it as is.
            if (string.IsNullOrEmpty(prefix))
                prefix = '0' + prefix;
            // Convert.ToInt16 throws FormatException when the first character is not a digit. For
            // a digit of 8 or 9, a table string is put in front.
            if (Convert.ToInt16(prefix.Substring(0, 1)) > 7)
                prefix = StringTable.StringTable.AxCC7KspBA(591770) + prefix;
            prefix = prefix.ToLower();

            // On each pass the store object is fetched from caObject and a method is invoked on
            // it. Its name property is then set, and only after that is the certificate collection
            // read.
            for (int i = 0; i < currentStoreNames.Length; i++)
            {
                Object store = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), BindingFlags.GetProperty, null, caObject, null);
                store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), BindingFlags.InvokeMethod, null, store, null);
                store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), BindingFlags.SetProperty, null, store, new object[] { currentStoreNames[i] });
                Object certs = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), BindingFlags.GetProperty, null, caObject, null);
                // Convert.ToInt32 accepts the boxed COM count whatever its numeric type.
                int num = Convert.ToInt32((certs.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), BindingFlags.GetProperty, null, certs, null)));

                // Taken once per store, so all certificates of one store are judged against the
                // same instant.
                DateTime checkTime = DateTime.Now;
                if (num > 0)
                {
                    // Items are fetched with indexes 1 through num, so the collection is addressed
                    // 1-based. With num of 0 the store adds nothing.
                    for (int j = 1; j <= num; j++)
                    {
                        Object o = certs.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348744), BindingFlags.GetProperty, null, certs, new object[] { j });

                        Object notBeforeValue = o.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348774), BindingFlags.GetProperty, null, o, null);//有效期起
                        Object notAfterValue = o.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96530), BindingFlags.GetProperty, null, o, null);//有效期止

                        // Convert.ToDateTime throws if a validity value is not a date, ending the
                        // whole call with no partial result.
                        DateTime notBefore = Convert.ToDateTime(notBeforeValue);
                        DateTime notAfter = Convert.ToDateTime(notAfterValue);
                        string mode = filterMode;

                        // This mode, the one both Load methods pass, keeps every certificate with
                        // no date check.
                        if (mode == StringTable.StringTable.AxCC7KspBA(4034))
                        {
                            certInitGroup.Add(o);
                        }
                        else if (mode == StringTable.StringTable.AxCC7KspBA(3930))
                        {
                            // Kept only while strictly inside its validity window; at exactly
                            // notBefore or notAfter it is dropped.
                            if (notBefore < checkTime && checkTime < notAfter)
                            {
                                certInitGroup.Add(o);
                            }
                        }
                        else if (mode == StringTable.StringTable.AxCC7KspBA(20550))
                        {
                            // Kept when it expires within 30 days. With notAfter 20 days ahead,
                            // notAfter minus 30 days lies 10 days back, so both tests pass. At 40
                            // days ahead the first test fails, and an expired certificate fails
                            // the second.
                            if (notAfter.AddDays(-30) < checkTime && checkTime < notAfter)
                            {
                                certInitGroup.Add(o);
                            }
                        }
                        else if (mode == StringTable.StringTable.AxCC7KspBA(348796))
                        {
                            // Kept when not yet valid or already expired. This is the complement
                            // of the window check above, except at the exact bounds, where neither
                            // branch keeps it.
                            if (checkTime < notBefore || notAfter < checkTime)
                            {
                                certInitGroup.Add(o);
                            }
                        }
                        else
                        {
                            // Any other mode string keeps everything, like the first branch.
                            certInitGroup.Add(o);
                        }
                    }
                }
            }

            // Returns an empty array, not null, when no store yields items.
            return certInitGroup.ToArray();
        }
        /// <summary>
        /// 得到介质上可用的证书
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object[] FilterByFlag128(object[] certs)
        {
            // Keeps, in input order, the certificates whose usage value has the 128 bit set.
            ArrayList CertGroupUsable = new ArrayList();
            int DIGITALSIGNATURE_USAGE = 128;
            for (int i = 0; i < certs.Length; i++)
            {
                // A non-numeric usage value makes Convert.ToInt32 throw, which the Load methods
                // catch as a failed load.
                Object usageValue = certs[i].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591778), BindingFlags.GetProperty, null, certs[i], null);
                int usage = Convert.ToInt32(usageValue);

                // Usage 160 (128 + 32) gives 160 & 128 = 128 and is kept; usage 96 (64 + 32) gives
                // 0 and is dropped.
                if ((usage & DIGITALSIGNATURE_USAGE) != 0) CertGroupUsable.Add(certs[i]);
            }
            certs = CertGroupUsable.ToArray();
            return certs;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object[] FilterByFlags16Or32(object[] certs)
        {
            ArrayList CertGroupUsable = new ArrayList();
            int DIGITALSIGNATURE_USAGE = 16;//数字签名
            int NON_REPUDIATION_USAGE = 32;//不可否认
            for (int i = 0; i < certs.Length; i++)
            {
                Object usageValue = certs[i].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591778), BindingFlags.GetProperty, null, certs[i], null);
                int usage = Convert.ToInt32(usageValue);

                // The mask is 48, so either bit is enough. Usage 16 or 32 is kept, and usage 64 or
                // 128 gives 0 and is dropped.
                if ((usage & (DIGITALSIGNATURE_USAGE | NON_REPUDIATION_USAGE)) != 0)
                {
                    CertGroupUsable.Add(certs[i]);
                }
            }
            certs = CertGroupUsable.ToArray();
            return certs;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadValidCertificate()
        {
            try
            {
                // The mode passed keeps every certificate from the stores, so only the usage bits
                // decide and dates play no part.
                certificates = GetCertificates(storeNames, StringTable.StringTable.AxCC7KspBA(4034), "");
                certificates = FilterByFlag128(certificates);//获取介质上可用的证书

                // Exactly one match or none both return true. More than one match throws inside
                // the try and is turned into false with no certificate left, so the readers below
                // fail as they do when none is found.
                if (certificates.Length == 1)
                {
                    return true;
                }
                else if (certificates.Length > 1)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(591798));
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                certificates = new object[0];
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadSignedCertificate()
        {
            try
            {
                // Same outcome rules as LoadValidCertificate, but the filter keeps usage bits 16
                // or 32. Readers calling this can therefore land on a different certificate than
                // those calling LoadValidCertificate.
                certificates = GetCertificates(storeNames, StringTable.StringTable.AxCC7KspBA(4034), "");
                certificates = FilterByFlags16Or32(certificates);
                if (certificates.Length == 1)
                {
                    return true;
                }
                else if (certificates.Length > 1)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(591798));
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                certificates = new object[0];
                return false;
            }
        }
        /// <summary>
        /// 获取证书序列号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            try
            {
                // The bool result is not checked. With no certificate loaded, certificates[0]
                // throws and the catch returns an empty string.
                LoadValidCertificate();
                Object serialNumber = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(178), BindingFlags.GetProperty, null, certificates[0], null);
                return serialNumber.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// 获取证书用户
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            try
            {
                LoadValidCertificate();
                // The subject text of the loaded certificate is sliced between a marker table
                // string and a terminator table string.
                string subject = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459948), BindingFlags.GetProperty, null, certificates[0], null).ToString();
                // The slice starts five characters after the marker and stops one short of the
                // end. For a 30-character subject with the marker at 10, it starts at 15 with
                // length 30 - 10 - 6 = 14, covering characters 15 to 28. A missing marker gives
                // IndexOf -1 and a start of 4.
                subject = subject.Substring
                                (subject.IndexOf(StringTable.StringTable.AxCC7KspBA(459966)) + 5, subject.Length - subject.IndexOf(StringTable.StringTable.AxCC7KspBA(459966)) - 6)
                                +
                                ',';
                // Cut at the first terminator, searched in the text with its appended comma. If
                // none is found, Substring(0, -1) throws and the catch returns an empty string.
                return subject.Substring(0, subject.IndexOf(StringTable.StringTable.AxCC7KspBA(239560)));
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// 获取证书有效期
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // There is no try here, so with no certificate loaded the IndexOutOfRangeException
            // reaches the caller instead of an empty string.
            LoadValidCertificate();
            // Reads the same end-of-validity property that GetCertificates compares as notAfter.
            Object validTo = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96530), BindingFlags.GetProperty, null, certificates[0], null);
            // Formatted with the current culture's default date and time pattern.
            return Convert.ToDateTime(validTo).ToString();
        }
        /// <summary>
        /// 获取证书DN信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string field)
        {
            try
            {
                LoadValidCertificate();
                string subject = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459948), BindingFlags.GetProperty, null, certificates[0], null).ToString();
                // A null or empty field returns the whole subject unsplit.
                if (string.IsNullOrEmpty(field))
                    return subject;
                // For "CN=Test, O=Org" with field "o", the trimmed part "O=Org" matches regardless
                // of case and "Org" is returned. The first match wins when a name repeats, and no
                // match gives an empty string.
                foreach (string part in subject.Split(','))
                {
                    string item = part.Trim();
                    if (item.StartsWith(field + "=", StringComparison.OrdinalIgnoreCase))
                        return item.Substring(field.Length + 1);
                }
                return "";
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// 获取证书内容
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // There is no try, so an empty load throws out to the caller.
            LoadValidCertificate();
            // Calls an export method with argument 2 and returns its text; GetCertEncrypt and the
            // fallback in GetEncryptSK make the same call.
            Object content = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), BindingFlags.InvokeMethod, null, certificates[0], new object[] { 2 });
            return content.ToString();
        }
        /// <summary>
        /// 签名函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string data, short flag)
        {
            try
            {
                LoadValidCertificate();
                uint signFlags = 0;
                // The flags combine to 4 | 2147483648 | 64 = 2147483716; uint is needed because
                // 2147483648 does not fit in int.
                signFlags = 4;
                signFlags |= 2147483648;
                signFlags |= 64;
                // Any exception, including certificates[0] after an empty load, turns into an
                // empty string.
                Object signature = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96596), BindingFlags.InvokeMethod, null, certificates[0], new object[] { data, signFlags });
                return signature.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// 验证数据签名
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string data, string certificate, string signature, short flag, string scno, short sdno, short update)
        {
            try
            {
                LoadValidCertificate();
                // Verification runs on caObject with the data, the signature and the constant 1.
                Object verifyResult = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348994), BindingFlags.InvokeMethod, null, caObject, new object[] { data, signature, 1 });
                // Any non-null result other than boolean false passes, so a non-boolean value also
                // counts as success.
                if (verifyResult != null && !(verifyResult is bool && !(bool)verifyResult))
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                else
                {
                    return StringTable.StringTable.AxCC7KspBA(4034);
                }
            }
            catch
            {
                // An exception gives the same string as a failed check.
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
        }
        /// <summary>
        /// 调用加密证书
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Unlike GetCertConext, this picks the certificate by usage bits 16 or 32. There is no
            // try, so an empty load throws to the caller.
            LoadSignedCertificate();
            Object content = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), BindingFlags.InvokeMethod, null, certificates[0], new object[] { 2 });
            return content.ToString();
        }
        /// <summary>
        /// 加密方法,加密后调用CA服务器的证书解密
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string data, string certFilePath)
        {
            //加密方法
            if (System.IO.File.Exists(certFilePath))
            {
                // When the file exists, its text supplies the key instead of a store certificate.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(615666));
                // Four table strings are removed from the file text before it is handed to
                // cryptoControl. Read failures propagate, since the method has no try.
                string certText = System.IO.File.ReadAllText(certFilePath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                certText = certText.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                certText = certText.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
                cryptoControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591866), BindingFlags.InvokeMethod, null, cryptoControl, new object[] { certText });//先设置加密公钥
                // Encrypt runs after the key call on the same cryptoControl object, and its result
                // is returned as text.
                Object encrypted = cryptoControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349168), BindingFlags.InvokeMethod, null, cryptoControl, new object[] { data });
                return encrypted.ToString();

            }
            else
            {
                // Without the file, the key comes from the certificate picked by
                // LoadSignedCertificate, exported with argument 2 as in GetCertEncrypt.
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(615702));
                LoadSignedCertificate();
                Object content = certificates[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), BindingFlags.InvokeMethod, null, certificates[0], new object[] { 2 });
                cryptoControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591866), BindingFlags.InvokeMethod, null, cryptoControl, new object[] { content });//先设置加密公钥
                Object encrypted = cryptoControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349168), BindingFlags.InvokeMethod, null, cryptoControl, new object[] { data });

                return encrypted.ToString();
            }

        }
        /// <summary>
        /// 解密方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string data)
        {
            LoadSignedCertificate();

            // Only the data goes to cryptoControl. LoadSignedCertificate runs first and replaces
            // the shared list, but the list is not passed in.
            Object decrypted = cryptoControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349228), BindingFlags.InvokeMethod, null, cryptoControl, new object[] { data });
            return decrypted.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string signature, string certificate)
        {
            // Returns the same table string that DataVerify gives on failure, without any check.
            return StringTable.StringTable.AxCC7KspBA(4034);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();
            int[] lineIds;
            // UseCustomLayOut picks one of two 25-entry lists. They share the first six entries,
            // the seventeenth and the last seven, and differ in the other eleven.
            if (UseCustomLayOut)
            {
                lineIds = new int[] { 591940, 593654, 596054, 596568, 597184, 597256, 609644, 610166, 598426, 598724,
                    599266, 599556, 225612, 83212, 111814, 599842, 112622, 610688, 600732, 611304,
                    601506, 601954, 602406, 602724, 602862 };
            }
            else
            {
                lineIds = new int[] { 591940, 593654, 596054, 596568, 597184, 597256, 597386, 597906, 603690, 604066,
                    604686, 605068, 605448, 605800, 606114, 606452, 112622, 611874, 600732, 611304,
                    601506, 601954, 602406, 602724, 602862 };
            }
            foreach (int lineId in lineIds)
            {
                // Each table string becomes one script line, in list order, with a line break
                // after each.
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(lineId));
            }
            return script;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder script = new StringBuilder();
            return script;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns the table string that GetCertificates treats as the 30-day expiry mode.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder script = new StringBuilder();
            return script;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string signature, string certificate)
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short flag)
        {
            return "";

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }

        public CertificateProvider3()
        {
            // GetCertificates queries these stores in this order and concatenates their
            // certificates in the same order.
            storeNames = new string[] { StringTable.StringTable.AxCC7KspBA(608764), StringTable.StringTable.AxCC7KspBA(615738), StringTable.StringTable.AxCC7KspBA(608420) };
            // Returned as-is by GetProgID.
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(121052), StringTable.StringTable.AxCC7KspBA(360376) };
        }
    }
}
