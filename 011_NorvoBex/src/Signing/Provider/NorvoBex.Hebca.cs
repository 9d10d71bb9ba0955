/*
 * Connects a COM certificate control to the ArchiveFileBuilder contract. CAInit creates the
 * control from a fixed CLSID and stores it in caObject, and most certificate, signing,
 * verification and encryption members then call into it by method name through late-bound
 * reflection. CertInit and SignData share the certPicked flag, so the picker dialog is shown only
 * until one pick succeeds. CertInit also caches certificate text in certContent. CAInit must run
 * first, because members without a try block call caObject.GetType() directly and throw while it
 * is null. The remaining members emit HTML and script for the browser page, or return fixed or
 * empty values.
 */
using System;
using System.Reflection;
using FileSealing;

namespace Signing.Provider
{
    internal class ComCertificateProvider : ArchiveFileBuilder
    {
        /// <summary>
        /// Returned as is by GetProgID. The constructor sets two empty entries, and no shown member
        /// changes them.
        /// </summary>
        private string[] progIds;
        /// <summary>
        /// Late-bound instance created by CAInit and cleared by CAClose. Every InvokeMember call in
        /// this class goes through its runtime type.
        /// </summary>
        private object caObject;
        /// <summary>
        /// Becomes true once the picker dialog reports success, and nothing resets it. After the
        /// first successful pick, neither CertInit nor SignData shows the dialog again, even after
        /// CAClose and a fresh CAInit.
        /// </summary>
        private bool certPicked;
        /// <summary>
        /// Holds certificate text. CertInit fills it only while it is empty, whereas GetEncryptSK
        /// and GetDecryptSK overwrite it on every call.
        /// </summary>
        private string certContent;
        private string encryptKeyType;
        /// <summary>
        /// Holds the same CLSID that CAInit passes to Type.GetTypeFromCLSID, in the clsid: form
        /// that the emitted object tags put in their classid attribute.
        /// </summary>
        private string ClassID = "clsid:EA54E4AA-3427-4B06-AA91-6DBA71F7E2E1";

        /// <summary>
        /// Leaves caObject null, so CAInit must run before any member that calls the COM object.
        /// </summary>
        public ComCertificateProvider()
        {
            progIds = new string[] { "", "" };
            caObject = null;
            certPicked = false;
            certContent = "";
            encryptKeyType = "";
        }

        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Looks up the COM class under the fixed CLSID and instantiates it. Returns 1 on success
        /// and 0 when the lookup or the creation throws, in which case caObject keeps its previous
        /// value.
        /// </summary>
        public override int CAInit(int mode)
        {
            try
            {
                Type comType = Type.GetTypeFromCLSID(new Guid("EA54E4AA-3427-4B06-AA91-6DBA71F7E2E1"));
                caObject = Activator.CreateInstance(comType);
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Drops only the object reference. certPicked and certContent keep their values, so a
        /// later CAInit followed by CertInit reuses the earlier pick and cached text.
        /// </summary>
        public override void CAClose()
        {
            caObject = null;
        }
        /// <summary>
        /// Returns 1 once a certificate has been picked and its text cached. Returns 0 if the
        /// picker reports no selection or if any COM call throws, including when caObject is null.
        /// </summary>
        public override int CertInit(int type, string certSn, string password)
        {
            try
            {
                // The picker result goes through Convert.ToBoolean, so a true or nonzero result
                // marks the pick. A false result leaves certPicked unset, and the next call
                // prompts again.
                if (!certPicked)
                {
                    certPicked = Convert.ToBoolean(caObject.GetType().InvokeMember("PickCertDlg", BindingFlags.InvokeMethod, null, caObject, new object[] { "", "", "" }));
                }
                if (!certPicked)
                {
                    return 0;
                }
                // GetCert is fetched only while nothing is cached, so calls after the first
                // success make no COM calls and return 1 at once.
                if (string.IsNullOrEmpty(certContent))
                {
                    // If GetCert returns null, ToString throws and the catch returns 0, while
                    // certPicked stays true.
                    certContent = caObject.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, caObject, new object[] { "", "", "" }).ToString();
                }
            }
            catch (Exception)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Asks GetCertInfo for the serial number. A null result, an empty result or any exception
        /// all yield an empty string instead of an error.
        /// </summary>
        public override string GetCertSN()
        {
            try
            {
                object obj = caObject.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, caObject, new object[] { "GetSerialNum" });
                if (!string.IsNullOrEmpty(obj.ToString()))
                {
                    return obj.ToString();
                }
                else
                {
                    return "";
                }

            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Extracts a field from the subject DN text. It takes the segment after the first '@',
        /// cuts that at the first '|', and drops the segment's first character. For example,
        /// "a@=Unit|b" gives "=Unit|b", then "=Unit", then "Unit". There is no try block, so a DN
        /// without '@' throws IndexOutOfRangeException. A segment that is empty before '|' makes
        /// Substring(1) throw ArgumentOutOfRangeException.
        /// </summary>
        public override string GetCertUnitName()
        {
            object obj = caObject.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, caObject, new object[] { "GetSubjectDN" });
            string c = obj.ToString().Split(new char[] { '@' })[1];
            string d = c.Split(new char[] { '|' })[0].ToString();
            return d.Substring(1);
        }
        /// <summary>
        /// Returns the GetValidTime text unparsed. A null result or a COM exception reaches the
        /// caller.
        /// </summary>
        public override string GetCertValidDate()
        {
            object obj = caObject.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, caObject, new object[] { "GetValidTime" });
            return obj.ToString();
        }
        /// <summary>
        /// Returns the full subject DN text, the same text that GetCertUnitName parses.
        /// </summary>
        public override string GetCertDN(string certId)
        {
            return caObject.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, caObject, new object[] { "GetSubjectDN" }).ToString();
        }
        /// <summary>
        /// The generated login script calls a method of this name on the browser-side control and
        /// posts its value in the _txtPublicKey field.
        /// </summary>
        public override string GetCertConext()
        {
            return caObject.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, caObject, new object[] { "GetCert" }).ToString();
        }
        /// <summary>
        /// Shows the picker only if no certificate is picked yet, but calls SignData whatever the
        /// pick result. The data is passed with an empty string and true as the other two
        /// arguments. Unlike CertInit, this method has no try block, so COM failures and null
        /// results surface as exceptions.
        /// </summary>
        public override string SignData(string data, short signType)
        {
            if (!certPicked)
            {
                certPicked = Convert.ToBoolean(caObject.GetType().InvokeMember("PickCertDlg", BindingFlags.InvokeMethod, null, caObject, new object[] { "", "", "" }));
            }
            return caObject.GetType().InvokeMember("SignData", BindingFlags.InvokeMethod, null, caObject, new object[] { data, "", true }).ToString();
        }
        /// <summary>
        /// Checks only strdata, through VerifyP7Signature with an empty second argument. A true
        /// result maps to "1", and a false result or any exception maps to "2".
        /// </summary>
        public override string DataVerify(string inData, string password, string strdata, short enumABType, string verifyType, short signType, short signatureType)
        {
            try
            {
                object obj = caObject.GetType().InvokeMember("VerifyP7Signature", BindingFlags.InvokeMethod, null, caObject, new object[] { strdata, "" });
                if (Convert.ToBoolean(obj)) return "1";
                else return "2";
            }
            catch
            {
                return "2";
            }
        }
        /// <summary>
        /// Decodes strdata from Base64 and passes the bytes to P7Verify on the svsapi instance. An
        /// int result of 0 gives "1", while 1 or -1 gives "2". Invalid Base64 throws
        /// FormatException, which the catch also turns into "2".
        /// </summary>
        public override string DataVerifyOnServer(string inData, string password, string strdata)
        {
            try
            {
                byte[] tmps = Convert.FromBase64String(strdata);
                svsapi.Svsapi svs = svsapi.Svsapi.GetInstance();
                int result = svs.P7Verify(tmps);
                if (Convert.ToBoolean(result)) return "2";
                else return "1";
            }
            catch (Exception)
            {
                return "2"; ;
            }
        }
        /// <summary>
        /// Issues the same GetCertInfo("GetCert") call as GetCertConext.
        /// </summary>
        public override string GetCertEncrypt()
        {
            object ReturnType = caObject.GetType().InvokeMember("GetCertInfo", BindingFlags.InvokeMethod, null, caObject, new object[] { "GetCert" });
            return ReturnType.ToString();
        }

        /// <summary>
        /// Chooses the encryption source by whether keyPath names an existing file. A null or
        /// missing path makes File.Exists return false and takes the certificate branch. In both
        /// branches the fetched text replaces certContent. EncryptString is then called on data
        /// with the constant "DESKEY", and certContent itself is not passed to it.
        /// </summary>
        public override string GetEncryptSK(string data, string keyPath)
        {
            if (System.IO.File.Exists(keyPath))
            {
                WriteWebLog("GetEncryptSK: public key file");
                // Only these exact marker strings and CR and LF characters are removed, while
                // spaces and other header forms stay. For example, a file holding "-----BEGIN
                // PUBLIC KEY-----\nAAAA\nBBBB\n-----END PUBLIC KEY-----" becomes "AAAABBBB" before
                // it reaches ConvertPublicKey.
                String strKey = System.IO.File.ReadAllText(keyPath).Replace("-----BEGIN PUBLIC KEY-----", "").Replace("-----END PUBLIC KEY-----", "");
                strKey = strKey.Replace("\r", "");
                strKey = strKey.Replace("\n", "");
                certContent = caObject.GetType().InvokeMember("ConvertPublicKey", BindingFlags.InvokeMethod, null, caObject, new object[] { strKey, "" }).ToString();
                object ReturnType = caObject.GetType().InvokeMember("EncryptString", BindingFlags.InvokeMethod, null, caObject, new object[] { data, "DESKEY" });
                return ReturnType.ToString();
            }
            else
            {
                WriteWebLog("GetEncryptSK: certificate");
                certContent = caObject.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, caObject, new object[] { "", "", "" }).ToString();
                object ReturnType = caObject.GetType().InvokeMember("EncryptString", BindingFlags.InvokeMethod, null, caObject, new object[] { data, "DESKEY" });
                return ReturnType.ToString();
            }
        }


        /// <summary>
        /// Refreshes certContent with GetCert before calling DecryptString on data with an empty
        /// second argument. There is no try block, so null results or COM errors propagate to the
        /// caller.
        /// </summary>
        public override string GetDecryptSK(string data)
        {
            certContent = caObject.GetType().InvokeMember("GetCert", BindingFlags.InvokeMethod, null, caObject, new object[] { "", "", "" }).ToString();
            object ReturnType = caObject.GetType().InvokeMember("DecryptString", BindingFlags.InvokeMethod, null, caObject, new object[] { data, "" });
            return ReturnType.ToString();

        }
        /// <summary>
        /// Builds the login-page fragment: two 1-pixel or unsized object tags and a script that
        /// defines Login(). Each codebase is the $$PACKAGEROOT$$ token joined with a cab path from
        /// the base class and a trailing %20. Both branches of UseCustomLayOut append the same
        /// lines and differ only in trailing whitespace, so a change to the script must be made in
        /// both.
        /// </summary>
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder ai = new System.Text.StringBuilder();
            if (this.UseCustomLayOut)
            {
                ai.AppendLine("<object id=\"XTXAddLoginEx310\"  height=\"1\" width=\"1\"");
                ai.AppendLine("	codebase=\"$$PACKAGEROOT$$" + base.CabXTXCAPath + "%20\"");
                ai.AppendLine("	classid=\"" + this.ClassID + "\" VIEWASTEXT>");
                ai.AppendLine(" </object>");
                ai.AppendLine("<object id=\"rdioCap\"");
                ai.AppendLine("	codebase=\"$$PACKAGEROOT$$" + base.CabRDioCapPath + "%20\"");
                ai.AppendLine("classid=\"clsid:ECABC6E2-EDBD-4CB6-AAB6-4BFDF711FE86\"");
                ai.AppendLine(">");
                ai.AppendLine("</object>");
                ai.AppendLine("<script language=javascript>");
                ai.AppendLine("	var CaObject = document.getElementById(\"XTXAddLoginEx310\");");
                ai.AppendLine("	var RdioCap=document.getElementById(\"rdioCap\");");
                ai.AppendLine("    var m_RangeID=0,m_Range;");
                ai.AppendLine("   	function Login(){");
                // Alvorio_Submit is a page-level function the script expects to exist. If it
                // returns false, Login() exits before touching either control.
                ai.AppendLine("        if(!Alvorio_Submit()){return false;}");
                ai.AppendLine("        if(document.all(\"_txtUserName\").value==\"\"){");
                ai.AppendLine("			alert(\"输入无效，请检查用户名！\");                                            ");
                ai.AppendLine("            document.all(\"_txtUserName\").focus();                                    ");
                ai.AppendLine("            return false;");
                ai.AppendLine("        }");
                // When the control's CertInit does not return 1, the script alerts and clears the
                // party ID and random number fields. It also re-enables the login button if those
                // elements exist, then aborts.
                ai.AppendLine("		var r=CaObject.CertInit(0,\"\",\"\");");
                ai.AppendLine("       if(r!=1){");
                ai.AppendLine("           alert(\"CA登录初始化失败，如果没有安装CA软件，请先安装CA证书控件!\");");
                ai.AppendLine("   			if(document.all(\"_txtLoginPartyID\")!=null){");
                ai.AppendLine("   				document.all(\"_txtLoginPartyID\").value=\"\";");
                ai.AppendLine("   			}");
                ai.AppendLine("   		if(document.all(\"_txtRandomNumber\")!=null){");
                ai.AppendLine("   			document.all(\"_txtRandomNumber\").value=\"\";");
                ai.AppendLine("   		}");
                ai.AppendLine("   		 if(document.all(\"_btnLogin\")!=null){");
                ai.AppendLine("   			document.all(\"_btnLogin\").disabled=false;");
                ai.AppendLine("   		 }");
                ai.AppendLine("			return false;");
                ai.AppendLine("		}");
                // On success the script copies the serial number, certificate text, device
                // signature and device certificate into hidden fields. It signs the value of
                // _txtRandomNumber and stores the signature.
                ai.AppendLine("       var cert=CaObject.GetCertSN();");
                ai.AppendLine("		//alert(cert);");
                ai.AppendLine("		//document.all(\"EpFromCtlID_1\").value=cert;");
                ai.AppendLine("		document.all(\"_txtLoginPartyID\").value=cert;//cert;");
                ai.AppendLine("		 var ConText=CaObject.GetCertConext();");
                ai.AppendLine("		//alert(ConText);");
                ai.AppendLine("		 document.all(\"_txtPublicKey\").value=ConText;");
                ai.AppendLine("        var DeviceSign=RdioCap.GetDeviceSign();");
                ai.AppendLine("        var DeviceCert=RdioCap.GetDeviceCert();");
                ai.AppendLine("        document.all(\"_txtDeviceSign\").value=DeviceSign;");
                ai.AppendLine("        document.all(\"_txtDeviceCert\").value=DeviceCert;");

                ai.AppendLine("		//alert(\"winKey\"+winKey+\"cert\"+cert);");
                ai.AppendLine("		var RandomNumber=document.all(\"_txtRandomNumber\").value;");
                ai.AppendLine("		//alert(\"RandomNumber\"+RandomNumber);");
                ai.AppendLine("		var StrSignature;");
                ai.AppendLine("		StrSignature=CaObject.SignData(RandomNumber,1);");
                ai.AppendLine("		//alert(signature);");
                ai.AppendLine("		document.all(\"_txtSignatureValue\").value=StrSignature;//StrSignature;//StrSignature;//StrSignature;");
                ai.AppendLine("       //document.all(\"_txtEncDataDef\").value=CaObject.GetEncryptedKey(RandomNumber+\"|\"+DeviceSign);");
                // The button is disabled before submitting. The script submits epform if present,
                // else loginfrm, else the global Form1.
                ai.AppendLine("   	document.all(\"_btnLogin\").disabled=true;");
                ai.AppendLine("		if(document.all.epform){");
                ai.AppendLine("			//alert(\"submit\");		");
                ai.AppendLine("			document.all.epform.submit();");
                ai.AppendLine("		}else{");
                ai.AppendLine("			if(document.all.loginfrm){");
                ai.AppendLine("				document.all.loginfrm.submit();");
                ai.AppendLine("			}else{");
                ai.AppendLine("				Form1.submit();");
                ai.AppendLine("			}");
                ai.AppendLine("		}");
                ai.AppendLine("		//alert(\"final\");		");
                ai.AppendLine("        return true;");
                ai.AppendLine("	}");
                ai.AppendLine("</script>");
            }
            else
            {
                // Emits the same markup and script as the custom-layout branch above.
                ai.AppendLine("<object id=\"XTXAddLoginEx310\"  height=\"1\" width=\"1\"");
                ai.AppendLine("	codebase=\"$$PACKAGEROOT$$" + base.CabXTXCAPath + "%20\"");
                ai.AppendLine("	classid=\"" + this.ClassID + "\" VIEWASTEXT>");
                ai.AppendLine(" </object>");
                ai.AppendLine("<object id=\"rdioCap\"");
                ai.AppendLine("	codebase=\"$$PACKAGEROOT$$" + base.CabRDioCapPath + "%20\"");
                ai.AppendLine("classid=\"clsid:ECABC6E2-EDBD-4CB6-AAB6-4BFDF711FE86\"");
                ai.AppendLine(">");
                ai.AppendLine("</object>");
                ai.AppendLine("<script language=javascript>");
                ai.AppendLine("	var CaObject = document.getElementById(\"XTXAddLoginEx310\");");
                ai.AppendLine("	var RdioCap=document.getElementById(\"rdioCap\");");
                ai.AppendLine("    var m_RangeID=0,m_Range;");
                ai.AppendLine("   	function Login(){");
                ai.AppendLine("        if(!Alvorio_Submit()){return false;}");
                ai.AppendLine("        if(document.all(\"_txtUserName\").value==\"\"){");
                ai.AppendLine("			alert(\"输入无效，请检查用户名！\");                                            ");
                ai.AppendLine("            document.all(\"_txtUserName\").focus();                                    ");
                ai.AppendLine("            return false;										");
                ai.AppendLine("        }");
                ai.AppendLine("		var r=CaObject.CertInit(0,\"\",\"\");");
                ai.AppendLine("       if(r!=1){");
                ai.AppendLine("           alert(\"CA登录初始化失败，如果没有安装CA软件，请先安装CA证书控件!\");");
                ai.AppendLine("   			if(document.all(\"_txtLoginPartyID\")!=null){");
                ai.AppendLine("   				document.all(\"_txtLoginPartyID\").value=\"\";");
                ai.AppendLine("   			}");
                ai.AppendLine("   		if(document.all(\"_txtRandomNumber\")!=null){");
                ai.AppendLine("   			document.all(\"_txtRandomNumber\").value=\"\";");
                ai.AppendLine("   		}");
                ai.AppendLine("   		 if(document.all(\"_btnLogin\")!=null){");
                ai.AppendLine("   			document.all(\"_btnLogin\").disabled=false;");
                ai.AppendLine("   		 }");
                ai.AppendLine("			return false;");
                ai.AppendLine("		}");
                ai.AppendLine("       var cert=CaObject.GetCertSN();");
                ai.AppendLine("		//alert(cert);");
                ai.AppendLine("		//document.all(\"EpFromCtlID_1\").value=cert;");
                ai.AppendLine("		document.all(\"_txtLoginPartyID\").value=cert;//cert;");
                ai.AppendLine("		 var ConText=CaObject.GetCertConext();");
                ai.AppendLine("		//alert(ConText);");
                ai.AppendLine("		 document.all(\"_txtPublicKey\").value=ConText;");
                ai.AppendLine("        var DeviceSign=RdioCap.GetDeviceSign();");
                ai.AppendLine("        var DeviceCert=RdioCap.GetDeviceCert();");
                ai.AppendLine("        document.all(\"_txtDeviceSign\").value=DeviceSign;");
                ai.AppendLine("        document.all(\"_txtDeviceCert\").value=DeviceCert;");

                ai.AppendLine("		//alert(\"winKey\"+winKey+\"cert\"+cert);");
                ai.AppendLine("		var RandomNumber=document.all(\"_txtRandomNumber\").value;");
                ai.AppendLine("		//alert(\"RandomNumber\"+RandomNumber);");
                ai.AppendLine("		var StrSignature;");
                ai.AppendLine("		StrSignature=CaObject.SignData(RandomNumber,1);");
                ai.AppendLine("		//alert(signature);");
                ai.AppendLine("		document.all(\"_txtSignatureValue\").value=StrSignature;//StrSignature;//StrSignature;//StrSignature;");
                ai.AppendLine("       //document.all(\"_txtEncDataDef\").value=CaObject.GetEncryptedKey(RandomNumber+\"|\"+DeviceSign);");
                ai.AppendLine("   	document.all(\"_btnLogin\").disabled=true;");
                ai.AppendLine("		if(document.all.epform){");
                ai.AppendLine("			//alert(\"submit\");		");
                ai.AppendLine("			document.all.epform.submit();");
                ai.AppendLine("		}else{");
                ai.AppendLine("			if(document.all.loginfrm){");
                ai.AppendLine("				document.all.loginfrm.submit();");
                ai.AppendLine("			}else{");
                ai.AppendLine("				Form1.submit();");
                ai.AppendLine("			}");
                ai.AppendLine("		}");
                ai.AppendLine("		//alert(\"final\");		");
                ai.AppendLine("        return true;");
                ai.AppendLine("	}");
                ai.AppendLine("</script>");
            }
            return ai;
        }

        /// <summary>
        /// Emits only the main control's object tag, with no id, no second object and no script, so
        /// the Login() script from EpClientJS cannot find it by id.
        /// </summary>
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder ai = new System.Text.StringBuilder();
            ai.AppendLine("<object");
            ai.AppendLine("	codebase=\"$$PACKAGEROOT$$" + base.CabXTXCAPath + "%20\"");
            ai.AppendLine("	classid=\"" + this.ClassID + "\" VIEWASTEXT>");
            ai.AppendLine(" </object>");
            return ai;
        }
        public override string EpClientAxdName()
        {
            return "";


        }
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder ai = new System.Text.StringBuilder();
            return ai;
        }
        /// <summary>
        /// Returns the fixed provider type code "lcs".
        /// </summary>
        public override string ZhengShuType()
        {
            return "lcs";
        }

        /// <summary>
        /// This and the server-side members below return empty strings without any work, so callers
        /// receive "" rather than an exception.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string inData, string password, string strdata)
        {
            return "";
        }

        public override string SignDataOnServer(string data, short signType)
        {
            return "";
        }

        /// <summary>
        /// Returns "" for every length, including zero and negative values.
        /// </summary>
        public override string GetRandomData(int length)
        {
            return "";
        }
    }
}
