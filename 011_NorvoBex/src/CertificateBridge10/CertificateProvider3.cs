/*
 * Exposes two COM objects, created from class IDs in the string table, through the
 * CertificateService2 provider interface. Callers use them to list, pick, read, sign with, verify
 * against and encrypt with certificates on the listed devices, and every COM member is reached by
 * late-bound reflection using member names from string-table entries. CAInit must run first to
 * create both objects. Each certificate getter then calls EnsureSingleCertificate or
 * EnsureSingleFilteredCertificate, which runs GetCertArray over the device-name list, applies a
 * key-usage filter and stores the result in signcert, and the getter reads signcert[0]. The second
 * object takes the encryption and decryption calls.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509.Extension;
using Org.BouncyCastle.X509;

namespace CertificateBridge10
{
    /// <summary>
    /// Instances keep mutable state in signcert and ListCertBox with no locking, and every lookup
    /// overwrites it, so concurrent calls on one instance can see each other's results.
    /// </summary>
    class CertificateProvider3 : CertificateService2.CertificateProvider3
    {
        private object device;  //签名证书设备
        private object device1;  //加密证书设备
        private string[] DeviceNames;  //设备名称列表
        /// <summary>
        /// Reassigned from the certList argument on each GetCertArray call; when called from the
        /// lookups it is the same array as DeviceNames.
        /// </summary>
        private string[] ListCertBox;  //证书列表
        /// <summary>
        /// Holds the result of whichever of EnsureSingleCertificate or
        /// EnsureSingleFilteredCertificate ran last, so which key-usage filter produced it depends
        /// on call order.
        /// </summary>
        private object[] signcert;  //签名证书
        private string[] _progid;

        //程序集
        public override string[] GetProgID()
        {
            // Returns the field's array itself, not a copy, so a caller that writes into it
            // changes what later calls see.
            return _progid;
        }

        //程序初始化
        public override int CAInit(int i)
        {

            try
            {
                // GetTypeFromCLSID returns a type even for an unregistered class, so a missing
                // class fails at CreateInstance; a malformed GUID string fails in the Guid
                // constructor; both land in the catch.
                Type XHSecoder = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(348812)));
                device = Activator.CreateInstance(XHSecoder);  //实例化一个证书设备类

                // If the first object is created but this one fails, device stays set, device1
                // keeps its earlier value and the method returns 0.
                Type XHSecoder1 = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(591694)));
                device1 = Activator.CreateInstance(XHSecoder1);  //实例化一个证书设备类

                return 1;
            }
            catch (Exception _e)
            {
                // Failures are shown in a modal message box and reported only through the 0
                // result; no exception reaches the caller.
                MessageBox.Show(_e.Message);
                return 0;
            }
        }

        //程序退出
        public override void CAClose()
        {
            // From here on, any method that dereferences device or device1 throws
            // NullReferenceException until CAInit runs again; the methods with catch blocks turn
            // that into their empty or failure result.
            device = null;
            device1 = null;
        }

        //证书初始化
        public override int CertInit(int i, string s, string s2)
        {
            try
            {
                // Returns 1 for any arguments, since nothing in the try block can throw.
                return 1;
            }
            catch (Exception _e)
            {
                MessageBox.Show(_e.Message);
                return 0;
            }
        }

        //返回证书列表
        //参数    certList列表   状态求值
        object[] GetCertArray(string[] certList, string T_Value, string SysDate)
        {
            ArrayList remcert = new ArrayList();
            //列出所有的设备
            ListCertBox = certList;

            // A null or empty SysDate becomes "0", so the Substring below always has a first
            // character; for "0" the digit check is false and no prefix is added.
            if (string.IsNullOrEmpty(SysDate))
            {
                SysDate = string.Concat('0', SysDate); ;
            }

            // A non-digit first character makes Convert.ToInt16 throw FormatException, which is
            // not caught here and reaches the caller; "8..." passes the check (8 > 7) and gets the
            // string-table prefix, "5..." does not.
            if (Convert.ToInt16(SysDate.Substring(0, 1)) > 7)
            {
                SysDate = StringTable.StringTable.AxCC7KspBA(591770) + SysDate;
            }

            SysDate = SysDate.ToLower();

            // One pass per device name, with every pass appending to the same remcert list, so a
            // certificate that appears in more than one pass is added each time.
            for (int i = 0; i < ListCertBox.Length; i++)
            {
                // Reads a sub-object from device, calls a parameterless method on it, then sets
                // one of its properties to the current device name; the certificate collection is
                // read only after the name is set.
                object waDeviceCertificate = device.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472862), System.Reflection.BindingFlags.GetProperty, null, device, new object[] { });
                waDeviceCertificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(472878), System.Reflection.BindingFlags.InvokeMethod, null, waDeviceCertificate, new object[] { });
                waDeviceCertificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.SetProperty, null, waDeviceCertificate, new object[] { ListCertBox[i] });

                object _opCerts = device.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348698), System.Reflection.BindingFlags.GetProperty, null, device, new object[] { });
                //证书数量
                int _speCericountss = Convert.ToInt32(_opCerts.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348730), System.Reflection.BindingFlags.GetProperty, null, _opCerts, new object[] { }));
                // Each date comparison below is made against the current time, not against the
                // SysDate string.
                DateTime Sysdate = DateTime.Now;
                // 循环读取每张证书
                if (_speCericountss > 0)
                {
                    // The collection is indexed from 1 up to the count inclusive, not from 0; a
                    // count of 0 or less skips the pass.
                    for (int ci = 1; ci <= _speCericountss; ci++)
                    {

                        object _opCertsAttributks = _opCerts.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348744), System.Reflection.BindingFlags.GetProperty, null, _opCerts, new object[] { ci });


                        // Convert.ToDateTime throws if either property value cannot be converted,
                        // and nothing here catches it, so the whole listing fails.
                        DateTime issue = Convert.ToDateTime(_opCertsAttributks.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348774), System.Reflection.BindingFlags.GetProperty, null, _opCertsAttributks, null));
                        DateTime expiry = Convert.ToDateTime(_opCertsAttributks.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96530), System.Reflection.BindingFlags.GetProperty, null, _opCertsAttributks, null));

                        // T_Value selects the date filter. All three checks use strict
                        // comparisons, so a certificate whose bound equals the current instant is
                        // left out, and a T_Value that matches none of the three entries keeps
                        // every certificate.
                        if (T_Value == StringTable.StringTable.AxCC7KspBA(3930))
                        {
                            if (issue < Sysdate && Sysdate < expiry)
                            {
                                remcert.Add(_opCertsAttributks);
                            }
                        }
                        else if (T_Value == StringTable.StringTable.AxCC7KspBA(20550))
                        {
                            // Keeps certificates in their last 30 days. With expiry 10 days ahead,
                            // expiry minus 30 is 20 days ago, before now, so it is kept; with
                            // expiry 40 days ahead, expiry minus 30 is still 10 days ahead, so it
                            // is dropped; already expired ones fail the second test.
                            if (expiry.AddDays(-30) < Sysdate && Sysdate < expiry)
                            {
                                remcert.Add(_opCertsAttributks);
                            }
                        }
                        else if (T_Value == StringTable.StringTable.AxCC7KspBA(348796))
                        {
                            // Not yet valid or already expired: the opposite of the first filter,
                            // except at the exact boundary instants, which neither keeps.
                            if (Sysdate < issue || expiry < Sysdate)
                            {
                                remcert.Add(_opCertsAttributks);
                            }
                        }
                        else
                        {
                            remcert.Add(_opCertsAttributks);
                        }

                    }
                }
            }
            // Returns the raw COM certificate objects ordered by device name, then by collection
            // position.
            return remcert.ToArray();
        }

        //返回证书列表
        public object[] CertArrayX86(object[] arraycert)
        {
            ArrayList remcert = new ArrayList();

            #region 可用于签名的证书
            // Bit 0x80 of the integer read below decides membership: 0xA0 & 0x80 = 0x80 is kept,
            // 0x20 & 0x80 = 0 is dropped.
            int keyUsage_digitalSignature = 0x00000080;

            for (int i = 0; i < arraycert.Length; i++)
            {
                object _opCertsAttributks = arraycert[i].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591778), System.Reflection.BindingFlags.GetProperty, null, arraycert[i], new object[] { });
                // Convert.ToInt32 of a null property value gives 0, so that certificate is
                // dropped; a non-numeric value throws.
                int KU = Convert.ToInt32(_opCertsAttributks);

                if ((KU & keyUsage_digitalSignature) != 0) remcert.Add(arraycert[i]);
            }

            arraycert = remcert.ToArray();
            #endregion
            return arraycert;
        }

        public object[] FilterCertificatesWithFlags16Or32(object[] arraycert)
        {
            ArrayList remcert = new ArrayList();

            #region 可用于加密的证书

            // The combined mask is 0x30, so either bit alone qualifies: 0x20 or 0x10 is kept,
            // while 0x80 alone is dropped.
            int keyUsage_keyEncipherment = 0x00000020;
            int keyUsage_dataEncipherment = 0x00000010;

            for (int i = 0; i < arraycert.Length; i++)
            {
                object _opCertsAttributks = arraycert[i].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591778), System.Reflection.BindingFlags.GetProperty, null, arraycert[i], new object[] { });
                int KU = Convert.ToInt32(_opCertsAttributks);
                if ((KU & (keyUsage_dataEncipherment | keyUsage_keyEncipherment)) != 0)
                {
                    remcert.Add(arraycert[i]);
                }
            }
            arraycert = remcert.ToArray();
            #endregion
            return arraycert;
        }



        //读取证书
        //返回类型——签名证书是否为可用
        public bool EnsureSingleCertificate()
        {
            try
            {
                // Passes string-table entry 4034 as the date filter and an empty SysDate; the
                // certificates that pass then go through the 0x80 key-usage filter and replace
                // signcert.
                signcert = GetCertArray(DeviceNames, StringTable.StringTable.AxCC7KspBA(4034), "");
                signcert = CertArrayX86(signcert);

                // One match returns true and more than one returns false, via the exception thrown
                // below and caught here. Either way signcert keeps the filtered array, so with
                // several matches later code uses the first.
                if (signcert.Length == 1)
                {
                    return true;
                }
                else if (signcert.Length > 1)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(591798));
                }
                else
                {
                    // An empty result also returns true; callers that then read signcert[0] get
                    // IndexOutOfRangeException.
                    return true;
                }
            }
            catch (Exception)
            {
                // If GetCertArray itself throws, signcert keeps whatever the previous lookup
                // stored.
                return false;
            }

        }

        /// <summary>
        /// Makes the same selection as EnsureSingleCertificate but with the 0x10/0x20
        /// encryption-usage filter, and it writes the same signcert field, so each getter runs its
        /// own lookup before reading signcert[0].
        /// </summary>
        public bool EnsureSingleFilteredCertificate()
        {
            try
            {
                signcert = GetCertArray(DeviceNames, StringTable.StringTable.AxCC7KspBA(4034), "");
                signcert = FilterCertificatesWithFlags16Or32(signcert);

                if (signcert.Length == 1)
                {
                    return true;
                }
                else if (signcert.Length > 1)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(591798));
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        //得到证书序列号
        public override string GetCertSN()
        {
            try
            {
                // The return value is ignored; an empty selection makes signcert[0] throw, and
                // this method then returns an empty string.
                EnsureSingleCertificate();
                object getSN = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(178), System.Reflection.BindingFlags.GetProperty, null, signcert[0], new object[] { });
                return getSN.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        //得到证书单位
        public override string GetCertUnitName()
        {
            try
            {
                EnsureSingleCertificate();
                string _certSubject = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459948), System.Reflection.BindingFlags.GetProperty, null, signcert[0], new object[] { }).ToString();
                // Starts 5 characters past the start of the marker entry and stops before the
                // subject's last character, then appends a comma. Example: with the marker at
                // index 10 in a 50-character subject, the start is 15 and the length is 50 - 10 -
                // 6 = 34, ending at index 48. If the marker is absent, IndexOf gives -1 and the
                // start becomes 4.
                _certSubject = _certSubject.Substring(_certSubject.IndexOf(StringTable.StringTable.AxCC7KspBA(459966)) + 5, _certSubject.Length - _certSubject.IndexOf(StringTable.StringTable.AxCC7KspBA(459966)) - 6) + ',';
                // Returns the text before the first occurrence of entry 239560; if that is absent,
                // Substring gets length -1 and throws, and the catch returns an empty string.
                return _certSubject.Substring(0, _certSubject.IndexOf(StringTable.StringTable.AxCC7KspBA(239560)));
            }
            catch (Exception)
            {
                return "";
            }
        }

        //得到证书到期时间
        public override string GetCertValidDate()
        {
            // There is no try block here, so with no certificate selected the
            // IndexOutOfRangeException reaches the caller. The property read is the one
            // GetCertArray treats as the expiry, and the date is formatted with the current
            // culture.
            EnsureSingleCertificate();
            object _validDate = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96530), System.Reflection.BindingFlags.GetProperty, null, signcert[0], null);
            return Convert.ToDateTime(_validDate).ToString();
        }

        //得到证书DN
        public override string GetCertDN(string s)
        {
            EnsureSingleCertificate();
            // Returns the subject of the selected certificate. It does not depend on the s parameter.
            return signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459948), System.Reflection.BindingFlags.GetProperty, null, signcert[0], new object[] { }).ToString();
        }

        //得到证书Base64编码
        public override string GetCertConext()
        {
            EnsureSingleCertificate();
            // Calls the export method with argument 2 and returns its result as text;
            // GetCertEncrypt and the second branch of GetEncryptSK make the same call.
            object _exportData = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, signcert[0], new object[] { 2 });
            return _exportData.ToString();
        }

        //签名函数
        public override string SignData(string input, short shintype)
        {
            try
            {
                EnsureSingleCertificate();
                // The fixed value 100 goes to the signing method as the second argument, after the
                // input text.
                int common_sign = 100;
                object _signeddat = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96596), System.Reflection.BindingFlags.InvokeMethod, null, signcert[0], new object[] { input, common_sign });
                return _signeddat.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        //验签函数
        public override string DataVerify(string srcData, string signData, string Cert, short shintype, string p, short shindt, short shincont)
        {
            #region 证书验证
            //设备验证
            try
            {
                EnsureSingleCertificate();
                // Verification goes to device, not to signcert, with the source data, the caller's
                // certificate and 1; the lookup above only refreshes signcert. Any non-null result
                // maps to entry 3930; a null result or any exception maps to entry 4034.
                object _verifyResult = device.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348994), System.Reflection.BindingFlags.InvokeMethod, null, device, new object[] { srcData, Cert, 1 });
                if (_verifyResult != null) { return StringTable.StringTable.AxCC7KspBA(3930); }
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            #endregion
        }

        //服务器端验签
        public override string DataVerifyOnServer(string hiddendata, string hiddenSign, string MsgCert)
        {
            // Returns entry 4034 for every input, the same string DataVerify returns on failure.
            return StringTable.StringTable.AxCC7KspBA(4034);
        }

        public override string GetCertEncrypt()
        {
            // Uses the encryption-usage selection, so the export is of the first certificate whose
            // usage has bit 0x10 or 0x20.
            EnsureSingleFilteredCertificate();
            object _exportData = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, signcert[0], new object[] { 2 });
            return _exportData.ToString();
        }


        public override string GetEncryptSK(string sendRandom, string Path)
        {
            string cert;
            // Certificate data comes from the file at Path when it exists, otherwise from the
            // first encryption-capable certificate. Both branches then make the same two device1
            // calls in the same order: first the certificate data, then sendRandom.
            if (File.Exists(Path))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(591838));
                // Removes all occurrences of four string-table entries from the file text before
                // it is passed on.
                cert = File.ReadAllText(Path).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                cert = cert.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                cert = cert.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");

                device1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591866), System.Reflection.BindingFlags.InvokeMethod, null, device1, new object[] { cert });
                object _DecrypData = device1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349168), System.Reflection.BindingFlags.InvokeMethod, null, device1, new object[] { sendRandom });
                return _DecrypData.ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(591912));
                EnsureSingleFilteredCertificate();
                object _exportData = signcert[0].GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96564), System.Reflection.BindingFlags.InvokeMethod, null, signcert[0], new object[] { 2 });

                // This branch passes the export result as an object, while the file branch passes
                // a string.
                device1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(591866), System.Reflection.BindingFlags.InvokeMethod, null, device1, new object[] { _exportData });

                object _DecrypData = device1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349168), System.Reflection.BindingFlags.InvokeMethod, null, device1, new object[] { sendRandom });
                return _DecrypData.ToString();
            }
        }

        public override string GetDecryptSK(string _decrypData)
        {
            // The lookup refreshes signcert, but its result is not used by the call below, which
            // sends only the given data to device1.
            EnsureSingleFilteredCertificate();
            object _objDecrypData = device1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(349228), System.Reflection.BindingFlags.InvokeMethod, null, device1, new object[] { _decrypData });
            return _objDecrypData.ToString();
        }

        //输出页面JS代码
        public override StringBuilder EpClientJS()
      {
          StringBuilder _eporoclientjs = new StringBuilder();
          // UseCustomLayOut picks one of two 25-line scripts; the first six and last seven entries
          // are identical in both, and only the middle lines differ.
          if (UseCustomLayOut == true)
          {
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(591940));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(593654));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(596054));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(596568));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(597184));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(597256));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(609644));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(610166));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(598426));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(598724));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(599266));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(599556));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(225612));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(83212));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(111814));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(599842));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(112622));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(610688));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(600732));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(611304));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(601506));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(601954));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(602406));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(602724));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(602862));
          }
          else
          {
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(591940));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(593654));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(596054));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(596568));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(597184));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(597256));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(597386));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(597906));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(603690));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(604066));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(604686));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(605068));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(605448));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(605800));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(606114));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(606452));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(112622));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(611874));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(600732));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(611304));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(601506));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(601954));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(602406));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(602724));
              _eporoclientjs.AppendLine(StringTable.StringTable.AxCC7KspBA(602862));
          }
          return _eporoclientjs;
       }

        /// <summary>
        /// Fills the eight device names that every lookup walks and the two entries GetProgID
        /// returns; the COM objects are created later, in CAInit.
        /// </summary>
        public CertificateProvider3()
        {
            // GetCertArray walks this whole list on every certificate lookup.
            DeviceNames = new string[]{StringTable.StringTable.AxCC7KspBA(608002),
StringTable.StringTable.AxCC7KspBA(608212),
StringTable.StringTable.AxCC7KspBA(608420),
StringTable.StringTable.AxCC7KspBA(608764),
StringTable.StringTable.AxCC7KspBA(608866),
StringTable.StringTable.AxCC7KspBA(609048),
StringTable.StringTable.AxCC7KspBA(609258),
StringTable.StringTable.AxCC7KspBA(609436)};
            _progid = new string[]{StringTable.StringTable.AxCC7KspBA(121052)
,StringTable.StringTable.AxCC7KspBA(360376)};
        }

    }
}
