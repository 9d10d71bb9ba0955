/*
 * Wraps five COM components, created by class ID, and drives them by late binding to supply the
 * certificate operations of ArchiveFileBuilder: reading fields of a signing or an encryption
 * certificate, signing, verifying, and wrapping or unwrapping a key. CAInit must succeed first,
 * because it fills the object fields that the certificate, signing and verifying calls read, and
 * CAClose drops them again. Certificates are located by FindCertificate, which walks the
 * collection exposed by MyCA and matches one property against a key string; the signing-side and
 * encryption-side methods pass different keys. DataVerifyOnServer instead loads a verifier type
 * from an assembly in the application's startup folder. EpClientJS and EpClientObj build
 * client-side text from table strings and one configuration setting.
 */
using System;
using System.Text;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using x509cert = System.Security.Cryptography.X509Certificates.X509Certificate2;
using System.IO;
using System.Configuration;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CertificateSigning6
{
    internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM object holding the certificate store. It is reached only through
        /// InvokeMember, so member names are checked at run time rather than at compile time.
        /// </summary>
        private object MyCA = null;
        /// <summary>
        /// DataVerify loads a certificate into this object and then verifies with it, so the loaded
        /// certificate stays on this shared object between calls.
        /// </summary>
        private object MyDevice = null;
        /// <summary>
        /// Builds the wrapped output in GetEncryptSK. It receives MyP1PI as an argument, so MyP1PI
        /// must be loaded before the build call.
        /// </summary>
        private object MyP7Build = null;
        /// <summary>
        /// Holds the recipient certificate for GetEncryptSK, which reloads it on each call before
        /// MyP7Build uses it.
        /// </summary>
        private object MyP1PI = null;
        /// <summary>
        /// Used only by GetCertValidDate, which calls one of its methods with three arguments and
        /// returns the string result.
        /// </summary>
        private object MyP1EDe = null;
        /// <summary>
        /// Two entries: the first comes from StringTable and the second is empty. GetProgID returns
        /// this array itself, not a copy.
        /// </summary>
        private string[] m_sProgID = new string[2] { StringTable.StringTable.GetString(830514), "" };
        public override string[] GetProgID() { return m_sProgID; }
        public override int CAInit(int ver)
        {
            try
            {
                // Type.GetTypeFromCLSID yields a type even for an unregistered class ID, so the
                // failure surfaces at CreateInstance as an exception, which the catch turns into
                // 0.
                Type tpCA = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(815606)));
                this.MyCA = Activator.CreateInstance(tpCA);
                Type tpHA = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(815682)));
                this.MyDevice = Activator.CreateInstance(tpHA);
                Type tp7Build = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(815758)));
                this.MyP7Build = Activator.CreateInstance(tp7Build);

                Type tp1pi = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(815834)));
                this.MyP1PI = Activator.CreateInstance(tp1pi);

                Type tp1Ede = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.GetString(815910)));
                this.MyP1EDe = Activator.CreateInstance(tp1Ede);

                return 1;
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Only drops the references; the COM objects go away when their wrappers are collected.
        /// Calls that use these fields then throw NullReferenceException until CAInit runs again,
        /// except DataVerify, which catches it and returns its failure string.
        /// </summary>
        public override void CAClose()
        {
            this.MyCA = null;
            this.MyDevice = null;
            this.MyP7Build = null;
            this.MyP1PI = null;
            this.MyP1EDe = null;
        }

        /// <summary>
        /// Succeeds only when the count MyCA reports is exactly one: zero and more than one each
        /// throw with a different table message. It also throws NullReferenceException if CAInit
        /// did not succeed.
        /// </summary>
        public override int CertInit(int ver, String strParam1, String strParam2)
        {
            object count = this.MyCA.GetType().InvokeMember(StringTable.StringTable.GetString(348730), BindingFlags.GetProperty, null, this.MyCA, null);
            int nCount = System.Convert.ToInt32(count);

            if (nCount == 0)
            {
                throw new Exception(StringTable.StringTable.GetString(815986));

            }
            else if (nCount > 1)
            {
                throw new Exception(StringTable.StringTable.GetString(816012));
            }

            return 1;
        }

        /// <summary>
        /// Returns the first certificate whose matched property equals keyUsage, or null when none
        /// matches.
        /// </summary>
        public object FindCertificate(String keyUsage)
        {
            Type tpCert = this.MyCA.GetType();
            // Reads the indexed property with argument 0, then reads a property of that result to
            // get the collection searched below. SignData and GetDecryptSK repeat this same
            // two-step path.
            object certGets = tpCert.InvokeMember(StringTable.StringTable.GetString(348744), BindingFlags.GetProperty, null, this.MyCA, new object[] { 0 });
            object certs = certGets.GetType().InvokeMember(StringTable.StringTable.GetString(816032), BindingFlags.GetProperty, null, certGets, null);
            Type tpCerts = certs.GetType();
            object cert = null;
            object count = tpCerts.InvokeMember(StringTable.StringTable.GetString(816046), BindingFlags.GetProperty, null, certs, null);
            // The count is read once, before the loop, and items are fetched by index from 0 up to
            // count minus one. With a count of 3 where the item at index 1 matches, the loop
            // returns on its second pass.
            for (int i = 0; i < System.Convert.ToInt32(count); i++)
            {
                tpCert = certs.GetType();
                cert = tpCert.InvokeMember(StringTable.StringTable.GetString(816082), BindingFlags.InvokeMethod, null, certs, new object[] { i });
                Type tpSn = cert.GetType();
                object sn = tpSn.InvokeMember(StringTable.StringTable.GetString(816114), BindingFlags.GetProperty, null, cert, null);
                // Exact, case-sensitive string match. The first match wins, so any later
                // certificate with the same value is never reached.
                if (sn.ToString() == keyUsage)
                {
                    return cert;
                }
            }
            return null;
        }

        public override string GetCertSN()
        {
            // Key 816146 selects the signing certificate; GetCertEncrypt, GetEncryptSK and
            // GetDecryptSK pass 816304 to select the encryption one.
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816146));
            if (cert != null)
            {
                return cert.GetType().InvokeMember(StringTable.StringTable.GetString(178), BindingFlags.GetProperty, null, cert, null).ToString();
            }
            return "";
        }

        public override string GetCertUnitName()
        {
            // Same lookup as GetCertSN, but reads a different property. Returns an empty string
            // when no signing certificate matches.
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816146));
            if (cert != null)
            {
                return cert.GetType().InvokeMember(StringTable.StringTable.GetString(96506), BindingFlags.GetProperty, null, cert, null).ToString();
            }
            return "";
        }

        public override string GetCertValidDate()
        {
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816146));
            if (cert != null)
            {
                // The property value is passed as the third argument of a method on MyP1EDe,
                // together with two fixed table strings. The method's result, converted to a
                // string, is what this method returns.
                object expireDate = cert.GetType().InvokeMember(StringTable.StringTable.GetString(178), BindingFlags.GetProperty, null, cert, null).ToString();
                Type tpPub = this.MyP1EDe.GetType(); object[] vp0 = { StringTable.StringTable.GetString(816188), StringTable.StringTable.GetString(816214), expireDate }; return tpPub.InvokeMember(StringTable.StringTable.GetString(816154), BindingFlags.InvokeMethod, null, this.MyP1EDe, vp0).ToString();
            }
            return "";
        }

        public override string GetCertDN(string strParam)
        {
            // Reads a further property of the signing certificate; strParam does not affect the
            // result.
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816146));
            if (cert != null)
            {
                return cert.GetType().InvokeMember(StringTable.StringTable.GetString(96548), BindingFlags.GetProperty, null, cert, null).ToString();
            }
            return "";
        }
        public override string GetCertConext()
        {
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816146));
            if (cert != null)
            {
                // Calls a method rather than reading a property. The same method name is used in
                // DataVerify, GetCertEncrypt and GetEncryptSK to turn a certificate object into a
                // string.
                return cert.GetType().InvokeMember(StringTable.StringTable.GetString(816240), BindingFlags.InvokeMethod, null, cert, null).ToString();
            }
            return "";
        }
        public override string SignData(string strVal, short nSignType)
        {
            // The certificate found here only decides whether signing happens at all. The signing
            // call goes through the same store path as FindCertificate, passing the input and the
            // fixed value 6. The returned string comes from a second method called on that result.
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816146));
            if (cert != null)
            {
                Type tp = this.MyCA.GetType();
                object certGets = tp.InvokeMember(StringTable.StringTable.GetString(348744), BindingFlags.GetProperty, null, this.MyCA, new object[] { 0 });
                Type tpCerts = certGets.GetType();
                object obj = tpCerts.InvokeMember(StringTable.StringTable.GetString(816032), BindingFlags.GetProperty, null, certGets, null);
                Type tpObj = obj.GetType();
                object obj2 = tpObj.InvokeMember(StringTable.StringTable.GetString(200612), BindingFlags.InvokeMethod, null, obj, new object[] { strVal, 6 });
                Type tpObject = obj2.GetType();
                return tpObject.InvokeMember(StringTable.StringTable.GetString(816260), BindingFlags.InvokeMethod, null, obj2, null).ToString();
                
            }
            return "";
        }

        public override string DataVerify(string original , string signature , string signCert , short eSignatureType , string reserved12 , short ueseSeal , short magetBase64Encode )
        {
            try
            {
                Type tiSignCert = this.MyDevice.GetType();
                // Loading signCert into MyDevice must come first, because both the property read
                // next and the verify call act on the certificate most recently loaded.
                tiSignCert.InvokeMember(StringTable.StringTable.GetString(816280), BindingFlags.InvokeMethod, null, this.MyDevice, new object[] { signCert });
                object signcertParent = this.MyDevice.GetType().InvokeMember(StringTable.StringTable.GetString(221882), BindingFlags.GetProperty, null, this.MyDevice, null);
                string signCertSn = signcertParent.GetType().InvokeMember(StringTable.StringTable.GetString(816240), BindingFlags.InvokeMethod, null, signcertParent, null).ToString();
                
                // Ordinal, case-sensitive comparison of the loaded certificate's string form with
                // the signature argument. On a mismatch, verification is never attempted and the
                // failure string is returned.
                if (signCertSn.Equals(signature))
                {
                    
                    Type tpSignature = this.MyDevice.GetType();
                    object result = tpSignature.InvokeMember(StringTable.StringTable.GetString(158088), BindingFlags.InvokeMethod, null, this.MyDevice, new object[] { original });
                    // Convert.ToBoolean accepts a bool or a numeric result; any nonzero number
                    // counts as success.
                    if (System.Convert.ToBoolean(result))
                    {
                        return StringTable.StringTable.GetString(3930);
                    }
                }
                return StringTable.StringTable.GetString(4034);
            }
            catch
            {
                return  StringTable.StringTable.GetString(4034);
            }
        }

        public override string GetCertEncrypt()
        {
            // Uses the encryption-certificate key, then the same string-conversion method as
            // GetCertConext.
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816304));
            if (cert != null)
            {
                return cert.GetType().InvokeMember(StringTable.StringTable.GetString(816240), BindingFlags.InvokeMethod, null, cert, null).ToString();
            }
            return "";
        }

        public override string GetEncryptSK(string strEncCert, string strCaCert)
        {
            string value = "";
            // File.Exists returns false for a null or empty path, or a path that cannot be
            // accessed, so such input falls through to the installed encryption certificate.
            if (File.Exists(strCaCert))
            {
                this.WriteWebLog(StringTable.StringTable.GetString(816312));
                // The file is read whole and four table strings are removed from it. The remaining
                // text is what gets loaded into MyP1PI.
                string systemCert = File.ReadAllText(strCaCert).Replace(StringTable.StringTable.GetString(7252), "").Replace(StringTable.StringTable.GetString(7310), "");
                systemCert = systemCert.Replace(StringTable.StringTable.GetString(10274), "");
                systemCert = systemCert.Replace(StringTable.StringTable.GetString(10280), "");
                Type tpCaCert = this.MyP1PI.GetType();
                tpCaCert.InvokeMember(StringTable.StringTable.GetString(816280), BindingFlags.InvokeMethod, null, this.MyP1PI, new object[] { systemCert });

                Type tpJM = this.MyP7Build.GetType();
                // The build call takes MyP1PI as its second argument, so the load above must come
                // before it. The result is read afterwards from MyP7Build through a separate
                // method call.
                tpJM.InvokeMember(StringTable.StringTable.GetString(200778), BindingFlags.InvokeMethod, null, this.MyP7Build, new object[] { strEncCert, this.MyP1PI });

                value = this.MyP7Build.GetType().InvokeMember(StringTable.StringTable.GetString(816260), BindingFlags.InvokeMethod, null, this.MyP7Build, null).ToString();
            }
            else
            {
                this.WriteWebLog(StringTable.StringTable.GetString(816340));
                // Fallback path: if no encryption certificate matches, value stays empty and the
                // method returns an empty string.
                object cert = this.FindCertificate(StringTable.StringTable.GetString(816304));
                if (cert != null)
                {
                    object certBase64 = cert.GetType().InvokeMember(StringTable.StringTable.GetString(816240), BindingFlags.InvokeMethod, null, cert, null);

                    Type tpCaCertfardMode = this.MyP1PI.GetType();
                    // Here the loaded value is the certificate's string form from the store,
                    // rather than file text.
                    tpCaCertfardMode.InvokeMember(StringTable.StringTable.GetString(816280), BindingFlags.InvokeMethod, null, this.MyP1PI, new object[] { certBase64 });

                    Type tpJMfardMode = this.MyP7Build.GetType();
                    tpJMfardMode.InvokeMember(StringTable.StringTable.GetString(200778), BindingFlags.InvokeMethod, null, this.MyP7Build, new object[] { strEncCert, this.MyP1PI });

                    value = this.MyP7Build.GetType().InvokeMember(StringTable.StringTable.GetString(816260), BindingFlags.InvokeMethod, null, this.MyP7Build, null).ToString();
                }
            }
            return value;
        }

        public override string GetDecryptSK(string bstrSKB64Encode)
        {
            // Like SignData, the lookup only decides whether the call proceeds. The input is
            // handed to a method on the store's collection object, and that method's string result
            // is returned.
            object cert = this.FindCertificate(StringTable.StringTable.GetString(816304));

            if (cert != null)
            {

                Type tp = this.MyCA.GetType();
                object tpDecrypt = tp.InvokeMember(StringTable.StringTable.GetString(348744), BindingFlags.GetProperty, null, this.MyCA, new object[] { 0 });
                object tptpDecrypt = tpDecrypt.GetType().InvokeMember(StringTable.StringTable.GetString(816032), BindingFlags.GetProperty, null, tpDecrypt, null);
                return tptpDecrypt.GetType().InvokeMember(StringTable.StringTable.GetString(200796), BindingFlags.InvokeMethod, null, tptpDecrypt, new object[] { bstrSKB64Encode }).ToString();
            }
            return "";

        }

        
        /// <summary>
        /// Both branches emit the same opening and closing lines and differ in a fixed set of table
        /// strings in between. The choice between them depends only on the inherited
        /// UseCustomLayOut flag.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder EpClientJS = new StringBuilder();

            string base64 = ConfigurationManager.AppSettings[StringTable.StringTable.GetString(122130)];
            // A setting of "a:b" gives results[0] "a" and results[1] "b", and any later parts are
            // ignored. A missing setting makes base64 null and throws here. A value without ':'
            // gives one element, so the results[1] read below throws IndexOutOfRangeException.
            string[] results = base64.Split(':');

               if (this.UseCustomLayOut == true)
            {
                EpClientJS.AppendLine(StringTable.StringTable.GetString(816368));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(816592));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(55166));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(816946));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(817334));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(817702));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(818052));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(818398));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(818712));

                // The two setting parts are inserted between table strings on one emitted line.
                // The custom branch and the default branch end that line with different suffixes.
                EpClientJS.AppendLine(StringTable.StringTable.GetString(819092) + results[0] + StringTable.StringTable.GetString(394744) + results[1] + StringTable.StringTable.GetString(819394));

                EpClientJS.AppendLine(StringTable.StringTable.GetString(819658));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(820222));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(249782));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(820590));

                EpClientJS.AppendLine(StringTable.StringTable.GetString(820994));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(821518));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(822020));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(822648));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(823146));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(823512));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(823844));
            }
            else
            {

                EpClientJS.AppendLine(StringTable.StringTable.GetString(816368));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(816592));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(55166));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(824620));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(825084));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(825528));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(825968));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(826406));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(826810));

                // Same prefix and separator as the custom branch; only the closing table string
                // differs.
                EpClientJS.AppendLine(StringTable.StringTable.GetString(819092) + results[0] + StringTable.StringTable.GetString(394744) + results[1] + StringTable.StringTable.GetString(827272));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(827574));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(820222));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(249782));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(828178));

                EpClientJS.AppendLine(StringTable.StringTable.GetString(820994));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(821518));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(822020));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(828726));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(823146));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(823512));
                EpClientJS.AppendLine(StringTable.StringTable.GetString(823844));


            }

            return EpClientJS;
        }

        /// <summary>
        /// Returns six fixed table lines. It reads no configuration and no COM object, so it works
        /// before CAInit.
        /// </summary>
        public override StringBuilder EpClientObj()
        {

            StringBuilder EpClientOBJ = new StringBuilder();
            EpClientOBJ.AppendLine(StringTable.StringTable.GetString(234518));
            EpClientOBJ.AppendLine(StringTable.StringTable.GetString(829228));
            EpClientOBJ.AppendLine(StringTable.StringTable.GetString(829448));
            EpClientOBJ.AppendLine(StringTable.StringTable.GetString(829660));
            EpClientOBJ.AppendLine(StringTable.StringTable.GetString(829872));
            EpClientOBJ.AppendLine(StringTable.StringTable.GetString(830096));


            return EpClientOBJ;
        }
        public override string EpClientAxdName()
        {
            return "";
        }
        /// <summary>
        /// Returns a fixed table string that does not depend on any certificate.
        /// </summary>
        public override string ZhengShuType()
        {
            return StringTable.StringTable.GetString(20550);
        }


       
        /// <summary>
        /// Returns a type from a separately loaded assembly; both load failure and a missing type
        /// surface as exceptions with table messages.
        /// </summary>
        private System.Type LoadVerifyType()
        {
            string strDlp = "";
            strDlp = System.Windows.Forms.Application.StartupPath;
            Assembly assembly = null;
            try
            {
                // The startup path and the table string are concatenated directly, so any path
                // separator must come from the table entry. Assembly.LoadFile needs the resulting
                // absolute path.
                assembly = Assembly.LoadFile(strDlp + StringTable.StringTable.GetString(830316));
            }
            catch
            {
                // The original load exception is discarded, and only the table message reaches the
                // caller.
                throw new Exception(StringTable.StringTable.GetString(830364));
            }


            Type mobj_Type = assembly.GetType(StringTable.StringTable.GetString(830460));
            if (mobj_Type == null)
            {
                throw new Exception(StringTable.StringTable.GetString(209794));
            }
            return mobj_Type;
        }

 
        public override string DataVerifyOnServer(string strVal, string strSign, string strCert)
        {
            try
            {

                Type tpPath = this.LoadVerifyType();

                // Type.GetMethod by name alone finds public members only, and throws
                // AmbiguousMatchException if that name is overloaded. A null result means no such
                // public method exists.
                MethodInfo mi_SendString_P = tpPath.GetMethod(StringTable.StringTable.GetString(816280));
                if (mi_SendString_P == null)
                {
                    throw new Exception(StringTable.StringTable.GetString(209858));
                }

                // A new instance is built per call with the parameterless constructor, so nothing
                // loaded into it carries over to the next call.
                object obj = Activator.CreateInstance(tpPath);
                object[] oParam_P = { strCert };
                // Called for the state it leaves in obj before verification; its return value is
                // not read.
                object p_RetObject = mi_SendString_P.Invoke(obj, oParam_P);

                MethodInfo mi_verifySign = tpPath.GetMethod(StringTable.StringTable.GetString(158088));
                if (mi_verifySign == null)
                {
                    throw new Exception(StringTable.StringTable.GetString(209858));
                }

                object[] sign_Param = { strVal };

                object verResult = mi_verifySign.Invoke(obj, sign_Param);
                // The cast requires the method to return a bool. A null result, or a result of
                // another type, throws an exception that neither catch below handles.
                if ((bool)verResult)
                    return StringTable.StringTable.GetString(4034);
                return StringTable.StringTable.GetString(3930);

            }
            catch (TargetInvocationException e)
            {
                throw new Exception(StringTable.StringTable.GetString(108272)+ e.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Exception(StringTable.StringTable.GetString(108272)+ e.Message);
            }
        }

        /// <summary>
        /// Returns a new, empty builder and reads no configuration or COM state.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder EpClientJS = new StringBuilder();

            return EpClientJS;
        }

        
        /// <summary>
        /// This method and the three overrides after it return an empty string without touching any
        /// field, so they behave the same before and after CAInit.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string strVal, string strSign, string strCert)
        {
            return "";
        }

        public override string SignDataOnServer(string strVal, short nSignType)
        {
            return "";
        }

        public override string GetRandomData(int nDataLen)
        {
            return "";
        }
    }
}
