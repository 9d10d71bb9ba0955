/*
 * Gives the sealing archive builder its certificate operations, built on a certificate-store
 * component: loading a signing and an encryption certificate, reading certificate properties,
 * signing and verifying text, and sealing and opening digital envelopes. The client field holds
 * the signing certificate and server the encryption certificate. CertInit loads both, and the
 * property getters read client, so CertInit or SignData must run before them. SignData,
 * GetEncryptSK and GetDecryptSK reload their certificate on every call and share one cached PIN in
 * password, prompting through frmPassWord only while it is empty. The remaining overrides return
 * HTML and script text for a page hosting an ActiveX control with id AX, or fixed empty or failure
 * values.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Management;
using NetONEX;
using NorvoBex;

namespace CertificateSealing
{  
    class SealingCertificateProvider : FileSealing.ArchiveFileBuilder
    {      
        //服务器对象
        CertificateX client = null;
        /// <summary>
        /// Encryption certificate. LoadEncryptCertificate, GetEncryptSK and GetDecryptSK all
        /// overwrite it, so whichever ran last decides what GetCertEncrypt returns.
        /// </summary>
        CertificateX server = null;
        /// <summary>
        /// Encoding helper. Each method that needs it creates a new instance first, so no call
        /// depends on an earlier one having set it; CAClose sets it to null.
        /// </summary>
        Base64XClass base64 = null;
        /// <summary>
        /// PIN cached across calls. An empty value makes SignData, GetEncryptSK or GetDecryptSK
        /// open the password dialog, and one entered PIN is then reused by all three. SignData
        /// resets it to empty when signing yields nothing, and CAClose leaves it unchanged.
        /// </summary>
        string password = "";
        /// <summary>
        /// Two empty entries returned by GetProgID.
        /// </summary>
        private string[] _ProgID = new string[] { "", "" };

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            // Returns the field's own array, so a caller that writes into it changes what every
            // later call returns.
            return _ProgID;
        }
        /// <summary>
        /// 获取客户端签名证书对象
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadSignCertificate()
        {
            // A new collection is built on each call, so the filter and interface settings below
            // apply to this load only.
            CertificateCollectionXClass certCollection = new CertificateCollectionXClass();
            certCollection.CF_KeyUsage = 32;    //按签名证书类型过滤
            certCollection.CryptoInterface = 3;
            // The value returned by Load decides whether the user is asked to pick a certificate.
            int hh = certCollection.Load();
            // With a result of 1 the first entry is taken without showing anything. Any other
            // result, zero included, falls through to the selection dialog.
            if (hh == 1)
            {
                client = certCollection.GetAt(0);
            }
            else
            {
                // Blocks until the user picks a certificate from the filtered list. The result
                // replaces client even if an earlier call had loaded one.
                client = certCollection.SelectCertificateDialog();
                // Set only on a certificate chosen through the dialog; the GetAt(0) path leaves
                // Quiet as the component returns it.
                client.Quiet = 1;
            }
        }
        /// <summary>
        /// 获取客户端加密证书对象
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadEncryptCertificate()
        {
            // Same load-or-pick sequence as LoadSignCertificate, but with the encryption filter,
            // and the result goes into server.
            CertificateCollectionXClass certCollection = new CertificateCollectionXClass();
            certCollection.CF_KeyUsage = 16;    //按证书用途过滤
            certCollection.CryptoInterface = 3;
            int hh = certCollection.Load();
            if (hh == 1)
            {
                server = certCollection.GetAt(0);
            }
            else
            {
                server = certCollection.SelectCertificateDialog();
                server.Quiet = 1;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int init_Flag)
        {
            try
            {
                // Reports success without doing any setup; certificates are loaded later by
                // CertInit.
                return 1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose()
        {
            // Drops the certificate objects so that getters which use client or server need
            // CertInit again before they work.
            client = null;
            server = null;
            base64 = null;
        }

        /// <summary>
        /// 证书初始化
        /// </summary>
        /// <param name="strDevicePath">证书设备的路径</param>
        /// <param name="strPassword">证书的口令</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int init_Flag, string strDevicePath, string strPassword)
        {
            try
            {
                // Signing is loaded first. If it throws, the encryption certificate is not
                // attempted, a message box shows the error and the method returns 0.
                LoadSignCertificate();
                LoadEncryptCertificate();
                // 1 means both certificates were obtained through GetAt or the selection dialog.
                // The device path and password arguments are not used here.
                return 1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 取客户端证书序列号
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertSN()
        {
            // Reads the signing certificate loaded by CertInit or SignData. While client is null
            // this throws a NullReferenceException.
            return client.SerialNumber;
        }

        /// <summary>
        /// 用于获取证书的单位
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()
        {
            // The subject string is parsed by position, not by attribute name.
            string strCertInfo = client.Subject;
            if (strCertInfo.Contains("SERIALNUMBER"))
            {
                // Returns the value of the last comma-separated part of the subject. For example,
                // "CN=X, O=Y, SERIALNUMBER=123" splits into three parts; the last, "
                // SERIALNUMBER=123", split on '=' gives "123".
                strCertInfo = strCertInfo.Split(',')[strCertInfo.Split(',').Length - 1].Split('=')[1].ToString();
            }
            else if (strCertInfo.Contains("E="))
            {
                // Same extraction, used when the subject has an E= attribute but no SERIALNUMBER.
                // The last part is taken whichever attribute it holds.
                strCertInfo = strCertInfo.Split(',')[strCertInfo.Split(',').Length - 1].Split('=')[1].ToString();
            }
            // If the subject has neither marker, the whole subject string is returned unchanged.
            return strCertInfo;
        }
        /// <summary>
        /// 证书结束日期
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertValidDate()
        {
            // Expiry of the signing certificate as the component formats it.
            return client.NotAfterSystemTime;
        }

        /// <summary>
        /// 更DN字段获取证书的某项值
        /// </summary>
        /// <param name="strCertDn">获取的证书的DN</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertDN(string strCertDn)
        {
            // Returns the whole subject of the signing certificate whatever DN field is requested.
            return client.Subject;
        }

        /// <summary>
        /// 由base64编码的证书内容
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertConext()
        {
            // Base64 content of the signing certificate, as the summary above states.
            return client.Content;
        }

        /// <summary>
        /// 使用私钥做数字签名
        /// </summary>
        /// <param name="strMessage">原文</param>
        /// <param name="lHashAlg">签名算法</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignData(string strMessage, short lHashAlg)
        {
            // Reloads the signing certificate on every call. When the store holds more than one
            // match, each signature can bring up the selection dialog again.
            LoadSignCertificate();//获得客户端签名证书对象
            // The PIN is asked for only once; later calls reuse the cached value until it is
            // cleared below.
            if (string.IsNullOrEmpty(password))
            {
                frmPassWord pass = new frmPassWord();

                // Modal dialog; passText is read only after the user closes it.
                pass.ShowDialog();

                password = pass.passText;
            }

            // The PIN must be set on the certificate before signing, because the private-key
            // operation needs it.
            client.UserPIN = password;
            string signValue = null;
            try
            {
                // The hash algorithm argument is not passed on; the component signs with its own
                // settings.
                signValue = (string)client.PKCS1String(strMessage);
            }
            finally
            {
                // Runs on a normal return and on an exception. An empty or null signature is taken
                // to mean a rejected PIN, so the cache is cleared and the next call prompts again.
                // An exception still propagates to the caller after the reset.
                if (string.IsNullOrEmpty(signValue))
                    password = "";
            }
            return signValue;
        }

        /// <summary>
        /// 签名验证
        /// </summary>
        /// <param name="strMessage">原文</param>
        /// <param name="base64_UserCert">签名者证书</param>
        /// <param name="strSignValue">签名值</param>
        /// <param name="lUserCertEn">证书类型</param>
        /// <param name="lESSType">签名模式</param>
        ///<param name="lHashAlg">签名值算法</param>
        ///<returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerify(string strMessage, string base64_UserCert, string strSignValue, short lUserCertEn, string strOid, short lESSType, short lHashAlg)
        {
            try
            {                
                // The signer certificate comes from the base64 argument, not from the store, so
                // verification needs no USB key and no PIN.
                CertificateCollectionXClass certClass = new CertificateCollectionXClass();
                CertificateX signer = certClass.CreateCertificateBase64(base64_UserCert);
                base64 = new Base64XClass();
                // The message is base64-encoded before it is compared, matching how the component
                // takes its input. A return value of 0 counts as a valid signature; any other
                // value counts as a failure.
                if (signer.PKCS1Verify(strSignValue, base64.EncodeString(strMessage)) == 0)
                    return "验签成功";
                return "验签失败";               
            }
            catch
            {
                // Any exception, such as an unparsable certificate or signature, is reported as a
                // failed verification instead of being thrown.
                return "验签失败";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string strMessage, string strCert, string strSignValue)
        {
            // Returns the failure text for every input without checking anything.
            return "验签失败";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertEncrypt()
        {
            // Reads server, so it reflects the most recently loaded encryption certificate, or
            // throws while server is null.
            return server.Content;//加密证书
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string strMessage, string strCert)
        {
            string getEnvelop = string.Empty;
            // strCert is treated as a file path first. Only when no such file exists does the
            // method fall back to the certificate store.
            if (File.Exists(strCert))
            {
                // Logs which source supplies the recipient certificate (file mode here,
                // certificate-store mode below).
                WriteWebLog("文件方式");
                // Turns a PEM file into bare base64: the BEGIN/END lines and all CR and LF
                // characters are removed, leaving one continuous string for
                // CreateCertificateBase64.
                string base64Cert = System.IO.File.ReadAllText(strCert).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");
                base64Cert = base64Cert.Replace("\n", "");
                base64Cert = base64Cert.Replace("\r", "");
                base64 = new Base64XClass();
                CertificateCollectionXClass objCertificateCollectionX = new CertificateCollectionXClass();
                // The certificate read from the file replaces server, so GetCertEncrypt afterwards
                // returns this certificate.
                server = objCertificateCollectionX.CreateCertificateBase64(base64Cert);
                // Sealing with a file certificate sets no PIN; the envelope is built from the
                // message after base64 encoding.
                getEnvelop = (string)server.EnvSeal(base64.EncodeString(strMessage));
            }
            else
            {
                //文件不存在，则使用证书库中的加密证书
                WriteWebLog("证书库方式");
                // Store path: repeats LoadEncryptCertificate's filter and selection steps inline.
                CertificateCollectionXClass certCollection = new CertificateCollectionXClass();
                base64 = new Base64XClass();

                certCollection.CF_KeyUsage = 16; //按证书用途过滤
                certCollection.CryptoInterface = 3;
                int count = certCollection.Load();
                if (count == 1)
                {
                    server = certCollection.GetAt(0);
                }
                else
                {
                    server = certCollection.SelectCertificateDialog();
                    server.Quiet = 1;
                }

                // Prompts only when no PIN is cached yet, sharing the value with SignData and
                // GetDecryptSK.
                if (password == "")
                {
                    frmPassWord pass = new frmPassWord();

                    pass.ShowDialog();

                    password = pass.passText;
                }

                server.UserPIN = password;
                // As in the file branch, the message is base64-encoded before sealing.
                // GetDecryptSK undoes this by decoding after opening the envelope.
                getEnvelop = (string)server.EnvSeal(base64.EncodeString(strMessage));
            }
            // Empty only if neither branch assigned a result.
            return getEnvelop;
        }
        /// <summary>
        /// 对称密钥解密
        /// </summary>
        /// <param name="Envelop"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetDecryptSK(string Envelop)
        {
            // Opening an envelope needs the private key, so the encryption certificate always
            // comes from the store here and never from a file.
            CertificateCollectionXClass certCollection = new CertificateCollectionXClass();
            base64 = new Base64XClass();

            certCollection.CF_KeyUsage = 16; //按证书用途过滤

            certCollection.CryptoInterface = 3;

            int count = certCollection.Load();
            if (count == 1)
            {
                server = certCollection.GetAt(0);
            }
            else
            {
                server = certCollection.SelectCertificateDialog();
                server.Quiet = 1;
            }
            // Reuses a PIN cached by SignData or GetEncryptSK. Only an empty cache brings up the
            // dialog.
            if (string.IsNullOrEmpty(password))
            {
                frmPassWord pass = new frmPassWord();

                pass.ShowDialog();

                password = pass.passText;
            }
            server.UserPIN = password;
            // Opening the envelope yields the base64 text that GetEncryptSK sealed.
            string getEnvelop = server.EnvOpen(Envelop);
            // Decoding restores the original message. For example, GetEncryptSK("abc") seals the
            // base64 form of "abc", and this step turns the opened base64 text back into "abc".
            getEnvelop = base64.DecodeString(getEnvelop);

            return getEnvelop;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder, so no extra script is contributed.
            StringBuilder myAxc = new StringBuilder();

            return myAxc;
        }

        /// <summary>
        /// //设置ep_client.js里的东西
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder myAxc = new StringBuilder();
            // Chooses the script variant by the base class's custom-layout flag.
            if (base.UseCustomLayOut)
            {
                // The generated onCallAty branches on the driver id and then on loginState. With
                // state 0 it hides #subbtn; with state 1 it calls the control and shows #subbtn;
                // with state 2 it calls the control with a prompt to insert the USB key and hides
                // #subbtn.
                myAxc.AppendLine("function onCallAty(strSN) {");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_EPART) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                // The two numbers after the string are the width and height used for this driver.
                // 236 by 120 matches the size of the OBJECT tag written by EpClientObj.
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                // The second driver gets the same three-state logic, with its own string, a width
                // of 225 and a named font.
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_NTRUST) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("}");
                // onLogonHu calls the control's onLogonAty for states 1 and 2 and passes
                // document.AX.getSourceId() as the last argument. Unlike onCallAty, it never shows
                // or hides #subbtn.
                myAxc.AppendLine("function onLogonHu(strSN) {");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_EPART) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                // An empty block, so state 0 has no effect during logon.
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_NTRUST) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("}");
                // onCallHu follows onCallAty's pattern, but passes document.AX.getSourceId() as
                // the seventh argument where onCallAty passes an empty string.
                myAxc.AppendLine("function onCallHu(strSN) {");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_EPART) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', document.AX.getSourceId(), false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', document.AX.getSourceId(), false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_NTRUST) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', document.AX.getSourceId(), false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', document.AX.getSourceId(), false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("}");
            }
            else
            {
                // Default layout: emits the same three functions, onCallAty, onLogonHu and
                // onCallHu, with the same state handling.
                myAxc.AppendLine("function onCallAty(strSN) {");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_EPART) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_NTRUST) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("}");
                myAxc.AppendLine("function onLogonHu(strSN) {");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_EPART) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_NTRUST) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onLogonAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', '', false, 'white', document.AX.getSourceId());");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("}");
                myAxc.AppendLine("function onCallHu(strSN) {");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_EPART) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', document.AX.getSourceId(), false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, '68A8455B8A42873F3488E0B652D8EC904C725A65', 236, 120, false, 'koal', document.AX.getSourceId(), false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("    if (AppCAToken.DRIVERID == DRIVER_NTRUST) {");
                myAxc.AppendLine("        if (AppCAToken.loginState == 0) {");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 1) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', document.AX.getSourceId(), false, 'white', '');");
                myAxc.AppendLine("            $('#subbtn').show();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("        else if (AppCAToken.loginState == 2) {");
                myAxc.AppendLine("            document.AX.onCallAty(strSN, 'E06B72528A07118B14ABD3D124871957B0752D06', 225, 120, false, '楷体_GB2312', document.AX.getSourceId(), false, 'white', '请插入USBKey');");
                myAxc.AppendLine("            $('#subbtn').hide();");
                myAxc.AppendLine("        }");
                myAxc.AppendLine("    }");
                myAxc.AppendLine("}");
            }
            // The caller receives the builder and writes its text into the page script.
            return myAxc;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder myAxc = new StringBuilder();
            // The id AX is the name the generated script reaches through document.AX, so the two
            // must stay in step.
            myAxc.AppendLine("<OBJECT id=\"AX\" style=\"LEFT: 0px; TOP: 0px\"");
            // The download package and version, and the height and width, are fixed here; the size
            // matches the 236 by 120 figures passed by the script.
            myAxc.AppendLine("    codebase=\"CABs/ep2[1.3.0.1].cab#version=1,3,0,1\" height=120 width=236");
            myAxc.AppendLine("    classid=\"CLSID:BBED110B-3F7D-44CA-9727-F4CD46BF03F2\">");
            myAxc.AppendLine("    <PARAM NAME=\"_Version\" VALUE=\"65536\">");
            myAxc.AppendLine("    <PARAM NAME=\"_ExtentX\" VALUE=\"6350\">");
            myAxc.AppendLine("    <PARAM NAME=\"_ExtentY\" VALUE=\"3175\">");
            myAxc.AppendLine("    <PARAM NAME=\"_StockProps\" VALUE=\"0\">");
            // The browser shows this red text only when it cannot load the control.
            myAxc.AppendLine("    <SPAN STYLE=\"color:red\">不能装载CA安全组件</SPAN>");
            myAxc.AppendLine("</OBJECT> ");
            return myAxc;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // No control name is provided.
            return "";
        }
        //当web版本为V7及以上版本使用，表示不使用证书库VALUE="4"；表示使用证书库VALUE="3"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Always returns the parameter with VALUE 4, whatever certificates are loaded.
            return "<PARAM NAME=\"stype\" VALUE=\"4\">";
        }

        #region[方法重写]


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // Returns an empty string instead of a server certificate.
            return "";
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string strMessage, string strCert, string strSignValue)
        {
            // Returns an empty string for every input.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string strMessage, short lHashAlg)
        {
            // Produces no signature and always returns an empty string.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            // Ignores the requested length and returns an empty string.
            return "";
        }
        #endregion
    }
}
