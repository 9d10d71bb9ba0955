/*
 * Builds the browser script for a signing control that the page must already contain under the id
 * HebDrCOMWebCert1. No OBJECT tag is written here. EpClientJS emits page globals, an EpClientObj
 * lookup that each other emitted function calls first, and wrappers that forward to the control's
 * methods and return their replies. EpClientObj returns a script tag for a page-relative update
 * script. The two UseCustomLayOut branches emit the same functions and differ only in a header
 * comment and in DataVerify's failure string.
 */
#pragma warning disable 1591

using System.Text;
using CertSigning;

namespace ClientScripts2
{
    /// <summary>
    /// Overrides only the script and name members; everything else it exposes is inherited from
    /// DS20SignProvider.
    /// </summary>
    internal class DrComWebCertScriptProvider : DS20SignProvider
    {
        /// <summary>
        /// 客户端Javascript
        /// </summary>
        /// <returns></returns>
        public override StringBuilder EpClientJS()
        {
            StringBuilder strJS = new StringBuilder();
            // The branches are identical apart from the header comment line and the DataVerify
            // failure text. An edit to any wrapper must therefore be repeated in both to keep the
            // two layouts alike.
            if (UseCustomLayOut)
            {
                //---控件
                strJS.AppendLine("//JS");
                // Page-level globals shared by every emitted function: m_strAction holds the
                // control element and m_strResult the last reply.
                strJS.AppendLine("var m_strAction;");
                strJS.AppendLine("var m_strResult;");
                strJS.AppendLine("var m_strErrorDescribtion;");


                // Defines the lookup each wrapper runs first, so m_strAction always refers to the
                // element present in the page at call time.
                strJS.AppendLine("function EpClientObj()");
                strJS.AppendLine("{");
                // A jQuery object is never null, so the alert path cannot run; m_strAction
                // holds the raw element.
                strJS.AppendLine("    if ($(\"#HebDrCOMWebCert1\")==null)");
                strJS.AppendLine("    {");
                strJS.AppendLine("        alert(\"签章控件对象没有初始化\");");
                strJS.AppendLine("        return;");
                strJS.AppendLine("    }");
                strJS.AppendLine("    m_strAction=$(\"#HebDrCOMWebCert1\")[0];");
                strJS.AppendLine("}");

                strJS.AppendLine("");
                // Each wrapper calls EpClientObj, forwards to the control method, stores the reply
                // in m_strResult and returns it. Exceptions from the control reach the script's
                // caller uncaught.
                strJS.AppendLine(@"function GetCertSeq()
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.GetCertSN();
                                 return m_strResult;
                                    }");
                // InitEnvironment returns FormInit's reply as is, with no try/catch, so callers
                // must test the reply and handle exceptions themselves.
                strJS.AppendLine("");
                // InitEnvironment calls EpClientObj so m_strAction is set before use.
                strJS.AppendLine(@"function InitEnvironment()
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.FormInit(false);
                                        return  m_strResult;
                                    }");
                strJS.AppendLine("");
                // The type argument is not passed on; the customer name is returned whatever type
                // is asked for.
                strJS.AppendLine(@"function GetCertDN(type)
                                    {
                                    EpClientObj() ;
                                m_strResult=m_strAction.GetCustomerName();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertValidDate()
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.GetValidFrom() ;
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // CertConext asks the control for context 2 and GetCertEncrypt for context 1. Both
                // numbers are passed to the control unchanged.
                strJS.AppendLine(@"function CertConext(type)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertContext(2);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function SignData(inData,type)
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.SignData(inData);
                                 return m_strResult;
                                    }");

                strJS.AppendLine("");
                // A reply of 0 returns 'True'. Anything else returns a failure string whose suffix
                // differs between the branches, so the reply shows which layout produced it.
                strJS.AppendLine(@"function DataVerify(inSignRet,inCert,inData,inDataType,iRetCodeMode,iVerifyMode)
                                    {
                                    EpClientObj() ;
                                 var nRetValue = m_strAction.DataVerify(inData,inSignRet, inCert);
                                    if (nRetValue==0) return 'True';else return '验签失败33';
                                    }");
                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertEncrypt()
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.GetCertContext(1);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // inCert is handed to EncryptorWithCert exactly as given; no PEM armour or line
                // breaks are removed in the browser.
                strJS.AppendLine(@"function GetEncryptSK(inData,inCert)
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.EncryptorWithCert(inData,inCert);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // Returns the control's Decryptor reply directly; a thrown error is not turned
                // into an empty string.
                strJS.AppendLine(@"function GetDecryptSK(inData)
                                    {
                                    EpClientObj() ;
                                 m_strResult=m_strAction.Decryptor(inData);
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                
            }
            else
            {
                //-----控件
                strJS.AppendLine("//JS四川独有");
                strJS.AppendLine("var m_strAction;");
                strJS.AppendLine("var m_strResult;");
                strJS.AppendLine("var m_strErrorDescribtion;");


                strJS.AppendLine("function EpClientObj()");
                strJS.AppendLine("{");
                strJS.AppendLine("    if ($(\"#HebDrCOMWebCert1\")==null)");
                strJS.AppendLine("    {");
                strJS.AppendLine("        alert(\"签章控件对象没有初始化\");");
                strJS.AppendLine("        return;");
                strJS.AppendLine("    }");
                strJS.AppendLine("    m_strAction=$(\"#HebDrCOMWebCert1\")[0];");
                strJS.AppendLine("}");

                strJS.AppendLine("");
                strJS.AppendLine(@"function GetCertSeq()
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.GetCertSN();
                                 return m_strResult;
                                    }");
                strJS.AppendLine("");
                // Same as the custom-layout InitEnvironment: the FormInit reply is returned
                // unchecked.
                strJS.AppendLine(@"function InitEnvironment()
                                    {
                                    EpClientObj();
                                 m_strResult=m_strAction.FormInit(false);
                                        return  m_strResult;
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
                // Differs from the custom-layout DataVerify only in its failure string.
                strJS.AppendLine(@"function DataVerify(inSignRet,inCert,inData,inDataType,iRetCodeMode,iVerifyMode)
                                    {
                                    EpClientObj() ;
                                 var nRetValue = m_strAction.DataVerify(inData,inSignRet, inCert);
                                    if (nRetValue==0) return 'True';else return '验签失败44';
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
            // The src has no leading slash, so the browser resolves it against the current page's
            // folder. A page in a subfolder looks for SignatureHepe under that subfolder.
            strJS.AppendLine("<script type=\"text/javascript\" src=\"SignatureHepe/Heb/ECAutoUpdateHep.js\"> </script>");
            return strJS;
        }
        #region 公共函数 开始

        public override string EpClientAxdName()
        {
            // This provider has no axd name.
            return "";
        }

        /// <summary>
        /// 返回插件的证书类型------》DCAX.SnCtrl
        /// </summary>
        /// <returns></returns>
        public override string ZhengShuType()
        {
            // The same lowercase type string that ComCertificateProvider.ZhengShuType returns.
            return "dcax.snctrl";
        }
        #endregion 公共函数 结束

    }
}
