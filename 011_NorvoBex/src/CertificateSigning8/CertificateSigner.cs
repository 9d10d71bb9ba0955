/*
 * Adapts three COM components to the ArchiveFileBuilder signing contract and calls all of them
 * through late-bound reflection. CAInit creates the components from fixed class IDs and keeps them
 * in fields. The certificate getters and SignData read and parse a certificate through the first
 * component, SignData and DataVerify send text to the second, and the symmetric-key methods use
 * the third. CAInit must succeed before any of those calls, and CAClose drops the components.
 * Server-side verification loads a separate assembly from disk, and two methods build JavaScript
 * and object-tag text for a browser page to embed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Web;
using System.IO;
using FileSealing;


namespace CertificateSigning8
{
    /// <summary>
    /// Each certificate, signing and key method dereferences the COM fields directly, so calling
    /// one before a successful CAInit, or after CAClose, throws NullReferenceException.
    /// </summary>
    internal class CertificateSigner : ArchiveFileBuilder
    {
        /// <summary>
        /// Component created from the first class ID in CAInit; it is the target of ReadSignCert,
        /// ReadExCert and ParseCertEx.
        /// </summary>
        private object netONEX;
        /// <summary>
        /// Component created from the second class ID; it is the target of SignMsg and VerifyMsg.
        /// </summary>
        private object sp;
        /// <summary>
        /// Component created from the third class ID; it is the target of EncryptSymmKey and
        /// DecryptSymmKey.
        /// </summary>
        private object config;
        private string[] ssProgID = { "EpCtlX1.EpCtl.1", "EpCtlX1.EpCtl" };

        /// <summary>
        /// Returns the field's own array rather than a copy, so a caller that writes into it
        /// changes what later calls return.
        /// </summary>
        public override string[] GetProgID() { return ssProgID; }
        /// <summary>
        /// Returns 1 once all three objects exist, otherwise 0; iCaType does not affect the result.
        /// The fields are assigned one at a time, so a failure creating the second object leaves
        /// netONEX replaced while sp and config keep their earlier values.
        /// </summary>
        public override int CAInit(int iCaType)
        {
            try
            {
                // Type.GetTypeFromCLSID by default does not throw for an unregistered class ID;
                // the failure shows up at Activator.CreateInstance instead.
                Type theType = Type.GetTypeFromCLSID(new Guid("{EAA0810E-9140-4F8D-9D48-C0A52135E24D}"));
                Type theType2 = Type.GetTypeFromCLSID(new Guid("{ADC1B83B-EA14-476C-8F37-E0617967BF16}"));
                Type theType3 = Type.GetTypeFromCLSID(new Guid("{33436BC9-D272-4D3B-A829-B010350BA2A9}"));
                netONEX = Activator.CreateInstance(theType);
                sp = Activator.CreateInstance(theType2);
                config = Activator.CreateInstance(theType3);
                return 1;
            }
            catch (Exception er)
            {
                // The error text goes to a message box and the exception is swallowed, so the
                // caller only sees the 0 return.
                MessageBox.Show(er.Message);
                return 0;
            }
        }

        /// <summary>
        /// Only clears the references. Any later certificate, signing or key call fails until
        /// CAInit runs again.
        /// </summary>
        public override void CAClose()
        {
            netONEX = null;
            sp = null;
            config = null;
        }

        /// <summary>
        /// Does no device or PIN work and returns 1 whatever the type and PINs are.
        /// </summary>
        public override int CertInit(int iType, string strLogonPIN, string strSealPIN)
        {
            try
            {
                return 1;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return 0;
            }
        }

        /// <summary>
        /// Calls ReadSignCert with an empty string, then ParseCertEx with field index 0 on the same
        /// object, and returns the parsed value as a string. If ParseCertEx returns null, the
        /// ToString call throws.
        /// </summary>
        public override string GetCertSN()
        {

            object sSignCert = netONEX.GetType().InvokeMember("ReadSignCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object nCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

            return nCertField.ToString();
        }

        /// <summary>
        /// Uses the same ReadSignCert then ParseCertEx(0) sequence as GetCertSN, so both return the
        /// same string.
        /// </summary>
        public override string GetCertUnitName()
        {

            object sSignCert = netONEX.GetType().InvokeMember("ReadSignCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object nCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

            return nCertField.ToString();
        }

        /// <summary>
        /// Differs from GetCertSN only in reading with ReadExCert instead of ReadSignCert before
        /// ParseCertEx(0).
        /// </summary>
        public override string GetCertValidDate()
        {

            object sSignCert = netONEX.GetType().InvokeMember("ReadExCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object nCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

            return nCertField.ToString();
        }

        /// <summary>
        /// Returns an empty string for any logon value.
        /// </summary>
        public override string GetCertDN(string strLogon)
        {
            return "";
        }

        /// <summary>
        /// Uses the same ReadSignCert then ParseCertEx(0) sequence as GetCertSN.
        /// </summary>
        public override string GetCertConext()
        {
            object sSignCert = netONEX.GetType().InvokeMember("ReadSignCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object nCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

            return nCertField.ToString();
        }

        /// <summary>
        /// The string parsed from the signing certificate becomes the first argument to SignMsg,
        /// with the plain text second. The SignMsg result is returned as text, and algType is not
        /// passed on.
        /// </summary>
        public override string SignData(string strPlain, short algType)
        {
            object signCertb64 = netONEX.GetType().InvokeMember("ReadSignCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object certConext = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });
            string certCont = certConext.ToString();
            object signValue = sp.GetType().InvokeMember("SignMsg", BindingFlags.InvokeMethod, null, sp, new object[] { certCont, strPlain });
            return signValue.ToString();
        }

        /// <summary>
        /// Only the three strings reach VerifyMsg, in the order plain, certificate, signature,
        /// which differs from this method's parameter order. A true result gives the success text.
        /// False, null (Convert.ToBoolean(null) is false) or any exception gives the failure text.
        /// </summary>
        public override string DataVerify(string strCert, string strPlain, string strSignValue, short algType, string sPIN, short nDevType, short nDev)
        {
            try
            {
                object objRet = sp.GetType().InvokeMember("VerifyMsg", BindingFlags.InvokeMethod, null, sp, new object[] { strPlain, strCert, strSignValue });

                if (System.Convert.ToBoolean(objRet))
                {
                    return "验证正确";
                }
                else
                {
                    return "验证错误";
                }
            }
            catch
            {
                return "验证错误";
            }
        }

        /// <summary>
        /// Resolves the client type from the assembly on disk and looks up a public method named
        /// VerifyMsg. It then creates a new instance with the parameterless constructor on every
        /// call and invokes the method with plain, certificate and signature. A null result counts
        /// as false before it is mapped to one of the two fixed message strings.
        /// </summary>
        public override string DataVerifyOnServer(string strCert, string strPlain, string strSignValue)
        {
            try
            {
                Type t = getSOAPLayoutObjExt();
                MethodInfo mi = t.GetMethod("VerifyMsg");
                if (mi == null)
                {
                    throw new Exception("EpDotNet.HebcaSOAPClient.dll里未找到方法VerifyMsg1");
                }
                object obj = Activator.CreateInstance(t);

                object[] argument = new object[] { strPlain, strCert, strSignValue };

                object retobj = mi.Invoke(obj, argument);

                if ((retobj != null) && System.Convert.ToBoolean(retobj))
                    return "验证错误";
                else
                    return "验证正确";
            }
            catch (TargetInvocationException ex)
            {
                throw new Exception("(4)ZWDotNet.SOAP返回：" + (ex.InnerException ?? ex).Message);
            }
            catch (COMException ex)
            {
                throw new Exception("(4)ZWDotNet.SOAP返回：" + (ex.InnerException ?? ex).Message);
            }
        }

        /// <summary>
        /// Looks for the assembly in an application-relative folder when an ASP.NET request is
        /// active, and in the executable's startup folder otherwise. Both give an absolute path,
        /// which Assembly.LoadFile requires.
        /// </summary>
        private Type getSOAPLayoutObjExt()
        {
            string strAppPath = "";
            if (HttpContext.Current != null)
                strAppPath = HttpContext.Current.Server.MapPath("~/ocx/ep");
            else
                strAppPath = Application.StartupPath;
            Assembly a;
            try
            {
                a = Assembly.LoadFile(strAppPath + "\\EpDotNet.HebcaSOAPClient.dll");
            }
            catch
            {
                // The original load exception is discarded, so a missing file and a bad image
                // produce the same message.
                throw new Exception("加载EpDotNet.HebcaSOAPClient.dll失败");
            }
            // Assembly.GetType returns null rather than throwing when the full type name is
            // absent, hence the explicit check.
            Type t = a.GetType("EpDotNet.HebcaSOAPClient");
            if (t == null)
            {
                throw new Exception("EpDotNet.HebcaSOAPClient.dll里未找到类型");
            }
            return t;
        }

        /// <summary>
        /// Uses the same ReadExCert then ParseCertEx(0) sequence as GetCertValidDate.
        /// </summary>
        public override string GetCertEncrypt()
        {
            object ex1CertDN = netONEX.GetType().InvokeMember("ReadExCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object nCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

            return nCertField.ToString();
        }

        /// <summary>
        /// If strCert names an existing file, its PEM text is stripped of the BEGIN and END marker
        /// lines (CRLF or LF endings) and passed with tmpKey to EncryptSymmKey. Otherwise the local
        /// certificate read through ReadExCert and ParseCertEx(0) is used instead.
        /// </summary>
        public override string GetEncryptSK(string tmpKey, string strCert)
        {
            if (File.Exists(strCert))
            {
                WriteWebLog(".8.5.5/NorvoBex/NorvoBex/k8bNho0IeE0VEtCYpyj.cs180,1");
                // Example: "-----BEGIN CERTIFICATE-----\nMIIB\n-----END CERTIFICATE-----\n"
                // becomes "MIIB\n", and line breaks inside the base64 body stay. An END marker
                // with no trailing newline is not removed.
                string exCert = File.ReadAllText(strCert).Replace("-----BEGIN CERTIFICATE-----\r\n", "").Replace("-----END CERTIFICATE-----\r\n", "").Replace("-----BEGIN CERTIFICATE-----\n", "").Replace("-----END CERTIFICATE-----\n", "");
                object symmKeyOut = config.GetType().InvokeMember("EncryptSymmKey", BindingFlags.InvokeMethod, null, config, new object[] { exCert, tmpKey });

                return symmKeyOut.ToString();

            }
            else
            {
                WriteWebLog(".8.5.5/NorvoBex/NorvoBex/k8bNho0IeE0VEtCYpyj.cs183,1");
                object ex1CertDN = netONEX.GetType().InvokeMember("ReadExCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
                object nCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

                string cert = nCertField.ToString();
                object symmKeyOut = config.GetType().InvokeMember("EncryptSymmKey", BindingFlags.InvokeMethod, null, config, new object[] { cert, tmpKey });
                return symmKeyOut.ToString();
            }
        }

        /// <summary>
        /// Parses the local certificate through ReadExCert and ParseCertEx(0), then passes that
        /// string and strCert to DecryptSymmKey and returns the result as text.
        /// </summary>
        public override string GetDecryptSK(string strCert)
        {
            object exCert = netONEX.GetType().InvokeMember("ReadExCert", BindingFlags.InvokeMethod, null, netONEX, new object[] { "" });
            object exCertField = netONEX.GetType().InvokeMember("ParseCertEx", BindingFlags.InvokeMethod, null, netONEX, new object[] { 0 });

            object tmpKey = config.GetType().InvokeMember("DecryptSymmKey", BindingFlags.InvokeMethod, null, config, new object[] { exCertField.ToString(), strCert });
            return tmpKey.ToString();
        }
        /// <summary>
        /// Builds page script in one of two variants chosen by UseCustomLayOut. The variants define
        /// the same functions and differ only in PreInit and ROEndorseInit. The script relies on
        /// device, obj and CommonGet being defined by the page. AppendLine after a literal "\r\n"
        /// leaves blank lines, which JavaScript ignores.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder jsContent = new StringBuilder();

            if (UseCustomLayOut)
            {
                jsContent.AppendLine("var machineCode = null;");
                jsContent.AppendLine("function PreInit()");
                jsContent.AppendLine("{\r\n");
                // True only when device.m_info has been set and reports DriverInstalled above
                // zero. ROEndorseInit fills m_info just before calling this.
                jsContent.AppendLine("  return (device.m_info==null)?false:device.m_info.DriverInstalled>0;\r\n");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function ROEndorseInit()");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  device.m_info=(new ActiveXObject(\"DscCryptokit.Cryptokit\")).GetUIProviderVersion();");
                jsContent.AppendLine("  return PreInit();");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function ROCertInit(iType, strLogonPIN, strSealPIN)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("   return true;");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function getUniqueNo(flag)");
                jsContent.AppendLine("{\r\n");
                // Both sign and encrypt flags return machineCode, which is null in this script
                // unless the page assigns it; any other flag gives an empty string.
                jsContent.AppendLine("  if(flag == obj.UNIQUENO_SIGN)");
                jsContent.AppendLine("  {");
                jsContent.AppendLine("    return machineCode;");
                jsContent.AppendLine("  }");
                jsContent.AppendLine("  else if(flag == obj.UNIQUENO_ENCRYPT)");
                jsContent.AppendLine("  {");
                jsContent.AppendLine("    return machineCode;");
                jsContent.AppendLine("  }");
                jsContent.AppendLine("  return \"\";");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_getCertSubjectName(flag)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  return CommonGet(flag,0);");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_getCertContext(flag)");
                jsContent.AppendLine("{\r\n");
                // Only the certificate context is URI-encoded; the subject name (index 0) and
                // valid date (index 2) come back from CommonGet unchanged.
                jsContent.AppendLine("  return encodeURIComponent(CommonGet(flag,1));");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_getCertValidDate(flag)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  return CommonGet(flag,2);");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_haveCert(flag)");
                jsContent.AppendLine("{\r\n");
                // Reports a certificate for every flag without checking the device.
                jsContent.AppendLine("   return true;");
                jsContent.AppendLine("}\r\n");
            }
            else
            {
                jsContent.AppendLine("var machineCode = null;");
                jsContent.AppendLine("function PreInit()");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  var bRet = false;");
                jsContent.AppendLine("  ");
                // The name and version are literals, so with these values the check always passes
                // and PreInit returns true.
                jsContent.AppendLine("  var name = \"Kingtone EnterpriseSignature Client XAdES Control\",");
                jsContent.AppendLine("      version=\"6.0.0.0\",");
                jsContent.AppendLine("      compatVersion=\"15.0.0.0\";");
                jsContent.AppendLine("  if (name == \"Kingtone EnterpriseSignature Client XAdES Control\")");
                jsContent.AppendLine("  {");
                jsContent.AppendLine("    var temp = version.split('.');");
                jsContent.AppendLine("    device.m_clientVersion = 0;");
                jsContent.AppendLine("    for (var i=0;i<4;++i)");
                jsContent.AppendLine("      device.m_clientVersion = device.m_clientVersion * 256 + parseInt(temp[i]);");
                jsContent.AppendLine("    if (device.m_clientVersion >= 0)");
                jsContent.AppendLine("      bRet = true;");
                jsContent.AppendLine("  }");
                jsContent.AppendLine("  return bRet;");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function ROEndorseInit()");
                jsContent.AppendLine("{\r\n");
                // Creates the ActiveX object into device.m_info before PreInit, though PreInit in
                // this variant does not read m_info.
                jsContent.AppendLine("  device.m_info = new ActiveXObject(\"KTXAdES.KTXAdESServer\");");
                jsContent.AppendLine("  ");
                jsContent.AppendLine("  return PreInit();");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function ROCertInit(iType, strLogonPIN, strSealPIN)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("   return true;");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function getUniqueNo(flag)");
                jsContent.AppendLine("{\r\n");
                // Same behaviour as the custom variant: machineCode for sign or encrypt flags, an
                // empty string for other flags.
                jsContent.AppendLine("  if(flag == obj.UNIQUENO_SIGN)");
                jsContent.AppendLine("  {");
                jsContent.AppendLine("    return machineCode;");
                jsContent.AppendLine("  }");
                jsContent.AppendLine("  else if(flag == obj.UNIQUENO_ENCRYPT)");
                jsContent.AppendLine("  {");
                jsContent.AppendLine("    return machineCode;");
                jsContent.AppendLine("  }");
                jsContent.AppendLine("  return \"\";");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_getCertSubjectName(flag)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  return CommonGet(flag,0);");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_getCertContext(flag)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  return encodeURIComponent(CommonGet(flag,1));");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_getCertValidDate(flag)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("  return CommonGet(flag,2);");
                jsContent.AppendLine("}\r\n");

                jsContent.AppendLine("function object_haveCert(flag)");
                jsContent.AppendLine("{\r\n");
                jsContent.AppendLine("   return true;");
                jsContent.AppendLine("}\r\n");
            }
            return jsContent;
        }

        /// <summary>
        /// Returns only the attribute text for three hidden objects, with no surrounding tags.
        /// objWeb is the one given a nonzero size.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder objContent = new StringBuilder();

            objContent.AppendLine("classid=\"clsid:B358B4D5-9B2A-46D5-81F0-B78C866E9A81\" id=objWTDotNet style=\"display:none\" width=0 height=0");
            objContent.AppendLine("classid=\"clsid:72A1D28B-D7CC-4A14-A921-F67BFE4901A3\" id=mitoken style=\"display:none\" width=0 height=0");
            objContent.AppendLine("classid=\"clsid:A5AE814F-C208-4252-8211-FFFCC56A8410\" name=objWeb style=\"display:none\" width=120 height=26 id=objWeb VIEWASTEXT");

            return objContent;
        }

        /// <summary>
        /// Returns an empty name.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Returns a fixed type identifier that does not depend on initialisation.
        /// </summary>
        public override string ZhengShuType()
        {
            return "RuoSeal";
        }


        /// <summary>
        /// Returns an empty builder rather than null, so callers can append to or read it without a
        /// null check.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder jsContent = new StringBuilder();
            return jsContent;
        }

        /// <summary>
        /// No server certificate is provided; the result is always empty.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// Does no verification and returns an empty string for any input.
        /// </summary>
        public override string DataVerifyOnServer2(string strCert, string strPlain, string strSignValue)
        {
            return "";
        }

        /// <summary>
        /// Does no server signing and returns an empty string.
        /// </summary>
        public override string SignDataOnServer(string strPlain, short algType)
        {
            return "";
        }

        /// <summary>
        /// Ignores DataLength and returns an empty string.
        /// </summary>
        public override string GetRandomData(int DataLength)
        {
            return "";
        }

    }
}
