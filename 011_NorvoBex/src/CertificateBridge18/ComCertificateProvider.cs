/*
 * Bridges certificate operations to a COM signing component on the server, and emits browser
 * script that drives the same kind of control on the client. CAInit creates the COM object by
 * CLSID and keeps it in iAppObj4Sgnt. Every certificate, signing and encryption override then
 * reaches that object through late-bound InvokeMember calls and turns the reply into a string, so
 * CAInit must run first and CAClose ends that state. EpClientJS and EpClientObj build script text
 * whose functions mirror the server overrides by name. DataVerifyOnServer takes a separate path:
 * it reflects over a managed type loaded from NorvoBex.DLL instead of using the COM object.
 */
#pragma warning disable 1591

namespace CertificateBridge18
{

using System;
using System.IO;
using System.Text;
using System.Web;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using FileSealing;

    /// <summary>
    /// Instances hold one COM object at a time in a plain field, so callers that share an instance
    /// also share that object.
    /// </summary>
    internal class ComCertificateProvider : ArchiveFileBuilder
    {


        /// <summary>
        /// The late-bound COM object set by CAInit and cleared by CAClose. Most members dereference
        /// it without a null check, so calling them before CAInit or after CAClose throws
        /// NullReferenceException. GetDecryptSK and the fallback path of GetEncryptSK catch that
        /// exception and return an empty string instead.
        /// </summary>
        object iAppObj4Sgnt = null;

        /// <summary>
        /// Creates no COM object; that waits for CAInit.
        /// </summary>
        public ComCertificateProvider()
            : base()
        {
        }
		/// <summary>
		/// The ProgIDs reported by GetProgID. CAInit does not use them, because it activates the
		/// component by CLSID.
		/// </summary>
		string[] supportedProgIDs = {
											 "HEBRZPKICOMLib.HEBRZCOMOBJICA",
											 "Com.Esign.Sdk.EsignSdk"

									 };

        /// <summary>
        /// Returns the field itself, not a copy, so a caller that writes into the array changes
        /// what later calls return.
        /// </summary>
        public override string[] GetProgID()
        {
            return supportedProgIDs;
        }

        /// <summary>
        /// Creates the COM object from its CLSID and stores it in iAppObj4Sgnt; iCertMode is not
        /// used. Returns 1 on success and 0 if lookup or activation throws, for example when the
        /// class is not registered on the machine. On failure the assignment never happens, so any
        /// earlier object is kept.
        /// </summary>
        public override int CAInit(Int32 iCertMode)
        {
            try
            {
                Type type = Type.GetTypeFromCLSID(new Guid("BE53C285-D256-43AE-9DF6-160F67BC7C87"));

                iAppObj4Sgnt = Activator.CreateInstance(type);
                return 1;
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Only drops the reference; no method is invoked on the component.
        /// </summary>
        public override void CAClose()
        {
            iAppObj4Sgnt = null;
        }
        /// <summary>
        /// Ignores all three arguments and only checks that the component's FormInit succeeds.
        /// Returns 1 when CheckComStatus reports a non-zero value, otherwise 0.
        /// </summary>
        public override int CertInit(Int32 iCertMode, String strCertPath, string strDllPath)
        {
            if (CheckComStatus() == 0) return 0;


            return 1;
        }

        /// <summary>
        /// Invokes FormInit with the string "false" and converts the reply to an integer.
        /// Convert.ToInt32 turns a null reply into 0 and a Boolean true into 1, and a non-numeric
        /// string throws FormatException. Callers treat 0 as failure. Each call re-runs the
        /// component's FormInit, including the one inside GetCertEncrypt.
        /// </summary>
        public int CheckComStatus()
        {
            Type objAppClass = iAppObj4Sgnt.GetType();
            object obAppClass = objAppClass.InvokeMember("FormInit", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                new object[] { "false" }
             );
            return Convert.ToInt32(obAppClass);
        }

        /// <summary>
        /// This getter and the three after it each call one component method by name and return the
        /// reply through ToString, so a null reply throws NullReferenceException rather than giving
        /// an empty string.
        /// </summary>
        public override string GetCertSN()
        {
            Object objRevslt = iAppObj4Sgnt.GetType().InvokeMember("GetCertSN"  // method name
                                                            , System.Reflection.BindingFlags.InvokeMethod
                                                            , null // binder
                                                            , iAppObj4Sgnt  // target
                                                            , new object[] { }
                                                      );
            return objRevslt.ToString();
        }

         /// <summary>
         /// Reads the name through the component's GetCustomerName, the same call GetCertDN makes.
         /// </summary>
         public override string GetCertUnitName()
         {
             Object objRevslt = iAppObj4Sgnt.GetType().InvokeMember("GetCustomerName"  // method name
                                                             , System.Reflection.BindingFlags.InvokeMethod
                                                             , null // binder
                                                             , iAppObj4Sgnt  // target
                                                             , new object[] { }
                                                       );
             return objRevslt.ToString();
         }

        /// <summary>
        /// Returns only the start of the validity period, from GetValidFrom, as text in whatever
        /// format the component produces.
        /// </summary>
        public override string GetCertValidDate()
        {
            Object objRevslt = iAppObj4Sgnt.GetType().InvokeMember("GetValidFrom"  // method name
                                                            , System.Reflection.BindingFlags.InvokeMethod
                                                            , null // binder
                                                            , iAppObj4Sgnt  // target
                                                            , new object[] { }
                                                      );
            return objRevslt.ToString();
        }

        /// <summary>
        /// Ignores iAttrType: every attribute request returns the same customer name as
        /// GetCertUnitName.
        /// </summary>
        public override string GetCertDN(string iAttrType)
        {
            Object objRevslt = iAppObj4Sgnt.GetType().InvokeMember("GetCustomerName"  // method name
                                                            , System.Reflection.BindingFlags.InvokeMethod
                                                            , null // binder
                                                            , iAppObj4Sgnt  // target
                                                            , new object[] { }
                                                      );
            return objRevslt.ToString();
        }

        /// <summary>
        /// Requests GetCertContext with argument 2, the same value the emitted CertConext script
        /// passes. GetCertEncrypt and GetEncryptSK pass 1 instead.
        /// </summary>
        public override string GetCertConext()
        {
            Type objAppClass = iAppObj4Sgnt.GetType();
            object obAppClass = objAppClass.InvokeMember("GetCertContext", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                new object[] { 2 }
             );
            return obAppClass.ToString();
        }

        /// <summary>
        /// Passes only inData to the component's SignData; iRetCodeMode is not forwarded, so the
        /// reply is returned in whatever form the component gives it.
        /// </summary>
        public override string SignData(string inData, Int16 iRetCodeMode)
        {
            Type objAppClass = iAppObj4Sgnt.GetType();
            object obAppClass = objAppClass.InvokeMember("SignData", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                new object[] { inData }
             );

            return obAppClass.ToString();
        }

        /// <summary>
        /// Sends the signature, data and certificate to the component in that order and maps its
        /// numeric reply to the strings "True" or "False". inDataType, inOption, iRetCodeMode and
        /// iVerifyMode are not used. A non-numeric reply makes Convert.ToInt32 throw.
        /// </summary>
        public  override string DataVerify(string inSignRet, string inCert, string inData, Int16 inDataType, string inOption, Int16 iRetCodeMode, Int16 iVerifyMode)
        {
            Type objAppClass = iAppObj4Sgnt.GetType();
            object obAppClass = objAppClass.InvokeMember("DataVerify", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                new object[] { inSignRet, inData, inCert }
             );
            // A reply of 0 is success, as in the generated script's DataVerify.
            if (Convert.ToInt32(obAppClass) == 0)
            {
                return "True";
            }
            else
            {
                return "False";
            }
        }
		

        /// <summary>
        /// Re-runs FormInit through CheckComStatus before reading the context and returns an empty
        /// string when that reports 0. Otherwise it returns GetCertContext(1) as text.
        /// </summary>
        public override string GetCertEncrypt()
        {
            if (CheckComStatus() == 0) //初始化控件---打开设备
            {
                return "";
            }
            Type objAppClass = iAppObj4Sgnt.GetType();
            object obAppClass = objAppClass.InvokeMember("GetCertContext", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                new object[] {
                                 1
                }
             );
            return obAppClass.ToString();
        }

        /// <summary>
        /// Encrypts inData for one of two certificates. It uses the certificate in the file at
        /// inCertFile when that file exists; otherwise it uses the component's own
        /// GetCertContext(1) reply. File.Exists is false for a null or empty path, so those take
        /// the fallback. The result stays empty when EncryptorWithCert replies null.
        /// </summary>
        public override string GetEncryptSK(string inData, string inCertFile)
        {
            string strResult = "";
            // This branch has no try/catch: exceptions from reading the file or from
            // EncryptorWithCert reach the caller, whereas the else branch catches and logs them.
            if (File.Exists(inCertFile))
            {
                WriteWebLog("inCertFile:");
                // Reduces PEM text to the bare base64 body. Both armour lines are removed, then CR
                // and LF, so "-----BEGIN CERTIFICATE-----\r\nABCD...\r\n-----END
                // CERTIFICATE-----\r\n" becomes "ABCD...". Spaces and tabs are kept.
                string strCert = File.ReadAllText(inCertFile).Replace("-----END CERTIFICATE-----", "").Replace("-----BEGIN CERTIFICATE-----", "");
                strCert = strCert.Replace("\r", "");
                strCert = strCert.Replace("\n", "");
                Type objAppClass = iAppObj4Sgnt.GetType();
                object obAppClass = objAppClass.InvokeMember("EncryptorWithCert", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                    new object[] {
                                 inData,strCert
                                   }
                                );
                if (obAppClass != null)
                {
                    strResult = obAppClass.ToString();
                }
            }
            else
            {
                // Fallback when no certificate file exists: it writes a marker through WriteWebLog
                // and uses the certificate the component supplies.
                WriteWebLog("1");
                try
                {
                    Type objAppClass = iAppObj4Sgnt.GetType();
                    // The context object goes to EncryptorWithCert exactly as returned, without
                    // ToString and without the PEM stripping the file branch applies.
                    object obAppClass = objAppClass.InvokeMember("GetCertContext", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                        new object[] {
                                 1
                    }
                     );
                    Type objAppClass2 = iAppObj4Sgnt.GetType();
                    object obAppClass2 = objAppClass2.InvokeMember("EncryptorWithCert", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                        new object[] {
                                 inData,obAppClass
                                   }
                                );

                    if (obAppClass2 != null)
                    {
                        strResult = obAppClass2.ToString();
                    }
                }

                catch (Exception oo)
                {
                    // Any failure, including a null iAppObj4Sgnt, is logged with its message and
                    // leaves strResult empty.
                    WriteWebLog("1:" + oo.Message);
                }
            }
            return strResult;
        }

        /// <summary>
        /// Decrypts through the component's Decryptor. Any exception, including one from a null
        /// reply or a missing COM object, yields an empty string, so an empty result may also mean
        /// failure.
        /// </summary>
        public override string GetDecryptSK(string inData)
        {
            try
            {
                Type objAppClass = iAppObj4Sgnt.GetType();
                object obAppClass = objAppClass.InvokeMember("Decryptor", BindingFlags.InvokeMethod, null, iAppObj4Sgnt,
                    new object[] {
                                 inData
                                   }
                                );

                return obAppClass.ToString();
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// 客户端Javascript
        /// </summary>
        /// <returns></returns>
        public override StringBuilder EpClientJS()
        {
            StringBuilder strJS = new StringBuilder();
                        // Reads the EpClientObj app setting. A missing key gives null, and the
                        // Split below then throws NullReferenceException.
                        string strEpClientObj = ConfigurationManager.AppSettings["EpClientObj"];

            // Only the first two colon-separated pieces are used, as CLASSID and CODEBASE: "X:Y"
            // gives CLSID:X and CODEBASE Y. A value without a colon throws
            // IndexOutOfRangeException where the OBJECT tag is built, and text after any further
            // colon is dropped.
            string[] strEpClientObjArr = strEpClientObj.Split(new Char[] { ':' });
            // Both branches emit the same functions with three differences. Only this branch
            // defines EsignInitEnvironment and calls it from InitEnvironment. Only the other adds
            // a STANDBY attribute to the OBJECT tag. The DataVerify failure strings differ, so a
            // failed reply shows which branch produced it.
            if (UseCustomLayOut)
            {
                //---控件
                strJS.AppendLine("//原版控件API四川独有");
                // Page-level globals shared by every emitted function: m_strAction holds the
                // control element, m_strResult the last reply and m_strErrorDescribtion the last
                // error text.
                strJS.AppendLine("var m_strAction;");
                strJS.AppendLine("var m_strResult;");
                strJS.AppendLine("var m_strErrorDescribtion;");


                strJS.AppendLine("function EpClientObj()");
                strJS.AppendLine("{");
                // A jQuery result is never null, so this check does not catch a missing element,
                // and m_strAction is assigned the raw element.
                strJS.AppendLine("    if ($(\"#DrCOMWebCert1\")==null)");
                strJS.AppendLine("    {");
                strJS.AppendLine("        alert(\"签章控件对象没有初始化\");");
                strJS.AppendLine("        return;");
                strJS.AppendLine("    }");
                strJS.AppendLine("    m_strAction=$(\"#DrCOMWebCert1\")[0];");
                strJS.AppendLine("}");
                    // document.write inserts the OBJECT tag while the page is still being parsed,
                    // and its ID matches the one EpClientObj looks up. Run after the page has
                    // loaded, document.write would replace the document.
                    strJS.AppendLine("document.write(\"<OBJECT ID=\\\"DrCOMWebCert1\\\" name=\\\"DrCOMWebCert1\\\" CLASSID=\\\"CLSID:" + strEpClientObjArr[0] + "\\\" CODEBASE=\\\"" + strEpClientObjArr[1] + "\\\"  VIEWASTEXT ></OBJECT> \");");

                // A hook that always returns true; InitEnvironment calls it after FormInit.
                strJS.AppendLine("function EsignInitEnvironment(){return true;}");

                // Returns true or false. If the control throws, it stores e.description in
                // m_strErrorDescribtion for the caller to read. FormInit's own reply is not
                // checked.
                strJS.AppendLine("function InitEnvironment()");
                strJS.AppendLine("{");
                strJS.AppendLine("    try{");
                strJS.AppendLine("        EpClientObj();");
                strJS.AppendLine("        m_strAction.FormInit(false);");
                strJS.AppendLine("        EsignInitEnvironment();");
                strJS.AppendLine("        return true;");
                strJS.AppendLine("    }");
                strJS.AppendLine("    catch (e){");
                strJS.AppendLine("        m_strErrorDescribtion = e.description;");
                strJS.AppendLine("        return false;");
                strJS.AppendLine("    }");
                strJS.AppendLine("}");



                strJS.AppendLine("");
                // Each wrapper re-runs EpClientObj to refresh m_strAction, then calls the matching
                // control method and returns its reply through m_strResult.
                strJS.AppendLine(@"function GetCertSeq()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertSN();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // The type argument is ignored: like the server GetCertDN, this always returns
                // GetCustomerName.
                strJS.AppendLine(@"function GetCertDN(type)
                                    {
                                    EpClientObj() ;
                                m_strResult=m_strAction.GetCustomerName();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertValidDate()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetValidFrom() ;
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // GetCertID calls a control method that the server side of this class never
                // invokes.
                strJS.AppendLine(@"function GetCertID()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertID();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function CertConext(type)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertContext(2);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function SignData(inData,type)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.SignData(inData);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // A reply of 0 from the control maps to 'True'; any other value returns this
                // branch's own failure string.
                strJS.AppendLine(@"function DataVerify(inSignRet,inCert,inData,inDataType,iRetCodeMode,iVerifyMode)
                                    {
                                    EpClientObj();
                                 var nRetValue = m_strAction.DataVerify(inData,inSignRet, inCert);
                                    if (nRetValue==0) return 'True';else return '验签失败011';
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertEncrypt()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertContext(1);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetEncryptSK(inData,inCert)
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.EncryptorWithCert(inData,inCert);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetDecryptSK(inData)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.Decryptor(inData);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // Unlike InitEnvironment, this checks FormInit's reply. A falsy value such as 0,
                // false or an empty string sets the error text and returns false. Exceptions are
                // not caught.
                strJS.AppendLine(@"function ECInitCert(inCertMode,inCertPath,inDllParam)
                                    {
                                    EpClientObj() ;
                                 var nRetValue =m_strAction.FormInit(false) ;
                                 if ( !nRetValue )
                                 {
                                 m_strErrorDescribtion = ""初始化插件失败！"";
                                 return false;
                                 }
                                 return (true) ;
                                    }");
            }
            else
            {
                //-----控件
                strJS.AppendLine("//原版控件API四川独有");
                strJS.AppendLine("var m_strAction;");
                strJS.AppendLine("var m_strResult;");
                strJS.AppendLine("var m_strErrorDescribtion;");


                strJS.AppendLine("function EpClientObj()");
                strJS.AppendLine("{");
                strJS.AppendLine("    if ($(\"#DrCOMWebCert1\")==null)");
                strJS.AppendLine("    {");
                strJS.AppendLine("        alert(\"签章控件对象没有初始化\");");
                strJS.AppendLine("        return;");
                strJS.AppendLine("    }");
                strJS.AppendLine("    m_strAction=$(\"#DrCOMWebCert1\")[0];");
                strJS.AppendLine("}");
                    // Same tag as the custom-layout branch, plus a STANDBY attribute whose text
                    // the browser may show while the object loads.
                    strJS.AppendLine("document.write(\"<OBJECT ID=\\\"DrCOMWebCert1\\\" name=\\\"DrCOMWebCert1\\\" CLASSID=\\\"CLSID:" + strEpClientObjArr[0] + "\\\" CODEBASE=\\\"" + strEpClientObjArr[1] + "\\\"  VIEWASTEXT STANDBY=\\\"跳过加载 可选ActiveX 对象\\\"  ></OBJECT> \");");



                // This InitEnvironment does not call EsignInitEnvironment, which this branch does
                // not define.
                strJS.AppendLine("function InitEnvironment()");
                strJS.AppendLine("{");
                strJS.AppendLine("    try{");
                strJS.AppendLine("        EpClientObj();");
                strJS.AppendLine("        m_strAction.FormInit(false);");
                strJS.AppendLine("        return true;");
                strJS.AppendLine("    }");
                strJS.AppendLine("    catch (e){");
                strJS.AppendLine("        m_strErrorDescribtion = e.description;");
                strJS.AppendLine("        return false;");
                strJS.AppendLine("    }");
                strJS.AppendLine("}");






                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertSeq()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertSN();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertDN(type)
                                    {
                                    EpClientObj() ;
                                m_strResult=m_strAction.GetCustomerName();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertValidDate()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetValidFrom() ;
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertID()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertID();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function CertConext(type)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertContext(2);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function SignData(inData,type)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.SignData(inData);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // Same mapping as the custom-layout DataVerify; only the failure string differs.
                strJS.AppendLine(@"function DataVerify(inSignRet,inCert,inData,inDataType,iRetCodeMode,iVerifyMode)
                                    {
                                    EpClientObj();
                                 var nRetValue = m_strAction.DataVerify(inData,inSignRet, inCert);
                                    if (nRetValue==0) return 'True';else return '验签失败022';
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertEncrypt()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertContext(1);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetEncryptSK(inData,inCert)
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.EncryptorWithCert(inData,inCert);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetDecryptSK(inData)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.Decryptor(inData);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function ECInitCert(inCertMode,inCertPath,inDllParam)
                                    {
                                    EpClientObj() ;
                                 var nRetValue =m_strAction.FormInit(false) ;
                                 if ( !nRetValue )
                                 {
                                 m_strErrorDescribtion = ""初始化插件失败！"";
                                 return false;
                                 }
                                 return (true) ;
                                    }");
            }

            return strJS;
        }

        /// <summary>
        /// 客户端控件
        /// </summary>
        /// <returns></returns>
        public override StringBuilder EpClientObj()
        {
            StringBuilder strJS = new StringBuilder();
            // A page-relative path, so the browser resolves it against the folder of the current
            // page.
            strJS.AppendLine("<script src=\"Controls/ECAutoUpdate.js\"> </script>");
            // Rooted at the application path, so ApplicationPath "/app" gives
            // "/app/Controls/Ec4sc2API/Ec4Sc2APIJs.ashx". HttpContext.Current must be non-null
            // here, or this line throws NullReferenceException.
            strJS.AppendLine("<script type=\"text/javascript\" src=\"" + HttpContext.Current.Request.ApplicationPath + "/Controls/Ec4sc2API/Ec4Sc2APIJs.ashx\"> </script>");
            return strJS;
        }


        public override string EpClientAxdName()
        {
            // This provider has no axd name.
            return "";
        }

        /// <summary>
        /// ATL客户端：返回插件的证书类型------》DCAX.SnCtrl
        /// </summary>
        /// <returns></returns>
        public override string ZhengShuType()
        {
            // Returned in lowercase.
            return "dcax.snctrl";
        }



        #region 服务器端签名验证
        /// <summary>
        /// Finds the NorvoBex.CaAPI type used for server-side verification. Under ASP.NET it looks
        /// in the bin folder via MapPath; otherwise it uses the WinForms startup folder. The
        /// assembly is located and loaded on every call.
        /// </summary>
        private Type GetDLLType()
        {
            string strPath = "";
            if (HttpContext.Current != null)//判断是否是web方式
                strPath = HttpContext.Current.Server.MapPath("~/bin");
            else
                strPath = Application.StartupPath;
            System.Reflection.Assembly objAssembly;

            try
            {
                // Assembly.LoadFile needs an absolute path; MapPath("~/bin") resolves against the
                // application root, so every page points at the same bin.
                objAssembly = System.Reflection.Assembly.LoadFile(strPath + "\\NorvoBex.DLL");
            }
            catch
            {
                // The original load exception is dropped, so a missing file and an unloadable
                // image produce the same message.
                throw new Exception("获取程序集NorvoBex.DLL失败，请检测文件是否存在。");
            }
            Type objType = objAssembly.GetType("NorvoBex.CaAPI");

            // Assembly.GetType returns null rather than throwing when the name is absent, which is
            // why this check is needed.
            if (objType == null)
            {
                throw new Exception("类型 NorvoBex.CaAPIHEBTEST 不存在");
            }
            return objType;
        }

        /// <summary>
        /// 服务器签名验证
        /// </summary>
        /// <param name="inSignRet"></param>
        /// <param name="inCert"></param>
        /// <param name="inData"></param>
        /// <returns>False:失败 True:成功</returns>
        public override string DataVerifyOnServer(string inSignRet, string inCert, string inData)
        {
            // Verification reflects over a managed type from NorvoBex.DLL, not the COM object, so
            // it works without CAInit.
            try
            {

                // GetDLLType throws a plain Exception for a missing file or type. The catch
                // clauses below handle only TargetInvocationException and COMException, so those
                // errors reach the caller unchanged.
                Type objType = GetDLLType();


                // Looking the method up by name alone finds only public methods, and throws
                // AmbiguousMatchException if DataVerify is overloaded.
                MethodInfo objMethodInfo = objType.GetMethod("DataVerify");
                if (objMethodInfo == null)
                {
                    throw new Exception("类型 NorvoBex.XxxobyableAPIHEBTEST 中方法 DataVerify 不存在。");
                }

                // Creates a fresh instance for each call, which requires a public parameterless
                // constructor.
                object objFromObj = Activator.CreateInstance(objType);

                // Arguments go in the order signature, data, certificate. If they do not fit the
                // method's parameter types, Invoke throws ArgumentException.
                object[] objParam = { inSignRet, inData, inCert };

                // Success needs the reply's text to equal "True" exactly. A Boolean true gives
                // "True" through ToString, while 1 or "true" give "False".
                Object objRevslt = objMethodInfo.Invoke(objFromObj, objParam);
                //返回签名验证成功
                if (objRevslt != null && objRevslt.ToString() == "True")
                {
                    return "True";
                }

                return "False";
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                // Exceptions thrown inside DataVerify arrive wrapped in TargetInvocationException.
                // The new exception keeps the inner message but not its stack trace.
                throw new Exception("签名验证失败 " + e.InnerException.Message);
            }
            catch (COMException e)
            {
                throw new Exception("签名验证失败 " + e.InnerException.Message);
            }

        }

		/// <summary>
		/// Returns an empty builder, so no script is emitted through this hook.
		/// </summary>
		public override StringBuilder EpClientJS4JS()
		{
			StringBuilder strJJ= new StringBuilder();
			
			return strJJ;
        }

        /// <summary>
        /// This member and the three below it return an empty string for every input.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string sbJsonJson, string sHandwrittenSignatureContent, string sAppId)
        {
            return "";
        }

        public override string SignDataOnServer(string inData, short iDataType)
        {
            return "";
        }


        public override string GetRandomData(int iRetCodeMode)
        {
            return "";
        }

        #endregion








    }
}
