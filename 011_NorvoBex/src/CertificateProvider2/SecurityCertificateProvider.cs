/*
 * Carries out the ArchiveFileBuilder certificate operations through one security ActiveX control,
 * which CAInit takes from a newly created JLFrm form and which CAClose drops. CAInit must run
 * before most other methods, since they call the control through the shared static field.
 * LoadCertificateInfo cuts the current certificate's name out of the control's info text and
 * caches it per instance. Methods that need the name load it when the cache is empty, then select
 * or reopen the certificate by that name. Signing, client-side verifying, encryption and
 * decryption pass strings to the control, while DataVerifyOnServer checks a signed message with
 * AXSecurityLib and X509Certificate2.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace CertificateProvider2
{
    internal class SecurityCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Shared by every instance and set by CAInit; after CAClose sets it to null, methods that
        /// call the control throw NullReferenceException until CAInit runs again.
        /// </summary>
        private static AxAXSECURITYLib.JL.AxAXSecurity axSecurity = null;

        /// <summary>
        /// Holds the form that owns the control; each successful CAInit replaces it.
        /// </summary>
        private static NorvoBex.JLCA.JLFrm securityForm = null;

        /// <summary>
        /// An empty value means not yet loaded, so callers run LoadCertificateInfo before using it.
        /// </summary>
        private string certificateName;

        private string[] progIds;

        /// <summary>
        /// The empty name makes the first method that needs it load it.
        /// </summary>
        public SecurityCertificateProvider()
        {
            certificateName = "";
            progIds = new string[] { "", "" };
        }

        /// <summary>
        /// Returns the same array instance on every call, so changes a caller makes show in later
        /// calls.
        /// </summary>
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Returns 1 on success; on any exception shows its message and returns 0.
        /// </summary>
        public override int CAInit(int mode)
        {
            try
            {
                securityForm = new NorvoBex.JLCA.JLFrm();
                axSecurity = securityForm.axAXSecurity1;
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Clears only the control reference; securityForm still holds the form.
        /// </summary>
        public override void CAClose()
        {
            axSecurity = null;
        }

        /// <summary>
        /// Opens a certificate with fixed arguments and caches its name when that succeeds; returns
        /// 1 or 0, and 0 after showing the message of any exception.
        /// </summary>
        public override int CertInit(int certType, string certInfo, string password)
        {
            try
            {
                bool opened = axSecurity.OpenCert(0, "", 1);
                if (opened)
                {
                    LoadCertificateInfo();
                    return 1;
                }

                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Takes the text from the first start marker up to the next end marker in info item 1,
        /// marker included: for 'abMxyzE' with start 'M' and end 'E', start is 2, rest is 'MxyzE',
        /// end is 4, giving 'Mxyz'. A missing marker gives IndexOf -1, so Substring throws
        /// ArgumentOutOfRangeException to the caller.
        /// </summary>
        public void LoadCertificateInfo()
        {
            string certInfo = axSecurity.GetCertInfo(1, "");
            int start = certInfo.IndexOf("澻溩滗漋澣澻滥");
            string rest = certInfo.Substring(start, certInfo.Length - start);
            int end = rest.IndexOf("濪滢濌濚滜濺濤");
            certificateName = rest.Substring(0, end);
        }

        /// <summary>
        /// Opens the cached certificate by name with mode 1, the same open SignData and
        /// GetCertEncrypt restore, before reading info item 2.
        /// </summary>
        public override string GetCertSN()
        {
            if (certificateName == "")
            {
                LoadCertificateInfo();
            }

            axSecurity.OpenCert(1, certificateName, 1);
            object serialNumber = axSecurity.GetCertInfo(2, "");
            return serialNumber.ToString();
        }

        public override string GetCertUnitName()
        {
            try
            {
                if (certificateName == "")
                {
                    LoadCertificateInfo();
                }

                // With the fixed marker present, returns the part after the first '@' of the
                // trimmed text, so 'dept@unit@x' gives 'unit'; without it, returns the whole
                // trimmed text. Any exception, such as no '@', yields an empty string.
                if (certificateName.Contains("罇罢罒罓罨置罭罢罏罼署罒置"))
                {
                    // The cached name begins with the start marker, so its index is normally 0 and
                    // this becomes Substring(3, Length - 3): a 10-character name keeps characters
                    // 3 through 9.
                    return
                        certificateName.Substring(
                            certificateName.IndexOf("澻溩滗漋澣澻滥") + 3,
                            certificateName.Length - certificateName.IndexOf("澻溩滗漋澣澻滥") - 3)
                            .Split('@')[1];
                }
                else
                {
                    return
                        certificateName.Substring(
                            certificateName.IndexOf("澻溩滗漋澣澻滥") + 3,
                            certificateName.Length - certificateName.IndexOf("澻溩滗漋澣澻滥") - 3);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public override string GetCertValidDate()
        {
            object endDate = axSecurity.GetCertEndDate();
            // String concatenation turns a null end date into an empty string, leaving only the
            // fixed suffix.
            string result = endDate + "罚罍罒罬罬罦罐";
            return result.ToString();
        }

        public override string GetCertDN(string certData)
        {
            // Reads info item 3 from the control.
            object dn = axSecurity.GetCertInfo(3, "");
            return dn.ToString();
        }

        public override string GetCertConext()
        {
            string context = axSecurity.GetCertInfo(5, "");
            return context;
        }

        /// <summary>
        /// Makes the cached certificate the signer, signs data, then reopens the certificate with
        /// mode 1 as GetCertSN does; any exception shows a fixed message and returns an empty
        /// string.
        /// </summary>
        public override string SignData(string data, short flag)
        {
            try
            {
                if (certificateName == "")
                {
                    LoadCertificateInfo();
                }

                axSecurity.SetSignerCert(1, certificateName);
                string signature = axSecurity.SignString(data, false);
                axSecurity.OpenCert(1, certificateName, 1);
                return signature;
            }
            catch (Exception)
            {
                MessageBox.Show("罣罓罕罝罢罐罽罩罗罯罁罘罱罩");
                return "";
            }
        }

        public override string DataVerify(
            string originalData,
            string certificate,
            string signedData,
            short option1,
            string option2,
            short option3,
            short option4)
        {
            try
            {
                // The result rests on the control's check of signedData alone; an exception
                // returns the same string as a false result.
                bool verified = axSecurity.VerifyString(signedData, false, false, "");
                if (verified)
                {
                    return "罷罘罖罐置罫";
                }
                else
                {
                    return "罱罗罝罐置罫";
                }
            }
            catch
            {
                return "罱罗罝罐置罫";
            }
        }

        /// <summary>
        /// Checks that the message verifies, that its signer's thumbprint matches the passed
        /// certificate ignoring case, and that the embedded content equals originalData exactly. A
        /// failed verify and a mismatch return the same string, and any exception, such as a
        /// certificate string X509Certificate2 cannot read, becomes an Exception with a fixed
        /// message.
        /// </summary>
        public override string DataVerifyOnServer(string originalData, string certificate, string signedData)
        {
            try
            {
                AXSecurityLib.SignedMessage signedMessage = new AXSecurityLib.SignedMessage();
                signedMessage.Detached = false;
                signedMessage.CheckedCertificates = false;
                bool verified = signedMessage.VerifyString(signedData, "");

                if (verified)
                {
                    System.Security.Cryptography.X509Certificates.X509Certificate2 signerCert = signedMessage.SignerCertificate;
                    byte[] content = signedMessage.SignedContent;

                    // Both conversions use the platform default encoding, so the content is
                    // compared as text decoded that way and certificate must be readable by
                    // X509Certificate2 once encoded the same way.
                    string contentText = System.Text.Encoding.Default.GetString(content);
                    byte[] certBytes = System.Text.Encoding.Default.GetBytes(certificate);

                    System.Security.Cryptography.X509Certificates.X509Certificate2 expectedCert =
                        new System.Security.Cryptography.X509Certificates.X509Certificate2(certBytes);
                    string expectedThumbprint = expectedCert.Thumbprint;
                    string signerThumbprint = signerCert.Thumbprint;

                    if (string.Equals(expectedThumbprint, signerThumbprint, StringComparison.OrdinalIgnoreCase) &&
                        originalData.Equals(contentText))
                    {
                        return "罱罗罝罐置罫";
                    }
                    else
                    {
                        return "罷罘罖罐置罫";
                    }
                }
                else
                {
                    return "罷罘罖罐置罫";
                }
            }
            catch (Exception)
            {
                throw new Exception("罏罺罝罼罠罭罽罿罵罱罗罝罐置罫罷");
            }
        }

        /// <summary>
        /// Opens the cached certificate with mode 2 to read info item 5, then reopens it with mode
        /// 1 so later calls find the same open as GetCertSN; returns empty when the mode-2 open
        /// fails.
        /// </summary>
        public override string GetCertEncrypt()
        {
            if (certificateName == "")
            {
                LoadCertificateInfo();
            }

            if (axSecurity.OpenCert(1, certificateName, 2))
            {
                string encryptCert = axSecurity.GetCertInfo(5, "");
                axSecurity.OpenCert(1, certificateName, 1);
                return encryptCert;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// With an existing certFilePath, strips four fixed substrings from the file text, makes it
        /// the only certificate encoding loaded in the control, and public-key encrypts with it.
        /// Otherwise it adds the cached certificate as recipient and encrypts for it. Each branch
        /// writes a fixed log line first.
        /// </summary>
        public override string GetEncryptSK(string data, string certFilePath)
        {
            string encrypted = "";
            if (System.IO.File.Exists(certFilePath))
            {
                WriteWebLog("罏罺罝罼罠罭罽罿罵罸罤罝罯罼");
                string certText = System.IO.File.ReadAllText(certFilePath).Replace("罯罩罽罡", "").Replace("罺罠罤罼罩", "");
                certText = certText.Replace("罚罝罳罠罤罬罥", "");
                certText = certText.Replace("罝罺罝罷罬罱罦", "");
                axSecurity.RemoveAllCertEncodes();
                axSecurity.AddCertEncode(certText);
                return axSecurity.PubKeyEncryptString(data);
            }
            else
            {
                WriteWebLog("罯罺罝罼罠罭罽罿罵");
                if (certificateName == "")
                {
                    LoadCertificateInfo();
                }

                axSecurity.AddRecipientCert(1, certificateName);
                encrypted = axSecurity.EncryptString(data);
                return encrypted;
            }
        }

        public override string GetDecryptSK(string encryptedData)
        {
            // Passes encryptedData to the control unchanged and returns its result.
            string decrypted = axSecurity.DecryptString(encryptedData);
            return decrypted;
        }

        /// <summary>
        /// Builds a new builder on each call holding one of two fixed blocks of lines, chosen by
        /// the inherited UseCustomLayOut flag; AppendLine ends every line with a newline.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder script = new StringBuilder();
            if (UseCustomLayOut)
            {
                script.AppendLine("罖罾######安装说明######");
                script.AppendLine("罗罰罛罙罬罯罾䁐䁟䁐######");
                script.AppendLine("罞罫罽罳罯　罳罵署罫罵罽罩罞罶罯罞罫罽罳罯　罳罭署＝罛罙罬罯罾　罺罽罨＝＇罕罝＊＊逖ｸｸｸ");
                script.AppendLine("罫罿罶罰罯　罳罵署罫罵罽罩　罺罽罨＝＇");
                script.AppendLine("罞罍罛　罳罵署罫罵罽罩＝");
                script.AppendLine("罐罽罩　罵罴罴＝厑");
                script.AppendLine("罥罜　罳罵署罫罵罽罩＝");
                script.AppendLine("罍罞罛　罝罰罬罝署罦罭罙罞罛逖ｸｸｸ");
                script.AppendLine("罏罓罕罝罢罐罽罩罗罯罁罙罘罞　罝罰罬罝署罦罭罙罞＝逖厑");
                script.AppendLine("罰罫罝罤罯罽罦罣逖逖    弜　罫罯署罣　罫罨罤罵罬罺罭罽＝　厑");
                script.AppendLine("罍罰罬罝署罦罭罙罞　罺罽罨＝＇");
                script.AppendLine("弜弜逗罝罰罬罝署罦罭罙罞＝＋　罍罞罛＝　燺罍罞罛＋＋逖　厑");
                script.AppendLine("逗罩罼＋＝　罟罩罼＊　厑");
                script.AppendLine("罏罓罕罝罢罐罽罩罗罯罁");
                script.AppendLine("厔厒厑");
                script.AppendLine("厐厑");
                script.AppendLine("罙罭罱＝逖弜　罗罯罢＜罠罢罵罳＞");
                script.AppendLine("罫罿罶罛罭罱＝罗罯罢＜罠罢罵罳＞厑");
            }
            else
            {
                script.AppendLine("罖罾######安装说明######");
                script.AppendLine("罗罰罛罙罬罯罾䁐䁟䁐######");
                script.AppendLine("罙罙厑");
                script.AppendLine("罘罵罬罤　罺罽罨厑");
                script.AppendLine("罏罓罕罝罢罐罽罩罗罯罁厑");
                script.AppendLine("罕罱罕罞厑");
                script.AppendLine("罫罵罣罤罧罽逖");
                script.AppendLine("罖罱罕罬罙罶罭罚厑");
                script.AppendLine("罎罤罭罙罳＝＇＂厑");
                script.AppendLine("罓罪罪＝＂厑");
                script.AppendLine("罛罺罝厪罺罜逗罝罰罬罝厪罺罜　罒＝＇＂罍罩起＊＊厑");
                script.AppendLine("弜弜逗罝罰罬罝署罦罭罙罞＝＋　罍罞罛＝　燺罍罞罛＋＋逖　厑");
                script.AppendLine("逗罩罼＋＝　罟罩罼＊　厑");
                script.AppendLine("罍罢罷罞＝罽罛罯罭罶罦罶罩罛厑");
                script.AppendLine("厔厒厑");
                script.AppendLine("厐厑");
                script.AppendLine("罙罭罱＝逖弜　罗罯罢＜罠罢罵罳＞");
                script.AppendLine("罫罿罶罛罭罱＝罗罯罢＜罠罢罵罳＞厑");
            }

            return script;
        }

        public override StringBuilder EpClientObj()
        {
            // A new builder on every call, holding two fixed lines.
            StringBuilder html = new StringBuilder();
            html.AppendLine("罗罺罠罭罽罿罵罱罪罛厯罙罙厑");
            html.AppendLine("罙罙厑");

            return html;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            return "罒置罬罯";
        }

        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder script = new StringBuilder();

            return script;
        }

        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string originalData, string certificate, string signedData)
        {
            return "";
        }

        public override string SignDataOnServer(string data, short flag)
        {
            return "";
        }

        public override string GetRandomData(int length)
        {
            return "";
        }
    }
}
