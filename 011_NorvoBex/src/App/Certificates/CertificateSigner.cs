/*
 * Connects the ArchiveFileBuilder overrides to a set of late-bound COM objects and to the CAPICOM
 * library. Through these it finds certificates, signs and verifies data, and encrypts and decrypts
 * envelopes. CAInit must run first, because it creates the COM objects held in the fields, and the
 * methods that reach them through InvokeMember do not check them for null. The signing certificate
 * is found in two cached stages: InitializeDevice fills signCertHash, and LoadCertificate uses
 * that value to fill signCertificate, so later getters skip both lookups. Many failures end in an
 * empty string or a message box instead of an exception. The CAPICOM methods near the end encrypt
 * to a certificate taken from a file or from the current user's store.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Certificates
{
    /// <summary>
    /// Every method is marked NoInlining. Each reaches its COM members by name through
    /// InvokeMember, and the member names come from StringTable entries.
    /// </summary>
    class CertificateSigner : FileSealing.ArchiveFileBuilder
    {
       
        #region ActiveX Variable;

        /// <summary>
        /// Root COM object, created in CAInit. InitializeDevice, LoadCertificate and LoadPrivateKey
        /// call its opening member and read its collection property.
        /// </summary>
        private object netOnex;
        /// <summary>
        /// Cached signing certificate, filled by LoadCertificate. GetCertSN, GetCertUnitName,
        /// GetCertConext and SignData load it only while it is null.
        /// </summary>
        private object signCertificate;
        /// <summary>
        /// Shared COM object that SignData and DataVerify reuse. Both set its content before
        /// calling it, so the content left by one call is replaced by the next.
        /// </summary>
        private object signedData;
        /// <summary>
        /// Signer object. SignData assigns it a certificate and an attribute on each call.
        /// </summary>
        private object signer;
        /// <summary>
        /// Attribute object. SignData sets two of its properties and then adds it to the signer's
        /// attribute collection.
        /// </summary>
        private object signingTimeAttribute;
        /// <summary>
        /// Shared COM object used only by GetDecryptSK. EncryptEnvelope builds its own CAPICOM
        /// envelope instead.
        /// </summary>
        private object envelopedData;
        /// <summary>
        /// Created and released alongside the other COM objects. None of the methods here read it.
        /// </summary>
        private object extraComponent;
        /// <summary>
        /// Holds the result of the latest LoadPrivateKey call. GetCertEncrypt and GetDecryptSK
        /// reload it on every call rather than reusing it.
        /// </summary>
        private object encryptCertificate;
        /// <summary>
        /// Value read from the selected certificate in InitializeDevice. LoadCertificate uses it as
        /// the search key for the signing certificate.
        /// </summary>
        private object signCertHash;
        /// <summary>
        /// Set to two StringTable entries in the constructor and returned by GetProgID.
        /// </summary>
        private string[] progIds;

        #endregion;

        

        /// <summary>
        /// Returns the array held in progIds itself, not a copy, so a caller that changes its
        /// elements changes the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Ignores flag. Creates six COM objects, each from a GUID string in StringTable. Any
        /// exception, such as a malformed GUID string or a class that cannot be created, shows its
        /// message and makes the method return 0. Objects created before the failing step stay
        /// assigned. Returns 1 only when all six exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CAInit(int flag)
        {
            try
            {
                Type netOnexType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639528)));
                netOnex = Activator.CreateInstance(netOnexType);

                Type signedDataType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639604)));
                signedData = Activator.CreateInstance(signedDataType);

                Type signerType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639680)));
                signer = Activator.CreateInstance(signerType);

                Type attributeType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639756)));
                signingTimeAttribute = Activator.CreateInstance(attributeType);

                Type envelopedDataType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639832)));
                envelopedData = Activator.CreateInstance(envelopedDataType);

                Type extraType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639908)));
                extraComponent = Activator.CreateInstance(extraType);

                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Drops the references to the six objects that CAInit created. The cached certificate
        /// fields are not touched here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            netOnex = null;
            signedData = null;
            signer = null;
            signingTimeAttribute = null;
            envelopedData = null;
            extraComponent = null;
        }
        /// <summary>
        /// Returns 1 for any arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int CertInit(int flag, string name, string value)
        {
            try
            {
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        ///初始化设备，获取签名证书标识
        /// </summary>
        /// <returns>证书标识</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object InitializeDevice()
        {
            // The locals below hold each intermediate collection in the filter chain, from the
            // full set down to the single certificate.
            object obj_Certs;
            object obj_UsageCerts;
            object obj_ValidCerts;
            object obj_PropertyCerts;
            object obj_IssuerCerts;
            object obj_Cert;
            try
            {
                // Only this opening call is guarded. If it throws, including when CAInit has not
                // run and netOnex is null, the method shows a message and returns null. Exceptions
                // from the later steps, such as indexing an empty collection, pass to the caller.
                netOnex.GetType().InvokeMember(StringTable.StringTable.Get(639984), System.Reflection.BindingFlags.InvokeMethod, null, netOnex, new object[] { 2, StringTable.StringTable.Get(579586), 0 });

            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.StringTable.Get(639996));
                return null;
            }
            // Reads the collection property of netOnex after the open call. LoadCertificate and
            // LoadPrivateKey read the same property.
            obj_Certs = netOnex.GetType().InvokeMember(StringTable.StringTable.Get(640050), System.Reflection.BindingFlags.GetProperty, null, netOnex, null);

            // Starts a chain of four calls to the same member. Each call runs on the previous
            // result with its own argument list. LoadPrivateKey repeats this chain except for the
            // second argument here, which is 16 there instead of 128.
            obj_UsageCerts = obj_Certs.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, obj_Certs, new object[] { 12, 128 });

            obj_ValidCerts = obj_UsageCerts.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, obj_UsageCerts, new object[] { 9 });

            obj_PropertyCerts = obj_ValidCerts.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, obj_ValidCerts, new object[] { 6, 6 });

            // The last filter passes StringTable entry 640078. LoadPrivateKey and
            // SelectCertificate use the same entry for their last filter.
            obj_IssuerCerts = obj_PropertyCerts.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, obj_PropertyCerts, new object[] { 2, StringTable.StringTable.Get(640078) });

            // Takes item 1 of the filtered collection, which is the first element in COM one-based
            // indexing.
            obj_Cert = obj_IssuerCerts.GetType().InvokeMember(StringTable.StringTable.Get(348744), System.Reflection.BindingFlags.GetProperty, null, obj_IssuerCerts, new object[] { 1 });

            // The value read here is cached in signCertHash and returned. LoadCertificate uses it
            // as its search key.
            signCertHash = obj_Cert.GetType().InvokeMember(StringTable.StringTable.Get(640100), System.Reflection.BindingFlags.GetProperty, null, obj_Cert, null);
            return signCertHash;
        }
        /// <summary>
        ///获取相应证书对象
        /// </summary>
        /// <returns>证书</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object LoadCertificate()
        {
            // Reuses the cached value when there is one. Otherwise it runs InitializeDevice, and a
            // null from there makes this method return null without opening the device a second
            // time.
            if (signCertHash == null)
            {
                signCertHash = InitializeDevice();
                if (signCertHash == null)
                {
                    return null;
                }
            }
            object obj_Found;
            object obj_DevInfo;
            try
            {
                // Calls the same opening member as InitializeDevice, but with StringTable entry
                // 640124 in place of 579586. A first call therefore opens twice: once to get the
                // key and once to search by it.
                netOnex.GetType().InvokeMember(StringTable.StringTable.Get(639984), System.Reflection.BindingFlags.InvokeMethod, null, netOnex, new object[] { 2, StringTable.StringTable.Get(640124), 0 });


            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.StringTable.Get(640132));
                return null;
            }
            obj_DevInfo = netOnex.GetType().InvokeMember(StringTable.StringTable.Get(640050), System.Reflection.BindingFlags.GetProperty, null, netOnex, null);

            // Searches the collection with the arguments 0 and signCertHash, then takes item 1 of
            // the result. The certificate is cached in signCertificate and also returned.
            obj_Found = obj_DevInfo.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, obj_DevInfo, new object[] { 0, signCertHash });

            signCertificate = obj_Found.GetType().InvokeMember(StringTable.StringTable.Get(348744), System.Reflection.BindingFlags.GetProperty, null, obj_Found, new object[] { 1 });

            return signCertificate;
        }

        /// <summary>
        /// 证书加密证书
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object LoadPrivateKey()
        {
            // Unlike LoadCertificate, this method neither reads nor writes any cached field. Its
            // callers store the result themselves.
            object obj_Device;
            try
            {
                netOnex.GetType().InvokeMember(StringTable.StringTable.Get(639984), System.Reflection.BindingFlags.InvokeMethod, null, netOnex, new object[] { 2, StringTable.StringTable.Get(640124), 0 });

            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.StringTable.Get(640132));
                return null;
            }
            object certs = netOnex.GetType().InvokeMember(StringTable.StringTable.Get(640050), System.Reflection.BindingFlags.GetProperty, null, netOnex, null);

            // Runs the same filter chain as InitializeDevice, except that the second argument is
            // 16 instead of 128.
            object usageCerts = certs.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, certs, new object[] { 12, 16 });

            object validCerts = usageCerts.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, usageCerts, new object[] { 9 });

            object propertyCerts = validCerts.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, validCerts, new object[] { 6, 6 });

            object issuerCerts = propertyCerts.GetType().InvokeMember(StringTable.StringTable.Get(459928), System.Reflection.BindingFlags.InvokeMethod, null, propertyCerts, new object[] { 2, StringTable.StringTable.Get(640078) });

            // Calls a member with no arguments on the filtered collection. Item 1 of that member's
            // result is the certificate this method returns.
            object obj_Cert = issuerCerts.GetType().InvokeMember(StringTable.StringTable.Get(558840), System.Reflection.BindingFlags.InvokeMethod, null, issuerCerts, new object[] { });

            obj_Device = obj_Cert.GetType().InvokeMember(StringTable.StringTable.Get(348744), System.Reflection.BindingFlags.GetProperty, null, obj_Cert, new object[] { 1 });
            return obj_Device;
        }
        /// <summary>
        /// 获取登录证书序列号
        /// </summary>
        /// <returns>证书序列号</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // When no certificate can be loaded, this method returns an empty string instead of
            // throwing. GetCertUnitName and GetCertConext follow the same pattern.
            if (signCertificate == null)
            {
                signCertificate = LoadCertificate();
                if (signCertificate == null)
                {
                    return "";
                }
            }
            // Reads a property of the certificate and returns its ToString form. Because this call
            // is not inside a try, COM errors pass to the caller.
            object serialNumber = signCertificate.GetType().InvokeMember(StringTable.StringTable.Get(178), System.Reflection.BindingFlags.GetProperty, null, signCertificate, null);
            return serialNumber.ToString();
        }
        /// <summary>
        /// 获取登录证书颁发者
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            if (signCertificate == null)
            {
                signCertificate = LoadCertificate();
                if (signCertificate == null)
                {
                    return "";
                }
            }
            // Calls a member on the cached certificate with the argument 0 and returns the
            // ToString of the result.
            object unitName = signCertificate.GetType().InvokeMember(StringTable.StringTable.Get(640180), System.Reflection.BindingFlags.InvokeMethod, null, signCertificate, new object[] { 0 });

            return unitName.ToString();
        }
        /// <summary>
        /// 获取登录证书有效期
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Calls LoadCertificate every time instead of checking signCertificate first.
            // LoadCertificate reuses signCertHash, but it still repeats the open call and the
            // search, and it refreshes signCertificate as a side effect.
            object certificate = LoadCertificate();
            if (certificate == null)
            {
                return "";
            }
            object validDate = certificate.GetType().InvokeMember(StringTable.StringTable.Get(640198), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
            return validDate.ToString();
        }
        /// <summary>
        /// Ignores certData and always returns the same StringTable entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertDN(string certData)
        {
            return StringTable.StringTable.Get(640224);
        }
        /// <summary>
        /// 获取登录证书的数字证书数据，十六进制的。
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // The member invoked below with argument 0 is the same one that GetCertEncrypt calls
            // on the encryption certificate.
            if (signCertificate == null)
            {
                signCertificate = LoadCertificate();
                if (signCertificate == null)
                {
                    return "";
                }
            }
            object certificate = signCertificate;
            object certContent = certificate.GetType().InvokeMember(StringTable.StringTable.Get(640390), System.Reflection.BindingFlags.InvokeMethod, null, certificate, new object[] { 0 });

            return certContent.ToString();
        }
        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="data">签名原文</param>
        /// <param name="hashAlgorithm">hash算法</param>
        /// <returns>签名值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignData(string data, short hashAlgorithm)
        {
            // Each step inside this try can fail, whether from a null COM object, no certificate,
            // or a signing error. Every such failure makes the method return an empty string.
            // hashAlgorithm is never read.
            try
            {
                // The content is set before the certificate is loaded. If loading fails,
                // signedData keeps this content until the next SignData or DataVerify call.
                signedData.GetType().InvokeMember(StringTable.StringTable.Get(221988), System.Reflection.BindingFlags.SetProperty, null, signedData, new object[] { data });

                if (signCertificate == null)
                {
                    signCertificate = LoadCertificate();
                    if (signCertificate == null)
                    {
                        return "";
                    }
                }
                signer.GetType().InvokeMember(StringTable.StringTable.Get(221882), System.Reflection.BindingFlags.SetProperty, null, signer, new object[] { signCertificate });
                // Sets the attribute's first property to 0 and its second to DateTime.Now.Date.
                // Date drops the time of day, so a call at 15:42 passes midnight of that same day.
                signingTimeAttribute.GetType().InvokeMember(StringTable.StringTable.Get(640406), System.Reflection.BindingFlags.SetProperty, null, signingTimeAttribute, new object[] { 0 });

                signingTimeAttribute.GetType().InvokeMember(StringTable.StringTable.Get(640418), System.Reflection.BindingFlags.SetProperty, null, signingTimeAttribute, new object[] { DateTime.Now.Date });

                // Reads the signer's attribute collection and adds the shared attribute object to
                // it. This happens again on every call.
                object attributes = signer.GetType().InvokeMember(StringTable.StringTable.Get(640432), System.Reflection.BindingFlags.GetProperty, null, signer, null);

                attributes.GetType().InvokeMember(StringTable.StringTable.Get(221978), System.Reflection.BindingFlags.InvokeMethod, null, attributes, new object[] { signingTimeAttribute });

                // Calls a member on signedData with the signer, false and 0, and returns the
                // result as a string.
                return signedData.GetType().InvokeMember(StringTable.StringTable.Get(200612), System.Reflection.BindingFlags.InvokeMethod, null, signedData, new object[] { signer, false, 0 }).ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="content">原文</param>
        /// <param name="signedMessage">签名值</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerify(string content, string text, string signedMessage, short type, string extra, short option, short mode)
        {
            // Uses only content and signedMessage; text, type, extra, option and mode are ignored.
            // The result depends only on whether the call throws. Without an exception it returns
            // entry 3930, and any exception gives entry 4034, the same two results
            // DataVerifyOnServer gives.
            try
            {
                // Sets the content first, then passes signedMessage, false and 1 to a member of
                // signedData.
                signedData.GetType().InvokeMember(StringTable.StringTable.Get(221988), System.Reflection.BindingFlags.SetProperty, null, signedData, new object[] { content });
                signedData.GetType().InvokeMember(StringTable.StringTable.Get(158088), System.Reflection.BindingFlags.InvokeMethod, null, signedData, new object[] { signedMessage, false, 1 });
                return StringTable.StringTable.Get(3930);
            }
            catch (Exception)
            {
                return StringTable.StringTable.Get(4034);
            }
        }

        /// <summary>
        /// Makes sure signedData exists, using the same CLSID entry as CAInit. After that, the
        /// result depends only on the web service. data and signature are not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string data, string signature, string certificate)
        {
            if (signedData == null)
            {
                Type signedDataType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(639604)));
                signedData= Activator.CreateInstance(signedDataType);
            }
            try
            {
                CertificateAuthorityServices service = new CertificateAuthorityServices();
                // Reads a URL from the AppSettings key held in StringTable. An empty or missing
                // setting leaves the service's own Url unchanged.
                string serviceUrl = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(640482)];
                if (!string.IsNullOrEmpty(serviceUrl))
                    service.Url = serviceUrl;
                
                
                // A null certificate is not equal to "", so it also reaches the service call. Only
                // an exact empty string skips the call and returns entry 4034.
                if (certificate != "")
                {
                    bool isRejected = false;bool otherFlag = false;
                    service.checkSNCAPKCS7Certificate(certificate, out isRejected, out otherFlag);
                    // Only isRejected decides the result: true gives entry 4034 and false gives
                    // entry 3930. otherFlag is never read.
                    if (isRejected)return StringTable.StringTable.Get(4034);return StringTable.StringTable.Get(3930);
                }
                return StringTable.StringTable.Get(4034);

            }
            catch (Exception)
            {
                return StringTable.StringTable.Get(4034);
            }
           
        }

        /// <summary>
        /// 获取加密证书
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Always reloads the certificate through LoadPrivateKey and overwrites
            // encryptCertificate. A null result gives an empty string.
            encryptCertificate = LoadPrivateKey();
            if (encryptCertificate == null)
            {
                return "";
            }
            object certificate = encryptCertificate;
            object certContent = certificate.GetType().InvokeMember(StringTable.StringTable.Get(640390), System.Reflection.BindingFlags.InvokeMethod, null, certificate, new object[] { 0 });

            return certContent.ToString();
        }
        /// <summary>
        /// 获取加密密钥
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="certFile"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string plainText, string certFile)
        {
            // There are two branches. When certFile exists, the certificate text is read from that
            // file. Otherwise a certificate is chosen from the current user's store. Both branches
            // end in EncryptEnvelope.
            if (System.IO.File.Exists(certFile))//指定的文件是否存在
            {
                this.WriteWebLog(StringTable.StringTable.Get(760212));
                // Removes four StringTable substrings from the file text before the import. Each
                // Replace removes every occurrence of its substring.
                string certstring = System.IO.File.ReadAllText(certFile).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "");
                certstring = certstring.Replace(StringTable.StringTable.Get(10274), "");

                certstring = certstring.Replace(StringTable.StringTable.Get(10280), "");
                // If ImportCertificate returns null or any step throws, the result is an empty
                // string. This branch does not check whether plainText is empty.
                try
                {
                    CAPICOM.ICertificate2 certificate = null;
                    certificate = this.ImportCertificate(certstring);

                    return this.EncryptEnvelope(plainText, certificate);
                }
                catch (Exception )
                {
                    return "";
                }

            }
            else
            {
                this.WriteWebLog(StringTable.StringTable.Get(760240));
                // In the store branch, an empty plainText shows a message and returns an empty
                // string before the store is opened.
                if (plainText != "")
                {
                    CAPICOM.ICertificate2 certificate = null;

                    // Asks for certificates with the data-encipherment key usage.
                    // SelectCertificate has already shown its own message when it returns null.
                    certificate = this.SelectCertificate(CAPICOM.CAPICOM_KEY_USAGE.CAPICOM_DATA_ENCIPHERMENT_KEY_USAGE);
                    if (certificate == null)
                    {
                        return "";
                    }
                    return this.EncryptEnvelope(plainText, certificate);
                }
                else
                {
                    MessageBox.Show(StringTable.StringTable.Get(640568));
                    return "";
                }
            }
        }

        /// <summary>
        /// 获取解密密钥
        /// </summary>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string cipherText)
        {
            // Compares with "" only, so a null cipherText takes the decrypt path.
            if (cipherText != "")//不等于空
            {
                encryptCertificate = LoadPrivateKey();
                if (encryptCertificate == null)
                {
                    return "";
                }
                object certificate = encryptCertificate;
                // Adds the certificate from LoadPrivateKey to the recipients of the shared
                // envelopedData before decrypting. This object lives across calls, so each call
                // adds to the same recipients collection.
                object recipients = envelopedData.GetType().InvokeMember(StringTable.StringTable.Get(221954), System.Reflection.BindingFlags.GetProperty, null, envelopedData, new object[] { });

                recipients.GetType().InvokeMember(StringTable.StringTable.Get(221978), System.Reflection.BindingFlags.InvokeMethod, null, recipients, new object[] { certificate });

                try
                {
                    // Decryption and reading the content are both inside the try. Any failure
                    // shows a message and gives an empty string. The recipient steps above are
                    // outside the try and can throw to the caller.
                    envelopedData.GetType().InvokeMember(StringTable.StringTable.Get(200796), System.Reflection.BindingFlags.InvokeMethod, null, envelopedData, new object[] { cipherText });
                    object content = envelopedData.GetType().InvokeMember(StringTable.StringTable.Get(221988), System.Reflection.BindingFlags.GetProperty, null, envelopedData, null);

                    return content.ToString();
                }
                catch (Exception )
                {
                    MessageBox.Show(StringTable.StringTable.Get(640594));
                    return "";
                }
            }
            else
            {
                MessageBox.Show(StringTable.StringTable.Get(640654));
                return "";
            }
        }
        /// <summary>
        /// Opens the current user's store, read-only, under a name taken from StringTable. It keeps
        /// certificates with the given key usage that are valid at DateTime.Now and match the
        /// issuer entry 640078. Select then shows a selection dialog with two StringTable texts and
        /// multi-select on. Item 1, the first in one-based indexing, is returned. An empty result
        /// or a cancelled dialog raises an exception, which is shown as a message and gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CAPICOM.ICertificate2 SelectCertificate(CAPICOM.CAPICOM_KEY_USAGE keyUsage)
        {
            CAPICOM.ICertificates2 certificates = null;
            CAPICOM.ICertificate2 certificate = null;
            try
            {
                CAPICOM.StoreClass store = new CAPICOM.StoreClass();
                store.Open(CAPICOM.CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, StringTable.StringTable.Get(222272), CAPICOM.CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);
                certificates = (CAPICOM.ICertificates2)((CAPICOM.ICertificates2)((CAPICOM.ICertificates2)((CAPICOM.ICertificates2)store.Certificates).Find(CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_KEY_USAGE, keyUsage, true)).Find(CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_TIME_VALID, DateTime.Now, true)).Find(CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_ISSUER_NAME, StringTable.StringTable.Get(640078), true);
                certificates = certificates.Select(StringTable.StringTable.Get(640676), StringTable.StringTable.Get(640694), true);
                certificate = (CAPICOM.ICertificate2)certificates[1];
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.StringTable.Get(640716));
                return null;
            }
            return certificate;
        }
        /// <summary>
        /// Returns null for an empty certText or a failed import, and the caller sees no error. A
        /// null certText is not equal to "", so it goes on to Import.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CAPICOM.ICertificate2 ImportCertificate(string certText)
        {
            CAPICOM.ICertificate2 e = null;

            e = new CAPICOM.CertificateClass();
            if (certText == "")
            {
                return null;
            }
            try
            {
                e.Import(certText);
            }
            catch (Exception)
            {
                return null;
            }
            return e;
        }
        /// <summary>
        /// Builds a new CAPICOM envelope on every call, so recipients never pile up, unlike the
        /// shared envelopedData in GetDecryptSK. The content and recipient are set outside the try,
        /// so their exceptions reach the caller. An Encrypt failure shows a message and gives an
        /// empty string. On success the result is Base64-encoded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string EncryptEnvelope(string content, CAPICOM.ICertificate2 recipient)
        {
            var objEnvelopedData = new CAPICOM.EnvelopedDataClass();
            objEnvelopedData.Content = content;
            objEnvelopedData.Recipients.Add(recipient);
            var encryptedText = "";
            try
            {
                encryptedText =objEnvelopedData.Encrypt(CAPICOM.CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
            }
            catch (Exception )
            {
                MessageBox.Show(StringTable.StringTable.Get(640832));
                return "";
            }
            return encryptedText;
        }
        /// <summary>
        /// Returns a new empty StringBuilder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder t = new StringBuilder();
            return t;
        }
        /// <summary>
        /// Appends 23 StringTable lines in either branch. The first six, the fifteenth and the last
        /// seven are the same in both branches. UseCustomLayOut chooses the entries at positions
        /// seven to fourteen and at position sixteen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder t = new StringBuilder();
            if (this.UseCustomLayOut)
            {
                t.AppendLine(StringTable.StringTable.Get(640854));
                t.AppendLine(StringTable.StringTable.Get(642296));
                t.AppendLine(StringTable.StringTable.Get(643618));
                t.AppendLine(StringTable.StringTable.Get(644646));
                t.AppendLine(StringTable.StringTable.Get(646012));
                t.AppendLine(StringTable.StringTable.Get(646572));
                t.AppendLine(StringTable.StringTable.Get(646696));
                t.AppendLine(StringTable.StringTable.Get(647038));
                t.AppendLine(StringTable.StringTable.Get(647436));
                t.AppendLine(StringTable.StringTable.Get(647796));
                t.AppendLine(StringTable.StringTable.Get(760268));
                t.AppendLine(StringTable.StringTable.Get(648120));
                t.AppendLine(StringTable.StringTable.Get(649264));
                t.AppendLine(StringTable.StringTable.Get(649590));
                t.AppendLine(StringTable.StringTable.Get(83978));
                t.AppendLine(StringTable.StringTable.Get(650564));
                t.AppendLine(StringTable.StringTable.Get(651992));
                t.AppendLine(StringTable.StringTable.Get(652628));
                t.AppendLine(StringTable.StringTable.Get(652936));
                t.AppendLine(StringTable.StringTable.Get(653324));
                t.AppendLine(StringTable.StringTable.Get(654398));
                t.AppendLine(StringTable.StringTable.Get(655428));
                t.AppendLine(StringTable.StringTable.Get(183922));
            }
            else
            {
                t.AppendLine(StringTable.StringTable.Get(640854));
                t.AppendLine(StringTable.StringTable.Get(642296));
                t.AppendLine(StringTable.StringTable.Get(643618));
                t.AppendLine(StringTable.StringTable.Get(644646));
                t.AppendLine(StringTable.StringTable.Get(646012));
                t.AppendLine(StringTable.StringTable.Get(646572));
                t.AppendLine(StringTable.StringTable.Get(655930));
                t.AppendLine(StringTable.StringTable.Get(656348));
                t.AppendLine(StringTable.StringTable.Get(656824));
                t.AppendLine(StringTable.StringTable.Get(657276));
                t.AppendLine(StringTable.StringTable.Get(761090));
                t.AppendLine(StringTable.StringTable.Get(762008));
                t.AppendLine(StringTable.StringTable.Get(659312));
                t.AppendLine(StringTable.StringTable.Get(659716));
                t.AppendLine(StringTable.StringTable.Get(83978));
                t.AppendLine(StringTable.StringTable.Get(660426));
                t.AppendLine(StringTable.StringTable.Get(651992));
                t.AppendLine(StringTable.StringTable.Get(652628));
                t.AppendLine(StringTable.StringTable.Get(652936));
                t.AppendLine(StringTable.StringTable.Get(653324));
                t.AppendLine(StringTable.StringTable.Get(654398));
                t.AppendLine(StringTable.StringTable.Get(655428));
                t.AppendLine(StringTable.StringTable.Get(183922));
            }
            return t;
        }

        /// <summary>
        /// Returns a new builder holding three fixed StringTable lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder t = new StringBuilder();
            t.AppendLine(StringTable.StringTable.Get(662004));
            t.AppendLine(StringTable.StringTable.Get(763212));
            t.AppendLine(StringTable.StringTable.Get(34218));
            return t;
        }
        /// <summary>
        /// 获取axd的名字
        /// </summary>
        /// <returns></returns>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }
        /// <summary>
        /// 得到证书类型的dn名
        /// </summary>
        /// <returns></returns>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            return StringTable.StringTable.Get(20550);
        }

        /// <summary>
        /// Returns an empty string; the three overrides below do the same and ignore their
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string data, string signature, string certificate)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string data, short hashAlgorithm)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            return "";
        }

        /// <summary>
        /// Fields that are not set here keep the default of null. netOnex stays null until CAInit
        /// runs, so CAInit must run before any method that touches the COM objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CertificateSigner()
        {
            signCertHash = null;
            signCertificate = null;
            signedData = null;
            signer = null;
            signingTimeAttribute = null;
            encryptCertificate = null;
            envelopedData = null;
            extraComponent = null;
            // Sets the two StringTable entries that GetProgID later returns.
            progIds = new string[] { StringTable.StringTable.Get(221668), StringTable.StringTable.Get(662218) };
        }
    }
}
