/*
 * Exposes certificate lookup, detached signing and verification, and envelope encryption and
 * decryption by driving two ActiveX controls: a signing control and a security tool control, each
 * taken from a form that CAInit creates. CAInit must run before any certificate or crypto method,
 * because those methods dereference the control fields it fills. Most methods first select a
 * certificate with SetCert, using Params.CertSource for signing or Params.CertSource_Enc for
 * encryption. They treat a control return of 0 as success and return "" otherwise. GetDecryptSK
 * keeps the last good password and certificate serial number in fields, so repeated decryption
 * with the same certificate skips the password dialog. The EpClient methods build page script and
 * object markup as text for the browser side.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Web;
using AxJITSECURITYTOOLLib;
using AxJITDSIGNLib;
using NorvoBex;
using NorvoBex.DORSATIX;
using System.Xml.Serialization;
using System.Management;

namespace App.CertificateSigning
{	
	internal class CertificateSigner : FileSealing.ArchiveFileBuilder
	{
        /// <summary>
        /// Created by CAInit only to host the signing control, which is then read into axJITDSign1.
        /// </summary>
        Form1 form1 = null;
        /// <summary>
        /// Null until CAInit runs. CAClose sets it back to null, so any later call that uses it
        /// throws NullReferenceException until CAInit runs again.
        /// </summary>
        AxJITDSign axJITDSign1 = null;

        /// <summary>
        /// Created by CAInit only to host the security tool control used by GetEncryptSK and
        /// GetDecryptSK.
        /// </summary>
        Form2 mytool = null;
        AxJITSecurityTool axJITSecurityTool1 = null;

        /// <summary>
        /// Together with lastcertSN, this caches the password from the last successful decEnvelop.
        /// Both are written only on that success, and an empty lastcertSN means nothing is cached
        /// yet.
        /// </summary>
        string lastpwd = "";
        string lastcertSN = "";

        /// <summary>
        /// GetProgID returns this array itself, so a caller that changes its elements changes the
        /// list for this instance.
        /// </summary>
        string[] progids = new string[] { "DORSATIXHelper.DORSATIXHelper", "AlvorioCaHelper.AlvorioCaHelper" };

        public override string[] GetProgID()
        {
            return this.progids;
        }
			
        /// <summary>
        /// The type argument is ignored. Returns 1 when SetCert succeeds. Returns 0 when SetCert
        /// returns nonzero, or when any step throws; in that case the exception message is first
        /// shown in a message box.
        /// </summary>
        public override int CAInit(int type)
        {
            try
            {
                form1 = new Form1();
                axJITDSign1 = form1.axJITDSign1;

                mytool = new Form2();
                axJITSecurityTool1 = mytool.axJITSecurityTool1;

                // The choose type is set before the first SetCert so that this selection and every
                // later one run under it.
                axJITDSign1.SetCertChooseType(1);
                // Inverts the control's convention: a control result of 0 (success) becomes 1
                // here, and any other result becomes 0.
                if (axJITDSign1.SetCert(Params.CertSource, "", "", "", "", "") == 0)
                    return 1;
                else
                    return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        public override void CAClose()
        {
            axJITDSign1 = null;
        }

        /// <summary>
        /// Ignores type, pwd and certSN and returns 1 without touching either control.
        /// </summary>
        public override int CertInit(int type, string pwd, string certSN)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Selects the signing certificate again on every call. It then reads info selector 2 from
        /// it, and returns "" if selection fails.
        /// </summary>
        public override string GetCertSN()
        {
            if (axJITDSign1.SetCert(Params.CertSource, "", "", "", "", "") == 0)
            {
                return this.axJITDSign1.GetCertInfo(Params.CertSource, 2, "");
            }
            else
                return "";
        }

        public override string GetCertUnitName()
        {
            if (axJITDSign1.SetCert(Params.CertSource, "", "", "", "", "") == 0)
            {
                // Returns the text after the first "OU=" up to the next comma. For
                // "CN=A, OU=Sales, O=B" the result is "Sales". When "OU=" is absent, "" is returned.
                string info = this.axJITDSign1.GetCertInfo(Params.CertSource, 0, "");
                int start = info.IndexOf("OU=");
                if (start < 0)
                    return "";
                // Moves past the three characters of "OU=" so that the substring starts at the
                // value.
                start += 3;
                int end = info.IndexOf(',', start);
                return (end < 0 ? info.Substring(start) : info.Substring(start, end - start)).Trim();
            }
            else
                return "";
        }

        /// <summary>
        /// Same pattern as GetCertSN, but reads info selector 6 from the signing certificate.
        /// </summary>
        public override string GetCertValidDate()
        {
            if (axJITDSign1.SetCert(Params.CertSource, "", "", "", "", "") == 0)
            {
                return this.axJITDSign1.GetCertInfo(Params.CertSource, 6, "");
            }
            else
                return "";
        }

        /// <summary>
        /// Returns "" for every pwd and does not use the controls.
        /// </summary>
        public override string GetCertDN(string pwd)
        {
            return "";
        }

        /// <summary>
        /// Reads info selector 8 from the signing certificate. GetEncryptSK passes selector 8 of
        /// the encryption certificate to encEnvelop, in the slot where it would otherwise pass
        /// certificate text read from a file.
        /// </summary>
        public override string GetCertConext()
        {
            if (axJITDSign1.SetCert(Params.CertSource, "", "", "", "", "") == 0)
            {
                return this.axJITDSign1.GetCertInfo(Params.CertSource, 8, "");
            }
            else
                return "";
        }

        /// <summary>
        /// inputMode is ignored. Produces a detached signature over inputData with the currently
        /// selected signing certificate, passing "" as the first argument.
        /// </summary>
        public override string SignData(string inputData, short inputMode)
        {
            if (axJITDSign1.SetCert(Params.CertSource, "", "", "", "", "") == 0)
            {
                return axJITDSign1.DetachSign("", inputData);
            }
            else
                return "";
        }

        /// <summary>
        /// Uses only signData and origData. No SetCert call is made here. Returns the fixed success
        /// text when the control returns 0 and the fixed failure text for any other result.
        /// </summary>
        public override string DataVerify (string origData, string signType, string signData, short origMode, string password, short dataType, short signSig)
        {
            if (axJITDSign1.VerifyDetachedSign(signData, origData) == 0)
            {
                return "验证成功";
            }
            else
                return "验证失败";
        }

        /// <summary>
        /// Reads info selector 8 from the encryption certificate, rather than the signing one.
        /// </summary>
        public override string GetCertEncrypt()
        {
            if (axJITDSign1.SetCert(Params.CertSource_Enc, "", "", "", "", "") == 0)
            {
				return this.axJITDSign1.GetCertInfo(Params.CertSource_Enc, 8, "");
            }
            else
                return "";
        }

        /// <summary>
        /// publicKey is tried first as a file path, and if no such file exists the encryption
        /// certificate from the signing control is used. The security tool is reset with
        /// initcontrol on every call before enveloping. The result is read with getconten only
        /// after encEnvelop returns 0; otherwise "" is returned. WriteWebLog records which of the
        /// two branches ran.
        /// </summary>
        public override string GetEncryptSK(string data, string publicKey)
        {
            axJITSecurityTool1.initcontrol();
            if (File.Exists(publicKey))
            {
                WriteWebLog("FILE");
                // The header is removed together with its CRLF or LF line ending.
                string str = File.ReadAllText(publicKey).Replace("-----BEGIN CERTIFICATE-----\r\n", "").Replace("-----BEGIN CERTIFICATE-----\n", "").Replace("-----END CERTIFICATE-----", "");
                // Only the header line and the footer marker are removed; line breaks in the body
                // and after the footer stay. For "-----BEGIN CERTIFICATE-----\r\nMIIB\r\n-----END
                // CERTIFICATE-----\r\n" the text passed on is "MIIB\r\n\r\n".
                if (axJITSecurityTool1.encEnvelop(str, data) == 0)
                {
                    return axJITSecurityTool1.getconten();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                WriteWebLog("DEFAULT");
                if (axJITDSign1.SetCert(Params.CertSource_Enc, "", "", "", "", "") == 0)
                {
                    if (axJITSecurityTool1.encEnvelop(this.axJITDSign1.GetCertInfo(Params.CertSource_Enc, 8, ""), data) == 0)
                    {
                        return axJITSecurityTool1.getconten();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }
		
		/// <summary>
		/// Decrypts data with the encryption certificate and a password. The password comes either
		/// from the cache fields or from a password dialog. The result is read with getconten only
		/// when decEnvelop returns 0. Every failure path returns "".
		/// </summary>
		public override string GetDecryptSK(string data)
        {
            string pwd2 = "";
            axJITSecurityTool1.initcontrol();

            if (axJITDSign1.SetCert(Params.CertSource_Enc, "", "", "", "", "") == 0)
            {
                // This serial number is the cache key compared with lastcertSN. It is read with
                // the same call that GetCertSN uses.
                string SerilNumber = this.axJITDSign1.GetCertInfo(Params.CertSource, 2, "");
                // With nothing cached, the dialog always appears. An empty passText aborts before
                // any decryption is attempted.
                if (lastcertSN == "")
                {
                    NorvoBex.frmPassWord f2 = new NorvoBex.frmPassWord();
                    f2.ShowDialog();
                    pwd2 = f2.passText;
                    if (pwd2 == "")
                    {
                        return "";
                    }
                }
                else
                {
                    // The same serial reuses the cached password without a prompt. A different
                    // serial prompts again, with the same empty-text abort.
                    if (SerilNumber == lastcertSN)
                        pwd2 = lastpwd;
                    else
                    {
                        NorvoBex.frmPassWord f2 = new NorvoBex.frmPassWord();
                        f2.ShowDialog();
                        pwd2 = f2.passText;
                        if (pwd2 == "")
                        {
                            return "";
                        }
                    }
                }
                int result = axJITSecurityTool1.decEnvelop(Params.CertSource_Enc, pwd2, data);
                if (result == 0)
                {
                    // The cache is updated only after success, so a typed password that fails
                    // decryption is never stored. For example, a first call prompts and succeeds,
                    // so a second call for the same serial skips the dialog.
                    lastpwd = pwd2;
                    lastcertSN = SerilNumber;
                    return axJITSecurityTool1.getconten();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Both branches define the same six functions, each calling a CtlMyForm method on the page
        /// object named jitosbp, and both write six buttons wired to those functions. With
        /// UseCustomLayOut the buttons go in a table. Otherwise a div identified by crt_ID comes
        /// first and the rows are written without an opening table tag.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder strScript = new StringBuilder();
            if (this.UseCustomLayOut)
            {
                // The name is the application path plus "/PlugIn006_", the current millisecond (0
                // to 999) and ".htm". For an application path "/app" at millisecond 417 it gives
                // "/app/PlugIn006_417.htm".
                string plugName = System.Web.HttpContext.Current.Request.ApplicationPath + "/" + "PlugIn006_" + DateTime.Now.Millisecond + ".htm";

                // The name is put inside single quotes in the script, so it must not contain a
                // single quote.
                strScript.AppendLine("var crt_ID='" + plugName + "';");
                strScript.AppendLine("document.write(\"<MetaHTTP-EQUIV='Content-Type'content=\\\"text/html;charset=utf-8\\\"/>");
                strScript.AppendLine("<infotype='text/htm'title='webpageplugin'/>");
                strScript.AppendLine("<script>");
                strScript.AppendLine("functionImportSealClick(){");
                // jitosbp is the id given to the object tag built by EpClientObj, so this script
                // works only on a page that also contains that markup.
                strScript.AppendLine("jitosbp.CtlMyForm3();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDocClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm5();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealClaim(){");
                strScript.AppendLine("jitosbp.CtlMyForm6();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealendorse(){");
                strScript.AppendLine("jitosbp.CtlMyForm7();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionProtectDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm8();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm9();");
                strScript.AppendLine("}");
                strScript.AppendLine("</script>");
                strScript.AppendLine("\");");
                strScript.AppendLine("document.write(\"<table><tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='ImportSealClick();'>导入签章</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='OpenDocClick();'>打开文档</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='VerifySealClaim();'>验证签批</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='VerifySealendorse();'>验证印章</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='ProtectDoc();'>保护文档</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='OpenDoc();'>打开文档</button></td></tr>\");");
                strScript.AppendLine("document.write(\"</table>\");");
            }
            else
            {
                string plugName = System.Web.HttpContext.Current.Request.ApplicationPath + "/" + "PlugIn006_" + DateTime.Now.Millisecond + ".htm";

                strScript.AppendLine("var crt_ID='" + plugName + "';");
                strScript.AppendLine("document.write(\"<MetaHTTP-EQUIV='Content-Type'content=\\\"text/html;charset=utf-8\\\"/>");
                strScript.AppendLine("<infotype='text/htm'title='webpageplugin'/>");
                strScript.AppendLine("<script>");
                strScript.AppendLine("functionImportSealClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm3();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDocClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm5();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealClaim(){");
                strScript.AppendLine("jitosbp.CtlMyForm6();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealendorse(){");
                strScript.AppendLine("jitosbp.CtlMyForm7();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionProtectDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm8();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm9();");
                strScript.AppendLine("}");
                // crt_ID, the script variable declared above, is joined into the markup at run
                // time to become the div's id.
                strScript.AppendLine("document.write(\"<divid=\"+crt_ID+\"zIndex=\\\"0\\\"width=\\\"100%\\\"height=\\\"0\\\"></div>");
                strScript.AppendLine("<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='ImportSealClick();'>导入签章</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='OpenDocClick();'>打开文档</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='VerifySealClaim();'>验证签批</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='VerifySealendorse();'>验证印章</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='ProtectDoc();'>保护文档</button></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdheight='30'></td></tr>\");");
                strScript.AppendLine("document.write(\"<tr><tdalign='center'><buttonstyle='width:120px;'onclick='OpenDoc();'>打开文档</button></td></tr>\");");
            }
            return strScript;
        }

        /// <summary>
        /// Emits the object tag with id jitosbp as raw markup, not wrapped in document.write. The
        /// functions from EpClientJS call into this object.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder strScript = new StringBuilder();
            strScript.AppendLine("<OBJECTCLASSID=\"CLSID:4DA4ECF7-2657-4c90-A0D1-66F96F49AE48\"codeBase=\"jitDocSeal_XT.cab#version=2,6,3,8\"id=\"jitosbp\"></OBJECT>");
            return strScript;
        }

        /// <summary>
        /// Returns an empty builder.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder strScript = new StringBuilder();
            return strScript;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Returns the configured type from Params; no control is consulted.
        /// </summary>
        public override string ZhengShuType()
        {
            return Params.CAZhengShu_MyType;
        }

        /// <summary>
        /// This member and the server-side verify, sign and random-data members below return "" and
        /// ignore their arguments.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string OrigiData, string MyType, string SignatureData)
        {
            return "";
        }

        public override string DataVerifyOnServer(string OrigiData, string MyType, string SignatureData)
        {
            return "";
        }

        public override string SignDataOnServer(string inputData, short inputMode)
        {
            return "";
        }

        public override string GetRandomData(int randomLength)
        {
            return "";
        }
    }
}
