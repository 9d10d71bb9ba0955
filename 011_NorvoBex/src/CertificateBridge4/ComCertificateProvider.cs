/*
 * Wraps a late-bound COM signing component behind the ArchiveFileBuilder overrides, calling every
 * component method by name through InvokeMember. CAInit must run first, because it creates the
 * client object that the certificate, signing, verification and encryption calls all use. The
 * server object is different: each server-side method creates it on first use and then shares it.
 * The user's certificate id is cut out of the client's GetCertInfo text once, cached, and passed
 * into most later client calls. Failures are handled unevenly: some methods return "", "1" or
 * "false", some show a message box, and some let exceptions reach the caller.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
namespace CertificateBridge4
{
    /// <summary>
    /// Each override answers one builder request; EpClientJS and EpClientObj return browser-side
    /// script and markup rather than calling the component.
    /// </summary>
    class ComCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// HIPSign holds the cached certificate id, and an empty value means it has not been
        /// obtained yet; CAClose does not clear it, so it survives a close and re-init. GetProgID
        /// hands out the m_ProgID array itself, so a caller that writes into it changes this
        /// instance's list.
        /// </summary>
        private string HIPSign = ""; public override string[] GetProgID()
        {
            return m_ProgID;
        }

        /// <summary>
        /// Client COM object set by CAInit; while it is null, every client call fails with a
        /// NullReferenceException, which some methods catch and others do not.
        /// </summary>
        private object hipsign;
        /// <summary>
        /// Server COM object shared by the five server-side methods; the first of them to run
        /// creates it, and CAClose resets it so the next server call creates a new one.
        /// </summary>
        private object m_SDWServerOBJ = null;
        private string[] m_ProgID = new string[] { "PROGID_PLACEHOLDER_1", "PROGID_PLACEHOLDER_2" };
        // CLSIDs of the client and server components. The vendor's values are unknown (not in
        // the code); the zero GUID stands in, so creating either fails as if it were not registered.
        private const string Guid_258070 = "00000000-0000-0000-0000-000000000000";
        private const string Guid_877792 = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// 初始化COM控件
        /// </summary>
        public override int CAInit(int v)
        {
            // Any exception from resolving or creating the component is shown to the user, and the
            // method returns 0; on success it returns 1.
            try
            {
                //创建HIPSign组件
                System.Type t = System.Type.GetTypeFromCLSID(new Guid(Guid_258070));
                hipsign = Activator.CreateInstance(t);
                return 1;
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        public override void CAClose()
        {
            //hipsign释放
            hipsign = null;
            // Only the references are dropped; nothing here releases the COM objects explicitly.
            m_SDWServerOBJ = null;
        }

        public override int CertInit(int v, string sCN, string sServer)
        {
            try
            {
                // Always returns 1 and does no work with its arguments.
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 从 GetCertInfo 返回的信息中截取用户签名证书Base64，并缓存
        /// </summary>
        /// <returns></returns>
        public string GetCertificateId()
        {
            WriteWebLog("GetHipsignCert()");

            try
            {
                // Only the first successful call queries the component; later calls return the
                // cached text.
                if (String.IsNullOrEmpty(HIPSign))
                {
                    string info = hipsign.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, hipsign, new object[] { }).ToString();
                    WriteWebLog("HipSign_Info:" + info);
                    // If the fixed marker text is absent, pos is -1 and Substring throws. The
                    // catch then returns "" and leaves the cache empty, so the next call tries the
                    // lookup again.
                    int pos = info.IndexOf("东华测试CA:200");
                    string begin = info.Substring(0, pos);
                    // Skips past the whole word "Client" and keeps the rest of the prefix. For
                    // example, a prefix "xxClientABC" gives "ABC". Keep this offset in step with
                    // what the component actually returns.
                    HIPSign = begin.Substring(begin.IndexOf("Client") + "Client".Length, begin.Length - begin.IndexOf("Client") - "Client".Length);
                }
                return HIPSign;
            }
            catch (Exception ex)
            {
                // Also reached when hipsign is null, that is, when CAInit was never called or
                // failed.
                WriteWebLog("GetHipsignCert()_Exception:" + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        /// <returns></returns>
        public override string GetCertSN()
        {
            try
            {
                // When GetCertificateId returned "", that empty id is passed to GetCert.
                object sn = hipsign.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { GetCertificateId() });
                // An empty GetCert result counts as an invalid certificate: the user is told, and
                // "" is returned without calling GetCertInfo.
                if (sn.ToString() == "")
                {
                    MessageBox.Show("不是合法的证书");
                    return "";
                }
                // The second call passes the object returned by GetCert, not the id, together with
                // selector 2; the selected text is returned unchanged.
                object ret = hipsign.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { sn, 2 });
                return ret.ToString();
            }
            catch (Exception)
            {
                // Any failure in either call, including a null hipsign, yields "".
                return "";
            }
        }
        /// <summary>
        /// 取单位名称
        /// </summary>
        /// <returns></returns>
        public override string GetCertUnitName()
        {
            try
            {
                // Same two-step lookup as GetCertSN, but with selector 17.
                object sn = hipsign.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { GetCertificateId() });
                if (sn.ToString() == "")
                {
                    MessageBox.Show("不是合法的证书");
                    return "";
                }
                object ret = hipsign.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { sn, 17 });
                return ret.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// 取证书有效期
        /// </summary>
        /// <returns></returns>
        public override string GetCertValidDate()
        {
            // Nothing here is caught, so component errors and short results reach the caller as
            // exceptions.
            object sn = hipsign.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, hipsign,
                new object[] { GetCertificateId() });
            if (sn.ToString() == "")
            {
                MessageBox.Show("不是合法的证书");
                return "";
            }
            else
            {
                object ret = hipsign.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { sn, 12 });
                // Reformats the first eight characters of the selector-12 result, for example
                // "12345678" becomes "1234-56-78". A result shorter than eight characters throws
                // ArgumentOutOfRangeException.
                string beginS = ret.ToString().Substring(0, 4);
                string endS = ret.ToString().Substring(4, 2);
                string endE = ret.ToString().Substring(6, 2);
                return beginS + "-" + endS + "-" + endE;
            }
        }
        /// <summary>
        /// 取DN
        /// </summary>
        /// <param name="sX509Cert"></param>
        /// <returns></returns>
        public override string GetCertDN(string sX509Cert)
        {
            // Returns "" whatever certificate text is passed in.
            return "";
        }
        /// <summary>
        /// 取命名上下文
        /// </summary>
        /// <returns></returns>
        public override string GetCertConext()
        {
            // Returns the raw GetCert text for the cached id, and exceptions propagate.
            object ret = hipsign.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, hipsign,
                   new object[] { GetCertificateId() });
            return ret.ToString();
        }
        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="sDataIn"></param>
        /// <returns></returns>
        public override string SignData(string sDataIn, short uiSignFlag)
        {
            string sSignData = "";
            try
            {
                // Signs with the cached certificate id, and the component's reply is returned as
                // text.
                sSignData = hipsign.GetType().InvokeMember("GetB64SignedMsg", BindingFlags.InvokeMethod, null, hipsign,
                          new object[] { GetCertificateId(), sDataIn }).ToString();

                return sSignData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // sSignData is still "" here, because it is assigned only after a successful call.
                return sSignData;
            }
        }

        /// <summary> 验证签名并返回原文
        /// 验签函数
        /// uiVerifyFlag 验证标志，1为Base64验证，2为Raw数据验证
        /// 返回0：验签通过
        /// </summary>
        /// <param name="sSignData"></param>
        /// <returns></returns>
        public override string DataVerify(string orignMessage, string signMessage, string certB64, short svrID, string sServer, short verifyFlag, short encFlag)
        {
            try
            {
                // The component receives the signature first, then the original message, then the
                // certificate.
                object result = hipsign.GetType().InvokeMember("VerifyB64SignedMsg",
                    BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { signMessage, orignMessage, certB64 });
                // Returns "0" for a pass and "1" otherwise. A reply that Convert.ToBoolean cannot
                // parse throws FormatException, which the catch also turns into "1".
                if (Convert.ToBoolean(result) != true)
                    return "1";
                else
                    return "0";
            }
            catch
            {
                return "1";
            }
        }
        public override string DataVerifyOnServer(string sCert, string sOriginData, string sSignData)
        {
            // Creation failures are not caught here and reach the caller.
            if (m_SDWServerOBJ == null)
            {
                Type typSDWServerOBJ = System.Type.GetTypeFromCLSID(new Guid(Guid_877792));
                m_SDWServerOBJ = Activator.CreateInstance(typSDWServerOBJ);
            }

            // The server's argument order is original data, certificate, signature, which differs
            // from the client verify call in DataVerify.
            object retOBJ = m_SDWServerOBJ.GetType().InvokeMember("VerifyB64SignedMsg",
                BindingFlags.InvokeMethod, null, m_SDWServerOBJ,
                new object[] { sOriginData, sCert, sSignData });


            // Only the exact lowercase text "true" counts as a pass; a null reply or any other
            // text gives "false".
            if (retOBJ != null)
            {
                if (retOBJ.ToString() == "true")
                    return "true";
                else
                    return "false";
            }
            return "false";
        }

        /// <summary>
        /// 随机数
        /// </summary>
        /// <param name="uiLength"></param>
        /// <returns></returns>
        public override string GetRandomData(int uiLength)
        {
            if (m_SDWServerOBJ == null)
            {
                Type typSDWServerOBJ = System.Type.GetTypeFromCLSID(new Guid(Guid_877792));
                m_SDWServerOBJ = Activator.CreateInstance(typSDWServerOBJ);
            }
            // Requests uiLength from vGetRand and returns the reply's text unchanged.
            return m_SDWServerOBJ.GetType().InvokeMember("vGetRand",
                BindingFlags.InvokeMethod, null, m_SDWServerOBJ,
                new object[] { uiLength }).ToString();
        }
        /// <summary>
        /// 服务器签名
        /// </summary>
        /// <param name="uiSignFlag"></param>
        /// <returns></returns>
        public override string SignDataOnServer(string v, short uiSignFlag)
        {
            if (m_SDWServerOBJ == null)
            {
                Type typSDWServerOBJ = System.Type.GetTypeFromCLSID(new Guid(Guid_877792));
                m_SDWServerOBJ = Activator.CreateInstance(typSDWServerOBJ);
            }
            // init_request must run before each server signature; its result is not checked.
            object bError = m_SDWServerOBJ.GetType().InvokeMember("init_request", BindingFlags.InvokeMethod, null, m_SDWServerOBJ, null);
            return m_SDWServerOBJ.GetType().InvokeMember("GetB64SignedMsg",
                BindingFlags.InvokeMethod, null, m_SDWServerOBJ,
                new object[] { v }).ToString();
        }
        /// <summary>
        /// 取服务器证书
        /// </summary>
        /// <returns></returns>
        public override string GetServerCer()
        {
            if (m_SDWServerOBJ == null)
            {
                Type typSDWServerOBJ = System.Type.GetTypeFromCLSID(new Guid(Guid_877792));
                m_SDWServerOBJ = Activator.CreateInstance(typSDWServerOBJ);
            }
            // GetCert is called on the server object with no arguments.
            return m_SDWServerOBJ.GetType().InvokeMember("GetCert",
                BindingFlags.InvokeMethod, null, m_SDWServerOBJ,
                null).ToString();
        }
        /// <summary>
        /// 用服务器验签
        /// 返回"false"表示验签失败
        /// </summary>
        /// <param name="v"></param>
        /// <param name="originData"></param>
        /// <param name="signedData"></param>

        /// <returns></returns>
        public override string DataVerifyOnServer2(string v, string originData, string signedData)
        {
            if (m_SDWServerOBJ == null)
            {
                Type typSDWServerOBJ = System.Type.GetTypeFromCLSID(new Guid(Guid_877792));
                m_SDWServerOBJ = Activator.CreateInstance(typSDWServerOBJ);
            }

            // Same check as DataVerifyOnServer, with v filling the certificate slot.
            object bOldPassword = m_SDWServerOBJ.GetType().InvokeMember("VerifyB64SignedMsg",
                BindingFlags.InvokeMethod, null, m_SDWServerOBJ,
                new object[] { originData, v, signedData });

            if (bOldPassword != null)
            {
                if (bOldPassword.ToString() == "true")
                    return "true";
                else
                    return "false";
            }

            return "false";
        }

        /// <summary>
        /// 取电子签章加密证书
        /// </summary>
        /// <returns></returns>
        public override string GetCertEncrypt()
        {
            return hipsign.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { GetCertificateId() }).ToString();
        }
        /// <summary>
        /// 非对称密钥私钥加密
        /// </summary>
        /// <param name="sDataIn"></param>
        /// <returns></returns>
        public override string GetEncryptSK(string sDataIn, string sPubKeyFile)
        {
            // A readable key file takes priority; otherwise the client's own certificate is used.
            if (File.Exists(sPubKeyFile))
            {
                WriteWebLog("基DecBuff64否证书存在");
                // The RSA armor lines are removed only when they end in CRLF, while the
                // certificate markers are removed wherever they appear, so the line breaks around
                // them stay in the text passed to SymmEncrypt.
                string tPublic = File.ReadAllText(sPubKeyFile).Replace("-----BEGIN RSA PUBLIC KEY-----\r\n", "").Replace("-----END RSA PUBLIC KEY-----\r\n", "");
                tPublic = tPublic.Replace("-----BEGIN CERTIFICATE-----", "");
                tPublic = tPublic.Replace("-----END CERTIFICATE-----", "");
                // base64 公钥
                object SymmDecByKey = hipsign.GetType().InvokeMember("SymmEncrypt", BindingFlags.InvokeMethod, null, hipsign,
          new object[] { tPublic, sDataIn });

                // Nothing in this method is caught, so file or component errors propagate.
                return SymmDecByKey.ToString();
            }
            else
            {
                WriteWebLog("基DecBuff64否走证书");
                // The fallback fetches the user's certificate through GetCertificateId and passes
                // the returned object straight to SymmEncrypt.
                object PublicB64 = hipsign.GetType().InvokeMember("GetCert",
               BindingFlags.InvokeMethod, null, hipsign,
               new object[] { GetCertificateId() });
                object SymmDecByKey = hipsign.GetType().InvokeMember("SymmEncrypt", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { PublicB64, sDataIn });

                return SymmDecByKey.ToString();
            }



        }
        /// <summary>
        /// 非对称密钥公钥解密
        /// </summary>
        /// <param name="sDataIn"></param>
        /// <returns></returns>
        public override string GetDecryptSK(string sDataIn)
        {
            string ret = "";
            try
            {
                // SymmDecrypt receives the cached certificate id and the input; on an exception
                // the message is shown and "" is returned.
                object dataBase = hipsign.GetType().InvokeMember("SymmDecrypt", BindingFlags.InvokeMethod, null, hipsign,
                    new object[] { GetCertificateId(), sDataIn });
                return dataBase.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return ret;
            }
        }

        /// <summary>
        /// Both branches of UseCustomLayOut append the same script, so a change meant for both
        /// layouts must be made twice.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder js = new StringBuilder();
            if (UseCustomLayOut)
            {
                // Each script step checks an EpClient_* return string and stops with 'false' on
                // failure. The script reads strErr and expects the page to provide GetSetValue and
                // PreSigned.
                js.AppendLine("strErr=EpClient_SetVersion('MicroUSBKey');");
                js.AppendLine("if(strErr=='false'){");
                js.AppendLine("alert('请检查电子签章服务器是否打开！或者浏览器是否允许安装证书');");
                js.AppendLine("EpClient_UninstallVersion();return 'false';}");
                // The script continues only when EpClient_InvalidSign returns exactly 'false'; any
                // other reply uninstalls and aborts.
                js.AppendLine("if(EpClient_InvalidSign(0)!='false'){");
                js.AppendLine("EpClient_UninstallVersion();alert('签章无效！');return 'false';}");
                js.AppendLine("if(EpClient_SetPosition(GetSetValue('divSetting_SignPosX'),GetSetValue('divSetting_SignPosY'),0)!='true'){");
                js.AppendLine("alert('初始化签章位置及显示方式出错！');");
                js.AppendLine("return 'false';}");
                js.AppendLine("if(EpClient_SetFocus(0)!='true'){");
                js.AppendLine("alert('请确认文档可编辑！');");
                // From this point on, most failure paths call EpClient_AddSign(0,0,0,0) before
                // returning 'false'.
                js.AppendLine("EpClient_AddSign(0,0,0,0);return 'false';}");

                js.AppendLine("strErr=EpClient_SetPrintControl(0,1,'300','eqrcode','','','','','');");
                js.AppendLine("if(strErr!='true'){");
                js.AppendLine("alert('初始化骑缝章错误');");
                js.AppendLine("return 'false';}");

                js.AppendLine("if(EpClient_LoadSignFile(0,GetSetValue('divSetting_LoadSign'),1)!='true'){EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_LoadSignInfo(0,2)!='true'){EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_LoadSignValue(0,2)!='true'){EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_ShowSign(0,'true',GetSetValue('divSetting_HiddenTableID'),'SIGN_PIC9')!='true'){");
                js.AppendLine("alert('请确认文档可编辑！');");
                js.AppendLine("EpClient_AddSign(0,0,0,0);return 'false';}");
                // EpClient_IsMoveSign is tested for truthiness, not called, and the move uses a
                // fixed rectangle.
                js.AppendLine("if(EpClient_IsMoveSign)");
                js.AppendLine("{EpClient_MoveSign(0,140,170,223,70);}");
                js.AppendLine("EpClient_StatPrint();");
                // When every step succeeds, whatever PreSigned returns becomes the script's
                // result.
                js.AppendLine("return PreSigned();");
            }
            else
            {
                js.AppendLine("strErr=EpClient_SetVersion('MicroUSBKey');");
                js.AppendLine("if(strErr=='false'){");
                js.AppendLine("alert('请检查电子签章服务器是否打开！或者浏览器是否允许安装证书');");
                js.AppendLine("EpClient_UninstallVersion();return 'false';}");
                js.AppendLine("if(EpClient_InvalidSign(0)!='false'){");
                js.AppendLine("EpClient_UninstallVersion();alert('签章无效！');return 'false';}");
                js.AppendLine("if(EpClient_SetPosition(GetSetValue('divSetting_SignPosX'),GetSetValue('divSetting_SignPosY'),0)!='true'){");
                js.AppendLine("alert('初始化签章位置及显示方式出错！');");
                js.AppendLine("return 'false';}");
                js.AppendLine("if(EpClient_SetFocus(0)!='true'){");
                js.AppendLine("alert('请确认文档可编辑！');");
                js.AppendLine("EpClient_AddSign(0,0,0,0);return 'false';}");

                js.AppendLine("strErr=EpClient_SetPrintControl(0,1,'300','eqrcode','','','','','');");
                js.AppendLine("if(strErr!='true'){");
                js.AppendLine("alert('初始化骑缝章错误');");
                js.AppendLine("return 'false';}");

                js.AppendLine("if(EpClient_LoadSignFile(0,GetSetValue('divSetting_LoadSign'),1)!='true'){EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_LoadSignInfo(0,2)!='true'){EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_LoadSignValue(0,2)!='true'){EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_ShowSign(0,'true',GetSetValue('divSetting_HiddenTableID'),'SIGN_PIC9')!='true'){");
                js.AppendLine("alert('请确认文档可编辑！');");
                js.AppendLine("EpClient_AddSign(0,0,0,0);return 'false';}");
                js.AppendLine("if(EpClient_IsMoveSign)");
                js.AppendLine("{EpClient_MoveSign(0,140,170,223,70);}");
                js.AppendLine("EpClient_StatPrint();");
                js.AppendLine("return PreSigned();");
            }
            return js;

        }
        public override StringBuilder EpClientObj()
        {
            StringBuilder js = new StringBuilder();
            // Emits a fixed object tag with id EpClient; the generated script above calls methods
            // through that name.
            js.AppendLine("<object id=\"EpClient\" classid=\"clsid:463FC5B9-FFB4-49EE-9BD4-48E2B85C4F64\"");
            js.AppendLine("codebase=\"hebca_client.cab#version=7,0,6,2\">");
            js.AppendLine("</object>");
            return js;
        }
        /// <summary>
        /// Returns "" unconditionally.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }

        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder, so no script is produced for this hook.
            StringBuilder js = new StringBuilder();
            return js;
        }

        public override string ZhengShuType()
        {
            // Returns a fixed label string.
            return "东华HIPSign";
        }

    }
}
