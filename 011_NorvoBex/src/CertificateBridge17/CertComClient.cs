/*
 * Wraps a late-bound COM certificate control behind ArchiveFileBuilder overrides, and also emits
 * the browser-side HTML and script that drive a matching client control. CAInit creates the COM
 * instance into the shared field ca, and most other methods reach it through reflection
 * InvokeMember calls, so CAInit (or DataVerifyOnServer, which creates it on demand) must run
 * first. Certificate queries follow one sequence: initialise the device, select a certificate
 * slot, load the certificate with GetSignCert, then read one numbered attribute. The
 * data-transform methods pass input in with SetB64 or SetRaw and read output back with GetB64 or
 * GetRawEx, treating a returned "0" as success.
 */
using System;
using System.Web;
using System.Text;

namespace CertificateBridge17
{
    /// <summary>
    /// Every member reaches the control only through Type.InvokeMember with
    /// BindingFlags.InvokeMethod, so member names and argument counts are checked at run time: a
    /// misspelt name or wrong argument list surfaces as an exception from the call, not a compile
    /// error. Results come back as object and are turned into strings with ToString, so a null
    /// result from the control throws NullReferenceException at that point.
    /// </summary>
    class CertComClient : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// The live COM instance shared by all methods; null until CAInit succeeds or
        /// DataVerifyOnServer creates it, and null again after CAClose. Methods other than those
        /// two and InitCertDevice dereference it without a null check, so calling them first throws
        /// NullReferenceException.
        /// </summary>
        public object ca;
        /// <summary>
        /// Two-element array; GetProgID hands back this same array object, so any change a caller
        /// makes to its elements is seen by later calls.
        /// </summary>
        private string[] ProgId;

        public CertComClient()
        {
            ca = null;
            // Both entries are empty strings, and CAInit creates the control by CLSID without
            // reading this array.
            ProgId = new string[] { "", "" };
        }

        public override string[] GetProgID()
        {
            return ProgId;
        }

        #region CA控件操作
        //初始化控件
        public override int CAInit(int iNumber)
        {
            try
            {
                // Creation goes by CLSID; the same CLSID string appears in the nested OBJECT tag
                // written by EpClientJS, so the server and the page refer to the same registered
                // control. iNumber is not used.
                Type type = Type.GetTypeFromCLSID(new Guid("330EC3A2-5BCF-44C0-8666-643AFA466982"));
                // Activator.CreateInstance throws when the class cannot be created; the catch
                // turns that into a return of 0, and ca is assigned only on success, so it keeps
                // its previous value on failure.
                ca = Activator.CreateInstance(type);
                return 1;
            }
            catch
            {
                // Every exception maps to 0, so callers learn only that creation failed, not why.
                return 0;
            }
        }
        //关闭设备
        public override void CAClose()
        {
            // Only the managed reference is dropped; no close or release method is invoked on the
            // control, and the object goes away when the runtime collects its wrapper. After this,
            // InitCertDevice shows its prompt and the other methods throw until CAInit runs again.
            ca = null;
        }
        #endregion
        #region 信封结构证书方法
        //初始化证书
        public void InitCertDevice()
        {
            try
            {
                Type type = ca.GetType();
                // Argument 1 is passed on every call; SignData and GetEncryptSK make this same
                // call inline, outside this try/catch.
                type.InvokeMember("CertUKeyInit", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 1 });
            }
            catch (System.Exception)
            {
                // Exceptions end here, including the NullReferenceException when ca is null: the
                // user sees a prompt but the caller is not told, and the caller continues with its
                // next InvokeMember regardless.
                System.Windows.Forms.MessageBox.Show("请重新选择证书");
            }

        }
        //以下是e信封证书方法：CertInit方法和GetCert方法
        //初始化证书
        public override int CertInit(int iNumber, string strCertPath, string strParam)
        {
            // Returns 1 without touching ca; iNumber, strCertPath and strParam are ignored, so no
            // device work happens until a getter calls InitCertDevice.
            int iRet = 1;

            return iRet;
        }
        //取证书序列号

        public override string GetCertSN()
        {
            // Sequence shared by the certificate getters: InitCertDevice, SelectCert with a slot
            // number, GetSignCert to load that certificate, then GetAttribute with an attribute
            // index. Here slot 0 and index 4 are used.
            InitCertDevice();
            Type type = ca.GetType();
            type.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 0 });
            // The GetSignCert result is not checked here, unlike in SignData; GetAttribute runs
            // next in any case.
            ca.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, null);
            Type type2 = ca.GetType();
            // ToString on a null return throws NullReferenceException; otherwise the control's
            // value is returned unchanged.
            return type2.InvokeMember("GetAttribute", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 4 }).ToString();
        }
        //取证书持有者单位名
        public override string GetCertUnitName()
        {
            // Same sequence as GetCertSN, with slot 0 and attribute index 8.
            InitCertDevice();
            Type type = ca.GetType();
            type.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 0 });
            ca.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, null);
            Type type2 = ca.GetType();
            return type2.InvokeMember("GetAttribute", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 8 }).ToString();
        }
        //-取证书有效期
        public override string GetCertValidDate()
        {
            // Selects slot 1 rather than 0 before reading attribute index 6, so this value comes
            // from a different slot than GetCertSN and GetCertUnitName read.
            InitCertDevice();
            Type type = ca.GetType();
            type.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 1 });
            ca.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, null);
            Type type2 = ca.GetType();
            return type2.InvokeMember("GetAttribute", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 6 }).ToString();
        }
        //-取证书使用者的DN
        public override string GetCertDN(string strCertPath)
        {
            // Returns an empty string without consulting ca; strCertPath is ignored.
            return "";
        }
        //获取证书中的个性化信息
        public override string GetCertConext()
        {
            // Same sequence with slot 0 and attribute index 9.
            InitCertDevice();
            Type type = ca.GetType();
            type.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 0 });
            ca.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, null);
            Type type2 = ca.GetType();
            return type2.InvokeMember("GetAttribute", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 9 }).ToString();
        }
        //签名数据
        public override string SignData(string sSrcData, short iBase64)
        {
            // CertUKeyInit is invoked directly instead of through InitCertDevice, so a failing
            // init or a null ca throws to the caller rather than showing a prompt.
            Type type1 = ca.GetType();
            type1.InvokeMember("CertUKeyInit", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 1 });
            Type type = ca.GetType();
            // Slot 0 is selected, the same slot GetCertSN and GetCertUnitName read.
            type.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 0 });

            // Only a GetSignCert result of exactly "0" continues; any other string, such as "1",
            // shows the failure prompt and returns an empty string.
            if ("0" == ca.GetType().InvokeMember("GetSignCert",
                System.Reflection.BindingFlags.InvokeMethod, null, ca, null).ToString())
            {

                // SetB64 receives the source text and the charset name "UTF-8"; iBase64 is not
                // passed on, so the output does not depend on it.
                if ("0" == ca.GetType().InvokeMember("SetB64",
                        System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { sSrcData, "UTF-8" }).ToString())
                {
                    Type type2 = ca.GetType();
                    // Example: GetSignCert returns "0" and SetB64 returns "0", so the string from
                    // GetB64 is returned; if SetB64 returned "2", the else branch prompts and ""
                    // is returned.
                    return type2.InvokeMember("GetB64", System.Reflection.BindingFlags.InvokeMethod, null, ca, null).ToString();
                }
                else
                {
                    // Both failure branches show the same text, so the prompt alone does not tell
                    // which step failed.
                    System.Windows.Forms.MessageBox.Show("数据加签失败！");
                    return "";
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("数据加签失败！");
                return "";
            }
        }
        //数据验证
        public override string DataVerify(string sSrcData, string strSignMessage, string strCertPath, short Flag, string UserID, short strCharset, short dataformat)
        {
            string strRaw;
            // No device init or certificate selection happens before verification, so ca must
            // already exist. Flag, UserID, strCharset and dataformat are ignored, and the charset
            // sent is always "UTF-8".
            Type Veritytype = ca.GetType();
            // Argument order to the control is source data, certificate path, signature, charset,
            // then an empty fifth string; this differs from the method's own parameter order,
            // where the signature comes before the path.
            strRaw = Veritytype.InvokeMember("VerifySignMessage", System.Reflection.BindingFlags.InvokeMethod, null
            , ca, new object[] { sSrcData, strCertPath, strSignMessage, "UTF-8", "" }).ToString();
            // A control result of "0" becomes "1" and anything else becomes "0"; for example "0"
            // gives "1" and "-5" gives "0".
            if (strRaw == "0")
                return "1";
            else
                return "0";
        }
        //服务器端数据验证
        public override string DataVerifyOnServer(string sSrcData, string strSignMessage, string strCertPath)
        {
            string strRaw;
            // A missing instance is created here on demand with the same CLSID as CAInit; creation
            // failures are not caught and propagate to the caller.
            if (ca == null)
            {
                Type type = Type.GetTypeFromCLSID(new Guid("330EC3A2-5BCF-44C0-8666-643AFA466982"));
                ca = Activator.CreateInstance(type);
            }

            Type Veritytype = ca.GetType();
            // Same call and argument order as DataVerify.
            strRaw = Veritytype.InvokeMember("VerifySignMessage", System.Reflection.BindingFlags.InvokeMethod, null
            , ca, new object[] { sSrcData, strCertPath, strSignMessage, "UTF-8", "" }).ToString();
            // The control's "0" is passed through as "0" and any other result returns "1", the
            // opposite encoding to DataVerify, so callers must read each method's return by its
            // own rule.
            if (strRaw == "0")
                return "0";
            else
                return "1";

        }
        #endregion
        //签名证书方法：读取加密证书的签名证书中的公钥
        //-取证书加密公钥
        public override string GetCertEncrypt()
        {
            // Same steps and values (slot 1, attribute index 9) as the no-file branch of
            // GetEncryptSK, which reads the key inline instead of calling this method.
            InitCertDevice();
            Type type = ca.GetType();
            type.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 1 });
            ca.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, null);
            Type type2 = ca.GetType();
            // GetCertConext also reads index 9, but from slot 0.
            return type2.InvokeMember("GetAttribute", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 9 }).ToString();
        }
        #region 系统里的工作秘钥方法
        //加密对称密钥
        public override string GetEncryptSK(string strCertFilePath, string strSK)
        {
            string strRaw = "";
            string strEnc;
            // strSK is used as a file path: when such a file exists, its PEM text supplies the key
            // and the device is not initialised; otherwise the key is read from certificate slot
            // 1.
            if (System.IO.File.Exists(strSK))
            {
                WriteWebLog("");
                // Example: "-----BEGIN PUBLIC KEY-----" CRLF "ABC" CRLF "DEF" CRLF "-----END
                // PUBLIC KEY-----" loses both markers here, then every CRLF and CR below, leaving
                // "ABCDEF".
                string certEncryptPK = System.IO.File.ReadAllText(strSK).Replace("-----BEGIN PUBLIC KEY-----", "").Replace("-----END PUBLIC KEY-----", "");
                certEncryptPK = certEncryptPK.Replace("\r\n", "");
                // CR removal runs after CRLF removal, so stray CRs go too; a bare LF line ending
                // is not removed by these replacements.
                certEncryptPK = certEncryptPK.Replace("\r", "");
                // SetRaw gets strCertFilePath first, the cleaned key text second, and "UTF-8"
                // third; a "0" result means GetB64 is read and returned.
                if ("0" == ca.GetType().InvokeMember("SetRaw", System.Reflection.BindingFlags.InvokeMethod,
                    null, ca, new object[] { strCertFilePath, certEncryptPK, "UTF-8" }).ToString())
                    return ca.GetType().InvokeMember("GetB64",
                        System.Reflection.BindingFlags.InvokeMethod, null, ca, null).ToString();
                else
                    System.Windows.Forms.MessageBox.Show("对称密钥加密失败2！");
                // Reached only when SetRaw returned something other than "0"; the brace-less else
                // covers just the MessageBox line before it.
                return "";
            }
            else
            {
                WriteWebLog("");
                Type InitType = ca.GetType();
                // Init is invoked directly, so exceptions here propagate rather than showing
                // InitCertDevice's prompt.
                InitType.InvokeMember("CertUKeyInit", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 1 });
                Type CertTypeInit = ca.GetType();
                CertTypeInit.InvokeMember("SelectCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 1 });
                ca.GetType().InvokeMember("GetSignCert", System.Reflection.BindingFlags.InvokeMethod, null, ca, null);
                Type CertType = ca.GetType();
                // Attribute index 9 of slot 1 supplies the key text; an empty string skips SetRaw
                // and shows the failure prompt.
                strEnc = CertType.InvokeMember("GetAttribute",
                    System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 9 }).ToString();
                if ("" != strEnc)
                {
                    if ("0" == ca.GetType().InvokeMember("SetRaw", System.Reflection.BindingFlags.InvokeMethod,
                    null, ca, new object[] { strCertFilePath, strEnc, "UTF-8" }).ToString())
                        return ca.GetType().InvokeMember("GetB64",
                        System.Reflection.BindingFlags.InvokeMethod, null, ca, null).ToString();
                    else
                        System.Windows.Forms.MessageBox.Show("对称密钥加密失败1！");
                    // The SetRaw failure and the empty-attribute case both end with an empty
                    // string after the same prompt text.
                    return "";
                }
                else
                    System.Windows.Forms.MessageBox.Show("对称密钥加密失败1！");
                return "";
            }
        }

        //解密对称密钥
        public override string GetDecryptSK(string sSK)
        {
            // No init or certificate selection precedes this call, and ca must be non-null.
            Type type = ca.GetType();
            // SetB64 is called here with sSK as its only argument, whereas SignData passes a
            // charset as a second argument; the control resolves the argument list at run time.
            string rRaw = type.InvokeMember("SetB64", System.Reflection.BindingFlags.InvokeMethod, null,
                ca, new object[] { sSK }).ToString();
            if ("0" == rRaw)
            {
                //返回0表示成功
                Type type1 = ca.GetType();
                // GetRawEx(0) is read only after SetB64 returns "0"; any other SetB64 result
                // returns an empty string without a prompt.
                return type1.InvokeMember("GetRawEx", System.Reflection.BindingFlags.InvokeMethod, null, ca, new object[] { 0 }).ToString();
            }
            return "";
        }
        #endregion
        //体检的时候需要调用到JS.需要从该方法获取其字符串
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Both branches write the same OBJECT markup and the same set of script functions;
            // they differ in the login prelude each function runs and in how Login handles the
            // page elements, so an edit to one function usually has to be made in both branches.
            if (UseCustomLayOut)
            {
                // The outer object is the script-facing control that every generated function
                // calls by its id; its onerror attribute calls OnJsError.
                sb.AppendLine(@"<object name=""AlvorioJsObj"" id=""AlvorioJsObj"" classid=""clsid:33ca94d9-b8b7-4560-8f48-811cf240c3ec"" VIEWASTEXT onerror=""OnJsError()"">");
                // The nested OBJECT uses the same CLSID that CAInit instantiates on the server,
                // with zero width and height; its codebase names the CAB package for that control.
                sb.AppendLine(@"<OBJECT id=""AlvorioCaOcx"" WIDTH=0 HEIGHT=0 CLASSID=""CLSID:330EC3A2-5BCF-44C0-8666-643AFA466982"" ");
                sb.AppendLine(@"codebase=""ClassNET20/AlvorioCa.CAB#version=8,0,5,111"" VIEWASTEXT>");
                sb.AppendLine(@"</OBJECT>");
                // The second nested object is the redirector that the scripts guard with typeof
                // checks; its param tags set initial properties, and the scripts later write its
                // LoginCtrl property.
                sb.AppendLine(@"<object classid=""clsid:768807e9-9513-47b2-ae49-57635cf90f0a"" VIEWASTEXT id=""AlvorioRedirector"" name=""AlvorioRedirector"" codebase=""ClassNET20/AlvorioRedirector.cab#version=6,1,0,0""> ");
                sb.AppendLine(@" <param name=""_Version"" value=""65536"">");
                sb.AppendLine(@" <param name=""_ExtentX"" value=""5080"">");
                sb.AppendLine(@" <param name=""_ExtentY"" value=""1058"">");
                sb.AppendLine(@" <param name=""_StockProps"" value=""0"">");
                sb.AppendLine(@" <param name=""TaskID"" value=0>");
                sb.AppendLine(@" <param name=""PageID"" value=0>");
                sb.AppendLine(@" <param name=""StatusText"" value="""">");
                sb.AppendLine(@" <param name=""PromptArrowLeft"" value=5> ");
                sb.AppendLine(@" <param name=""PromptArrowRight"" value=0> ");
                sb.AppendLine(@" <param name=""PromptArrowTop"" value=85> ");
                sb.AppendLine(@" <param name=""PromptArrowBottom"" value=24> ");
                sb.AppendLine(@" </object>");
                sb.AppendLine(@"</object>");
                // From here on each generated function follows one shape: a login prelude, an
                // optional LoginCtrl write on the redirector, then a call to the same-named method
                // on the outer script object with the function's arguments passed through.
                sb.AppendLine(@"<script language=javascript>");
                sb.AppendLine(@"function Login()");
                sb.AppendLine(@"{");
                // In this branch Login first hides the element with id loginCtrl and shows maind,
                // then sets a timestamp URL, loads ds.pfx, sets a second timestamp URL, logs in,
                // and calls OnLogin only when IsLogin reports success; the second SetTimestampUrl
                // is the last one before Login.
                sb.AppendLine(@"document.getElementById(""loginCtrl"").style.display = ""none"";document.getElementById(""maind"").style.display = """";AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())OnLogin();");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function OnLogin()");
                sb.AppendLine(@"{");
                // Each LoginCtrl write sits behind a typeof check and an empty try/catch, so the
                // rest of the function still runs when the redirector object is absent or the
                // write throws.
                sb.AppendLine(@"if(typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 0 }catch(_){};");
                sb.AppendLine(@"if (AlvorioJsObj.IsLogin())");
                sb.AppendLine(@"{");
                // Builds a request string from GetLoginName, GetJobCardSign and GetJobCardRandom
                // and hands it to SendJobManage together with the callback OnJobManageComplete.
                sb.AppendLine(@"document.getElementById(""loginCtrl"").style.display = ""none"";document.getElementById(""maind"").style.display = """";AlvorioJsObj.SendJobManage('203.0.113.86:8079/AppJobManage.aspx?AppID=DEMO.JBXT.DBSPlatform&LoginName=' + AlvorioJsObj.GetLoginName()	+ '&Sign=' + AlvorioJsObj.GetJobCardSign() + '&Random=' + AlvorioJsObj.GetJobCardRandom(),OnJobManageComplete)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"}");
                // Logout writes LoginCtrl 0, the same value OnLogin writes, before calling the
                // control's Logout.
                sb.AppendLine(@"function Logout(){if(typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 0 }catch(_){};  AlvorioJsObj.Logout() }");
                sb.AppendLine(@"function ChgPass()");
                sb.AppendLine(@"{");
                // ChgPass writes LoginCtrl only after a successful login, and alerts only when the
                // control's ChgPass returns a truthy value.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin()){if (typeof(AlvorioRedirector)!=""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};if(AlvorioJsObj.ChgPass()) alert(""修改用户口令成功！"");}");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function OnConfigEncLibrary()");
                sb.AppendLine(@"{");
                // OnConfigEncLibrary, RunJobCard and HasJobCard check IsLogin before forwarding;
                // when login fails, HasJobCard returns undefined.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())AlvorioJsObj.ConfigEncLibrary()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function RunJobCard()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())AlvorioJsObj.RunJobCard();");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function HasJobCard()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())return AlvorioJsObj.HasJobCard();");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function SignData()");
                sb.AppendLine(@"{");
                // From SignData onward the wrappers forward without checking IsLogin; the
                // LoginCtrl value written differs by function (2, 3, 4 or 5) and is handed to the
                // redirector as is.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.SignData()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function VerifyData()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.VerifyData()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function VerifyDataOnServer()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.VerifyDataOnServer()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function LoadSignFile()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.LoadSignFile()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function LoadOriginalFile()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.LoadOriginalFile()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function SignDataOnServer()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.SignDataOnServer()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataVerifyOnServer2()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataVerifyOnServer2()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetServerCer()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.GetServerCer()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetRandomData(iDataLength)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.GetRandomData(iDataLength)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetDecryptData(sEncData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.GetDecryptData(sEncData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function SignDataEx(sSrc)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.SignDataEx(sSrc)");
                sb.AppendLine(@"}");
                // The parameter lists contain tab characters from the literal, which JavaScript
                // treats as whitespace.
                sb.AppendLine(@"function DataVerifyEx(sSrc,	sSignMessage)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataVerifyEx(sSrc,	sSignMessage)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataEncrypt(sSrc,	sVerifyCert,nEFlag, sUserID)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataEncrypt( sSrc, sVerifyCert,nEFlag, sUserID)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataDecrypt(sEncData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataDecrypt(sEncData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function AddTimestamp(sSignData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};return AlvorioJsObj.AddTimestamp(sSignData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function VerifyTimestamp(sTimestampData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 5 }catch(_){};return AlvorioJsObj.VerifyTimestamp(sTimestampData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function AddTimestampEx(sSignData, nFlag)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};return AlvorioJsObj.AddTimestampEx(sSignData, nFlag)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function AddTimestampByDATE(sSignData,sDateTime)");
                sb.AppendLine(@"{");
                // The page-facing name is AddTimestampByDATE but the forwarded method is
                // AddTimestampByDate, so both spellings need keeping when renaming either.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};return AlvorioJsObj.AddTimestampByDate(sSignData,sDateTime)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetValidateTime(sTimestampData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://oa.example/ANDA_web/ANDA_EssenceApplication/EssenceAppWebMethod.aspx"");AlvorioJsObj.LoadDS(""ds.pfx"");AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 5 }catch(_){};return AlvorioJsObj.GetValidateTime(sTimestampData)");
                sb.AppendLine(@"}");
            }
            else
            {
                // The default branch writes OBJECT markup identical to the custom-layout branch.
                sb.AppendLine(@"<object name=""AlvorioJsObj"" id=""AlvorioJsObj"" classid=""clsid:33ca94d9-b8b7-4560-8f48-811cf240c3ec"" VIEWASTEXT onerror=""OnJsError()"">");
                sb.AppendLine(@"<OBJECT id=""AlvorioCaOcx"" WIDTH=0 HEIGHT=0 CLASSID=""CLSID:330EC3A2-5BCF-44C0-8666-643AFA466982"" ");
                sb.AppendLine(@"codebase=""ClassNET20/AlvorioCa.CAB#version=8,0,5,111"" VIEWASTEXT>");
                sb.AppendLine(@"</OBJECT>");
                sb.AppendLine(@"<object classid=""clsid:768807e9-9513-47b2-ae49-57635cf90f0a"" VIEWASTEXT id=""AlvorioRedirector"" name=""AlvorioRedirector"" codebase=""ClassNET20/AlvorioRedirector.cab#version=6,1,0,0""> ");
                sb.AppendLine(@" <param name=""_Version"" value=""65536"">");
                sb.AppendLine(@" <param name=""_ExtentX"" value=""5080"">");
                sb.AppendLine(@" <param name=""_ExtentY"" value=""1058"">");
                sb.AppendLine(@" <param name=""_StockProps"" value=""0"">");
                sb.AppendLine(@" <param name=""TaskID"" value=0>");
                sb.AppendLine(@" <param name=""PageID"" value=0>");
                sb.AppendLine(@" <param name=""StatusText"" value="""">");
                sb.AppendLine(@" <param name=""PromptArrowLeft"" value=5> ");
                sb.AppendLine(@" <param name=""PromptArrowRight"" value=0> ");
                sb.AppendLine(@" <param name=""PromptArrowTop"" value=85> ");
                sb.AppendLine(@" <param name=""PromptArrowBottom"" value=24> ");
                sb.AppendLine(@" </object>");
                sb.AppendLine(@"</object>");
                sb.AppendLine(@"<script language=javascript>");
                sb.AppendLine(@"function Login()");
                sb.AppendLine(@"{");
                // Here Login sets only one timestamp URL, skips LoadDS, and leaves element
                // visibility to OnLogin, which toggles it after a successful login.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())OnLogin();");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function OnLogin()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"if(typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 0 }catch(_){};");
                sb.AppendLine(@"if (AlvorioJsObj.IsLogin())");
                sb.AppendLine(@"{");
                sb.AppendLine(@"document.getElementById(""loginCtrl"").style.display = ""none"";document.getElementById(""maind"").style.display = """";AlvorioJsObj.SendJobManage('203.0.113.86:8079/AppJobManage.aspx?AppID=DEMO.JBXT.DBSPlatform&LoginName=' + AlvorioJsObj.GetLoginName()	+ '&Sign=' + AlvorioJsObj.GetJobCardSign() + '&Random=' + AlvorioJsObj.GetJobCardRandom(),OnJobManageComplete)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function Logout(){if(typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 0 }catch(_){};  AlvorioJsObj.Logout() }");
                sb.AppendLine(@"function ChgPass()");
                sb.AppendLine(@"{");
                // Same flow as the custom branch's ChgPass, without the first SetTimestampUrl and
                // LoadDS.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin()){if (typeof(AlvorioRedirector)!=""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};if(AlvorioJsObj.ChgPass()) alert(""修改用户口令成功！"");}");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function OnConfigEncLibrary()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())AlvorioJsObj.ConfigEncLibrary()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function RunJobCard()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())AlvorioJsObj.RunJobCard();");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function HasJobCard()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (AlvorioJsObj.IsLogin())return AlvorioJsObj.HasJobCard();");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function SignData()");
                sb.AppendLine(@"{");
                // As in the other branch, the wrappers from here on do not check IsLogin before
                // forwarding.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.SignData()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function VerifyData()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.VerifyData()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function VerifyDataOnServer()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.VerifyDataOnServer()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function LoadSignFile()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.LoadSignFile()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function LoadOriginalFile()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.LoadOriginalFile()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function SignDataOnServer()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.SignDataOnServer()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataVerifyOnServer2()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataVerifyOnServer2()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetServerCer()");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.GetServerCer()");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetRandomData(iDataLength)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.GetRandomData(iDataLength)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetDecryptData(sEncData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.GetDecryptData(sEncData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function SignDataEx(sSrc)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 2 }catch(_){};return AlvorioJsObj.SignDataEx(sSrc)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataVerifyEx(sSrc,	sSignMessage)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataVerifyEx(sSrc,	sSignMessage)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataEncrypt(sSrc,	sVerifyCert,nEFlag, sUserID)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataEncrypt( sSrc, sVerifyCert,nEFlag, sUserID)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function DataDecrypt(sEncData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 4 }catch(_){};return AlvorioJsObj.DataDecrypt(sEncData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function AddTimestamp(sSignData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};return AlvorioJsObj.AddTimestamp(sSignData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function VerifyTimestamp(sTimestampData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 5 }catch(_){};return AlvorioJsObj.VerifyTimestamp(sTimestampData)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function AddTimestampEx(sSignData, nFlag)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};return AlvorioJsObj.AddTimestampEx(sSignData, nFlag)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function AddTimestampByDATE(sSignData,sDateTime)");
                sb.AppendLine(@"{");
                // Same DATE/Date spelling split between the page function and the forwarded method
                // as in the custom branch.
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 3 }catch(_){};return AlvorioJsObj.AddTimestampByDate(sSignData,sDateTime)");
                sb.AppendLine(@"}");
                sb.AppendLine(@"function GetValidateTime(sTimestampData)");
                sb.AppendLine(@"{");
                sb.AppendLine(@"AlvorioJsObj.SetTimestampUrl(""http://203.0.113.61:8087/TsaOnLineService/TsaService"");AlvorioJsObj.Login();if (typeof(AlvorioRedirector)!==""undefined"")try{AlvorioRedirector.LoginCtrl = 5 }catch(_){};return AlvorioJsObj.GetValidateTime(sTimestampData)");
                sb.AppendLine(@"}");
            }
            // Nothing is cached between calls; each call builds the whole markup again into a new
            // StringBuilder.
            return sb;
        }

        //取对象字符串，体检需要从中获取其字符串
        public override System.Text.StringBuilder EpClientObj()
        {
            // Renders one centered table with a prompt row and a Login button whose onclick calls
            // the Login() function emitted by EpClientJS, so both outputs need to be in the same
            // page for the button to work.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(@"<TABLE cellSpacing=1 cellPadding=1 border=0 align=""center"">");
            sb.AppendLine(@"<TR><TD>请单击[登录]输入正确的用户名和口令，将加密口令文件拖到工具状态条上</TD></TR>");
            sb.AppendLine(@"<TR><TD align=""right""><input type=""button"" value=""登录"" onclick=""Login()"" name=""button1""></TD></TR>");
            sb.AppendLine(@"</TABLE>");
            return sb;
        }

        //该控件的名称
        public override string EpClientAxdName()
        {
            // Returns an empty string regardless of state.
            return "";
        }

        public override System.Text.StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder rather than null, so callers can append to it or render it
            // without a null check.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            return sb;
        }

        //支持的证书类型
        public override string ZhengShuType()
        {
            // Returns an empty string; no certificate type is reported.
            return "";
        }

        //服务器不支持该方法
        public override string SignDataOnServer(string sSrcData, short iBase64)
        {
            // Returns an empty string without touching ca; sSrcData and iBase64 are ignored.
            return "";
        }

        public override string DataVerifyOnServer2(string sSrcData, string strSignMessage, string strCertPath)
        {
            // Returns an empty string and runs no verification, unlike DataVerifyOnServer; all
            // inputs are ignored.
            return "";
        }

        public override string GetServerCer()
        {
            // Returns an empty string; no certificate is read.
            return "";
        }

        public override string GetRandomData(int iDataLength)
        {
            // Returns an empty string for any iDataLength, including zero or negative values.
            return "";
        }
    }
}
