/*
 * Exposes a COM component, created from a CLSID held in the string table, through the certificate
 * provider methods of its base class, and adds a subclass that changes only the generated client
 * markup. Each certificate, signing, verification and key method either returns an empty string or
 * makes late-bound InvokeMember calls on one stored COM instance, with method names read from the
 * string table and results turned into text. CAInit must succeed before those calls, because they
 * use the instance without a null check. DataVerifyOnServer is the one exception: it creates the
 * instance on demand. CAClose drops the instance. The EpClient methods build client-side script
 * and object markup line by line from string-table entries and application settings.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using System.IO;
using System.Web;
using System.Web.Services;

namespace Certificates.Com
{
    class ComCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// The single COM instance shared by every call below. It is null before CAInit succeeds,
        /// after a failed CAInit and after CAClose.
        /// </summary>
        object comObject;
        /// <summary>
        /// Resolves the type from the CLSID string and creates an instance. Returns 1 on success
        /// and 0 if any step throws, for example a FormatException from a malformed GUID string or
        /// a failure while creating the instance. On failure comObject keeps its previous value.
        /// </summary>
        public override int CAInit(int mode)
        {
            try
            {
                Type objClassType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(9186)));
                comObject = Activator.CreateInstance(objClassType);
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Two empty entries returned by GetProgID. The array itself is handed out, so a caller
        /// that writes into it changes what later calls see.
        /// </summary>
        string[] progIds = new string[] { "", "" };
        public override string[] GetProgID()
        {
            return progIds;
        }
        /// <summary>
        /// Only clears the reference. After this, every COM-backed method except DataVerifyOnServer
        /// needs a new CAInit.
        /// </summary>
        public override void CAClose()
        {
            comObject = null;
        }
        /// <summary>
        /// Returns 1 whatever the arguments are.
        /// </summary>
        public override int CertInit(int mode, string first, string second)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            { return 0; }
        }
        public override string GetCertSN()
        {
            // Invokes the parameterless COM method named by entry 9960. If the COM call returns
            // null, ToString throws a NullReferenceException, and the same applies to the other
            // ToString results below.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(9960), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }
        public override string GetCertUnitName()
        {
            // Reads two values from the COM object. The second comes from the same method that
            // GetCertDN invokes.
            string name = comObject.GetType().InvokeMember(StringTable.StringTable.Get(10002), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
            string dn = comObject.GetType().InvokeMember(StringTable.StringTable.Get(10044), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
            string cmname = name;
            // The DN is upper-cased before the test, so its letter case does not affect the match.
            if (dn.ToUpper().Contains(StringTable.StringTable.Get(10080)))
            {
                // Takes the third '@'-separated field. For the name "a@b@c@d" this gives "c". A
                // name with fewer than two '@' signs throws IndexOutOfRangeException.
                cmname = name.Split('@')[2];
                return cmname;
            }
            else
            {
                return name;
            }
        }
        public override string GetCertValidDate()
        {
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10092), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }
        public override string GetCertDN(string key)
        {
            // Invokes COM method 10044, the same call GetCertUnitName uses for its DN test.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10044), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }
        public override string GetCertConext()
        {
            // Returns COM method 10132, the same value SignData passes as its certificate
            // argument.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10132), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }
        public override string SignData(string strData, short number)
        {
            // The certificate is fetched first because the signing call takes it as its second
            // argument. The data, the certificate and the fixed values 0 and 1 are passed in that
            // order.
            string strCert = comObject.GetType().InvokeMember(StringTable.StringTable.Get(10132), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10158), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { strData, strCert, 0, 1 }).ToString();
        }
        public override string DataVerify(string strPKCS7, string name, string strOrignalData, short signatureFormat, string dn, short unit, short pki)
        {
            // Passes the PKCS7 string, the original data and 0 to the COM verify method.
            // Convert.ToBoolean turns a null result into false, so true yields entry 3930 and
            // false or null yields entry 4034.
            object objVerifyP7Data = comObject.GetType().InvokeMember(StringTable.StringTable.Get(10184), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] {  strPKCS7, strOrignalData, 0 });
            if (Convert.ToBoolean(objVerifyP7Data)) return StringTable.StringTable.Get(3930); else return StringTable.StringTable.Get(4034);
        }
        public override string DataVerifyOnServer(string strPKCS7, string name, string strOrignalData)
        {
            // Recreates the instance from the same CLSID when CAInit has not run or CAClose has
            // cleared it. Unlike CAInit, a creation failure here propagates as an exception rather
            // than returning 0.
            if (comObject == null)
            {
                Type objClassType = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.Get(9186)));
                comObject = Activator.CreateInstance(objClassType);
            }
            object objVerifyP7Data= comObject.GetType().InvokeMember(StringTable.StringTable.Get(10184), System.Reflection.BindingFlags.InvokeMethod, null,  comObject, new object[] { strPKCS7, strOrignalData, 0 });
            // Here true maps to entry 4034 and false to entry 3930.
            if (Convert.ToBoolean(objVerifyP7Data)) return StringTable.StringTable.Get(4034); else return StringTable.StringTable.Get(3930);
        }
        public override string GetCertEncrypt()
        {
            // GetEncryptSK makes this same call when the given file does not exist.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10214), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
        }
        public override string GetEncryptSK(string dn, string filelist)
        {
            string strCertEnc = "";
            // File.Exists returns false for null, empty or inaccessible paths, so those inputs
            // take the COM branch.
            if (System.IO.File.Exists(filelist))
            {
                // The branch is logged before the COM call, so the log records which source was
                // used even if that call throws.
                WriteWebLog(StringTable.StringTable.Get(10238));
                // Each Replace works on the result of the previous one, and each marker is removed
                // everywhere it occurs. Two more markers are stripped on the next lines.
                strCertEnc = System.IO.File.ReadAllText(filelist).Replace(StringTable.StringTable.Get(7252), "").Replace(StringTable.StringTable.Get(7310), "").Replace(StringTable.StringTable.Get(1444), "");
                strCertEnc = strCertEnc.Replace(StringTable.StringTable.Get(10274), "");
                strCertEnc = strCertEnc.Replace(StringTable.StringTable.Get(10280), "");
                // The cleaned file text stands in for the COM-supplied certificate. The DN, that
                // text and 0 go to COM method 10286.
                return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10286), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { dn, strCertEnc, 0 }).ToString();
            }
            else
            {
                WriteWebLog(StringTable.StringTable.Get(10324));
                string strCertEncxx = comObject.GetType().InvokeMember(StringTable.StringTable.Get(10214), System.Reflection.BindingFlags.InvokeMethod, null, comObject, null).ToString();
                return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10286), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { dn, strCertEncxx, 0 }).ToString();
            }

        }
        public override string GetDecryptSK(string dn)
        {
            // Passes the DN and 0 to COM method 10360 and returns the result as text.
            return comObject.GetType().InvokeMember(StringTable.StringTable.Get(10360), System.Reflection.BindingFlags.InvokeMethod, null, comObject, new object[] { dn, 0 }).ToString();
        }
        /// <summary>
        /// 客户端JS
        /// </summary>
        /// <returns></returns>
        public override System.Text.StringBuilder EpClientJS()
        {
            // Both branches begin with the same line built around a display name and end with the
            // same seven entries, 13500 through 15878. Only the middle lines depend on
            // UseCustomLayOut.
            StringBuilder builder = new StringBuilder();
            string strShowName;
            if (this.UseCustomLayOut)
            {
                // A missing setting yields null, which string concatenation treats as empty, so
                // the first line is still emitted.
                strShowName = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(122130)];

                builder.AppendLine(StringTable.StringTable.Get(122156) + strShowName + StringTable.StringTable.Get(122304));
                builder.AppendLine(StringTable.StringTable.Get(10748));
                builder.AppendLine(StringTable.StringTable.Get(122344));
                builder.AppendLine(StringTable.StringTable.Get(11578));
                builder.AppendLine(StringTable.StringTable.Get(11830));
                builder.AppendLine(StringTable.StringTable.Get(122630));
                builder.AppendLine(StringTable.StringTable.Get(12364));
                builder.AppendLine(StringTable.StringTable.Get(12660));
                builder.AppendLine(StringTable.StringTable.Get(122896));
                builder.AppendLine(StringTable.StringTable.Get(13164));
                builder.AppendLine(StringTable.StringTable.Get(13500));
                builder.AppendLine(StringTable.StringTable.Get(13834));
                builder.AppendLine(StringTable.StringTable.Get(14270));
                builder.AppendLine(StringTable.StringTable.Get(14704));
                builder.AppendLine(StringTable.StringTable.Get(123170));
                builder.AppendLine(StringTable.StringTable.Get(123492));
                builder.AppendLine(StringTable.StringTable.Get(15878));
            }
            else
            {
                strShowName = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(122130)];
                builder.AppendLine(StringTable.StringTable.Get(122156) + strShowName + StringTable.StringTable.Get(122304));
                builder.AppendLine(StringTable.StringTable.Get(16034));
                builder.AppendLine(StringTable.StringTable.Get(123608));
                builder.AppendLine(StringTable.StringTable.Get(123972));
                builder.AppendLine(StringTable.StringTable.Get(124314));
                builder.AppendLine(StringTable.StringTable.Get(124660));
                builder.AppendLine(StringTable.StringTable.Get(18128));
                builder.AppendLine(StringTable.StringTable.Get(18504));
                builder.AppendLine(StringTable.StringTable.Get(125020));
                builder.AppendLine(StringTable.StringTable.Get(19166)); 
                builder.AppendLine(StringTable.StringTable.Get(13500));
                builder.AppendLine(StringTable.StringTable.Get(13834));
                builder.AppendLine(StringTable.StringTable.Get(14270));
                builder.AppendLine(StringTable.StringTable.Get(14704));
                builder.AppendLine(StringTable.StringTable.Get(123170));
                builder.AppendLine(StringTable.StringTable.Get(123492));
                builder.AppendLine(StringTable.StringTable.Get(15878));
            }
            return builder;
        }
        public override System.Text.StringBuilder EpClientObj()
        {
            // Two fixed lines. The subclass keeps the first, entry 20130, and replaces the second.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(StringTable.StringTable.Get(20130));
            builder.AppendLine(StringTable.StringTable.Get(96280));
            return builder;
        }
        /// <summary>
        /// 客户端js
        /// </summary>
        /// <returns></returns>
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            // Returns a new empty builder, so callers get no lines rather than null.
            StringBuilder builder = new StringBuilder();
            return builder;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        public override string ZhengShuType()
        {
            // The subclass returns this same entry.
            return StringTable.StringTable.Get(20550);
        }

        /// <summary>
        /// This method and the three server-side methods below return an empty string without
        /// touching comObject, so they also work before CAInit.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string filecontext, string name, string isattach)
        {
            return "";
        }

        public override string SignDataOnServer(string filecontext, short number)
        {
            return "";
        }

        public override string GetRandomData(int length)
        {
            return "";
        }
    }
}

namespace Certificates.CustomLayout
{
    /// <summary>
    /// Inherits all COM behaviour and overrides only the client markup methods, EpClientAxdName and
    /// ZhengShuType.
    /// </summary>
    class CustomLayoutCertificateProvider : Certificates.Com.ComCertificateProvider
    {
        public override System.Text.StringBuilder EpClientJS()
        {
            StringBuilder builder = new StringBuilder();
            string strShowName;
            string[] szHost;
            if (this.UseCustomLayOut)
            {

                strShowName = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(125372)];
                // The setting must hold at least four '@'-separated parts, and any parts after the
                // fourth are ignored. For "h1@h2@h3@h4" the line below joins h1 to h4 with entry
                // 126080 between each pair. Fewer parts throw IndexOutOfRangeException, and a
                // missing setting throws NullReferenceException at Split.
                szHost = strShowName.Split('@');


                // Unlike the base class, this first line carries no display name.
                builder.AppendLine(StringTable.StringTable.Get(125470));
                builder.AppendLine(StringTable.StringTable.Get(10748));
                builder.AppendLine(StringTable.StringTable.Get(11038));
                builder.AppendLine(StringTable.StringTable.Get(11578));
                builder.AppendLine(StringTable.StringTable.Get(11830));
                builder.AppendLine(StringTable.StringTable.Get(12082));
                builder.AppendLine(StringTable.StringTable.Get(12364));
                builder.AppendLine(StringTable.StringTable.Get(12660));
                builder.AppendLine(StringTable.StringTable.Get(125600) 
                    + szHost[0] + StringTable.StringTable.Get(126080)
                    + szHost[1] + StringTable.StringTable.Get(126080)
                    + szHost[2] + StringTable.StringTable.Get(126080)
                    + szHost[3] + StringTable.StringTable.Get(126090));  
                builder.AppendLine(StringTable.StringTable.Get(13164));
                builder.AppendLine(StringTable.StringTable.Get(13500));
                builder.AppendLine(StringTable.StringTable.Get(13834));
                builder.AppendLine(StringTable.StringTable.Get(14270));
                builder.AppendLine(StringTable.StringTable.Get(14704));
                builder.AppendLine(StringTable.StringTable.Get(126246));
                builder.AppendLine(StringTable.StringTable.Get(15688));
                builder.AppendLine(StringTable.StringTable.Get(15878));
            }
            else
            {
                builder.AppendLine(StringTable.StringTable.Get(125470));
                builder.AppendLine(StringTable.StringTable.Get(16034));
                builder.AppendLine(StringTable.StringTable.Get(126670));
                builder.AppendLine(StringTable.StringTable.Get(127308));
                builder.AppendLine(StringTable.StringTable.Get(127654));
                builder.AppendLine(StringTable.StringTable.Get(128000));
                builder.AppendLine(StringTable.StringTable.Get(128374));
                builder.AppendLine(StringTable.StringTable.Get(18504));

                // In this branch the setting is read only after seven lines have been appended. If
                // it is missing or too short, the exception propagates and the partly built
                // builder is lost.
                strShowName = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(125372)];
                szHost = strShowName.Split('@');
                builder.AppendLine(StringTable.StringTable.Get(128748)
                    + szHost[0] + StringTable.StringTable.Get(126080)
                    + szHost[1] + StringTable.StringTable.Get(126080)
                    + szHost[2] + StringTable.StringTable.Get(126080)
                    + szHost[3] + StringTable.StringTable.Get(129226));

                builder.AppendLine(StringTable.StringTable.Get(129422));
                builder.AppendLine(StringTable.StringTable.Get(13500));
                builder.AppendLine(StringTable.StringTable.Get(13834));
                builder.AppendLine(StringTable.StringTable.Get(14270));
                builder.AppendLine(StringTable.StringTable.Get(14704));
                builder.AppendLine(StringTable.StringTable.Get(126246));
                builder.AppendLine(StringTable.StringTable.Get(15688));
                builder.AppendLine(StringTable.StringTable.Get(15878));
            }
            return builder;
        }
        public override System.Text.StringBuilder EpClientObj()
        {
            // Uses the same first line as the base class, then entries 129908 and 20334 instead of
            // 96280.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(StringTable.StringTable.Get(20130));
            builder.AppendLine(StringTable.StringTable.Get(129908));
            builder.AppendLine(StringTable.StringTable.Get(20334));
            return builder;
        }
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            StringBuilder builder = new StringBuilder();
            return builder;
        }
        public override string EpClientAxdName()
        {
            return "";
        }
        public override string ZhengShuType()
        {
            return StringTable.StringTable.Get(20550);
        }
    }
}
