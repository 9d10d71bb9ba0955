/*
 * Connects an inherited certificate-authority base class to a certificate component library, and
 * builds the page script that hosts a browser signing control. Signing and encryption certificates
 * are found in the certificate store through key-usage and issuer filters. When exactly one
 * certificate matches it is taken directly; otherwise a selection dialog is shown. The chosen
 * certificates are kept in fields that the query, sign, seal and open methods all read. The user's
 * PIN is asked for once through a password form, cached in userPin and reused until CAClose clears
 * it along with both certificates. EpClientJS and EpClientObj return HTML script text rather than
 * doing any cryptography.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Web;
using NetONEX;
using System.Web.Services;
using System.IO;
using NorvoBex;

namespace CertificateBridge
{
    partial class CertificateAuthorityClient : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Severity passed to log listeners; only Error is raised by the code here, from the catch
        /// in DataVerifyOnServer.
        /// </summary>
        public enum LogLevel { Info, Error }
        /// <summary>
        /// Listener signature for AddLogListener and RemoveLogListener; receives the severity and
        /// the message text built by the caller of WriteLog.
        /// </summary>
        public delegate void LogHandler(CertificateAuthorityClient.LogLevel loglevel, string info);
        /// <summary>
        /// Returns the progIds field itself, so callers get the same two-element array instance
        /// rather than a copy.
        /// </summary>
        public override string[] GetProgID()
        {
            return this.progIds;
        }

        /// <summary>
        /// Multicast delegate holding every registered log listener; it is null while no listener
        /// is registered.
        /// </summary>
        private LogHandler onLog;

        /// <summary>
        /// Two-element array returned as-is by GetProgID; both entries are empty strings.
        /// </summary>
        private string[] progIds = new string[] { "", "" };
        private CertificateX signCert = null;//证书管理变量
        private CertificateX encryptCert = null;//加密证书管理变量
        private Base64XClass base64 = null;//base系统编码变量
        /// <summary>
        /// Cached PIN shared by SignData, GetEncryptSK and GetDecryptSK; an empty string means the
        /// password form must be shown before the next PIN-protected operation, and CAClose resets
        /// it to empty.
        /// </summary>
        private string userPin = "";//用户登录密码

        #region 扩展方法

        /// <summary>
        /// Adds a listener without a lock: it reads the current delegate, builds the combined one,
        /// and swaps it in only if onLog was not changed in the meantime.
        /// </summary>
        public void AddLogListener(LogHandler handler)
        {
            LogHandler current;
            LogHandler updated;
            do
            {
                current = onLog;
                updated = (LogHandler)Delegate.Combine(current, handler);
            } while (Interlocked.CompareExchange(ref onLog, updated, current) != current);
        }

        /// <summary>
        /// Mirror of AddLogListener using Delegate.Remove; removing a handler that was never added
        /// leaves the delegate unchanged, and removing the last one sets onLog back to null.
        /// </summary>
        public void RemoveLogListener(LogHandler handler)
        {
            LogHandler current;
            LogHandler updated;
            do
            {
                current = onLog;
                updated = (LogHandler)Delegate.Remove(current, handler);
            } while (Interlocked.CompareExchange(ref onLog, updated, current) != current);
        }

        /// <summary>
        /// Raises the log event only when at least one listener is registered, so logging with no
        /// listeners is a no-op instead of a NullReferenceException.
        /// </summary>
        private void WriteLog(CertificateAuthorityClient.LogLevel level, string info)
        {
            if (this.onLog != null)
                this.onLog(level, info);
        }

        /// <summary>
        /// 初始化签名证书
        /// </summary>
        public void LoadSignCertificate()
        {
            // Loads the signing certificate: the store is filtered with the same issuer and
            // interface values as the encryption lookup, but with key-usage flag 0x20 instead of
            // 0x10.
            CertificateCollectionXClass certs = new CertificateCollectionXClass();
            certs.CF_KeyUsage = 0x20;
            certs.CryptoInterface = 3;
            certs.CF_Issuer_Contains = "CFCA";
            // Load returns the number of matching certificates. Exactly one match is taken
            // silently; zero or several matches fall through to the selection dialog.
            int count = certs.Load();
            if (count == 1)
            {
                signCert = certs.GetAt(0);
            }
            else
            {
                // The user picks a certificate from the dialog, and Quiet is then set to 1 on the
                // picked certificate only, not on one taken via GetAt.
                signCert = certs.SelectCertificateDialog();
                signCert.Quiet = 1;
            }

        }

        /// <summary>
        /// 初始化加密证书
        /// </summary>
        public void LoadEncryptCertificate()
        {
            // Same lookup as LoadSignCertificate but with key-usage flag 0x10; the result becomes
            // encryptCert, which GetCertEncrypt reads.
            CertificateCollectionXClass certs = new CertificateCollectionXClass();
            certs.CF_KeyUsage = 0x10;
            certs.CryptoInterface = 3;
            certs.CF_Issuer_Contains = "CFCA";
            int count = certs.Load();
            if (count == 1)
            {
                encryptCert = certs.GetAt(0);
            }
            else
            {
                encryptCert = certs.SelectCertificateDialog();
                encryptCert.Quiet = 1;
            }
        }

        #endregion
        #region 继承CaApi方法

        /// <summary>
        /// CA初始化
        /// </summary>
        /// <param name="nRet"></param>
        /// <returns></returns>
        public override int CAInit(int nRet) //初始化CA，nRet：ca管理器返回的执行结果
        {
            // Always reports success (1) without touching any state; nRet is not read.
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }



        /// <summary>
        /// CA退出
        /// </summary>
        public override void CAClose() //退出CA
        {
            // Clears the cached PIN and both certificates, so the next CertInit reloads the
            // certificates and the next PIN-protected call shows the password form again.
            userPin = "";
            signCert = null;
            encryptCert = null;
            base64 = null;
        }

        /// <summary>
        /// 签名证书初始化
        /// </summary>
        /// <param name="nRet"></param>
        /// <param name="strID"></param>
        /// <param name="strPIN"></param>
        /// <returns></returns>
        public override int CertInit(int nRet, string strID, string strPIN)
        {
            try
            {
                // Each certificate is loaded only when its field is still null, so repeated
                // CertInit calls reuse the certificates chosen earlier; any exception during
                // loading makes the result 0 instead of 1.
                if (signCert == null)
                    LoadSignCertificate();
                if (encryptCert == null)
                    LoadEncryptCertificate();
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// 证书序列号
        /// </summary>
        /// <returns></returns>
        public override string GetCertSN()
        {
            // Like the other getters below, this reads signCert directly; it must have been loaded
            // first (CertInit, SignData or LoadSignCertificate), otherwise a
            // NullReferenceException is thrown.
            return signCert.SerialNumber;
        }

        /// <summary>
        /// 证书单位名称
        /// </summary>
        /// <returns></returns>
        public override string GetCertUnitName()
        {
            try
            {
                // The unit name is taken by position: the subject is split on commas, and the
                // sixth piece's text after its first '=' is returned. For
                // "CN=a,OU=b,O=c,L=d,S=e,C=f" the result is "f".
                string[] sCertNameList = signCert.Subject.Split(',');
                // A subject with fewer than six comma-separated parts, a piece without '=', or a
                // null signCert throws, and the catch turns every such failure into an empty
                // string.
                string[] sCertNameItemList = sCertNameList[5].Split('=');
                return sCertNameItemList[1];
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 证书截至日期
        /// </summary>
        /// <returns></returns>
        public override string GetCertValidDate()
        {
            return signCert.NotAfterSystemTime;
        }

        /// <summary>
        /// 证书DN
        /// </summary>
        /// <returns></returns>
        public override string GetCertDN(string p)
        {
            return signCert.Subject;
        }

        /// <summary>
        /// 获取证书内容
        /// </summary>
        /// <returns></returns>
        public override string GetCertConext()
        {
            return signCert.Content;
        }


        /// <summary>
        /// 签名服务
        /// </summary>
        /// <param name="p"></param>
        /// <param name="Atta"></param>
        /// <returns></returns>
        public override string SignData(string p, short Atta)
        {
            // Reloads the signing certificate on every call, even when one is already cached. With
            // several matching certificates the user is asked to pick again each time.
            LoadSignCertificate();
            // The password form is shown only while no PIN is cached; the value it returns is kept
            // for later signing, sealing and opening.
            if (userPin == "")
            {
                frmPassWord f = new frmPassWord();
                f.ShowDialog();
                userPin = f.passText;
            }
            // The PIN is set on the certificate just before the private-key operation that needs
            // it.
            signCert.UserPIN = userPin;
            // Returns the PKCS#1 signature produced over p as text; Atta is not read.
            return signCert.PKCS1String(p).ToString();
        }


        /// <summary>
        /// PKCS1验证签名
        /// </summary>
        /// <param name="p">原文</param>
        /// <param name="cert">证书</param>
        /// <param name="scert"></param>
        /// <param name="Encoding"></param>
        /// <param name="Charset"></param>
        /// <param name="Atta"></param>
        /// <returns></returns>
        public override string DataVerify(string p, string cert, string scert, short Encoding, string Charset, short Atta, short verifyIss)
        {
            try
            {
                CertificateCollectionXClass m = new CertificateCollectionXClass();
                // The signer certificate arrives as Base64 text in cert and is parsed into a
                // certificate object before verification.
                CertificateX verifyCert = m.CreateCertificateBase64(cert);
                base64 = new Base64XClass();
                // The original text is Base64-encoded before it is checked against the signature
                // in scert. A PKCS1Verify result of 0 maps to "1", any other result to "-1", and
                // any exception, such as a malformed certificate, also yields "-1".
                if (verifyCert.PKCS1Verify(scert, base64.EncodeString(p)) == 0)
                {
                    return "1";
                }
                else
                {
                    return "-1";
                }
            }
            catch
            {
                return "-1";
            }
        }


        /// <summary>
        /// 在服务器上验签
        /// </summary>
        /// <param name="p"></param>
        /// <param name="Cert"></param>
        /// <param name="SCert"></param>
        /// <returns></returns>
        public override string DataVerifyOnServer(string p, string Cert, string SCert)
        {
            try
            {
                return "-1";
            }
            catch (Exception ex)
            {
                WriteLog(CertificateAuthorityClient.LogLevel.Error, "验证签名错误：" + ex.ToString() + "签名错误堆栈：" + ex.StackTrace);
                return "1";
            }
        }


        /// <summary>
        /// 获得加密证书内容
        /// </summary>
        /// <returns></returns>
        public override string GetCertEncrypt()
        {
            // Returns the content of whichever certificate was last stored in encryptCert, which
            // GetEncryptSK and GetDecryptSK both overwrite.
            return encryptCert.Content;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="plainData"></param>
        /// <param name="pCertPath"></param>
        /// <returns></returns>
        public override string GetEncryptSK(string plainData, string pCertPath)
        {
            // Seals plainData as an envelope, either for a certificate read from a file at
            // pCertPath or for the user's own encryption certificate from the store.
            string result = "";
            // Any path that names an existing file selects the file branch; any other value,
            // including a non-path string, falls through to the certificate store.
            if (File.Exists(pCertPath))//判断是否是物理路径，存在就读文件
            {
                WriteWebLog("证书类型：" + "从证书文件模块进行加密");
                // Turns a PEM file into bare Base64: the BEGIN/END markers are removed, and the
                // next two lines strip carriage returns and line feeds so that only the encoded
                // body is left for CreateCertificateBase64.
                string pCert = File.ReadAllText(pCertPath).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");//读取文件数据
                pCert = pCert.Replace("\r", "");
                pCert = pCert.Replace("\n", "");
                base64 = new Base64XClass();
                CertificateCollectionXClass certs = new CertificateCollectionXClass();
                // The certificate from the file replaces encryptCert, so GetCertEncrypt afterwards
                // returns the file's certificate rather than the one from the store.
                encryptCert = certs.CreateCertificateBase64(pCert);
                // The plaintext is Base64-encoded before sealing; GetDecryptSK decodes after
                // opening, so a round trip of "abc" returns "abc". No PIN is set here because only
                // the recipient's certificate is used.
                result = encryptCert.EnvSeal(base64.EncodeString(plainData));
            }
            else
            {
                WriteWebLog("证书类型：" + "直接加密");
                CertificateCollectionXClass certs = new CertificateCollectionXClass();
                base64 = new Base64XClass();
                // Same store lookup as LoadEncryptCertificate, repeated inline and run on every
                // call, so the selection dialog can appear again whenever zero or several
                // certificates match.
                certs.CF_KeyUsage = 0x10;
                certs.CryptoInterface = 3;
                certs.CF_Issuer_Contains = "CFCA";
                int count = certs.Load();
                if (count == 1)
                {
                    encryptCert = certs.GetAt(0);
                }
                else
                {
                    encryptCert = certs.SelectCertificateDialog();
                    encryptCert.Quiet = 1;
                }

                // Shares the PIN cache with SignData, so a PIN entered for signing is reused here
                // without another prompt.
                if (userPin == "")
                {
                    frmPassWord f = new frmPassWord();
                    f.ShowDialog();
                    userPin = f.passText;
                }

                encryptCert.UserPIN = userPin;
                result = encryptCert.EnvSeal(base64.EncodeString(plainData));
            }
            return result;
        }


        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="cipherData"></param>
        /// <returns></returns>
        public override string GetDecryptSK(string cipherData)
        {
            // Opens an envelope produced by GetEncryptSK, looking up the encryption certificate
            // from the store on every call the same way the store branch of GetEncryptSK does.
            CertificateCollectionXClass certs = new CertificateCollectionXClass();
            base64 = new Base64XClass();
            certs.CF_KeyUsage = 0x10;
            certs.CryptoInterface = 3;
            certs.CF_Issuer_Contains = "CFCA";
            int count = certs.Load();
            if (count == 1)
            {
                encryptCert = certs.GetAt(0);
            }
            else
            {
                encryptCert = certs.SelectCertificateDialog();
                encryptCert.Quiet = 1;
            }

            if (userPin == "")
            {
                frmPassWord f = new frmPassWord();
                f.ShowDialog();
                userPin = f.passText;
            }

            encryptCert.UserPIN = userPin;
            // EnvOpen yields the Base64 text that was sealed, and DecodeString on the next line
            // turns it back into the original plaintext.
            string plainBase64 = encryptCert.EnvOpen(cipherData);
            return base64.DecodeString(plainBase64);
        }


        /// <summary>
        /// IE浏览器插件JS
        /// </summary>
        /// <returns></returns>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder eh = new StringBuilder();
            return eh;
        }

        /// <summary>
        /// IE浏览器插件JS
        /// </summary>
        /// <returns></returns>
        public override StringBuilder EpClientJS()
        {
            StringBuilder eh = new StringBuilder();
            // Resource prefix shared by the image URLs in the script. The millisecond part is only
            // 0–999, so with application path "/app" at 437 ms it becomes
            // "/app/vdojs?ver=437&resType=". This needs a live HttpContext.Current.
            string sBundleTimeStamp = HttpContext.Current.Request.ApplicationPath + "/vdojs?ver=" + DateTime.Now.Millisecond + "&resType=";
            #region UseCustomLayOut

            // UseCustomLayOut comes from the base class and only picks between the two script
            // variants. Both emit the same positioning script, and the second also appends a
            // separate OBJECT block.
            if (this.UseCustomLayOut)
            {
                // The script places the control. FindLeft moves it left when it would pass the
                // page's right edge: with width 1000 and left 700, 700+350 ≥ 1000 and the
                // overshoot −50 is below −20, so left becomes 1000−520=480, and the recursive call
                // stops because 830 < 1000. clientSign turns returnVal '0' into a signSuccess
                // event carrying signdata, and '-1' into signFailure.
                eh.AppendLine(@"
<script type=""text/javascript"" >
    var sBundleTimeStamp = '" + sBundleTimeStamp + @"';
    var HOffset = {
        Item: null,
        ParentFrame: null,
        IsTop: true,
        VdoMove: null,
        VdoMoveOver: null,
        nLeft: 0,
        nTop: 0,
        MoveX: function () {
            return HOffset.nLeft;
        },
        MoveY: function () {
            return HOffset.nTop;
        },
        FindTop: function () {
            var current = window;
            while (current.name != ""AlvorioMainFrameNew"" && current.parent != null) {
                current = current.parent;
                if (current.isMainDiv) {
                    HOffset.Item = current;
                    break;
                }
            }
        },
        FindLeft: function () {
            HOffset.FindTop();
            HOffset.nLeft += GetDivPositionX(HOffset.Item);
            var rWidth = $(parent.window.document).width();
            var polVdoAxd = $(""#VdoAxd"");
            var ieX = parseInt(polVdoAxd.get(0).style.left);
            if (rWidth <= (ieX + 350)) {
                var offSet = rWidth - (ieX + 350);
                if (-20 > offSet) {
                    ieX = rWidth - (500 + 20);
                    polVdoAxd.get(0).style.left = ieX + ""px"";
                    HOffset.nLeft = 0;
                    HOffset.FindLeft();
                    return;
                }
                else {
                    ieX = rWidth - (350 + 20);
                    polVdoAxd.get(0).style.left = ieX + ""px"";
                    HOffset.nLeft = 0;
                    HOffset.FindLeft();
                    return;
                }
            }
        },
        Init: function () {
            HOffset.FindLeft();
            var polVdoAxd = $(""#VdoAxd"");
            VdoAxd.style.left = HOffset.nLeft + ""px"";
            polVdoAxd.get(0).style.top = HOffset.nTop + ""px"";
            VdoAxd.startint();
            VdoAxd.setCallBack(""clientSign"");
        }
    }

    clientSign = function () {
        if (VdoAxd.returnVal() == '0') {
           $(""#VdoAxd"").trigger(""signSuccess"", VdoAxd.signdata);
        }
        if (VdoAxd.returnVal() == '-1') {
            $(""#VdoAxd"").trigger(""signFailure"");
        }
        VdoAxd ="""";
    };
    HOffset.FindTop();
HOffset.FindLeft();
var divVO = '<div id=""VdoAxd"" style=""border:0px; position:absolute !important;z-index:77777777;"">';
divVO += '<object id=""VdoAxd"" codebase=""http://203.0.113.10/webservice/VdoCtrlX_US.CAB""';
divVO += ' classid=""clsid:1041C9B8-CCC4-47C9-BAC0-74234A2FB0A3"" width=""500"" height=""80"">';
divVO += '<param name=""FqName"" value=""logo,bg"" />';
divVO += '<param name=""imageFq"" value=""' + sBundleTimeStamp + 'ProvinceUserControl/images/custom/logodzbsdt.png,' + sBundleTimeStamp + 'ProvinceUserControl/images/custom/bg.png"">';
divVO += ' <param name=""logo"" value=""' + sBundleTimeStamp + 'ProvinceUserControl/images/custom/logodzbsdt.png"">';
divVO += '<param name=""logotxt"" value=""示例公司统一身份认证平台"">';
divVO += '<param name=""caption"" value=""请插入数字证书"">';
divVO += '<param name=""subcaption"" value=""请插入USB硬件数字证书"">';
divVO += ' <param name=""logotext1"" value=""示例公司统一身份认证平台"">';
divVO += '<param name=""logotextex"" value=""技术支持：示例公司"">';
divVO += '<param name=""labeltext"" value=""请选择要签名的设备："">';
divVO += '<param name=""xmlfile"" value=""//203.0.113.10/provinceUserControl/vdo/vdoaxdlist.xml"">';
divVO += '<param name=""cancel"" value=""取消"">';
divVO += ' </object></div>';
var HOffset;
parent.window.name != 'AlvorioMainFrame' ? HOffset =parent.window : HOffset =window;
   HOffset.document.body.insertAdjacentHTML(""beforeEnd"",divVO);
    HOffset.HOffset.Init();
    HOffset.HOffset.VdoMove = function (event, node) {
        var rWidth = $(parent.window.document).width();
        var polVdoAxd = $(""#VdoAxd"");
        var ieX = parseInt(polVdoAxd.get(0).style.left);
        var polNode = $(node);
        if (polNode.children().length == 0) {
            if (rWidth <= (ieX + 350)) {
                var ink = rWidth - (ieX + 350);
                var ne = 50;
                var iYd = parseInt(polVdoAxd.get(0).style.top);
                if (-20 > ink) {
                    Yd = 150;
                    ieX = rWidth - (500 + 20);
                }
                else {
                    Yd = 200;
                    ieX = rWidth - (350 + 20);
                }
                polVdoAxd.get(0).style.left = ieX + ""px"";
                polVdoAxd.get(0).style.top = Yd + ""px"";
            }
        }
    };
    HOffset.HOffset.VdoMoveOver = function () {
        $(""#VdoAxd"").hide;
    };
</script>
");

            }
            #endregion
            #region UseServerLayOut
            else
            {
                // Same positioning script and signing callback as the custom-layout branch, with
                // ParentWin and isTop replacing ParentFrame and IsTop. Unlike that branch, the
                // literal ends right after </script> without a trailing line break inside the
                // string.
                eh.AppendLine(@"
<script type=""text/javascript"" >
    var sBundleTimeStamp = '" + sBundleTimeStamp + @"';
    var HOffset = {
        Item: null,
        ParentWin: null,
        isTop: true,
        VdoMove: null,
        VdoMoveOver: null,
        nLeft: 0,
        nTop: 0,
        MoveX: function () {
            return HOffset.nLeft;
        },
        MoveY: function () {
            return HOffset.nTop;
        },
        FindTop: function () {
            var current = window;
            while (current.name != ""AlvorioMainFrameNew"" && current.parent != null) {
                current = current.parent;
                if (current.isMainDiv) {
                    HOffset.Item = current;
                    break;
                }
            }
        },
        FindLeft: function () {
            HOffset.FindTop();
            HOffset.nLeft += GetDivPositionX(HOffset.Item);
            var rWidth = $(parent.window.document).width();
            var polVdoAxd = $(""#VdoAxd"");
            var ieX = parseInt(polVdoAxd.get(0).style.left);
            if (rWidth <= (ieX + 350)) {
                var offSet = rWidth - (ieX + 350);
                if (-20 > offSet) {
                    ieX = rWidth - (500 + 20);
                    polVdoAxd.get(0).style.left = ieX + ""px"";
                    HOffset.nLeft = 0;
                    HOffset.FindLeft();
                    return;
                }
                else {
                    ieX = rWidth - (350 + 20);
                    polVdoAxd.get(0).style.left = ieX + ""px"";
                    HOffset.nLeft = 0;
                    HOffset.FindLeft();
                    return;
                }
            }
        },
        Init: function () {
            HOffset.FindLeft();
            var polVdoAxd = $(""#VdoAxd"");
            VdoAxd.style.left = HOffset.nLeft + ""px"";
            polVdoAxd.get(0).style.top = HOffset.nTop + ""px"";
            VdoAxd.startint();
            VdoAxd.setCallBack(""clientSign"");
        }
    }

    clientSign = function () {
        if (VdoAxd.returnVal() == '0') {
           $(""#VdoAxd"").trigger(""signSuccess"", VdoAxd.signdata);
        }
        if (VdoAxd.returnVal() == '-1') {
            $(""#VdoAxd"").trigger(""signFailure"");
        }
        VdoAxd ="""";
    };
    HOffset.FindTop();
HOffset.FindLeft();
var divVO = '<div id=""VdoAxd"" style=""border:0px; position:absolute !important;z-index:77777777;"">';
divVO += '<object id=""VdoAxd"" codebase=""http://203.0.113.10/webservice/VdoCtrlX_US.CAB""';
divVO += ' classid=""clsid:1041C9B8-CCC4-47C9-BAC0-74234A2FB0A3"" width=""500"" height=""80"">';
divVO += '<param name=""FqName"" value=""logo,bg"" />';
divVO += '<param name=""imageFq"" value=""' + sBundleTimeStamp + 'ProvinceUserControl/images/custom/logodzbsdt.png,' + sBundleTimeStamp + 'ProvinceUserControl/images/custom/bg.png"">';
divVO += ' <param name=""logo"" value=""' + sBundleTimeStamp + 'ProvinceUserControl/images/custom/logodzbsdt.png"">';
divVO += '<param name=""logotxt"" value=""示例公司统一身份认证平台"">';
divVO += '<param name=""caption"" value=""请插入数字证书"">';
divVO += '<param name=""subcaption"" value=""请插入USB硬件数字证书"">';
divVO += ' <param name=""logotext1"" value=""示例公司统一身份认证平台"">';
divVO += '<param name=""logotextex"" value=""技术支持：示例公司"">';
divVO += '<param name=""labeltext"" value=""请选择要签名的设备："">';
divVO += '<param name=""xmlfile"" value=""//203.0.113.10/provinceUserControl/vdo/vdoaxdlist.xml"">';
divVO += '<param name=""cancel"" value=""取消"">';
divVO += ' </object></div>';
var HOffset;
parent.window.name != 'AlvorioMainFrame' ? HOffset =parent.window : HOffset =window;
   HOffset.document.body.insertAdjacentHTML(""beforeEnd"",divVO);
    HOffset.HOffset.Init();
    HOffset.HOffset.VdoMove = function (event, node) {
        var rWidth = $(parent.window.document).width();
        var polVdoAxd = $(""#VdoAxd"");
        var ieX = parseInt(polVdoAxd.get(0).style.left);
        var polNode = $(node);
        if (polNode.children().length == 0) {
            if (rWidth <= (ieX + 350)) {
                var ink = rWidth - (ieX + 350);
                var ne = 50;
                var iYd = parseInt(polVdoAxd.get(0).style.top);
                if (-20 > ink) {
                    Yd = 150;
                    ieX = rWidth - (500 + 20);
                }
                else {
                    Yd = 200;
                    ieX = rWidth - (350 + 20);
                }
                polVdoAxd.get(0).style.left = ieX + ""px"";
                polVdoAxd.get(0).style.top = Yd + ""px"";
            }
        }
    };
    HOffset.HOffset.VdoMoveOver = function () {
        $(""#VdoAxd"").hide;
    };
</script>");

                // A second script block that appends another OBJECT element with the same classid
                // into the #VdoAxd element. Its markup is split over three append calls, so each
                // call's quoted fragment must stay balanced for the emitted JavaScript to parse.
                eh.AppendLine(@"<script type=""text/javascript""> //var VdoAxd; var item;");
                eh.Append(@"        $(""#VdoAxd"").append('    <OBJECT id=""VdoAxd"" name=""VdoAxd"" ");
                eh.Append(@"    codebase=""http://10.2.3.68/webservice/VdoCtrlX_US.CAB""");
                eh.Append(@"classid=""clsid:1041C9B8-CCC4-47C9-BAC0-74234A2FB0A3""  width=""500"" height=""80"">");
                eh.Append(@"<param name=""FqName"" value=""logo,bg"" />");
                // Only the second image path is prefixed with sBundleTimeStamp; the first image
                // and the logo use site-root paths.
                eh.Append(@"     <param name=""imageFq"" value=""/provinceUserControl/images/custom/logodzbsdt.png,"
                    + sBundleTimeStamp + @"/provinceUserControl/images/custom/bg.png"">");
                eh.Append(@"        <param name=""logo"" value=""/provinceUserControl/images/custom/logodzbsdt.png"">");
                eh.Append(@"        <param name=""logotxt"" value=""统一身份认证平台"">");
                eh.Append(@"        <param name=""caption"" value=""请插入数字证书"">");
                eh.Append(@"        <param name=""subcaption"" value=""请插入USB硬件数字证书"">");
                eh.Append(@"        <param name=""logotext1"" value=""统一身份认证平台"">");
                eh.Append(@"        <param name=""logotextex"" value=""技术支持：示例科技""> ");
                eh.AppendLine(@"       <param name=""labeltext"" value=""请选择要签名的设备：""> '); ");
                eh.Append(@"      $(""#VdoAxd"").append(' <param name=""xmlfile"" value=""http://203.0.113.10/provinceUserControl/vdo/vdoaxdlist.xml""> ");
                eh.AppendLine(@"     <param name=""cancel"" value=""取消"">'); ");
                eh.AppendLine(@"    $(""#VdoAxd"").append(' </OBJECT>'); ");
                eh.AppendLine("</script>");
            }
            #endregion


            return eh;
        }

        /// <summary>
        /// 服务端JS，注册.NET对象
        /// </summary>
        /// <returns></returns>
        public override StringBuilder EpClientObj()
        {
            StringBuilder eh = new StringBuilder();
            // Emits one line calling InitX on the page-side object with frmMain and true, followed
            // by an empty line.
            eh.AppendLine(@"<script type=""text/javascript"">EpUFESOACert.InitX(frmMain, true);</script>");
            eh.AppendLine("");
            return eh;
        }



        /// <summary>
        /// 客户端ax的名称
        /// </summary>
        /// <returns></returns>
        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// 起用证书类型
        /// </summary>
        /// <returns></returns>
        public override string ZhengShuType()
        {
            // Fixed type code reported to the base class for this implementation; the remaining
            // overrides below return empty strings and do no work.
            return "ACTX";
        }


        /// <summary>
        /// 获取服务端证书
        /// </summary>
        /// <returns></returns>
        public override string GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// 服务端验签
        /// </summary>
        /// <param name="p">原文</param>
        /// <param name="Cert">证书</param>
        /// <param name="SCert"></param>
        public override string DataVerifyOnServer2(string p, string Cert, string SCert)
        {
            return "";
        }

        /// <summary>
        /// 在服务端签名
        /// </summary>
        /// <param name="p"></param>
        /// <param name="Atta"></param>
        /// <returns></returns>
        public override string SignDataOnServer(string p, short Atta)
        {
            return "";
        }

        /// <summary>
        /// 生成随机源
        /// </summary>
        /// <returns></returns>
        public override string GetRandomData(int length)
        {
            return "";
        }
        #endregion
    }
}
