/*
 * Adapts a certificate component to the ArchiveFileBuilder contract. CAInit creates the
 * JITVCTKClass instance held in m_oCaHir, the certificate, signing, envelope and client-side
 * verification overrides call into it, and CAClose drops it. Most certificate getters call
 * SetCertEx with the same "NSIGN" arguments before reading one field with GetCertInfo, so each
 * getter does its own selection instead of relying on an earlier call. DataVerifyOnServer takes a
 * separate path: it loads NorvoBex.dll from disk by reflection and sets up a connection before
 * verifying. The remaining overrides emit browser script and object markup, or return fixed or
 * empty values.
 */
using System;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;

namespace CaCertificateBridge
{
    class CaCertificateProvider : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Created by CAInit and cleared by CAClose; the overrides that call methods on it throw
        /// NullReferenceException while it is null, such as before CAInit or after CAClose.
        /// </summary>
        private NorvoBex.HBEZCA.JITVCTKClass m_oCaHir = null;
        /// <summary>
        /// GetProgID hands back this same array, so a caller that changes an element changes what
        /// later calls see.
        /// </summary>
        private string[] m_oProg = new string[] { "EpClientHEBCA4.EpClientHEBCA4", "EpClientHEBCA_NoPin.EpClientHEBCA_NoPin" };
        public override string[] GetProgID()
        {
            return m_oProg; 
        }

        /// <summary>
        /// Returns 1 when the component can be created, and 0 after showing the exception message
        /// in a message box otherwise; p is not read.
        /// </summary>
        public override int CAInit(int p)
        {
            try
            {
                m_oCaHir = new NorvoBex.HBEZCA.JITVCTKClass();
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
            m_oCaHir = null;
        }

        /// <summary>
        /// The parameters are not read; the only effect is the choose-type setting, and a failure
        /// gives 0 after a message box, as in CAInit.
        /// </summary>
        public override int CertInit(int p, string strPassword, string strCertSN)
        {
            try
            {
                m_oCaHir.SetCertChooseType(1);//强制重新选择
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// SetCertEx runs first so that GetCertInfo reads the field numbered 2 from the certificate
        /// it selects; the getters below repeat this select-then-read pattern with other field
        /// numbers.
        /// </summary>
        public override string GetCertSN()
        {
            m_oCaHir.SetCertEx("NSIGN", "0", "", "", "", "0", "");

            return m_oCaHir.GetCertInfo("0", 2, "");
        }

        public override string GetCertUnitName()
        {

            m_oCaHir.SetCertEx("NSIGN", "0", "", "", "", "0", "");
            return m_oCaHir.GetCertInfo("0", 9, "");
        }

        /// <summary>
        /// Same selection as GetCertSN, reading the field numbered 6.
        /// </summary>
        public override string GetCertValidDate()
        {
            m_oCaHir.SetCertEx("NSIGN", "0", "", "", "", "0", "");
            return m_oCaHir.GetCertInfo("0", 6, "");
         
        }

        /// <summary>
        /// strText is not read, and the same constant string is returned on every call.
        /// </summary>
        public override string GetCertDN(string strText)
        {
            return "C=CN,O=EXAMPLE,OU=CA,CN=100000199001010000";
        }

        /// <summary>
        /// Reads field 8 after selecting with "0" as the second argument; GetCertEncrypt reads the
        /// same field number after selecting with "KEYENVLP" instead.
        /// </summary>
        public override string GetCertConext()
        {
            m_oCaHir.SetCertEx("NSIGN", "0", "", "", "", "0", "");
            return m_oCaHir.GetCertInfo("0", 8, "");
        }

        /// <summary>
        /// AttachSignStr receives an empty first argument and strCertSN as its second; p0 is not
        /// read.
        /// </summary>
        public override string SignData(string strCertSN, short p0)
        {
            m_oCaHir.SetCertEx("NSIGN", "0", "", "", "", "0", "");
            return m_oCaHir.AttachSignStr("", strCertSN);
        }

        /// <summary>
        /// Only strSealInfo reaches the component; the other parameters are not read. The
        /// component's result is converted to a string and compared with "F" to choose which letter
        /// is returned.
        /// </summary>
        public override string DataVerify(string strCertSN, string strTemplatePath, string strSealInfo,
            short strX, string strText, short iX, short iY)
        {
           if ((Convert.ToString(m_oCaHir.VerifyAttachedSign(strSealInfo)) =="F"))
            {
                return "T";
            }
            else
            {
                return "F";
            }

        }

        /// <summary>
        /// Picks the folder that holds NorvoBex.dll. During a web request it maps the relative
        /// "AlvorioCa" folder through Server.MapPath; otherwise it uses the executable's startup
        /// folder. A failed load becomes a new exception that carries only a fixed message.
        /// </summary>
        private Type LoadAssemblyType()
        {
            string strBaseStartupPath = "";
            if (System.Web.HttpContext.Current != null) strBaseStartupPath = System.Web.HttpContext.Current.Server.MapPath("AlvorioCA");
            else strBaseStartupPath = Application.StartupPath;
            System.Reflection.Assembly oAssembly;
          
            try
            {
                // Assembly.LoadFile needs an absolute path, and both MapPath and StartupPath
                // supply one.
                oAssembly = System.Reflection.Assembly.LoadFile(strBaseStartupPath + "\\" + "NorvoBex.dll");
            }
            catch
            {
                throw new Exception("装载NorvoBex.dll失败");
            }
          
            // Assembly.GetType returns null instead of throwing when no type has this full name,
            // and the check below turns that into an exception.
            Type oEpClientNSignType = oAssembly.GetType("NorvoBex.MyOthers");      
            if (oEpClientNSignType == null)
            {
                throw new Exception("没有实现NorvoBex.MyOthers");
            }
            return oEpClientNSignType;
        }
     
        /// <summary>
        /// Each call loads the type, creates a fresh instance and repeats the connection setup, so
        /// nothing is shared between calls. strCertSN and strText are not read.
        /// </summary>
        public override string DataVerifyOnServer(string strCertSN, string strText, string strSealInfo)
        { 
            try
            {
                Type oEpClientNSignType = LoadAssemblyType();
                object oActivator = System.Activator.CreateInstance(oEpClientNSignType);
                MethodInfo oMethod = null;
                oMethod = oEpClientNSignType.GetMethod("VslInit");
                if (oMethod == null)
                {
                    throw new Exception("没有实现EpClientNSign.VslInit");
                }
                // The setting is split on ':' into a host and a port, so "vslhost:9000" gives
                // "vslhost" and 9000. A missing setting makes Split throw NullReferenceException,
                // a value without a colon makes vslconf[1] throw IndexOutOfRangeException, and a
                // non-numeric port makes Convert.ToInt32 throw FormatException. The handlers below
                // catch none of these.
                string serverconfig = ConfigurationManager.AppSettings["ClientLogDBConnString"];
                string[] vslconf = serverconfig.Split(':');
                object[] oInvokeParas = new object[] {vslconf[0], Convert.ToInt32(vslconf[1]), "", 30 };
                object oResult = oMethod.Invoke(oActivator, oInvokeParas);
                // VslSelConn is called with "1,1" only when VslInit's result converts to 0; any
                // other result goes straight on to verification.
                if (Convert.ToInt32(oResult) == 0)
                {
                    oMethod = oEpClientNSignType.GetMethod("VslSelConn");
                    if (oMethod == null)
                    {
                        throw new Exception("没有实现EpClientNSign.VslInit");
                    }
                    oInvokeParas = new object[] { "1,1" };
                    oMethod.Invoke(oActivator, oInvokeParas);

                }         

                oMethod = oEpClientNSignType.GetMethod("VerifySign");
                oInvokeParas = new object[] { strSealInfo };
                if (oMethod == null)
                {
                    throw new Exception("没有实现EpClientNSign.VslInit");
                }
                object oResult1 = oMethod.Invoke(oActivator, oInvokeParas);
                // A null return from VerifySign gives "T" and any non-null return gives "F"; the
                // returned value is not otherwise examined.
                if (oResult1 != null)
                {
                    return "F";
                }
                else
                {
                    return "T";
                }

               
            }        
            catch (System.Reflection.TargetInvocationException err)
            {        
                throw new Exception("DataVerifyOnServer error:" + err.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
                throw new Exception("DataVerifyOnServer error:" + (err.InnerException != null ? err.InnerException.Message : err.Message));
            }

           
        }

        /// <summary>
        /// Selects with "KEYENVLP" as the second argument to SetCertEx and reads field 8 of that
        /// selection.
        /// </summary>
        public override string GetCertEncrypt()
        {
            m_oCaHir.SetCertEx("NSIGN", "KEYENVLP", "", "", "", "0", "");
            return m_oCaHir.GetCertInfo("KEYENVLP", 8, "");
        }

        /// <summary>
        /// If strPath names an existing file, its contents are set as the "KEYENVLP" certificate
        /// before strCKey is enveloped. Otherwise the certificate is selected with SetCertEx, as in
        /// GetCertEncrypt. Either way the envelope string from EncryptEnvelopStr is returned.
        /// </summary>
        public override string GetEncryptSK(string strCKey, string strPath)
        {
            string strTemp = "";
            if (System.IO.File.Exists(strPath))
            {
                string strLines = "";
                // Encoding.Default is the system ANSI code page on .NET Framework, so the file is
                // decoded according to the machine's locale.
                System.IO.StreamReader reader = new System.IO.StreamReader(strPath, System.Text.Encoding.Default);
                string strLine;
                while ((strLine = reader.ReadLine()) != null)
                {
                    // Line breaks are dropped while joining, so a file with the lines "AB" and
                    // "CD" becomes "ABCD".
                    strLines += strLine;
                }

                WriteWebLog("strPath00");
                WriteWebLog("strPath0:" + strLines);
                m_oCaHir.SetCert("KEYENVLP", "", "", "", "", strLines);
                strTemp = m_oCaHir.EncryptEnvelopStr("", strCKey);

            }
            else
            {
                WriteWebLog("strPath01");
                // With no file present, the certificate comes from the same selection that
                // GetCertEncrypt uses.
                m_oCaHir.SetCertEx("NSIGN", "KEYENVLP", "", "", "", "0", "");
                strTemp = m_oCaHir.EncryptEnvelopStr("", strCKey);
            }

            return strTemp;

        }

        public override string GetDecryptSK(string strEncData)
        {
            // A return of 0 from DecryptEnvelop counts as success, and the plaintext is then read
            // with GetData. Any other code throws, and the message does not include the code.
            if (m_oCaHir.DecryptEnvelop(strEncData) == 0)
            {
                return m_oCaHir.GetData();
            }
            else
            {
                throw new Exception(" error decrypt!");
            }

        }

        /// <summary>
        /// Builds page script that calls methods on the element named EpClient, which EpClientObj
        /// emits, and reads fields of a form variable named theForm. UseCustomLayOut chooses
        /// between two script sets. Both define VerifyCert, CertImportSave, DataVerify and WebSign,
        /// and they differ in what DataVerify passes and returns and in how WebSign signs.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            if (UseCustomLayOut)
            {
                sb.AppendLine("function VerifyCert() ");
                sb.AppendLine("{");
                sb.AppendLine("   try");
                sb.AppendLine("   { ");
                sb.AppendLine("       if(theForm.Certificat.value == \"\") ");
                sb.AppendLine("          theForm.Certificat.value = theForm.hidCert.value;    ");
                sb.AppendLine("       EpClient.SetCert(\"\",\"\",\"\",\"\",\"\",theForm.Certificat.value);  ");
                sb.AppendLine("	} ");
                sb.AppendLine("	catch(e)");
                sb.AppendLine("	{ ");
                sb.AppendLine("		alert(e.message);");
                sb.AppendLine("	} ");
                sb.AppendLine("} ");
                sb.AppendLine("");
                sb.AppendLine("function CertImportSave()");
                sb.AppendLine("{");
                sb.AppendLine("    window.parent.returnValue = EpClient.ExportCert();");
                sb.AppendLine("	window.close();");
                sb.AppendLine("}");
                sb.AppendLine("");
                sb.AppendLine("function DataVerify()");
                sb.AppendLine("{");
                sb.AppendLine("	try");
                sb.AppendLine("	{	");
                // In this set the component's result is compared with 1 and mapped to 'T' or 'F',
                // and any exception gives 'F'.
                sb.AppendLine("		if (EpClient.DataVerify(\"\", \"C:/Program Files/AlvorioCa/template/xxy.html\", theForm.txtWebSign.value, 0,\"\",0,0)== 1)");
                sb.AppendLine("		{");
                sb.AppendLine("			return 'T';");
                sb.AppendLine("		}");
                sb.AppendLine("		else");
                sb.AppendLine("		{");
                sb.AppendLine("			return 'F';");
                sb.AppendLine("		}");
                sb.AppendLine("	}");
                sb.AppendLine("	catch(exception)");
                sb.AppendLine("	{");
                sb.AppendLine("		return 'F';");
                sb.AppendLine("	} 	");
                sb.AppendLine("	return 'F';");
                sb.AppendLine("}");
                sb.AppendLine("");
                sb.AppendLine("function WebSign()  //电子印章盖章/C:\\Program Files\\AlvorioCa\\AlvorioCa.exe"
);
                sb.AppendLine("{");
                sb.AppendLine("	try");
                sb.AppendLine("	{");
                sb.AppendLine("		var signmessage = EpClient.AttachSignStr(\"\", document.all(\"hidSignMessage\").value);");
                sb.AppendLine("		return signmessage;");
                sb.AppendLine("	}");
                sb.AppendLine("	catch(exception)");
                sb.AppendLine("	{");
                sb.AppendLine("		return \"\";");
                sb.AppendLine("	} ");
                sb.AppendLine("}");

            }
            else
            {
                sb.AppendLine("function VerifyCert() ");
                sb.AppendLine("{");
                sb.AppendLine("   try");
                sb.AppendLine("   { ");
                sb.AppendLine("       if(theForm.Certificat.value == \"\") ");
                sb.AppendLine("          theForm.Certificat.value = theForm.hidCert.value;    ");
                sb.AppendLine("       EpClient.SetCert(\"\",\"\",\"\",\"\",\"\",theForm.Certificat.value);  ");
                sb.AppendLine("	} ");
                sb.AppendLine("	catch(e)");
                sb.AppendLine("	{ ");
                sb.AppendLine("		alert(e.message);");
                sb.AppendLine("	} ");
                sb.AppendLine("} ");
                sb.AppendLine("");
                sb.AppendLine("function CertImportSave()");
                sb.AppendLine("{");
                sb.AppendLine("    window.parent.returnValue = EpClient.ExportCert();");
                sb.AppendLine("	window.close();");
                sb.AppendLine("}");
                sb.AppendLine("");
                sb.AppendLine("function DataVerify()");
                sb.AppendLine("{");
                sb.AppendLine("	try");
                sb.AppendLine("	{	");
                sb.AppendLine("");
                // In this set the component's result is returned as is, and an exception gives
                // '-1' after an alert, so callers receive the raw value rather than 'T' or 'F'.
                sb.AppendLine("		var webclient = EpClient.DataVerify(theForm.CertSN.value, \"C:/Program Files/AlvorioCa/template/xxy.html\", theForm.txtWebSign.value, 0, theForm.SealSN.value+\"|\"+theForm.hidSealHash.value, theForm.X.value, theForm.Y.value);");
                sb.AppendLine("        return webclient;");
                sb.AppendLine("	}");
                sb.AppendLine("	catch(exception)");
                sb.AppendLine("	{");
                sb.AppendLine("		alert(exception.message);");
                sb.AppendLine("		return '-1';");
                sb.AppendLine("	} 	");
                sb.AppendLine("");
                sb.AppendLine("		//alert(webclient)");
                sb.AppendLine("		if (webclient == 1)");
                sb.AppendLine("		{");
                sb.AppendLine("			return 'T';");
                sb.AppendLine("		}");
                sb.AppendLine("		else");
                sb.AppendLine("		{");
                sb.AppendLine("			return 'F';");
                sb.AppendLine("		}");
                sb.AppendLine("	");
                sb.AppendLine("");
                sb.AppendLine("	return 'F';");
                sb.AppendLine("}");
                sb.AppendLine("");
                sb.AppendLine("function WebSign()  //电子印章盖章/C:\\Program Files\\AlvorioCa\\AlvorioCa.exe"
);
                sb.AppendLine("{");
                sb.AppendLine("	try");
                sb.AppendLine("	{");
                // This WebSign passes the certificate serial, the seal serial joined to the seal
                // hash with "|", and the message. The custom set passes only the message, to
                // AttachSignStr.
                sb.AppendLine("		var signmessage = EpClient.WebSign(theForm.CertSN.value, theForm.SealSN.value+\"|\"+theForm.hidSealHash.value, document.all(\"hidSignMessage\").value);");
                sb.AppendLine("		return signmessage;");
                sb.AppendLine("		");
                sb.AppendLine("	}");
                sb.AppendLine("	catch(exception)");
                sb.AppendLine("	{");
                sb.AppendLine("		alert(exception.message);		");
                sb.AppendLine("		return -1;");
                sb.AppendLine("	} ");
                sb.AppendLine("");
                sb.AppendLine("	");
                sb.AppendLine("}");
                
            }
            return sb;
        }

        /// <summary>
        /// Returns an empty builder, so no script is produced for this variant.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();
            return sb;
        }

        /// <summary>
        /// The element's ID must stay "EpClient" because every script from EpClientJS calls methods
        /// through that name.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();


            sb.AppendLine("<OBJECT ID=\"EpClient\" CLASSID=\"clsid:19B13D05-0B89-469C-B0D9-29774A04A0B3\" CODEBASE=\"NorvoBex.dll\" width=0 height=0 VIEWASTEXT>loading ......");
			 
            sb.AppendLine("</OBJECT>");
            return sb;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Fixed type tag that this provider reports to callers.
        /// </summary>
        public override string ZhengShuType()
        {
            return "hebca4";
        }

        /// <summary>
        /// GetServerCer and the three overrides after it all return an empty string and do nothing
        /// else.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string strCertSN, string strText, string strSealInfo)
        {
            return "";
        }

        public override string SignDataOnServer(string strCertSN, short p0)
        {
            return "";
        }

        public override string GetRandomData(int len)
        {
            return "";
        }
    }

   
}
