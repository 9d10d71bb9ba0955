/*
 * Adapts an ActiveX signing control to the abstract certificate operations of
 * FileSealing.ArchiveFileBuilder: choosing a certificate, reading certificate fields, detached
 * signing and verification, and wrapping a key in an envelope. CAInit must run first, because it
 * creates a Form1 and stores that form's control in signControl, and every control-backed method
 * dereferences that field. Many methods first call SetCert and continue only when its result
 * converts to false; they then read a GetCertInfo value or call a sign or envelope method and
 * return its string form. SignFile goes through HashFile and SignData, so a file is signed as its
 * SHA-1 digest string. Several members return fixed strings or browser-side markup and never touch
 * the control.
 */
using System;
using System.Text;
using AxJITDSIGNLib_JXCA;
using NorvoBex.JXCA;
using System.Windows.Forms;
using JITDSIGNLib_JXCA;
using NorvoBex;

namespace CaSigningAdapter
{
    class CaCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Returned as-is by GetProgID; the array is shared, so a caller that writes into it
        /// changes what later calls see.
        /// </summary>
        string[] progIds;
        /// <summary>
        /// Form created in CAInit that hosts the ActiveX control; this field keeps the form
        /// referenced after CAInit returns.
        /// </summary>
        Form1 hostForm;
        /// <summary>
        /// Null until CAInit succeeds and again after CAClose. While it is null, control-backed
        /// methods throw NullReferenceException, and only some of them catch it.
        /// </summary>
        public AxJITDSIGNLib_JXCA.AxJITDSign signControl;

        public CaCertificateProvider()
        {
            progIds = new string[] { "PROGID_PLACEHOLDER_1", "PROGID_PLACEHOLDER_2" };
            hostForm = null;
            signControl = null;
        }

        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Counts the certificate as personal when the text from GetCertInfo with code 0 has no
        /// "O=" part. For example, "CN=Bob" gives true and "C=CN, O=Acme, CN=Bob" gives false.
        /// </summary>
        public override bool IsPersionalKey()
        {
            object certInfo = signControl.GetCertInfo("", 0, "");
            if (!certInfo.ToString().Contains("O="))
            {
                return true;
            }
            else  
                return false;
        }

        public override string HashFile(string fileName)
        {
            return ComFunction.GetSHA1Hash(fileName);
        }

        /// <summary>
        /// Signs the SHA-1 digest string from HashFile, not the file bytes; flag is not passed on,
        /// and SignData receives 0.
        /// </summary>
        public override string SignFile(string filePath, short flag)
        {
            string hashData = HashFile(filePath);
            return SignData(hashData, 0);
        }

        /// <summary>
        /// 在客户端调用，用来初始化CA客户端的组件库
        /// </summary>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>是否成功</returns>
        public override int CAInit(int nTimeout)
        {
            try
            {
                // Creating the form runs InitializeComponent, which builds the control; a failure
                // there is shown in a message box and reported as 0 instead of being thrown.
                hostForm = new Form1();
                signControl = hostForm.axJITDSign2;
                return 1;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return 0;
            }
        }

        public override void CAClose()
        {
            // Only drops the reference and does not dispose the form from CAInit; later
            // control-backed calls fail until CAInit runs again.
            signControl = null;
        }

        public override int CertInit(int nTimeout, string strCertID, string strIssuerID)
        {
            try
            {
                // Sets choose type 1 before SetCert and then inverts the SetCert result: false
                // yields 1, true yields 0, and any exception also yields 0.
                signControl.SetCertChooseType(1);
                bool split_ca_bool = Convert.ToBoolean(signControl.SetCert("", "", "", "", "SIGN|ENCRYPT", ""));
                if (split_ca_bool == true)
                    return 0;
                else
                    return 1;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return 0;
            }
        }

        public override string GetCertSN()
        {
            // Returns the code 2 value when SetCert's result converts to false, and an empty
            // string otherwise; nothing here catches a failed conversion or a null control.
            if (!Convert.ToBoolean(signControl.SetCert("", "", "", "", "SIGN|ENCRYPT", "")))
            {
                object certInfo = signControl.GetCertInfo("", 2, "");
                string StrSn = certInfo.ToString();
                return StrSn;
            }
            else 
                return "";
        }

        public override string GetCertUnitName()
        {
            try
            {

                if (!Convert.ToBoolean(signControl.SetCert("", "", "", "", "SIGN|ENCRYPT", "")))
                {
                    object obj = signControl.GetCertInfo("", 0, "");
                    int nDeptStart;
                    if (!IsPersionalKey())
                    {
                        // Organization branch returns the text after the first "O=" up to the next
                        // comma. For "C=CN, O=Acme, CN=Bob" the index is 6, the start is 8, and
                        // the result is "Acme".
                        nDeptStart = obj.ToString().IndexOf("O=") + 2;
                        return obj.ToString().Substring(nDeptStart).Split(',')[0];
                    }
                    else
                    {
                        // Personal branch returns everything after the first "CN=" up to the end,
                        // so any parts that follow it are included.
                        nDeptStart = obj.ToString().IndexOf("CN=") + 3;
                        return obj.ToString().Substring(nDeptStart);
                    }
                }
                return "";
            }
            catch (Exception exception)
            {
                // Any failure, including a null control, yields an empty name instead of an error.
                return "";
            }
        }

        public override string GetCertValidDate()
        {
            // This reader skips SetCert and reads code 6 from whatever certificate the control
            // currently holds.
            object certInfo = signControl.GetCertInfo("", 6, "");
            string StrValidDate = certInfo.ToString();
            return StrValidDate;
        }

        public override string GetCertDN(string strCertID)
        {
            // Returns fixed placeholder text and ignores strCertID.
            return "GetCertDN()";
        }

        public override string GetCertConext()
        {
            // Uses the same SetCert gate as GetCertSN and returns the code 8 value of the selected
            // certificate.
            if (!Convert.ToBoolean(signControl.SetCert("", "", "", "", "SIGN|ENCRYPT", "")))
            {
                object certInfo = signControl.GetCertInfo("", 8, "");
                string StrDER = certInfo.ToString();
                return StrDER;
            }
            else
                return "";
        }

        /// <summary>
        /// Produces a detached signature over base64OriData and ignores flag. A true SetCert result
        /// and an exception both give an empty string, so the return value alone cannot tell the
        /// two apart.
        /// </summary>
        public override string SignData(string base64OriData, short flag)
        {
            try
            {
                if (!Convert.ToBoolean(signControl.SetCert("", "", "", "", "SIGN|ENCRYPT", "")))
                {
                    object obj = signControl.DetachSign("", base64OriData);
                    string outDetachData = obj.ToString();
                    return outDetachData;
                }
                return "";
            }
            catch(Exception exception)
            {
                MessageBox.Show("签名发生异常，请检查证书是否正确插入并可用");
                return "";
            }
        }

        /// <summary>
        /// Only signData and strCertB64 reach the control. A control result of "1" maps to "0",
        /// while any other result or an exception maps to "1".
        /// </summary>
        public override string DataVerify(string strCertB64, string oriData, string signData, short hashFlag, string oriFileName, short flag, short hashFileFlag)
        {
            try
            {
                object obj = signControl.VerifyDetachedSign(signData, strCertB64);
                if (obj.ToString().Equals("1"))
                    return "0";
                else
                    return "1";
            }
            catch
            {
                return "1";
            }
        }

        /// <summary>
        /// Performs no verification and returns "1" for any input.
        /// </summary>
        public override string DataVerifyOnServer(string base64OriData, string hashFlag, string base64SignData)
        {
            try
            {
                return "1";
            }
            catch(Exception exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// 获取当前证书的加密证书 - 返回为base64字符串
        /// </summary>
        /// <returns>base64字符串</returns>
        public override string GetCertEncrypt()
        {
            // Selects the certificate under the "CERT_ENCRYPT" name and returns its code 8 value,
            // or an empty string when SetCert's result converts to true.
            if (!Convert.ToBoolean(signControl.SetCert("CERT_ENCRYPT", "", "", "", "SIGN|ENCRYPT", "")))
            {
                object certInfo = signControl.GetCertInfo("CERT_ENCRYPT", 8, "");
                string StrDER = certInfo.ToString();
                return StrDER;
            }
            return "";
        }

        /// <summary>
        /// Wraps strSCertB64 in an envelope for a recipient certificate. The certificate comes from
        /// the PEM file at strPubCerPath when that file exists, otherwise from the local encryption
        /// certificate. Each branch loads it under "CERT_SIGN" before EncryptEnvelop, and neither
        /// checks the SetCert results.
        /// </summary>
        public override string GetEncryptSK(string strSCertB64, string strPubCerPath)
        {
            string plainData;
            object obj3, obj2;
            if (System.IO.File.Exists(strPubCerPath))
            {
                WriteWebLog("SIGN_AND_ENCRYPT_CERT");

                // Removing "\r\n" before "\n" handles both Windows and Unix line endings;
                // stripping the PEM markers then leaves only the base64 body for SetCert.
                plainData = System.IO.File.ReadAllText(strPubCerPath).Replace("\r\n", "").Replace("\n", "");
                plainData=plainData.Replace("-----BEGIN CERTIFICATE-----", "");

                plainData = plainData.Replace("-----END CERTIFICATE-----", "");


                obj3 = signControl.SetCert("CERT_SIGN", "", "", "", "", plainData.ToString());
                //加密
                obj2 = signControl.EncryptEnvelop("", strSCertB64);
                return obj2.ToString();
            }
            else
            {
                WriteWebLog("ENCRYPT_CERT");
                signControl.SetCertChooseType(1);

                signControl.SetCert("CERT_ENCRYPT", "", "", "", "", "");
                // The encryption certificate's code 8 value is fed back in as the "CERT_SIGN"
                // certificate, so the envelope targets the local encryption certificate.
                object encryptCertDer = signControl.GetCertInfo("CERT_ENCRYPT", 8, "");
                obj3 = signControl.SetCert("CERT_SIGN", "", "", "", "", encryptCertDer.ToString());
                obj2 = signControl.EncryptEnvelop("", strSCertB64);
                return obj2.ToString();
            }
        }

        public override string GetDecryptSK(string strEncB64)
        {
            object obj = signControl.DecryptEnvelop(strEncB64);
            // A result of "1" means the envelope opened, and GetData then supplies the plaintext;
            // any other result shows a message box and returns an empty string.
            if (obj.ToString().Equals("1"))
                return signControl.GetData();
            else
            {
                MessageBox.Show("密钥解密失败");
                return "";
            }
        }

        /// <summary>
        /// Emits script defining window.$AlvorioCertClient.Alvorio_ChooseCert, which forwards the
        /// callback to a page-defined AlvorioChooseCert function when one exists. Both
        /// UseCustomLayOut branches append the same lines.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();
            if (UseCustomLayOut == true)
            {

                script.AppendLine("<!--调用方式一-->");
                script.AppendLine("AlvorioChooseCert = function(callback){");
                script.AppendLine("  //你的前端证书选择实现");
                script.AppendLine("  callback(oCert);");
                script.AppendLine("}"); 
                script.AppendLine("<!--调用方式二-->");
                script.AppendLine("document.getElementById('testButton').onclick=");
                script.AppendLine("function(){");
                script.AppendLine("//Alvorio_ChooseCert获取证书对象，作为参数");
                script.AppendLine("$AlvorioCertClient.Alvorio_ChooseCert(Object|callback);");
                script.AppendLine("}");
                script.AppendLine("if(typeof window.$AlvorioCertClient == 'undefined')");
                script.AppendLine("window.$AlvorioCertClient = {};");
                script.AppendLine(" $AlvorioCertClient.Alvorio_ChooseCert = function (callback){");
                script.AppendLine("       alert(1);");
                script.AppendLine("       if(typeof AlvorioChooseCert == 'function'){");
                script.AppendLine("        //后台配置JXCACallBak");
                script.AppendLine("        AlvorioChooseCert(callback);");
                script.AppendLine("        return;");
                script.AppendLine("       }\t       \t");
                script.AppendLine(" }");
            }
            else
            {
                script.AppendLine("<!--调用方式一-->");
                script.AppendLine("AlvorioChooseCert = function(callback){");
                script.AppendLine("  //你的前端证书选择实现");
                script.AppendLine("  callback(oCert);");
                script.AppendLine("}");
                script.AppendLine("<!--调用方式二-->");
                script.AppendLine("document.getElementById('testButton').onclick=");
                script.AppendLine("function(){");
                script.AppendLine("//Alvorio_ChooseCert获取证书对象，作为参数");
                script.AppendLine("$AlvorioCertClient.Alvorio_ChooseCert(Object|callback);");
                script.AppendLine("}");
                script.AppendLine("if(typeof window.$AlvorioCertClient == 'undefined')");
                script.AppendLine("window.$AlvorioCertClient = {};");
                script.AppendLine(" $AlvorioCertClient.Alvorio_ChooseCert = function (callback){");
                script.AppendLine("       alert(1);");
                script.AppendLine("       if(typeof AlvorioChooseCert == 'function'){");
                script.AppendLine("        //后台配置JXCACallBak");
                script.AppendLine("        AlvorioChooseCert(callback);");
                script.AppendLine("        return;");
                script.AppendLine("       }\t       \t");
                script.AppendLine(" }");
            }
            return script;
        }

        public override StringBuilder EpClientObj()
        {
            // Markup that embeds a zero-size ActiveX object named oCert, preceded by an HTML
            // comment that is sent to the page as part of the output.
            StringBuilder html = new StringBuilder();

            html.AppendLine("<!-- ocx 定时任务需要设置 interval_CertStatus 为 50 -->");
            html.AppendLine("<object id=\"SKFECCtrl\" classid=\"clsid:C64312B0-8FF8-43B8-927C-41C23AE8F98A\" codebase=\"HebeiCA.cab\" height=\"0%\" width=\"0%\" name=\"oCert\">");
            html.AppendLine("</object>");
           
            return html;
        }

        /// <summary>
        /// Returns an empty name; EpClientJS4JS likewise returns an empty builder.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }

        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder script = new StringBuilder();
            return script;
        }

        /// <summary>
        /// Fixed label for this provider's certificate type.
        /// </summary>
        public override string ZhengShuType()
        {
            return "河北CA";
        }

        /// <summary>
        /// This and the remaining members do no work and return an empty string.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string base64OriData, string hashFlag, string base64SignData)
        {
            return "";
        }

        public override string SignDataOnServer(string base64OriData, short hashFlag)
        {
            return "";
        }

        public override string GetRandomData(int nLen)
        {
            return "";
        }
    }
}
