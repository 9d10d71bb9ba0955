/*
 * Wraps a COM component, created from a class ID, to supply certificate data, signing, signature
 * checking and symmetric-key wrapping to the FileSealing archive builder. CAInit must run first,
 * because every loading and verifying path invokes members on caObject by reflection and fails
 * without it. LoadCertificate and LoadEncryptor fill the signCert and encryptCert caches, and
 * every getter loads on first use, so the two certificates are read from the component at most
 * once until CertInit clears them. Member and property names all come from StringTable lookups,
 * and the calls are made late-bound through InvokeMember.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace CertificateClient2
{
    /// <summary>
    /// Overrides the ArchiveFileBuilder contract. Several members return an empty string or an
    /// empty StringBuilder for any input, so callers get no data from them.
    /// </summary>
    class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        #region Member variables

        // CA 组件对象
        private object caObject = null;
        // 签名证书
        private object signCert = null;
        // 加密证书
        private object encryptCert = null;
        /// <summary>
        /// Built once in the constructor and handed out by reference from GetProgID, so a caller
        /// that writes into the array changes what later calls return.
        /// </summary>
        private string[] progIds;


        #endregion

        #region Member functions

        public CertificateProvider3()
        {
            // The first slot is an empty string and the second is a table entry. Callers that
            // index the array see those two fixed values.
            progIds = new string[] { "", StringTable.StringTable.AxCC7KspBA(472482) };
        }

        public override string[] GetProgID()
        {
            // Returns the same array instance on every call, not a copy.
            return progIds;
        }

        public override int CAInit(int d)
        {
            try
            {
                // A malformed table value makes new Guid throw FormatException, and an
                // unregistered class ID makes the type lookup or CreateInstance fail. The catch
                // below handles both cases. The argument d is not used.
                Type AlvorioCALoader = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(459444)));
                caObject = Activator.CreateInstance(AlvorioCALoader);
                return 1;
            }
            catch (Exception exp)
            {
                // Failures are shown to the user in a message box and reported as 0, so callers
                // must check the return value instead of catching exceptions.
                MessageBox.Show(exp.Message);
                return 0;
            }
        }

        public override int CertInit(int d, string e, string i)
        {
            try
            {
                // 为了重新获得最新的证书对象，先把这2个证书置为Null
                // 签名证书
                signCert = null;
                // 加密证书
                encryptCert = null;

                // No component calls are made here, and the parameters are ignored. Clearing the
                // caches only forces the next getter to call LoadCertificate or LoadEncryptor
                // again.
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public override void CAClose()
        {
            // Only the component reference is dropped. Certificates already cached in signCert and
            // encryptCert stay usable, but any later load or verify call throws
            // NullReferenceException on caObject until CAInit runs again.
            caObject = null;
        }

        // 签名证书
        public void LoadCertificate()
        {
            // The working object comes from calling a method on caObject. Four properties on it
            // are then set in turn before the lookup result is read, so these assignments must
            // stay ahead of that call.
            object LocalDevice_0 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459520), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459596), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(361296) });

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459622), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(4034) });

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459636), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(3930) });

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459650), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(459690) });

            // The result is converted with Convert.ToInt32. A result of 0 throws one table message
            // and a result above 1 throws another, so entry 0 is only read after a result of 1.
            // These exceptions are not caught here and travel up to the caller.
            object LocalDevice_1 = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459808), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, null);
            if (Convert.ToInt32(LocalDevice_1) == 0)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(459820));
            }
            else if (Convert.ToInt32(LocalDevice_1) > 1)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(459846));
            }

            // Entry 0 is fetched, one property of it is read, and that value is passed back to the
            // working object to produce the certificate object cached in signCert.
            object LocalDevice_Cert = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459882), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { 0 });

            object LocalDevice_X509cert = LocalDevice_Cert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459896), System.Reflection.BindingFlags.GetProperty, null, LocalDevice_Cert, null);

            // The same member as the earlier check is invoked again, and its result is not kept.
            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459808), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, null);

            signCert = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { LocalDevice_X509cert });
        }

        // 加密证书
        public void LoadEncryptor()
        {
            // Follows the same steps as LoadCertificate. The only difference is the value given to
            // the first property, and the result goes into encryptCert.
            object LocalDevice_0 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459520), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459596), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(459940) });

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459622), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(4034) });

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459636), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(3930) });

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459650), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(459690) });

            object LocalDevice_1 = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459808), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, null);
            if (Convert.ToInt32(LocalDevice_1) == 0)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(459820));
            }
            else if (Convert.ToInt32(LocalDevice_1) > 1)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(459846));
            }

            object LocalDevice_Cert = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459882), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { 0 });
            object LocalDevice_X509cert = LocalDevice_Cert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459896), System.Reflection.BindingFlags.GetProperty, null, LocalDevice_Cert, null);

            LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459808), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, null);

            encryptCert = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { LocalDevice_X509cert });
        }


        // 只用于签名证书
        public override string GetCertSN()
        {
            // Lazy load: the first call triggers LoadCertificate, and any exception it throws
            // (such as the zero or several-result cases) propagates, because this getter has no
            // catch.
            if (signCert == null)
            {
                LoadCertificate();
            }

            object LocalCert_SN = signCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(178), System.Reflection.BindingFlags.GetProperty, null, signCert, null);
            return LocalCert_SN.ToString();
        }

        // 只用于签名证书
        public override string GetCertUnitName()
        {
            try
            {
                if (signCert == null)
                {
                    // 获得签名证书
                    LoadCertificate();
                }

                // 从签名证书的主题中获取单位名称
                string LocalCert_Subject_Verify = signCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459948), System.Reflection.BindingFlags.GetProperty, null, signCert, null).ToString();
                // Takes the text between the first start marker and the end marker. Worked
                // example: a start marker at index 10 and an end marker at index 30 give start 12
                // and length 30 − 10 − 2 = 18, so characters 12 to 29 are returned. When a marker
                // is missing or the end comes first, Substring can throw
                // ArgumentOutOfRangeException, which the catch turns into an empty string.
                string LocalCert_Unitname = LocalCert_Subject_Verify.Substring(LocalCert_Subject_Verify.IndexOf(StringTable.StringTable.AxCC7KspBA(300838)) + 2, LocalCert_Subject_Verify.IndexOf(StringTable.StringTable.AxCC7KspBA(459966)) - LocalCert_Subject_Verify.IndexOf(StringTable.StringTable.AxCC7KspBA(300838)) - 2);

                return LocalCert_Unitname.ToString();
            }
            catch
            {
                // This getter swallows every failure, including a failed certificate load, unlike
                // the serial number and validity getters.
                return "";
            }
        }

        // 只用于签名证书
        public override string GetCertValidDate()
        {
            // Like GetCertSN, this has no catch, so load failures reach the caller.
            if (signCert == null)
            {
                LoadCertificate();
            }

            object LocalCert_ValidDate_TO = signCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459980), System.Reflection.BindingFlags.GetProperty, null, signCert, null);
            return LocalCert_ValidDate_TO.ToString();
        }

        /// <summary>
        /// The serverip argument is not used. The value always comes from the cached signing
        /// certificate.
        /// </summary>
        public override string GetCertDN(string serverip)
        {
            if (signCert == null)
            {
                LoadCertificate();
            }

            object LocalCert_Base64 = signCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(96548), System.Reflection.BindingFlags.GetProperty, null, signCert, null);
            return LocalCert_Base64.ToString();
        }

        // 只用于签名证书
        public override string GetCertConext()
        {
            if (signCert == null)
            {
                LoadCertificate();
            }

            // Reads the same property that GetCertEncrypt reads, but from the signing certificate
            // instead of the encryption certificate.
            object LocalCert_Content = signCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221988), System.Reflection.BindingFlags.GetProperty, null, signCert, null);
            return LocalCert_Content.ToString();
        }

        // 只用于数字签名
        public override string SignData(string PlainText, short nSingType)
        {
            // The nSingType argument is ignored. A null result from the signing call and any
            // exception, including a failed certificate load, both come back as an empty string,
            // so callers cannot tell the two apart.
            try
            {
                if (signCert == null)
                {
                    LoadCertificate();
                }

                object LocalData_SignB64 = signCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460020), System.Reflection.BindingFlags.InvokeMethod, null, signCert, new object[] { PlainText });
                if (LocalData_SignB64 != null)
                {
                    return LocalData_SignB64.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Does not use signCert. It builds its own objects from caObject for each call. The
        /// fSignType, ip, SignResult and DSCheckLevel arguments are not used.
        /// </summary>
        public override string DataVerify(string cert, string SourceData, string SignedData, short fSignType, string ip, short SignResult, short DSCheckLevel)
        {
            try
            {
                object LocalDevice_0 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459520), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);

                // Only the second and third of the four properties set in LoadCertificate are set
                // here, using the same two values.
                LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459622), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(4034) });

                LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459636), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_0, new object[] { StringTable.StringTable.AxCC7KspBA(3930) });


                // A second helper object comes from caObject. The cert string passes through it,
                // and SourceData is turned into an object by the working object.
                object LocalDevice_1 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460046), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);

                object LocalDevice_Cert = LocalDevice_1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460092), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_1, new object[] { cert });
                object LocalDevice_Cert2 = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460120), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { SourceData });

                // The SourceData object gets the same two property values before its checking
                // member is called with SignedData and the processed cert.
                LocalDevice_Cert2.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459622), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_Cert2, new object[] { StringTable.StringTable.AxCC7KspBA(4034) });

                LocalDevice_Cert2.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459636), System.Reflection.BindingFlags.SetProperty, null, LocalDevice_Cert2, new object[] { StringTable.StringTable.AxCC7KspBA(3930) });

                object LocalData_IS1 = LocalDevice_Cert2.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460170), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_Cert2, new object[] { SignedData, LocalDevice_Cert });
                // Maps the integer result onto the two table strings also used as property values
                // above. A result of 0 gives one of them and any other value gives the other.
                // Exceptions give the same string as 0.
                if (Convert.ToInt32(LocalData_IS1) == 0)
                {
                    return StringTable.StringTable.AxCC7KspBA(3930);
                }
                return StringTable.StringTable.AxCC7KspBA(4034);
            }
            catch
            {
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
        }

        // 只用于加密证书
        public override string GetCertEncrypt()
        {
            // Lazy load of the encryption certificate. Exceptions from LoadEncryptor are not
            // caught here.
            if (encryptCert == null)
            {
                LoadEncryptor();
            }

            object LocalData_Cert = encryptCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221988), System.Reflection.BindingFlags.GetProperty, null, encryptCert, null);
            return LocalData_Cert.ToString();
        }

        // 获得对称秘钥的密文
        public override string GetEncryptSK(string symKey, string serverCertFile)
        {
            // Picks its path by whether serverCertFile exists on disk. File.Exists returns false
            // for a null or empty path, so those cases use the cached encryption certificate.
            string tmpValue = "";
            if (System.IO.File.Exists(serverCertFile))
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(460196));
                // Four table strings are removed from the file text before it is turned into a
                // certificate object. Any occurrence anywhere in the text is removed, not only at
                // the ends.
                string strServerCert = System.IO.File.ReadAllText(serverCertFile).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
                strServerCert = strServerCert.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
                strServerCert = strServerCert.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
                object LocalDevice_0 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459520), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                // The certificate object is built from the cleaned text by the same member that
                // DataVerify uses on its source data.
                object LocalCert = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460120), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { strServerCert });


                object LocalDevice_1 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460046), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                // symKey goes through the helper's processing member, the same one DataVerify
                // applies to the cert string. Its result is then passed to the certificate's
                // member to produce the returned string.
                object LocalData_EnvelopedB64 = LocalDevice_1.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460092), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_1, new object[] { symKey });

                tmpValue = LocalCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460228), System.Reflection.BindingFlags.InvokeMethod, null, LocalCert, new object[] { LocalData_EnvelopedB64 }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.AxCC7KspBA(460246));
                // Without a server certificate file, symKey is processed the same way but wrapped
                // with this client's own encryption certificate.
                if (encryptCert == null)
                {
                    LoadEncryptor();
                }
                object LocalDevice_0 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460046), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                object LocalData_EnvelopedB64 = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460092), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { symKey });

                tmpValue = encryptCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460228), System.Reflection.BindingFlags.InvokeMethod, null, encryptCert, new object[] { LocalData_EnvelopedB64 }).ToString();
            }
            // Stays empty only if a branch finishes without assigning, which does not happen.
            // Failures in either branch throw, because there is no catch.
            return tmpValue;
        }

        // 解密对称秘钥
        public override string GetDecryptSK(string symKey)
        {
            // Loads the encryption certificate if needed. Then the same two property values used
            // in DataVerify are set on it before decrypting.
            if (encryptCert == null)
            {
                LoadEncryptor();
            }

            encryptCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459622), System.Reflection.BindingFlags.SetProperty, null, encryptCert, new object[] { StringTable.StringTable.AxCC7KspBA(4034) });
            encryptCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459636), System.Reflection.BindingFlags.SetProperty, null, encryptCert, new object[] { StringTable.StringTable.AxCC7KspBA(3930) });

            object LocalDevice_0 = caObject.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460046), System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
            // A null result from the certificate's member gives an empty string. A non-null result
            // is passed through the helper object from caObject and returned as text.
            object LocalCert = encryptCert.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460278), System.Reflection.BindingFlags.InvokeMethod, null, encryptCert, new object[] { symKey });
            if (LocalCert != null)
            {
                object LocalData_EnvelopedB64 = LocalDevice_0.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(460296), System.Reflection.BindingFlags.InvokeMethod, null, LocalDevice_0, new object[] { LocalCert });

                return LocalData_EnvelopedB64.ToString();
            }
            else
                return "";
        }

        public override StringBuilder EpClientJS4JS()
        {
            // Always returns a new, empty builder.
            StringBuilder sb = new StringBuilder();

            return sb;
        }

        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer(string cert, string PlainText, string B64SignData)
        {
            return "";
        }

        public override string DataVerifyOnServer2(string cert, string PlainText, string B64SignData)
        {
            return "";
        }

        public override string SignDataOnServer(string PlainText, short nSingType)
        {
            return "";
        }

        /// <summary>
        /// The length argument d is ignored, and the result is always an empty string.
        /// </summary>
        public override string GetRandomData(int d)
        {
            return "";
        }
        #endregion

        #region InterFace Mtd
        public override StringBuilder EpClientJS()
        {
            // Both branches append exactly 20 lines. They share the same first four and last seven
            // table entries and differ only in the lines between, chosen by UseCustomLayOut.
            StringBuilder sb = new StringBuilder();
            // 自定义签名控件
            if (UseCustomLayOut)
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(460324));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(460374));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(461052));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(461732));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(461916));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(462226));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(462690));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(462968));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(463246));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(225872));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(463620));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(463846));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(464224));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(464646));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(465486));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(466006));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(466948));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(467416));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(468032));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(468302));
            }
            else
            {
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(460324));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(460374));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(461052));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(461732));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(468546));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(468936));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(469480));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(469852));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(470224));

                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(470688));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(470892));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(471196));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(471656));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(464646));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(465486));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(466006));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(466948));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(467416));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(468032));
                sb.AppendLine(StringTable.StringTable.AxCC7KspBA(468302));
            }

            return sb;
        }

        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            // Returns a fresh builder holding a single table line each time.
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(472274));

            return sb;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            // Returns a fixed table entry, the same on every call.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        #endregion
    }
}
