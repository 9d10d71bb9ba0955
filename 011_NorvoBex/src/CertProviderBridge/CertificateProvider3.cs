/*
 * Adapts the ActiveX wrapper to the ArchiveFileBuilder provider contract for signing, verification
 * and key exchange, and also emits the JavaScript and object tag that call the control from a
 * page. CAInit must run first: it builds a form and takes the control hosted on it. CertInit then
 * opens the key and caches whether that worked. The certificate getters, signing, verification,
 * encryption and decryption all forward to AxControl and turn the control's result into a string.
 * Server-side verification, server certificate, DN lookup and random data return fixed values.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AxFJCA_FUN_GTLib;       // ActiveX control for interop


namespace CertProviderBridge
{
    /// <summary>
    /// Overrides the provider members of ArchiveFileBuilder; the base also supplies UseCustomLayOut
    /// and WriteWebLog.
    /// </summary>
    internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {

        /// <summary>
        /// Null until CAInit runs, and null again after CAClose. The forwarding methods use it
        /// without a null check, so CAInit must come before them.
        /// </summary>
        public AxFJCA_FUN_GT AxControl = null;
        /// <summary>
        /// A boxed bool that starts false. CertInit replaces it with FJCA_OpenKey's result and
        /// reads it back through Convert.ToBoolean. Nothing shown resets it, so once it is true,
        /// CertInit returns 1 without calling the control again.
        /// </summary>
        private object _isConnect = false;
        /// <summary>
        /// Holds the form created in CAInit, whose axFJCA_FUN_GT1 member supplies AxControl.
        /// </summary>
        private NorvoBex.FJNCA.Form1 _tempForm = null;
        /// <summary>
        /// GetProgID returns this two-element array; going by the inline comments, the first entry
        /// is for js and the second, empty one is for server.
        /// </summary>
        private string[] _prgID ={ 
                         // js
                         "2",
                         // server
                        ""
                     }; 

        /// <summary>
        /// Returns the same array instance each time, so a caller that changes an element changes
        /// what later calls return.
        /// </summary>
        public override string[] GetProgID()
        {
            return _prgID;
        }


        public override int CAInit(int Language)
        {

            // Language is ignored. Creating the form is what supplies the control, and the method
            // returns 1 whatever happens here.
            _tempForm = new NorvoBex.FJNCA.Form1();
            AxControl = _tempForm.axFJCA_FUN_GT1;

            return 1;
        }


        public override void CAClose()
        {
            AxControl = null;
        }

        /// <summary>
        /// Language, biao_zhi and serverCertB64 are not used. The method returns 1 if the key was
        /// already opened or opens now. It returns 0 if FJCA_OpenKey returns false, or if anything
        /// throws (for example AxControl still null because CAInit has not run), after showing the
        /// exception message.
        /// </summary>
        public override int CertInit(int Language, string biao_zhi, string serverCertB64)
        {
            try
            {
                if (Convert.ToBoolean(_isConnect) != true)//判断是否初始化
                {

                    // A false result is stored too, so the next call tries to open the key again.
                    _isConnect = AxControl.FJCA_OpenKey();
                    if (Convert.ToBoolean(_isConnect))
                        return 1;
                    else
                        return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 获取证书序列号
        /// </summary>
        /// <returns></returns>
        public override string GetCertSN()
        {
            // There is no try here, so an exception from the control reaches the caller, unlike
            // GetCertUnitName.
            Object strData = AxControl.FJCA_GetKeySerial();
            return strData.ToString();
        }

        /// <summary>
        /// 获取证书单位名称
        /// </summary>
        /// <returns></returns>
        public override string GetCertUnitName()
        {
            try
            {
                // Any exception, including one from a missing control, turns into an empty name.
                Object strData = AxControl.FJCA_GetKeyCN();
                return strData.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// 获取有效期
        /// </summary>
        /// <returns></returns>
        public override string GetCertValidDate()
        {
            Object strData = AxControl.FJCA_GetCertNotAfter();
            return strData.ToString();
        }
        /// <summary>
        /// 获取证书DN项
        /// </summary>
        /// <param name="contextType"></param>
        /// <returns></returns>
        public override string GetCertDN(string contextType)
        {
            // contextType is ignored; no DN item is ever read.
            return "";
        }
        /// <summary>
        /// 获取证书公钥上下文
        /// </summary>
        /// <returns></returns>
        public override string GetCertConext()
        {
            // Asks the control for certificate number 1; GetCertEncrypt asks for number 2.
            Object strData = AxControl.FJCA_ExportUserCert(1);
            return strData.ToString();
        }
        /// <summary>
        /// 对指定数据进行签名。返回签名值Base64编码
        /// </summary>
        /// <param name="text">原文内容</param>
        /// <param name="outType">原文内容为二进制，还是Base64编码 1，=二进制，2，BAse64</param>
        /// <returns></returns>
        public override string SignData(string text, short outType)
        {
            try
            {
                Object strData;
                // outType is not forwarded, so the control alone decides the signature's encoding.
                strData = AxControl.FJCA_XSignData(text);

                return strData.ToString();
            }
            catch (Exception)
            {
                // The message tells the user that signing failed and to check the password or the
                // client program. The empty string then stands for "no signature".
                System.Windows.Forms.MessageBox.Show("签名失败，请确认密码是否正确或客户端程序是否运行正常。");       
                return "";
            }
        }

        /// <summary>
        /// 验证签名（数据源设备上事件）
        /// </summary>
        /// <returns>0，成功，2，验证未通过</returns>
        public override string DataVerify(string type, string order, string signData, short signDataType, string orgText, short orgTextType, short returnFlag)
        {
            try
            {
                Object stratus;
                // Only signData and order are used, with order passed as the certificate. type,
                // signDataType, orgText, orgTextType and returnFlag are ignored. Example: the
                // emitted page script sends the value of the 'order' element as that certificate.
                stratus = AxControl.FJCA_XVerifySign(signData, order);

                // Maps true to "0" (passed) and false to "2" (not passed); any exception above
                // also yields "2".
                if (Convert.ToBoolean(stratus))
                {
                    return "0";
                }
                else
                {
                    return "2";
                }
            }
            catch
            {
                return "2";
            }
        }

        public override string DataVerifyOnServer(string type, string order, string returnFlag)
        {
            try
            {
                // Always reports "2", the same code DataVerify uses for a failed check.
                return "2";
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// 获取证书加密专用证书
        /// </summary>
        /// <returns></returns>
        public override string GetCertEncrypt()
        {
            // Certificate number 2 is the one this provider treats as the encryption certificate.
            Object strData = AxControl.FJCA_ExportUserCert(2);
            return strData.ToString();
        }

        /// <summary>
        /// 获取加密对称密钥。传入公钥上下文，返回由该公钥加密的对称密钥。
        /// </summary>
        /// <returns></returns>
        public override string GetEncryptSK(string publicKeyBase64, string keyFilePath)
        {
            // The parameter named publicKeyBase64 is the data to encrypt. The public key comes
            // from the file at keyFilePath.
            string publicKeyBase64New;
            // File.Exists is false for a null, empty or missing path, so all of those go to the
            // branch that passes an empty certificate.
            if (System.IO.File.Exists(keyFilePath))
            {
                WriteWebLog("根据密钥文件的路径获取密钥");
                // Strips the PEM header and footer lines and then the line breaks. Example: a file
                // holding "-----BEGIN PUBLIC KEY-----\r\nABC\r\nDEF\r\n-----END PUBLIC
                // KEY-----\r\n" yields "ABCDEF".
                publicKeyBase64New = System.IO.File.ReadAllText(keyFilePath).Replace("-----BEGIN PUBLIC KEY-----", "").Replace("-----END PUBLIC KEY-----", "");//用来加密得密钥                
                publicKeyBase64New = publicKeyBase64New.Replace("\r", "");
                publicKeyBase64New = publicKeyBase64New.Replace("\n", "");

                Object strData2 = AxControl.FJCA_EncryptByPubkey(publicKeyBase64New, publicKeyBase64);
                return strData2.ToString();
            }
            else
            {
                WriteWebLog("未找到密钥文件");
                // With no key file, an empty certificate string is passed, and the outcome is
                // whatever the control returns for that.
                Object strData3 = AxControl.FJCA_EncryptByPubkey("", publicKeyBase64);
                return strData3.ToString();
            }
            
        }
        /// <summary>
        /// 获取解密对称密钥
        /// </summary>
        public override string GetDecryptSK(string byteChipherText)
        {
            // No try here; a failure inside the control reaches the caller.
            Object strData = AxControl.FJCA_DecryptDataByPrivateKey(byteChipherText);
            return strData.ToString();
        }

        /// <summary>
        /// Builds page script that calls the control through the EpClientControl object. Both
        /// branches emit the same DataVerify, GetCertSN, GetCertUnitName, GetCertValidDate,
        /// SignData and struLastResult text. Only the UseCustomLayOut branch adds GetStrCA. The
        /// #region and #endregion lines are written into the output as plain text.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder sResult = new StringBuilder();
            if (base.UseCustomLayOut)
            {
                sResult.AppendLine("#region 广泰CA");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 验签");
                sResult.AppendLine(" * 证书验证证书验证返回值：1=未验证,0=验证未通过,1=通过,2=证书过期或证书吊销或证书被冻结");
                sResult.AppendLine(" * 设备上文验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" * 服务器证书验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" * orderType:交易类型");
                sResult.AppendLine("*/");
                sResult.AppendLine("function DataVerify(text, signature, revokedCertByte){");
                // Reads the LC_bank and order element values from the page and calls the C#
                // DataVerify with signDataType 2, orgTextType 1 and returnFlag 2. The script then
                // reports true only when the result string is "0".
                sResult.AppendLine(" var retstr=EpClientControl.DataVerify(document.getElementById('LC_bank').value,document.getElementById('order').value,signature,2,text,1,2);");
                sResult.AppendLine(" return '0'==retstr;");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 获取证书序列号");
                sResult.AppendLine("*/");
                sResult.AppendLine("function GetCertSN(){");
                sResult.AppendLine(" return EpClientControl.GetCertSN();");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 获取证书颁发者");
                sResult.AppendLine("*/");
                sResult.AppendLine("function GetCertUnitName(){");
                sResult.AppendLine(" return EpClientControl.GetCertUnitName();");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 获取有效期");
                sResult.AppendLine("*/");
                sResult.AppendLine("function GetCertValidDate(){");
                sResult.AppendLine(" return EpClientControl.GetCertValidDate();");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 签名");
                sResult.AppendLine(" * type:签名结果是Base64还是16进制，1=Base64,2=16进制");
                sResult.AppendLine("*/");
                sResult.AppendLine("function SignData(text, type){");
                sResult.AppendLine(" return EpClientControl.SignData(text, type);");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" *证书过期状态返回");
                sResult.AppendLine(" *证书验证证书验证返回值：1=未验证,0=验证未通过,1=通过,2=证书过期或证书吊销或证书被冻结");
                sResult.AppendLine(" *设备上文验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" *服务器证书验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" *CrlFlag:吊销状态,0-未验证,1-通过,2-失败");
                sResult.AppendLine(" *SignFlag:本地签名信息验证状态,0-未验证,1-通过,2-失败");
                sResult.AppendLine(" *svsFlag:服务器端验签,0-未验证,1-通过,2-失败");
                sResult.AppendLine(" *BankFlag:银行端验证状态,0-未验证,1-通过,2-失败");
                // The emitted flags are constants (CrlFlag 1, SignFlag 2, the rest 0) and are not
                // set from any verification result.
                sResult.AppendLine("struLastResult = new function()");
                sResult.AppendLine("{");
                sResult.AppendLine("this.CrlFlag = 1;");
                sResult.AppendLine("this.SignFlag = 2;");
                sResult.AppendLine("this.svsFlag = 0;");
                sResult.AppendLine("this.friendlyBankFlag = 0;");
                sResult.AppendLine("this.BankFlag = 0;");
                sResult.AppendLine("return this");
                sResult.AppendLine("}");


                sResult.AppendLine("function GetStrCA(text){");
                // Signs text with type 2 and then verifies that signature at once. Given the C#
                // DataVerify above, this checks it against the page's 'order' value as the
                // certificate.
                sResult.AppendLine("    return DataVerify(text, SignData(text, 2), '');");
                sResult.AppendLine("}");

                sResult.AppendLine("#endregion");
            }
            else
            {
                sResult.AppendLine("#region 广泰CA");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 验签");
                sResult.AppendLine(" * 证书验证证书验证返回值：1=未验证,0=验证未通过,1=通过,2=证书过期或证书吊销或证书被冻结");
                sResult.AppendLine(" * 设备上文验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" * 服务器证书验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" * orderType:交易类型");
                sResult.AppendLine("*/");
                sResult.AppendLine("function DataVerify(text, signature, revokedCertByte){");
                sResult.AppendLine(" var retstr=EpClientControl.DataVerify(document.getElementById('LC_bank').value,document.getElementById('order').value,signature,2,text,1,2);");
                sResult.AppendLine(" return '0'==retstr;");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 获取证书序列号");
                sResult.AppendLine("*/");
                sResult.AppendLine("function GetCertSN(){");
                sResult.AppendLine(" return EpClientControl.GetCertSN();");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 获取证书颁发者");
                sResult.AppendLine("*/");
                sResult.AppendLine("function GetCertUnitName(){");
                sResult.AppendLine(" return EpClientControl.GetCertUnitName();");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 获取有效期");
                sResult.AppendLine("*/");
                sResult.AppendLine("function GetCertValidDate(){");
                sResult.AppendLine(" return EpClientControl.GetCertValidDate();");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" * 签名");
                sResult.AppendLine(" * type:签名结果是Base64还是16进制，1=Base64,2=16进制");
                sResult.AppendLine("*/");
                sResult.AppendLine("function SignData(text, type){");
                sResult.AppendLine(" return EpClientControl.SignData(text, type);");
                sResult.AppendLine("}");

                sResult.AppendLine("/**");
                sResult.AppendLine(" *证书过期状态返回");
                sResult.AppendLine(" *证书验证证书验证返回值：1=未验证,0=验证未通过,1=通过,2=证书过期或证书吊销或证书被冻结");
                sResult.AppendLine(" *设备上文验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" *服务器证书验证返回值：1=验证未通过,0=验证通过");
                sResult.AppendLine(" *CrlFlag:吊销状态,0-未验证,1-通过,2-失败");
                sResult.AppendLine(" *SignFlag:本地签名信息验证状态,0-未验证,1-通过,2-失败");
                sResult.AppendLine(" *svsFlag:服务器端验签,0-未验证,1-通过,2-失败");
                sResult.AppendLine(" *BankFlag:银行端验证状态,0-未验证,1-通过,2-失败");
                sResult.AppendLine("struLastResult = new function()");
                sResult.AppendLine("{");
                sResult.AppendLine("this.CrlFlag = 1;");
                sResult.AppendLine("this.SignFlag = 2;");
                sResult.AppendLine("this.svsFlag = 0;");
                sResult.AppendLine("this.friendlyBankFlag = 0;");
                sResult.AppendLine("this.BankFlag = 0;");
                sResult.AppendLine("return this");
                sResult.AppendLine("}");
                sResult.AppendLine("#endregion");
            }
            return sResult;
        }

        public override StringBuilder EpClientObj()
        {
            StringBuilder sResult = new StringBuilder();
            // The tag uses the same class id as AxFJCA_FUN_GT, and the id EpClientControl is the
            // name the emitted script calls.
            sResult.Append("<object id='EpClientControl' classid='clsid:01419d2b-9ed5-4fb7-803f-27cc07f35384' style='height:1; width: 1;'> </object>");
            return sResult;
        }
        public override string EpClientAxdName()
        {

            return "";
        }
        public override string ZhengShuType()
        {
            // Returns the fixed type code "GT".
            return "GT";
        }

        public override System.Text.StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder, so this provider contributes no script here.
            StringBuilder sResult = new StringBuilder();
             return sResult;
         }

        /// <summary>
        /// This method and the three below return empty strings whatever their arguments.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string type, string order, string returnFlag)
        {
            return "";
        }

        public override string SignDataOnServer(string text, short outType)
        {
            return "";
        }

        public override string GetRandomData(int length)
        {
            return "";
        }
    }
}
