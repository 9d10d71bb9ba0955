/*
 * Wraps a COM certificate and signing component, found by a fixed class ID, behind the
 * ArchiveFileBuilder overrides, calling each of its methods by late-bound reflection on the
 * ComObject field. CAInit must run first to create that instance, and CertInit then reads the
 * certificate context into CertificateNumber. Most later calls pass CertificateNumber back to the
 * component to read fields, sign, verify, or wrap and unwrap a session key. The class also emits
 * the browser-side script and object tags for the page, picking one of two script variants by
 * UseCustomLayOut. Several overrides return only an empty or fixed value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using FileSealing;

namespace App.ProviderFramework
{
    class CertificateBridge18 : ArchiveFileBuilder
    {
        /// <summary>
        /// Set by CAInit and cleared by CAClose; every member that calls InvokeMember on it throws
        /// a NullReferenceException while it is null.
        /// </summary>
        public object ComObject;//证书控件对象
        /// <summary>
        /// Text set by CertInit and passed back as the first argument to the component's
        /// GetCertContext, ExtractCert, p7SignMsg, GetCertEncrypt and EncSyemDecodeMsg calls.
        /// </summary>
        public string CertificateNumber;//证书内容
        /// <summary>
        /// The two ProgIDs handed out by GetProgID; nothing else in this class reads them.
        /// </summary>
        private string[] progIds;

        public CertificateBridge18()
        {
            this.progIds = new string[] { "XSCA_SIGN.CA_SIGN_ENVELOPE", "XSCA_SIGN.CA_CERTOPERATION" };
        }

        public override string[] GetProgID()//获取控件对象
        {
            return this.progIds;
        }

        /// <summary>
        /// Returns 1 when the component instance was created and 0 on any failure; evID is not
        /// used.
        /// </summary>
        public override int CAInit(int evID)//初始化函数
        {
            try
            {
                // The same class ID is used again by DataVerifyOnServer and in the object tag
                // written by EpClientObj.
                Type tpCA = Type.GetTypeFromCLSID(new Guid("0FDD9366-AC56-4c52-815C-F56E6AA6E99A"));
                this.ComObject = Activator.CreateInstance(tpCA);
                return 1;
            }
            catch (Exception exp)
            {
                // A failure shows a blocking message box before returning 0, so this call needs a
                // UI thread.
                MessageBox.Show(exp.Message);
                return 0;
            }
        }

        public override void CAClose()//关闭窗口
        {
            // After this, members that use ComObject fail until CAInit runs again;
            // CertificateNumber keeps its value.
            this.ComObject = null;
        }

        /// <summary>
        /// None of the three parameters is used. Returns 1 once CertificateNumber is set and 0 if
        /// any step throws, leaving CertificateNumber unchanged in that case.
        /// </summary>
        public override int CertInit(int evID, String p_strPasswd, String p_PolicyOID)//初始化证书
        {
            try
            {

                // Called with no arguments, unlike the getters below, which pass
                // CertificateNumber.
                object certContext = this.ComObject.GetType().InvokeMember("GetCertContext", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[0]);

                // A header found past the first character takes the split branch; no header, or
                // one at the very start, stores the whole text.
                int RetId = certContext.ToString().IndexOf("-----BEGIN CERTIFICATE-----");
                if (RetId > 0)
                {
                    // Splits case-insensitively on the header and keeps the first segment that
                    // equals the one after it, e.g. "X<hdr>A<hdr>A" gives ["X","A","A"], and i=1
                    // stores "A".
                    string[] retStr = Regex.Split(certContext.ToString(), "-----BEGIN CERTIFICATE-----", RegexOptions.IgnoreCase);
                    for (int i = 0; i < retStr.Length; i++)
                    {
                        if (retStr[i] == retStr[i + 1])
                        {
                            this.CertificateNumber = retStr[i];
                            break;
                        }
                    }
                }
                else
                {
                    this.CertificateNumber = certContext.ToString();
                }
                return 1;
            }
            catch (Exception exp)
            {
                return 0;
            }

        }
        /// <summary>
        /// 获取证书序列号
        /// </summary>
        /// <returns></returns>
        /// 
        public override string GetCertSN()
        {

            // Two steps: the stored value is turned into a context by GetCertContext, then
            // ExtractCert reads field selector 2 from it. Component errors propagate to the
            // caller.
            object Ret = this.ComObject.GetType().InvokeMember("GetCertContext", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber });
            object reTret = this.ComObject.GetType().InvokeMember("ExtractCert", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { Ret.ToString(), 2 });
            return reTret.ToString();
        }
        /// <summary>
        /// 获取证书单位名称
        /// </summary>
        /// <returns></returns>
        public override string GetCertUnitName()
        {
            // Unlike the other getters, this passes CertificateNumber straight to ExtractCert with
            // selector 1, with no GetCertContext step first.
            object Ret = this.ComObject.GetType().InvokeMember("ExtractCert", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber, 1 });
            return Ret.ToString();
        }
        /// <summary>
        /// 获取证书有效期
        /// </summary>
        /// <returns></returns>
        public override string GetCertValidDate()
        {
            // Same two-step path as GetCertSN, with selector 18 instead.
            object Ret = this.ComObject.GetType().InvokeMember("GetCertContext", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber });
            object reTret = this.ComObject.GetType().InvokeMember("ExtractCert", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { Ret.ToString(), 18 });
            return reTret.ToString();
        }
        /// <summary>
        /// 获取证书DN
        /// </summary>
        /// <returns></returns>
        public override string GetCertDN(String cType)
        {

            // cType is ignored; the field read is always selector 32.
            object Ret = this.ComObject.GetType().InvokeMember("GetCertContext", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber });
            object reTret = this.ComObject.GetType().InvokeMember("ExtractCert", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { Ret.ToString(), 32 });
            return reTret.ToString();
        }
        /// <summary>
        /// 获取证书
        /// </summary>
        /// <returns></returns>
        public override string GetCertConext()
        {
            // Returns the context text for the stored value without extracting a field.
            object Ret = this.ComObject.GetType().InvokeMember("GetCertContext", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber });
            return Ret.ToString();
        }
        /// <summary>
        /// pkcs#7签名
        /// </summary>
        /// <param name="p_strContent"></param>
        /// <returns></returns>
        public override string SignData(string p_strContent, short iFlag)
        {
            try
            {

                // iFlag is ignored; the signature is made over p_strContent with the stored
                // certificate value.
                object Ret = this.ComObject.GetType().InvokeMember("p7SignMsg", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber, p_strContent });
                return Ret.ToString();


            }
            catch (Exception exp)
            {
                // Any failure yields an empty string, so callers can detect failure only by the
                // empty result.
                return "";
            }
        }


        /// <summary>
        /// 验证pkcs#7
        /// </summary>
        /// <param name="p_szContent"></param>
        /// <param name="p_szSignValue"></param>
        /// <param name="IS_HASHDATA"></param>
        /// <param name="EncodeCode"></param>
        /// <returns></returns>
        public override string DataVerify(string p_szContent, string p_szSignValue, string IS_HASHDATA, short EncodeCode, string p_ZsSn, short GetContent, short IsData)
        {
            // Only the signature, content and IS_HASHDATA are forwarded, in that order; the other
            // four parameters are unused.
            object vaRet = this.ComObject.GetType().InvokeMember("p7VerifySignMsgNoCert", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { p_szSignValue, p_szContent, IS_HASHDATA });
            // The component result must be a boxed bool, since any other type makes this cast
            // throw.
            if ((bool)vaRet)
            {
                // Returns one of two fixed message strings rather than a flag, so callers must
                // compare text.
                return "验证成功";
            }
            else
            {
                return "验证失败";
            }

        }

        /// <summary>
        /// 用svs验证pkcs#7
        /// </summary>
        /// <param name="p_szSignValue"></param>
        /// <param name="p_szContent"></param>
        /// <param name="IS_HASHDATA"></param>
        /// <returns></returns>
        public override String DataVerifyOnServer(String p_szSignValue, String p_szContent, String IS_HASHDATA)
        {
            try
            {
                // Creates its own fresh instance instead of using ComObject, so this works without
                // CAInit or CertInit having run.
                Type tpCA = Type.GetTypeFromCLSID(new Guid("0FDD9366-AC56-4c52-815C-F56E6AA6E99A"));
                object calHoload = Activator.CreateInstance(tpCA);

                object vaRet = calHoload.GetType().InvokeMember("p7VerifySignMsgNoCert", System.Reflection.BindingFlags.InvokeMethod, null, calHoload, new Object[] { p_szSignValue, p_szContent, IS_HASHDATA });
                if ((bool)vaRet)
                {
                    return "验证成功";
                }
                else
                {
                    return "验证失败";
                }
            }
            catch (System.Reflection.TargetInvocationException exT)
            {
                // Reflection wraps component errors in TargetInvocationException; the inner
                // message is rethrown with a prefix. Exceptions of other types propagate
                // unchanged.
                throw new Exception("证书验证信息失败" + exT.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException exP)
            {
                throw new Exception("证书验证信息失败" + exP.Message);
            }
        }
        /// <summary>
        /// 获取加密证书
        /// </summary>
        /// <returns></returns>
        public override string GetCertEncrypt()
        {
            // Returns the component's encryption certificate for the stored value, which
            // GetEncryptSK uses when no certificate file exists.
            object Ret = this.ComObject.GetType().InvokeMember("GetCertEncrypt", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber });



            return Ret.ToString();
        }


        /// <summary>
        /// 获取加密后的会话密钥
        /// </summary>
        /// <param name="PlainSk"></param>
        /// <param name="EncSkFile"></param>
        /// <returns></returns>
        public override string GetEncryptSK(string PlainSk, string EncSkFile)
        {
            // Encrypts PlainSk to a certificate and returns the component's output as text.
            string Signdata;
            // File.Exists returns false for a null, empty or missing path, so those cases use the
            // certificate-based branch.
            if (File.Exists(EncSkFile))
            {
                // WriteWebLog records which certificate source was chosen.
                WriteWebLog("GetEncryptSK: 使用文件中的加密证书");
                // Strips only the PEM header and footer markers; any line breaks in the file
                // remain in the text passed on.
                string EncryptCertFromTXT = File.ReadAllText(EncSkFile).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");
                // setCertAlgID with 0x1002 is called only on the file branch; the other branch
                // encrypts without calling it.
                object RetString = this.ComObject.GetType().InvokeMember("setCertAlgID", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { 0x1002 });
                Signdata = this.ComObject.GetType().InvokeMember("SyemEncodeMsg", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { EncryptCertFromTXT, PlainSk }).ToString();
            }
            else
            {
                WriteWebLog("GetEncryptSK: 使用证书中的加密证书");
                // Takes the encryption certificate from the component through GetCertEncrypt.
                string CertEncrypt = GetCertEncrypt();
                object Ret = this.ComObject.GetType().InvokeMember("SyemEncodeMsg", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { CertEncrypt, PlainSk });
                Signdata = Ret.ToString();
            }
            return Signdata;
        }

        /// <summary>
        /// 解密会话密钥
        /// </summary>
        /// <param name="EncSk"></param>
        /// <returns></returns>
        public override string GetDecryptSK(string EncSk)
        {

            // Reverses GetEncryptSK with the stored certificate value, returning the component's
            // decrypted text.
            object Ret = this.ComObject.GetType().InvokeMember("EncSyemDecodeMsg", System.Reflection.BindingFlags.InvokeMethod, null, this.ComObject, new Object[] { this.CertificateNumber, EncSk });
            return Ret.ToString();
        }


        /// <summary>
        /// Returns JavaScript source for the page; the two variants share GetInfo and svssignf, and
        /// only the custom-layout one adds the JSON export, toCaType and FireEvent.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            if (UseCustomLayOut)
            {

                sb.AppendLine("function findcert() { return false;}");
                // JavaScript keeps the later of two same-named functions, so the two-argument
                // GetInfo below is the one that runs.
                sb.AppendLine("function GetInfo(object) { return object }");
                sb.AppendLine("function GetInfo(object, ReadType) {");
                sb.AppendLine("var userCert = object;");
                // The regex adds a colon after every hex pair not at the end, then uppercases,
                // e.g. "0a1b2c" becomes "0A:1B:2C". Errors are swallowed by the empty catch.
                sb.AppendLine("try {$f('window:certsn').value = ''; $f('window:certsn').value = userCert.GetCertSN().toString().replace(/([a-f0-9A-F]{2})(?!$)/g, '$1:').toUpperCase(); }");
                sb.AppendLine("catch(e){}");
                // Certificate fields are gathered into a JSON string in ca_name_json. toCaType
                // then runs in the same try block, so a failure there is silent too.
                sb.AppendLine("try {$f('window:ca_name_json').value = JSON.stringify({");
                sb.AppendLine("\"serial_number\": userCert.GetCertSN(),");
                sb.AppendLine("\"ca_name\": userCert.GetIssuerDN(),");
                sb.AppendLine("\"subject\": userCert.GetSubjectDN(),");
                sb.AppendLine("\"date\": [");
                sb.AppendLine("userCert.GetValidFromDate(),");
                sb.AppendLine("userCert.GetValidToDate()");
                sb.AppendLine("],");
                sb.AppendLine("\"cn\":  userCert.GetCertInfo(4),");
                sb.AppendLine("\"organizational_unit\": userCert.GetCertInfo(8),");
                sb.AppendLine("\"organization\":  userCert.GetCertInfo(9),");
                sb.AppendLine("\"locality\":  userCert.GetCertInfo(11),");
                sb.AppendLine("\"state\":  userCert.GetCertInfo(10),");
                sb.AppendLine("\"country\":  userCert.GetCertInfo(12)") ;
                sb.AppendLine("}).toString() ;toCaType(XZ.barba.util.extras.cert_info.toString());}catch(e){}");
                // ReadType 1 also fills the visible serial, issuer and validity fields; other
                // values leave them untouched.
                sb.AppendLine("if (ReadType == 1) {");
                sb.AppendLine("$f('window:l_certsn').value = ''; $f('window:l_certsn').value = userCert.GetCertSN().toString().replace(/([a-f0-9A-F]{2})(?!$)/g, '$1:').toUpperCase();");
                sb.AppendLine("$f('window:l_unitname').value = ''; $f('window:l_unitname').value = userCert.GetIssuerDN().toString();");
                sb.AppendLine("$f('window:l_validtime').value = ''; $f('window:l_validtime').value = userCert.GetValidFromDate() + '-' + userCert.GetValidToDate();");
                sb.AppendLine("}");
                sb.AppendLine("}");
                sb.AppendLine("function svssignf(){");
                // With no certificate info yet, this simulates a click on the signature button and
                // returns without signing.
                sb.AppendLine("if (XZ.barba.util.extras.cert_info == ''){ FireEvent($f('window:btn_signature'), 'click');return;}");
                sb.AppendLine("var responseText = $f('window:CA_XS_AJAX_' + XZ.barba.uid).value;");
                sb.AppendLine("var mycert = $f('window:clientobj');");
                sb.AppendLine("barba.debug(responseText);");
                sb.AppendLine("var result = \"\";");
                // "-1" from the server field means failure and stops with an alert; otherwise the
                // client object signs the response and the result is stored before the save form
                // is submitted.
                sb.AppendLine("if ( responseText==\"-1\") { alert(\"数字签名失败\"); return; } var result = mycert.SignPkcs7Data(responseText); $f('window:CA_XS_RESULT_' + XZ.barba.uid).value = result.toString();document.getElementById('btnsave' + XZ.barba.uid).submit();");
                sb.AppendLine("}");
                sb.AppendLine("function VoicePlay(filename) {};function relElementFocus(strel, methodname, uid){}");
                // Fires the event after a 5 ms delay, using createEventObject where the browser
                // has it and dispatchEvent otherwise.
                sb.AppendLine("function FireEvent(element, event) {");
                sb.AppendLine("setTimeout(function() {");
                sb.AppendLine("if (document.createEventObject) {");
                sb.AppendLine("var evt = document.createEventObject();");
                sb.AppendLine("return element.fireEvent('on' + event, evt)");
                sb.AppendLine("} else {");
                sb.AppendLine("var evt = document.createEvent('HTMLEvents');");
                sb.AppendLine("evt.initEvent(event, true, true);");
                sb.AppendLine("return !element.dispatchEvent(evt);");
                sb.AppendLine("}");
                sb.AppendLine("}, 5);}");
                sb.AppendLine("function toCaType(caDN) {");
                // Expects base64-encoded JSON carrying issuer, validtime and serial_number, and
                // writes them joined by semicolons into certsn.
                sb.AppendLine("str = uUnicode.base64_decode(caDN);");
                sb.AppendLine("ca_js = JSON.parse(str);");
                sb.AppendLine("var tm = ca_js.issuer + ';' + ca_js.validtime + ';' + ca_js.serial_number;");
                sb.AppendLine("$f('window:certsn').value = tm;");
                sb.AppendLine("req_msg = document.createElement('div');");
                sb.AppendLine("req_msg.className = 'req_msg_span green';");
                // Appends a green "logged in" message element to the location block.
                sb.AppendLine("req_msg.innerText = '已登录';$ux('window:location').appendChild(req_msg);");
                sb.AppendLine("}");
            }

            else { 
            // The default variant has no JSON export and no certificate-info check before signing.
            sb.AppendLine("function findcert() { return false;}");
            sb.AppendLine("function GetInfo(object) { return object }");
            sb.AppendLine("function GetInfo(object, ReadType) {");
            sb.AppendLine("var userCert = object;");
            sb.AppendLine("try {$f('window:certsn').value = ''; $f('window:certsn').value = userCert.GetCertSN().toString().replace(/([a-f0-9A-F]{2})(?!$)/g, '$1:').toUpperCase(); }");
            sb.AppendLine("catch(e){}");
            sb.AppendLine("if (ReadType == 1) {");
            sb.AppendLine("$f('window:l_certsn').value = ''; $f('window:l_certsn').value = userCert.GetCertSN().toString().replace(/([a-f0-9A-F]{2})(?!$)/g, '$1:').toUpperCase();");
            sb.AppendLine("$f('window:l_unitname').value = ''; $f('window:l_unitname').value = userCert.GetIssuerDN().toString();");
            sb.AppendLine("$f('window:l_validtime').value = ''; $f('window:l_validtime').value = userCert.GetValidFromDate() + '-' + userCert.GetValidToDate();");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine("function svssignf(){");
            sb.AppendLine("var responseText = $f('window:CA_XS_AJAX_' + XZ.barba.uid).value;");
            sb.AppendLine("var mycert = $f('window:clientobj');");
            sb.AppendLine("barba.debug(responseText);");
            sb.AppendLine("var result = \"\";");
            sb.AppendLine("if ( responseText==\"-1\") { alert(\"数字签名失败\"); return; } var result = mycert.SignPkcs7Data(responseText); $f('window:CA_XS_RESULT_' + XZ.barba.uid).value = result.toString();document.getElementById('btnsave' + XZ.barba.uid).submit();");
            sb.AppendLine("}");
            sb.AppendLine("function VoicePlay(filename) {}");

            }
            return sb;
        }

        /// <summary>
        /// Emits two object tags: the first uses the component class ID from CAInit, and clientobj
        /// is the one svssignf signs with.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<Object ID = \"m_WeltanoPkiCOM1\" ClassID = \"clsid:0FDD9366-AC56-4C52-815C-F56E6AA6E99A\"VIEWASTEXT></Object> ");
            sb.AppendLine("<Object	ID = \"clientobj\" CLASSID = \"CLSID:049A032A-3A99-45C4-8F72-8F46669D9BBD\"  VIEWASTEXT></Object>");
            return sb;
        }

        /// <summary>
        /// Returns an empty name, and EpClientJS4JS below returns an empty builder.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();

            return sb;
        }
        /// <summary>
        /// 获取证书类型
        /// </summary>
        /// <returns></returns>
        public override string ZhengShuType() { return "3"; }
        /// <summary>
        /// These overrides do no work and return empty strings.
        /// </summary>
        public override string GetServerCer() {return ""; }
        public override string DataVerifyOnServer2(string p_szSignValue, string p_szContent, String IS_HASHDATA) { return ""; }

        public override String SignDataOnServer(String p_strContent, short iFlag) { return "";}
        public override String GetRandomData(int len) { return "";}
    }
}
