/*
 * Certificate plugin over CertificateBridge18 that drives a signing and envelope component through
 * late-bound reflection calls on SignComponent and EncryptComponent. GetCertUnitName takes the
 * certificate's subject common name, or cuts a name out of the full subject when that is empty.
 * GetEncryptSK wraps a session key. It uses a certificate file when one exists at the given path;
 * otherwise it calls the component alone and then tries to store the certificate recovered from
 * its result. EpClientJS and EpClientObj emit the page script and the hidden EpClientMgr tag that
 * script calls; the other overrides return fixed or empty values.
 */
using System;
using System.Text;
using CertificateSigning9;

namespace CertUnitPlugins
{
    internal class SecureKeyCertPlugin : CertificateSigning9.CertificateBridge18
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetCertUnitName()//获取单位名称
        {
            // InvokeMember with InvokeMethod binds by name at run time, so a component without
            // certGetSubjectCN fails here when called, not at compile time; the result is turned
            // to text with ToString.
            string GNCAUnitName = SignComponent.GetType().InvokeMember("certGetSubjectCN", System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, new Object[] { }).ToString();
            if (GNCAUnitName == "")
            {
                string M = SignComponent.GetType().InvokeMember("certGetSubject", System.Reflection.BindingFlags.InvokeMethod, null, SignComponent, null).ToString();
                // The fallback takes the first comma-separated part of the subject, then the text
                // after its first '=', then that text up to any '('. For example, a subject
                // "CN=Acme Ltd(01),O=Test" gives "Acme Ltd". A first part with no '=' makes the
                // [1] index throw IndexOutOfRangeException.
                GNCAUnitName = M.Split(',')[0].Split('=')[1].Split('(')[0].ToString();
            }
            return GNCAUnitName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetEncryptSK(string strSessionKeyValue, string strCerSavePath)//对SessionKey作二次加密
        {
            string strKmgrout = "";
            // The file branch hands both the key and the certificate path to
            // GetEncryptedSKByCertFile. The other branch passes only the key to GetEncryptedSK and
            // then works with what it returns.
            if (System.IO.File.Exists(strCerSavePath))//判断证书是否已存放在指定目录
            {
                // Writes a fixed log marker; the two branches write different markers, so the log
                // shows which path ran.
                WriteWebLog("VFSHj7CynM9scyQKngPn");
                strKmgrout = EncryptComponent.GetType().InvokeMember("GetEncryptedSKByCertFile", System.Reflection.BindingFlags.InvokeMethod, null, EncryptComponent, new object[] { strSessionKeyValue, strCerSavePath }).ToString();
            }
            else
            {
                WriteWebLog("OBEPrOY0z7Hehq1LJ4JL");
                strKmgrout = EncryptComponent.GetType().InvokeMember("GetEncryptedSK", System.Reflection.BindingFlags.InvokeMethod, null, EncryptComponent, new object[] { strSessionKeyValue }).ToString();
                try
                {
                    // Recovering and saving the certificate is best effort: any exception from
                    // DeCryptControl or SaveTextToFile is swallowed, so the encrypted key is still
                    // returned even when nothing was saved.
                    string m_strCertBase64 = DeCryptControl.GetCertFromTwiceEncryptedSK(strKmgrout);//根据二次加密返回的数据获取带其前五十字节的对应证书
                    SaveTextToFile(m_strCertBase64);//将证书保存到文件
                }
                catch (Exception)
                {
                }
            }


            // Returns the component's output as text from whichever branch ran; an exception from
            // either InvokeMember call is not caught here and reaches the caller.
            return strKmgrout;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            // In the custom layout, init_ocx first loads the certificate list filtered by issuer
            // name and stops with a message on a nonzero errCode before calling getCert. In the
            // default layout, init_ocx calls getCert directly.
            if (UseCustomLayOut)
            {
                // The typeof guard means these functions exist only on pages that define
                // ocx_init_finish.
                sb.AppendLine("if(typeof(ocx_init_finish)!=\"undefined\")");
                sb.AppendLine("{");
                sb.AppendLine("function init_ocx()");
                sb.AppendLine(" {");
                sb.AppendLine("var retVal=document.EpClientMgr.LoadCertListWithIssuerNameFilter(\"中国金融认证中心\");");
                sb.AppendLine("if(retVal.errCode!=0)");
                sb.AppendLine("{");
                sb.AppendLine("ShowMsg(\"证书选择初始化出错:\"+retVal.errString);");
                sb.AppendLine("return false;");
                sb.AppendLine("}");
                sb.AppendLine("return getCert();");
                sb.AppendLine(" }");
                sb.AppendLine("function getCert()");
                sb.AppendLine(" {");
                // GetCertBySN gets the "signCertTime" argument and the value of the loginReqCert
                // element. errCode and errString are copied into errorCode and errorString before
                // the check, so the page can read them after getCert returns false.
                sb.AppendLine("var retVal=document.EpClientMgr.GetCertBySN");
                sb.AppendLine("(");
                sb.AppendLine("\"signCertTime\",");
                sb.AppendLine("loginReqCert.value");
                sb.AppendLine(");");
                sb.AppendLine("errorCode=retVal.errCode;");
                sb.AppendLine("errorString=retVal.errString;");
                sb.AppendLine("if(retVal.errCode!=0)");
                sb.AppendLine("{");
                sb.AppendLine("ShowMsg(\"获取证书失败，请重试:\"+retVal.errString);");
                sb.AppendLine("return false;");
                sb.AppendLine("}");
                sb.AppendLine("return true;");
                sb.AppendLine(" }");
                sb.AppendLine("}");
                // The banner lists ocx_checkpin and ocx_changepin, but this script defines only
                // ocx_pinlogin and ocx_affirm.
                sb.AppendLine("  /**************************************************");
                sb.AppendLine("  * 以下函数与多证书管理无关，可根据自己系统特点任意定制");
                sb.AppendLine("  * 本例中它们完成以下功能");
                sb.AppendLine("  * ocx_pinlogin 登录网厅时的口令输入验证");
                sb.AppendLine("  * ocx_affirm   系统发送关键信息（如交易）时的客户确认");
                sb.AppendLine("  * ocx_checkpin 验证客户密码是否正确");
                sb.AppendLine("  * ocx_changepin 客户修改密码");
                sb.AppendLine("  **************************************************/");
                // ocx_pinlogin logs in with the value of the pin element and, on success, reruns
                // init_ocx so the certificate is loaded after login. Its result is init_ocx's
                // result, or false with the error shown.
                sb.AppendLine("function ocx_pinlogin()");
                sb.AppendLine("{");
                sb.AppendLine("var retVal=document.EpClientMgr.seal2Login(\"请输入证书实体口令\",pin.value);");
                sb.AppendLine("	if(retVal.errCode!=0)");
                sb.AppendLine("	{");
                sb.AppendLine("	ShowMsg(retVal.errString);");
                sb.AppendLine("	return false;");
                sb.AppendLine("	}");
                sb.AppendLine("	return init_ocx();");
                sb.AppendLine(" }");
                // ocx_affirm signs msg through SignLogin with an empty first argument and returns
                // the Base64 signature, or false after showing errString.
                sb.AppendLine("function ocx_affirm(msg)");
                sb.AppendLine("{");
                sb.AppendLine("var retVal;");
                sb.AppendLine("retVal=document.EpClientMgr.SignLogin(\"\",msg)");
                sb.AppendLine("if(retVal.errCode!=0)");
                sb.AppendLine("	{");
                sb.AppendLine("	ShowMsg(retVal.errString);");
                sb.AppendLine("	return false;");
                sb.AppendLine("	}");
                sb.AppendLine("	return retVal.signValueBase64;");

                sb.AppendLine("}");
            }
            else
            {
                sb.AppendLine("if(typeof(ocx_init_finish)!=\"undefined\")");
                sb.AppendLine("{");
                sb.AppendLine("function init_ocx()");
                sb.AppendLine(" {");
                sb.AppendLine("return(getCert());");
                sb.AppendLine(" }");
                sb.AppendLine("function getCert()");
                sb.AppendLine(" {");
                sb.AppendLine("var retVal=document.EpClientMgr.GetCertBySN");
                sb.AppendLine("(");
                sb.AppendLine("\"signCertTime\",");
                sb.AppendLine("loginReqCert.value");
                sb.AppendLine(");");
                sb.AppendLine("errorCode=retVal.errCode;");
                sb.AppendLine("errorString=retVal.errString;");
                sb.AppendLine("if(retVal.errCode!=0)");
                sb.AppendLine("{");
                sb.AppendLine("ShowMsg(\"获取证书失败，请重试:\"+retVal.errString);");
                sb.AppendLine("return false;");
                sb.AppendLine("}");
                sb.AppendLine("return true;");
                sb.AppendLine(" }");
                sb.AppendLine("}");
                // Only the default layout declares errorCode, errorString, CurrentTitle and
                // LastTitle. In the custom layout getCert assigns errorCode and errorString
                // without a declaration in this script.
                sb.AppendLine("var errorCode;");
                sb.AppendLine("var errorString;");
                sb.AppendLine("  /**************************************************");
                sb.AppendLine("  * 以下函数与多证书管理无关，可根据自己系统特点任意定制");
                sb.AppendLine("  * 本例中它们完成以下功能");
                sb.AppendLine("  * ocx_pinlogin 登录网厅时的口令输入验证");
                sb.AppendLine("  * ocx_affirm   系统发送关键信息（如交易）时的客户确认");
                sb.AppendLine("  * ocx_checkpin 验证客户密码是否正确");
                sb.AppendLine("  * ocx_changepin 客户修改密码");
                sb.AppendLine("  **************************************************/");
                sb.AppendLine("  var CurrentTitle=null;");
                sb.AppendLine("  var LastTitle=null;");

                sb.AppendLine("function ocx_pinlogin()");
                sb.AppendLine("{");
                sb.AppendLine("var retVal=document.EpClientMgr.seal2Login(\"请输入证书实体口令\",pin.value);");
                sb.AppendLine("	if(retVal.errCode!=0)");
                sb.AppendLine("	{");
                sb.AppendLine("	ShowMsg(retVal.errString);");
                sb.AppendLine("	return false;");
                sb.AppendLine("	}");
                sb.AppendLine("	return init_ocx();");
                sb.AppendLine(" }");
                sb.AppendLine("function ocx_affirm(msg)");
                sb.AppendLine("{");
                sb.AppendLine("var retVal;");
                sb.AppendLine("retVal=document.EpClientMgr.SignLogin(\"\",msg)");
                sb.AppendLine("if(retVal.errCode!=0)");
                sb.AppendLine("	{");
                sb.AppendLine("	ShowMsg(retVal.errString);");
                sb.AppendLine("	return false;");
                sb.AppendLine("	}");
                sb.AppendLine("	return retVal.signValueBase64;");

                sb.AppendLine("}");
            }
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {

            StringBuilder sb = new StringBuilder();
            // Hidden object whose id EpClientMgr matches the document.EpClientMgr calls in the
            // script. Zero size, display:none and a negative z-index keep it off screen, and the
            // codebase names the CAB the browser can install it from.
            sb.AppendLine("<object id=\"EpClientMgr\"   style=\"position:absolute;display:none;z-index:-1\" ");
            sb.AppendLine("classid=\"clsid:3D02B4D6-5C1B-464C-BC51-F446C5B8F0B0\"");
            sb.AppendLine("codebase=\"Setups/v2.0.0.1/NCACertMgr.cab#version=2,0,0,1\" width=\"0\" height=\"0\">");
            sb.AppendLine("</object>");
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns a new empty builder, so nothing is added for this member.
            StringBuilder sb = new StringBuilder();
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Constant value; nothing here depends on the certificate in use.
            return "NCA";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string requestID, string responsedata, string responseCert)
        {
            //信封方式的组件不支持此方法
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string requestID, short flag)
        {
            // Signing on the server is not done here; every requestID and flag give an empty
            // string.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int length)
        {
            //信封方式组件不支持此方法
            return "";
        }
       
    }
}
