/*
 * Wraps a COM component, created from a CLSID held in the string table, behind the
 * ArchiveFileBuilder overrides, and calls it only by late binding through InvokeMember. CAInit
 * must succeed first, because every COM-backed method reads comObject, which CAClose sets back to
 * null. Certificate reads and SignData each run PrepareComObject, pick a certificate list with
 * EnumCertificate, step into it with NextCertificate, and then read a numbered field or sign.
 * GetEncryptSK envelopes data with certificate text taken from a file or from the component, and
 * GetDecryptSK reverses it. The client-side methods return script and object markup built from
 * string-table lines.
 */
using System;
using System.Text;
using System.Reflection;
using System.Web;
using System.IO;
using System.Windows.Forms;
using Strings = StringTable.StringTable;

namespace CertificateInterop3
{
    class CertificateControl : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM instance, null until CAInit succeeds and again after CAClose. A method
        /// that calls comObject.GetType() while it is null throws NullReferenceException, except
        /// DataVerify, which catches it and returns its failure value.
        /// </summary>
        object comObject;
        /// <summary>
        /// GetProgID returns this same array instance, so a caller that changes an element changes
        /// what later calls return.
        /// </summary>
        string[] progIds;

        public CertificateControl()
        {
            progIds = new string[] { Strings.Get(121052), Strings.Get(234724) };
        }

        /// <summary>
        /// Returns 1 once the instance is created and 0 on any exception, such as a malformed GUID
        /// string or a failed COM activation. dwDefaultType is not used.
        /// </summary>
        public override int CAInit(int dwDefaultType)
        {
            try
            {
                Type comType = Type.GetTypeFromCLSID(new Guid(Strings.Get(222090)));
                comObject = Activator.CreateInstance(comType);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public override string[] GetProgID()
        {
            return progIds;            
        }

        public override void CAClose()
        {
            comObject = null;
        }

        public override int CertInit(int dwDefaultType, string strGM3, string inPassword)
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
        /// Runs at the start of every certificate read and signing call, so the component is set up
        /// again each time. The first PIN must be set before CertInit, because CertInit's result
        /// decides whether the fallback PIN replaces it. The result is compared as text, so a
        /// numeric return is matched through its ToString form.
        /// </summary>
        public void PrepareComObject()
        {
            string pin = Strings.Get(222166);
            string fallbackPin = Strings.Get(222184);
            Type oAppType = comObject.GetType();
            oAppType.InvokeMember("SetCertPIN", BindingFlags.InvokeMethod, null, comObject, new object[] { pin });
            object ret = oAppType.InvokeMember("CertInit", BindingFlags.InvokeMethod, null, comObject, new object[] { Strings.Get(222272) });
            if (!ret.ToString().Equals(Strings.Get(4034)))
            {
                oAppType.InvokeMember("SetCertPIN", BindingFlags.InvokeMethod, null, comObject, new object[] { fallbackPin });
            }
            oAppType.InvokeMember("SetLinkOption", BindingFlags.InvokeMethod, null, comObject, new object[] { 1 });
        }

        /// <summary>
        /// Field 4 is read from the first entry of list 0. NextCertificate's return value is
        /// ignored here, unlike in SignData.
        /// </summary>
        public override string GetCertSN()
        {
            this.PrepareComObject();
            comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 0 });
            comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });
            object serialNumberDec = comObject.GetType().InvokeMember("GetCertField", BindingFlags.InvokeMethod, null, comObject, new object[] { 4 });
            return serialNumberDec.ToString();
        }
        public override string GetCertUnitName()
        {
            PrepareComObject();
            comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 0 });
            comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });
            object CompanyName = comObject.GetType().InvokeMember("GetCertField", BindingFlags.InvokeMethod, null, comObject, new object[] { 8 });

            string UserName = CompanyName.ToString();
            // Strips a trailing six-character integer. For example, "Unit A123456" becomes "Unit
            // A". A name of exactly six characters such as "123456" is kept because the length
            // must exceed 6. int.TryParse also accepts a sign, so "Unit A-12345" is stripped too.
            if (UserName.Length > 6)
            {
                string lastSix = UserName.Substring(UserName.Length - 6, 6);
                int practice = 0;
                if (int.TryParse(lastSix, out practice))
                {
                    UserName = UserName.Substring(0, UserName.Length - 6);
                }
            }

            return UserName;
        }
        public override string GetCertValidDate()
        {
            this.PrepareComObject();
            // Unlike GetCertSN and GetCertUnitName, this call enumerates list 1, and field 6 is
            // read from its first entry.
            comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 1 });
            comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });
            object valtoDate = comObject.GetType().InvokeMember("GetCertField", BindingFlags.InvokeMethod, null, comObject, new object[] { 6 });
            return valtoDate.ToString();
        }

        public override string GetCertDN(string iType)
        {
            return "cot=CH;ou=test;";
        }

        /// <summary>
        /// Reads field 9 from list 0. GetCertEncrypt reads the same field from list 1, which is the
        /// only difference between the two.
        /// </summary>
        public override string GetCertConext()
        {
            this.PrepareComObject();
            comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 0 });
            comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });
            object signCert = comObject.GetType().InvokeMember("GetCertField", BindingFlags.InvokeMethod, null, comObject, new object[] { 9 });
            return signCert.ToString();
        }
        /// <summary>
        /// Signs only when NextCertificate returns 0, and requests format 1 from SignedDataW. It
        /// returns "" when that check fails or when SignedDataW returns non-zero. iOutFormat is not
        /// used.
        /// </summary>
        public override string SignData(string DataStr, short iOutFormat)
        {
            this.PrepareComObject();
            comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 0 });
            object haveMoreData = comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });
            string strBase64 = "";
            if (Convert.ToInt32(haveMoreData) == 0)
            {
                object iErr = comObject.GetType().InvokeMember("SignedDataW", BindingFlags.InvokeMethod, null, comObject, new object[] { DataStr, 1 });
                if (Convert.ToInt32(iErr) == 0)
                {
                    strBase64 = comObject.GetType().InvokeMember("GetSignedData", BindingFlags.InvokeMethod, null, comObject, new object[] { }).ToString();
                }
            }
            return strBase64;
        }
        /// <summary>
        /// PrepareComObject is not called, so VerifyData runs with whatever state earlier calls
        /// left. Arguments are passed as data, certificate, signature, which differs from the
        /// parameter order. It returns "0" only when VerifyData returns 0. Any other result, and
        /// any exception, returns the string-table value 4034. iCertFormat, certpwd, iOutFormat and
        /// uiVerifyMethod are not used.
        /// </summary>
        public override string DataVerify(string pvDataBuf, string SignInfo, string strCert, short iCertFormat, string certpwd, short iOutFormat, short uiVerifyMethod)
        {
            try
            {
                object result = comObject.GetType().InvokeMember("VerifyData", BindingFlags.InvokeMethod, null, comObject, new object[] { pvDataBuf, strCert, SignInfo, 1, 0 });
                if (Convert.ToInt32(result) == 0)
                {
                    return "0";
                }
                return Strings.Get(4034);
            }
            catch (Exception)
            {
                return Strings.Get(4034);
            }
        }

        private Type LoadVerifierType()
        {
            string mapPath = "";
            if (HttpContext.Current != null)
                mapPath = HttpContext.Current.Server.MapPath(Strings.Get(200624));
            else
                mapPath = Application.StartupPath;
            Assembly assembly;
            try
            {
                assembly = Assembly.LoadFile(mapPath + Strings.Get(222594));
            }
            catch
            {
                throw new Exception(Strings.Get(222654));
            }
            Type classType = assembly.GetType(Strings.Get(222762));
            if (classType == null)
            {
                throw new Exception(Strings.Get(209794));
            }
            return classType;
        }
        /// <summary>
        /// Returns the same string-table value that DataVerify returns when verification does not
        /// succeed.
        /// </summary>
        public override string DataVerifyOnServer(string pvDataBuf, string SignInfo, string strCert)
        {
            return Strings.Get(4034);
        }

        public override string GetCertEncrypt()
        {
            this.PrepareComObject();
            comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 1 });
            comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });
            object signCert = comObject.GetType().InvokeMember("GetCertField", BindingFlags.InvokeMethod, null, comObject, new object[] { 9 });
            return signCert.ToString();
        }
        /// <summary>
        /// When Path names an existing file, its text is used as the certificate and
        /// PrepareComObject is skipped. Otherwise field 9 of list 1 is used after preparation.
        /// EnvelopedDataV receives '1' as a char in both branches.
        /// </summary>
        public override string GetEncryptSK(string DataStr, string Path)
        {
            string value = "";
            if (File.Exists(Path))
            {
                WriteWebLog("file read");
                // Removes both CRLF and bare LF breaks so the certificate text is passed as a
                // single line.
                string doc = File.ReadAllText(Path).Replace("\r\n", "").Replace("\n", "");
                object retvalue = comObject.GetType().InvokeMember("EnvelopedDataV", BindingFlags.InvokeMethod, null, comObject, new object[] { DataStr, doc, '1' });
                if (Convert.ToInt32(retvalue) == 0)
                {
                    value = comObject.GetType().InvokeMember("GetEnvelopedData", BindingFlags.InvokeMethod, null, comObject, new object[] { }).ToString();
                }
            }
            else
            {
                WriteWebLog("other read");
                this.PrepareComObject();
                comObject.GetType().InvokeMember("EnumCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { 1 });
                comObject.GetType().InvokeMember("NextCertificate", BindingFlags.InvokeMethod, null, comObject, new object[] { });

                object certData = comObject.GetType().InvokeMember("GetCertField", BindingFlags.InvokeMethod, null, comObject, new object[] { 9 });
                // An empty certificate field skips enveloping, so value stays "" and an empty
                // string is returned.
                if (certData.ToString() != "")
                {
                    object retvalue = comObject.GetType().InvokeMember("EnvelopedDataV", BindingFlags.InvokeMethod, null, comObject, new object[] { DataStr, certData, '1' });
                    if (Convert.ToInt32(retvalue) == 0)
                    {
                        value = comObject.GetType().InvokeMember("GetEnvelopedData", BindingFlags.InvokeMethod, null, comObject, new object[] { }).ToString();
                    }
                }
            }
            // Drops the last character of a non-empty result, so "abcd" becomes "abc". An empty
            // result is returned unchanged, which avoids Substring with a negative length. The
            // result is logged before it is returned.
            string rev = value.ToString();
            if (rev.Length > 0)
            {
                rev = rev.Substring(0, rev.Length - 1);
            }
            WriteWebLog(rev);
            return rev;
        }
        /// <summary>
        /// Calls the component without PrepareComObject. It returns "" when DevelopedDataV returns
        /// non-zero, and otherwise the text of GetDevelopedData(0).
        /// </summary>
        public override string GetDecryptSK(string cipherText)
        {
            string result = "";
            object retvalue = comObject.GetType().InvokeMember("DevelopedDataV", BindingFlags.InvokeMethod, null, comObject, new object[] { cipherText });
            if (Convert.ToInt32(retvalue) == 0)
            {
                result = comObject.GetType().InvokeMember("GetDevelopedData", BindingFlags.InvokeMethod, null, comObject, new object[] { 0 }).ToString();
            }
            return result.ToString();
        }

        #region 客户端处理

        /// <summary>
        /// Both branches emit 18 string-table lines. They share the first two and the last seven,
        /// and differ only in the nine between them, chosen by the inherited UseCustomLayOut flag.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder sCode = new StringBuilder();
            if (UseCustomLayOut == true)
            {
                sCode.AppendLine(Strings.Get(55166));
                sCode.AppendLine(Strings.Get(223014));
                sCode.AppendLine(Strings.Get(223610));
                sCode.AppendLine(Strings.Get(224062));
                sCode.AppendLine(Strings.Get(224756));
                sCode.AppendLine(Strings.Get(225186));
                sCode.AppendLine(Strings.Get(225612));
                sCode.AppendLine(Strings.Get(225872));
                sCode.AppendLine(Strings.Get(111814));
                sCode.AppendLine(Strings.Get(225998));
                sCode.AppendLine(Strings.Get(226440));
                sCode.AppendLine(Strings.Get(227112));
                sCode.AppendLine(Strings.Get(227478));
                sCode.AppendLine(Strings.Get(228164));
                sCode.AppendLine(Strings.Get(228636));
                sCode.AppendLine(Strings.Get(229410));
                sCode.AppendLine(Strings.Get(183922));
                sCode.AppendLine(Strings.Get(229866));
            }
            else
            {
                sCode.AppendLine(Strings.Get(55166));
                sCode.AppendLine(Strings.Get(223014));
                sCode.AppendLine(Strings.Get(230068));
                sCode.AppendLine(Strings.Get(230602));
                sCode.AppendLine(Strings.Get(231376));
                sCode.AppendLine(Strings.Get(231898));
                sCode.AppendLine(Strings.Get(232416));
                sCode.AppendLine(Strings.Get(232768));
                sCode.AppendLine(Strings.Get(119236));
                sCode.AppendLine(Strings.Get(232972));
                sCode.AppendLine(Strings.Get(233492));
                sCode.AppendLine(Strings.Get(227112));
                sCode.AppendLine(Strings.Get(227478));
                sCode.AppendLine(Strings.Get(228164));
                sCode.AppendLine(Strings.Get(228636));
                sCode.AppendLine(Strings.Get(229410));
                sCode.AppendLine(Strings.Get(183922));
                sCode.AppendLine(Strings.Get(229866));
            }
            return sCode;

        }
        /// <summary>
        /// Returns two fixed string-table lines as a single block of object markup.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder sRet = new StringBuilder();
            sRet.AppendLine(Strings.Get(234308));
            sRet.AppendLine(Strings.Get(234518));
            return sRet;
        }
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sCode = new StringBuilder();
            return sCode;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        #endregion

        /// <summary>
        /// Returns a fixed string-table value and does not touch the COM object.
        /// </summary>
        public override string ZhengShuType()
        {
            return Strings.Get(20550);
        }

        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string pvDataBuf, string SignInfo, string strCert)
        {
            return "";
        }

        public override string SignDataOnServer(string DataStr, short iOutFormat)
        {
            return "";
        }

        public override string GetRandomData(int iLength)
        {
            return "";
        }
    }
}
