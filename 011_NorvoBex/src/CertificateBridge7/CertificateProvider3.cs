/*
 * Adapts three late-bound COM objects and one hosted ActiveX decryption control to the
 * certificate-provider methods of its base class, and also produces the browser script and field
 * text for the client page. CAInit has to succeed first: it creates the COM objects from their
 * CLSIDs and builds a Form1 so that it can keep that form's embedded control. Signing and
 * certificate queries go through certComObject, verification through certVerifyObject, key
 * encryption through keyEncryptObject, and key decryption through the control. CAClose drops the
 * references, and several server-side members return fixed strings without touching any COM
 * object.
 */
namespace CertificateBridge7 {
    using System;
    using System.Text;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Reflection.Emit;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;


    /// <summary>
    /// Most members dereference certComObject or another field without a null check, so they throw
    /// NullReferenceException before a successful CAInit or after CAClose. CertInit catches that
    /// exception and returns 0, and GetDecryptSK catches it and returns an empty string.
    /// </summary>
    class CertificateProvider3 : FileSealing.ArchiveFileBuilder{

        /// <summary>
        /// Certificate manager created in CAInit and shared by every certificate query and signing
        /// call. Because each getter first selects a certificate with SetCertProperty, that
        /// selection stays on this object for whatever call comes next.
        /// </summary>
        public object certComObject;

        /// <summary>
        /// Verifier created in CAInit. DataVerifyOnServer can also create it on demand, which
        /// CAClose makes possible by setting it back to null.
        /// </summary>
        private object certVerifyObject;

        /// <summary>
        /// Key-encryption object used only by GetEncryptSK.
        /// </summary>
        private object keyEncryptObject;

        /// <summary>
        /// Control taken from hostForm in CAInit. GetDecryptSK sends its decryption calls here.
        /// </summary>
        public NorvoBex.CYRAVEX.AxDeCryptAxLib.AxDeCryptAx activeXControl;

        /// <summary>
        /// Form that owns activeXControl. CAClose leaves this reference set.
        /// </summary>
        private NorvoBex.CYRAVEX.Form1 hostForm;

        /// <summary>
        /// GetProgID returns this array itself rather than a copy, so any change a caller makes to
        /// it shows up in later calls.
        /// </summary>
        private String[] progIds;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CertificateProvider3() {
            this.certComObject = null;
            this.certVerifyObject = null;
            this.keyEncryptObject = null;
            this.activeXControl = null;
            this.hostForm = null;
            // The first entry is the same ProgID that the script from EpClientJS instantiates with
            // new ActiveXObject.
            this.progIds = new String[] { "FW.CA.CASS.NetPKI.Online", "FW.CA.CASS.NetPKI" };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String[] GetProgID() {
            return this.progIds;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CAInit(int flag) {
            // The objects are created in order. If any CreateInstance throws, for example because
            // a CLSID is not registered, the catch returns 0 and the objects created before the
            // failure stay assigned.
            try {
                System.Type certMgrType = System.Type.GetTypeFromCLSID(new System.Guid("7B339917-E3F1-4420-A50B-2C95DF74680D"));
                this.certComObject = System.Activator.CreateInstance(certMgrType);
                System.Type certVerifyType = System.Type.GetTypeFromCLSID(new System.Guid("446B5313-F28E-42C2-B7E0-EAC52A5BCB1E"));
                this.certVerifyObject = System.Activator.CreateInstance(certVerifyType);
                System.Type keyEncryptType = System.Type.GetTypeFromCLSID(new System.Guid("CA8E35E1-DE6B-453F-8247-695CC65B0D4A"));
                this.keyEncryptObject = System.Activator.CreateInstance(keyEncryptType);
                // Constructing Form1 runs InitializeComponent, which creates the AxDeCryptAx and
                // loads its saved state. This code does not show the form.
                this.hostForm = new NorvoBex.CYRAVEX.Form1();
                this.activeXControl = this.hostForm.axDeCryptAx1;
                return 1;
            } catch  {
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CAClose() {
            this.certComObject = null;
            this.certVerifyObject = null;
            this.keyEncryptObject = null;
            this.activeXControl = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int CertInit(int flag, String context, String option) {
            try {
                // The COM CertInit is called with no arguments. A non-empty string result gives 1
                // and an empty one gives 0, and a null result makes ToString throw, which the
                // catch also turns into 0.
                object result = this.certComObject.GetType().InvokeMember("CertInit", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]);
                if ((result.ToString() != "")) {
                    return 1;
                }
                else {
                    return 0;
                }
            } catch (System.Exception) {
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetCertSN() {
            // Property 1 selects the certificate that GetCertInfo reports, so GetCertSN and
            // GetCertConext make identical calls and return the same value. GetCertEncrypt selects
            // 2 instead.
            this.certComObject.GetType().InvokeMember("SetCertProperty", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[] { 1 });
            return this.certComObject.GetType().InvokeMember("GetCertInfo", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetCertUnitName() {
            // The unit name and valid time come from separate COM methods that do not depend on
            // the SetCertProperty selection.
            return this.certComObject.GetType().InvokeMember("GetSelfCertUnitName", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetCertValidDate() {
            return this.certComObject.GetType().InvokeMember("GetSelfCertValidTime", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetCertDN(String flag) {
            // GetCertInfoByOID is invoked with an empty argument list, and its result is returned
            // as a string.
            return this.certComObject.GetType().InvokeMember("GetCertInfoByOID", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetCertConext() {
            this.certComObject.GetType().InvokeMember("SetCertProperty", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[] { 1 });
            return this.certComObject.GetType().InvokeMember("GetCertInfo", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String SignData(String content, short flag) {
            // content and flag are passed in that order. The short stays boxed as a 16-bit value,
            // so the COM method receives a short integer.
            return this.certComObject.GetType().InvokeMember("P7SignMessage", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[] { content, flag }).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String DataVerify(String signedData, String plainText, String certificate, short option1, String option2, short option3, short option4) {
            // All seven arguments are passed through unchanged and in order to P7VerifyMessageEx.
            // Its result is returned as text without being interpreted.
            return this.certVerifyObject.GetType().InvokeMember("P7VerifyMessageEx", System.Reflection.BindingFlags.InvokeMethod, null, this.certVerifyObject, new object[] { signedData, plainText, certificate, option1, option2, option3, option4 }).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String DataVerifyOnServer(String signedData, String plainText, String certificate) {
            // Creates the verifier lazily with the same CLSID as CAInit, so this method also works
            // after CAClose or without any CAInit.
            if ((this.certVerifyObject == null)) {
                System.Type certVerifyType = System.Type.GetTypeFromCLSID(new System.Guid("446B5313-F28E-42C2-B7E0-EAC52A5BCB1E"));
                this.certVerifyObject = System.Activator.CreateInstance(certVerifyType);
            }
            // The fixed options 0, "", 0 and 1 are boxed as int, whereas DataVerify passes shorts
            // in those positions.
            object result = this.certVerifyObject.GetType().InvokeMember("P7VerifyMessageEx", System.Reflection.BindingFlags.InvokeMethod, null, this.certVerifyObject, new object[] { signedData, plainText, certificate, 0, "", 0, 1 }).ToString();
            // Only an exact "true" from the verifier gives "true". For example, "True" or "1" both
            // give "false".
            if (((result != null) 
                        && (System.Convert.ToString(result) == "true")))
                return "true";
            else
                return "false";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetCertEncrypt() {
            // Property 2 selects the second certificate before GetCertInfo is read, and it stays
            // selected afterwards.
            this.certComObject.GetType().InvokeMember("SetCertProperty", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[] { 2 });
            return this.certComObject.GetType().InvokeMember("GetCertInfo", System.Reflection.BindingFlags.InvokeMethod, null, this.certComObject, new object[0]).ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetEncryptSK(String symmetricKey, String certFileName) {
            String encryptedKey = "";
            // When certFileName names an existing file, it is passed along with the key. Otherwise
            // the key is encrypted with a single-argument call. The log line records which branch
            // ran.
            if (System.IO.File.Exists(certFileName)) {
                this.WriteWebLog("GetEncryptSK: certificate file found");
                encryptedKey = this.keyEncryptObject.GetType().InvokeMember("SDK_NET_EncryptSymmetryKey", System.Reflection.BindingFlags.InvokeMethod, null, this.keyEncryptObject, new object[] { symmetricKey, certFileName }).ToString();
            }
            else {
                this.WriteWebLog("GetEncryptSK: certificate file not found");
                encryptedKey = this.keyEncryptObject.GetType().InvokeMember("SDK_NET_EncryptSymmetryKey", System.Reflection.BindingFlags.InvokeMethod, null, this.keyEncryptObject, new object[] { symmetricKey }).ToString();
            }
            return encryptedKey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetDecryptSK(String encryptedKey) {
            try {
                // Any failure, including a null control before CAInit, is shown in a message box
                // and returns "". A caller therefore sees the same value for a failure as for an
                // empty decryption result.
                return this.activeXControl.GetDeCryptSK(encryptedKey);
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS() {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            // Both branches emit the same InitControl function. The only difference is that the
            // non-custom layout first checks a 'beforeLogin' element, clears it and calls
            // storeYZTAsynch; apart from that, the two differ only in indentation.
            if ((this.UseCustomLayOut == true)) {
                script.AppendLine("//控件实现后置方法");
                script.AppendLine("function InitControl() {");
                script.AppendLine("   EpAppID = document.getElementById(\'CustAppId\').value;");
                script.AppendLine("   DeComject = new ActiveXObject(\"FW.CA.CASS.NetPKI.Online\");");
                script.AppendLine("   var hCACertMgr, RV;");
                // The client repeats the server-side sequence: CertInit, then property 1 to read
                // the serial, then property 2. On an empty result it alerts the last error, and
                // Certsn is still posted afterwards.
                script.AppendLine("   RV = DeComject.CertInit(1,\"\",\"\");");
                script.AppendLine("   if(RV != \"\"){");
                script.AppendLine("      DeComject.SetCertProperty(1);");
                script.AppendLine("      Certsn = DeComject.GetCertInfo();");
                script.AppendLine("      DeComject.SetCertProperty(2);");
                script.AppendLine("   }else{");
                script.AppendLine("       alert(DeComject.GetLastError());");
                script.AppendLine("   }");
                // Concatenates the values of the element objects into the JSON text.
                script.AppendLine("    var caBuyData =  \"{\\\"prodType\\\":\\\"0\\\",\\\"prodIdNo\\\":\\\"\"+document.getElementById(\'k214\').value+\"\\\",\\\"caName\\\":\\\"\"+document.getElementById(\'k215\').value+\"\\\",\\\"localGov\\\":\\\"0\\\",\\\"caBuyAmount\\\":\\\"1\\\"}\";");
                // A synchronous POST goes to the page's own host. The following initialisation
                // steps therefore run only after the response. A status of fxrz or redirect_fxrz
                // navigates to msgObj.result, and any other non-empty response is alerted.
                script.AppendLine("	   var url = \"http://\"+document.location.host+\"/YZTOuterCallCAAction.do\";	");
                script.AppendLine("	   $.ajax({");
                script.AppendLine("		url: url,");
                script.AppendLine("		async: false,");
                script.AppendLine("		cache:false,");
                script.AppendLine("		type: \'POST\',");
                script.AppendLine("		dataType: \'text\',");
                script.AppendLine("		data:{");
                script.AppendLine("			\"actionType\":\"proGuide\",");
                script.AppendLine("			\"caBuySource\":\"server_requesr\",");
                script.AppendLine("			\"certSN\":encodeURIComponent(Certsn),");
                script.AppendLine("			\"caBuyData\":encodeURIComponent(caBuyData)");
                script.AppendLine("		},");
                script.AppendLine("		success: function(msg) {");
                script.AppendLine("			if(msg != undefined && msg != \'\'){");
                script.AppendLine("				msgObj = $.parseJSON(msg);");
                script.AppendLine("				if(msgObj.status == \"fxrz\" || msgObj.status == \"redirect_fxrz\"){");
                script.AppendLine("                 window.location.href = msgObj.result;");
                script.AppendLine("				 return false;");
                script.AppendLine("				}else{");
                script.AppendLine("				  alert(msgObj.message);");
                script.AppendLine("				  return false;");
                script.AppendLine("				}");
                script.AppendLine("			}");
                script.AppendLine("		}");
                script.AppendLine("	   });");
                // After the request, the script releases the first object, sets CATYPE to 103 by
                // default, reads the device type from a second ActiveX object, and, when the type
                // is 2, checks the key-device certificates before AxdngInit runs.
                script.AppendLine("      DeComject = null;");
                script.AppendLine("      InitAxdDn();");
                script.AppendLine("      CATYPE=103;//首先赋默认值断开状态下节省初始化时间");
                script.AppendLine("      DeComject = new ActiveXObject(\"WeltanoPki.WeltanoCertMgr\");");
                script.AppendLine("      CATYPE=DeComject.GetDeviceType(); ");
                script.AppendLine("      LogOut(\'ctrl CATYPE:\'+CATYPE);//获得证书类型1ca驱动2USB驱动3IC卡");
                script.AppendLine("      if(CATYPE==2){");
                script.AppendLine("        DeComject = new ActiveXObject(\"WeltanoPki.WeltanoUKeyMgr\");");
                script.AppendLine("        LogOut(\'ctrl Test Ukey Certs:\'+DeComject.GetCerts().GetExtendedErrorInfo());//获取UKEY证书，检查UKEY驱动是否正常");
                script.AppendLine("      }//if");
                script.AppendLine("      AxdngInit();//初始化证书性质默认签名证书");
                script.AppendLine("}");
            }
            else {
                script.AppendLine("//控件实现后置方法");
                script.AppendLine("function InitControl() {");
                script.AppendLine("//  窗口加载时登陆 add by devuser 20150721");
                // The login step runs at most once per flag: the element's value is cleared before
                // storeYZTAsynch is called, so a later InitControl skips it.
                script.AppendLine("    if(document.getElementById(\'beforeLogin\')!=null && document.getElementById(\'beforeLogin\').value == 1){");
                script.AppendLine("       document.getElementById(\'beforeLogin\').value=\'\';");
                script.AppendLine("       storeYZTAsynch();");
                script.AppendLine("    }");
                script.AppendLine("    EpAppID = document.getElementById(\'CustAppId\').value;");
                // From here on, the text matches the custom-layout branch statement for statement.
                script.AppendLine("    DeComject = new ActiveXObject(\"FW.CA.CASS.NetPKI.Online\");");
                script.AppendLine("    var hCACertMgr, RV;");
                script.AppendLine("    RV = DeComject.CertInit(1,\"\",\"\");");
                script.AppendLine("    if(RV != \"\"){");
                script.AppendLine("        DeComject.SetCertProperty(1);");
                script.AppendLine("        Certsn = DeComject.GetCertInfo();");
                script.AppendLine("        DeComject.SetCertProperty(2);");
                script.AppendLine("    }else{");
                script.AppendLine("        alert(DeComject.GetLastError());");
                script.AppendLine("    }");
                script.AppendLine("    var caBuyData =  \"{\\\"prodType\\\":\\\"0\\\",\\\"prodIdNo\\\":\\\"\"+document.getElementById(\'k214\').value+\"\\\",\\\"caName\\\":\\\"\"+document.getElementById(\'k215\').value+\"\\\",\\\"localGov\\\":\\\"0\\\",\\\"caBuyAmount\\\":\\\"1\\\"}\";");
                script.AppendLine("    var url = \"http://\"+document.location.host+\"/YZTOuterCallCAAction.do\";	");
                script.AppendLine("    $.ajax({");
                script.AppendLine("        url: url,");
                script.AppendLine("        async: false,");
                script.AppendLine("        cache:false,");
                script.AppendLine("        type: \'POST\',");
                script.AppendLine("        dataType: \'text\',");
                script.AppendLine("        data:{");
                script.AppendLine("            \"actionType\":\"proGuide\",");
                script.AppendLine("            \"caBuySource\":\"server_requesr\",");
                script.AppendLine("            \"certSN\":encodeURIComponent(Certsn),");
                script.AppendLine("            \"caBuyData\":encodeURIComponent(caBuyData)");
                script.AppendLine("        },");
                script.AppendLine("        success: function(msg) {");
                script.AppendLine("            if(msg != undefined && msg != \'\'){");
                script.AppendLine("                msgObj = $.parseJSON(msg);");
                script.AppendLine("                if(msgObj.status == \"fxrz\" || msgObj.status == \"redirect_fxrz\"){");
                script.AppendLine("                  window.location.href = msgObj.result;");
                script.AppendLine("                   return false;");
                script.AppendLine("                }else{");
                script.AppendLine("                  alert(msgObj.message);");
                script.AppendLine("                   return false;");
                script.AppendLine("                }");
                script.AppendLine("            }");
                script.AppendLine("        }");
                script.AppendLine("    });");
                script.AppendLine("    DeComject = null;");
                script.AppendLine("    InitAxdDn();");
                script.AppendLine("    CATYPE=103;//首先赋默认值断开状态下节省初始化时间");
                script.AppendLine("    DeComject = new ActiveXObject(\"WeltanoPki.WeltanoCertMgr\");");
                script.AppendLine("    CATYPE=DeComject.GetDeviceType(); ");
                script.AppendLine("    LogOut(\'ctrl CATYPE:\'+CATYPE);//获得证书类型1ca驱动2USB驱动3IC卡");
                script.AppendLine("    if(CATYPE==2){");
                script.AppendLine("      DeComject = new ActiveXObject(\"WeltanoPki.WeltanoUKeyMgr\");");
                script.AppendLine("      LogOut(\'ctrl Test Ukey Certs:\'+DeComject.GetCerts().GetExtendedErrorInfo());//获取UKEY证书，检查UKEY驱动是否正常");
                script.AppendLine("    }//if");
                // Concatenating with "" produces the same line as the custom branch.
                script.AppendLine("" +
"    AxdngInit();//初始化证书性质默认签名证书");
                script.AppendLine("}");
            }
            return script;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj() {
            // The text gives the element ids k214 and k215 that the generated script reads with
            // getElementById to build caBuyData.
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            markup.AppendLine("CA证件类型：");
            markup.AppendLine("ID=\"k214\" name=\"k214\" placeholder=\"填写证件类型\"");
            markup.AppendLine("证件类型ID");
            markup.AppendLine("ID=\"k215\" name=\"k215\" placeholder=\"填写单位名称\"");
            markup.AppendLine("单位名称");
            return markup;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS4JS() {
            // This returns an empty builder, so no extra script is produced.
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String EpClientAxdName() {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String ZhengShuType() {
            // Returns a fixed certificate-type label meaning unit certificate.
            return "单位证书";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetServerCer() {
            // GetServerCer, DataVerifyOnServer2, SignDataOnServer and GetRandomData each return ""
            // without calling any COM object, whatever their arguments.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String DataVerifyOnServer2(String signedData, String plainText, String certificate) {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String SignDataOnServer(String content, short flag) {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetRandomData(int length) {
            return "";
        }
    }
}
