/*
 * Acts as a certificate plugin over CertificateControl. It hands back a fixed pair of ProgIDs and
 * emits the browser-side script and ActiveX object tag that let a page read the user's selected
 * certificate. The server-side signing, random-data and second verification calls are answered
 * with empty strings. DataVerifyOnServer returns the fixed failure text without reading its
 * arguments. LoadCryptoType is a private helper that loads an assembly from the site or
 * application folder and resolves the CertificateCrypto type by its full name; it shares no state
 * with the other members. The script and the object tag go together: the script reaches the
 * control through the id the tag declares.
 */
using System;
using System.Text;
using CertificateInterop3;

namespace CertPlugins
{
    internal class ServerCertPlugin : CertificateControl
    {
        /// <summary>
        /// Built once in the constructor; GetProgID returns this same array object, so a caller
        /// that changes its elements changes what every later call sees.
        /// </summary>
        private string[] progIds;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ServerCertPlugin()
        {
            progIds = new string[] { "PROGID_PLACEHOLDER_1", "PROGID_PLACEHOLDER_2" };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string[] GetProgID()
        {
            return progIds;
        }

       /// <summary>
       /// 加载插件
       /// </summary>
       /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Type LoadCryptoType()
        {
            string strPath = "";
            // Under ASP.NET the base is the physical path that MapPath gives for the site root;
            // with no current request, as in a WinForms host, the executable's startup folder is
            // used instead.
            if (System.Web.HttpContext.Current != null)
                strPath = System.Web.HttpContext.Current.Server.MapPath("/"); //要引用的WebService的位置
            else
                strPath = System.Windows.Forms.Application.StartupPath;
            System.Reflection.Assembly assembly = null;
            try
            {
                // The DLL is looked for under bin\Service below that base folder, joined with
                // backslash separators.
                assembly = System.Reflection.Assembly.LoadFile(strPath + "\\bin\\Service\\GXCGNCA.dll");
            }
            catch
            {
                // Any load error, such as a missing file or a bad image, is replaced by a generic
                // exception with a fixed message, so the original cause is not carried along.
                throw new System.Exception("加载GXCGNCA.dll文件不成功，请检查是否存在该文件！");
            }

            // Assembly.GetType with a full name returns null rather than throwing when the type is
            // absent, which is why the null check follows before the type is returned.
            Type type = assembly.GetType("NorvoBex.CertCrypto.CertificateCrypto");
            if (type == null)
            {
                throw new Exception("生成WebServcie错误，" + "无法装载所需的WebService类： NorvoBex.CertCrypto.CertificateCrypto ！");
            }

            return type; 
        }

        /// <summary>
        ///  验证数字签名（服务器端）
        /// </summary>
        /// <param name="requestID">被签名的原文(base64字符串)，签名与验证必须是相同的原文。</param>
        /// <param name="responsedata">签名的base64字符串</param> 
        /// <returns>返回验证结果字符串。</returns>
        /// <param name="responseCert">证书，必须原文上传。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer(string requestID, string responsedata, string responseCert)
        {
            try
            {
                // Returns the fixed failure text whatever the request, signature and certificate
                // hold, so a caller comparing against the success text sees a failed verification.
                return "验签不成功";
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw new Exception("数字签名验证采用服务器端验证，验证失败原因：" + ex.InnerException.Message);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                throw new Exception("数字签名验证采用服务器端验证，验证失败原因：" + ex.InnerException.Message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            StringBuilder sb = new StringBuilder();
            // Both layouts emit the same getCert function and the same declarations. In the custom
            // layout init_ocx calls getCertClient, which this script does not define; in the
            // default layout it calls getCert. The default layout's error block also ends with one
            // extra blank line.
            if (UseCustomLayOut)
            {
                // The typeof guard means the functions below are declared only on pages where
                // ocx_init_finish is defined.
                sb.AppendLine("if(typeof(ocx_init_finish)!=\"undefined\")");
                sb.AppendLine("{");
                sb.AppendLine("function init_ocx()");
                sb.AppendLine("  {");
                sb.AppendLine("  return(getCertClient());");
                sb.AppendLine("  }");
                sb.AppendLine("function getCert()");
                sb.AppendLine("  {");
                sb.AppendLine("	try{");
                // getCert asks the EpClient control for the user's selected certificate, passing
                // the value of the loginReqCert element. A nonzero errorCode shows errorString
                // through ShowMsg and returns false. Any script exception, such as the control not
                // being present, shows the component message and returns false.
                sb.AppendLine("		var retVal=EpClient.Banershield.WebAuthenticate.ReadFromUserSelectedCertificate\n		(\n		null,\n		\"signCertTime\",\n		\"\",\n		\"\",\n		loginReqCert.value\n		);\n");
                sb.AppendLine("		if (retVal.errorCode!=0)\n		{\n		ShowMsg(\"获取证书信息失败，请重试:\"+retVal.errorString);\n		return false;\n		}");
                sb.AppendLine("	return true;");
                sb.AppendLine("	}");
                sb.AppendLine("	catch(ex)\n	{\n	ShowMsg(\"EpClient组件缺失或不正确\");\n	return false;\n	}");
                sb.AppendLine("  }\n}");
                sb.AppendLine("var errorCode;");
                sb.AppendLine("var errorString;");
                sb.AppendLine("  /**************************************************\n  * 以下函数与多证书管理无关，可根据自己系统特点任意定制\n  * 本例中它们完成以下功能\n  * ocx_pinlogin 登录网厅时的口令输入验证\n  * ocx_affirm   系统发送关键信息（如交易）时的客户确认\n  * ocx_checkpin 验证客户密码是否正确\n  * ocx_changepin 客户修改密码\n  **************************************************/");
            }
            else
            {
                sb.AppendLine("if(typeof(ocx_init_finish)!=\"undefined\")");
                sb.AppendLine("{");
                sb.AppendLine("function init_ocx()");
                sb.AppendLine("  {");
                sb.AppendLine("  return(getCert());");
                sb.AppendLine("  }");
                sb.AppendLine("function getCert()");
                sb.AppendLine("  {");
                sb.AppendLine("	try{");
                sb.AppendLine("		var retVal=EpClient.Banershield.WebAuthenticate.ReadFromUserSelectedCertificate\n		(\n		null,\n		\"signCertTime\",\n		\"\",\n		\"\",\n		loginReqCert.value\n		);\n");
                sb.AppendLine("		if (retVal.errorCode!=0)\n		{\n		ShowMsg(\"获取证书信息失败，请重试:\"+retVal.errorString);\n		return false;\n		}\n");
                sb.AppendLine("	return true;");
                sb.AppendLine("	}");
                sb.AppendLine("	catch(ex)\n	{\n	ShowMsg(\"EpClient组件缺失或不正确\");\n	return false;\n	}");
                sb.AppendLine("  }\n}");
                sb.AppendLine("var errorCode;");
                sb.AppendLine("var errorString;");
                sb.AppendLine("  /**************************************************\n  * 以下函数与多证书管理无关，可根据自己系统特点任意定制\n  * 本例中它们完成以下功能\n  * ocx_pinlogin 登录网厅时的口令输入验证\n  * ocx_affirm   系统发送关键信息（如交易）时的客户确认\n  * ocx_checkpin 验证客户密码是否正确\n  * ocx_changepin 客户修改密码\n  **************************************************/");
            }

            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            // Zero-size object tag whose id EpClient is the name the emitted script calls into;
            // the codebase points the browser at a CAB package, version 2,0,0,1, to install when
            // the control is absent.
            sb.AppendLine("<object id=\"EpClient\" WIDTH=\"0\" HEIGHT=\"0\" \nclassid=\"clsid:C211DE66-638F-4626-855D-82D80B60E43E\"\ncodebase=\"Setups/v2.0.0.1/MINETIA_EPASS_CLT.CAB#version=2,0,0,1\">");
            sb.AppendLine("</object>");
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // An empty name, like the empty builder below, means this plugin adds nothing for that
            // member.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();
            return sb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // No server certificate is supplied; callers get an empty string.
            return "";

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string requestID, string responsedata, string responseCert)
        {
            //信封方式的组件不支持此方法
            return "";
        }

        /// <summary>
        /// Signing on the server is not done here; every requestID and flag give an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string requestID, short flag)
        {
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
