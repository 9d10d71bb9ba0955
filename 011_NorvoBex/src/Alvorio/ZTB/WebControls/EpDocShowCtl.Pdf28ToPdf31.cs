/*
 * Four nested IDoc implementations (PDF28, PDF29, PDF30 and PDF31) each turn the settings of an
 * EpDocShowCtl into client script strings for a document viewer. Every method reads what it needs
 * from the parent control passed in, and the classes keep no state of their own. InitScript turns
 * the control's rights into statements that enable or disable toolbar buttons. OpenScript and
 * CloseScript give handler URL prefixes, and FunctionScript copies the control's settings onto a
 * script object named after the control's ID. PDF29, PDF30 and PDF31 also write a placeholder span
 * for the viewer, and PDF30 reads a seal service address from application settings, throwing if it
 * is missing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using Hebca.Document;
using System.Security.Permissions;
using System.Web.Security;
namespace Alvorio.ZTB.WebControls
{
    public partial class EpDocShowCtl : WebControl
    {
        #region 全局函数

        public partial class PDF28 : IDoc
        {
            /// <summary>
            /// Has no fields, so any instance gives the same output for the same parent.
            /// </summary>
            public PDF28() : base()
            {

            }

            /// <summary>
            /// 控件初始化脚本
            /// </summary>
            /// <param name="parent"></param>
            /// <returns></returns>
            public string InitScript(EpDocShowCtl parent)
            {
                // The result is one unbroken line of script with no line breaks. It is built as a
                // single function pushed onto Alvorio.init, with all toolbar statements inside the
                // Cur check.
                StringBuilder sb = new StringBuilder();
                // The toolbar settings are queued on Alvorio.init and then deferred again by
                // setTimeout. They only take effect once the registered object's Cur is set.
                sb.Append("Alvorio.init.push(function(){");
                sb.Append("setTimeout(function(){");
                // There is no retry or else branch. If Cur is still null when the timer fires,
                // none of the statements below run and the buttons keep their page defaults.
                sb.Append("if (" + parent.RegisterKey + ".Cur != null){");
                // Every toolbar line inserts the right as a lowercase literal negated with '!'. Each switch follows one
                // right, so a button group changes only together with its right.
                sb.Append(ConstJsName.self + ".parent.py.chb_open.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.chb_close.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                // The page-sign button is disabled in every case, whatever rights the parent has.
                sb.Append(ConstJsName.self + ".parent.py.chb_pagesign.disabled=true;");

                // Example: with CanPrintFile false this emits "chb_print.disabled=!false;", which
                // evaluates to true, so the button is disabled. With the right granted it emits
                // "!true", which leaves the button enabled.
                sb.Append(ConstJsName.self + ".parent.py.chb_print.disabled=!" + (parent.CanPrintFile ? "true" : "false") + ";");

                sb.Append(ConstJsName.self + ".parent.py.chb_sign.disabled=!" + (parent.CanSignFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.btn_tag.disabled=!" + (parent.CanSignFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.btn_nexttag.disabled=!" + (parent.CanSignFile ? "true" : "false") + ";");
                // The hand-sign right controls both the delete and the instead buttons.
                sb.Append(ConstJsName.self + ".parent.py.chb_delete.disabled=!" + (parent.CanHandSignFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.chb_instead.disabled=!" + (parent.CanHandSignFile ? "true" : "false") + ";");

                // The remark right controls five controls: save, save as, the second print button,
                // delete page and rotate page.
                sb.Append(ConstJsName.self + ".parent.py.SaveDoc.disabled=!" + (parent.CanRemarkFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.SaveDocAs.disabled=!" + (parent.CanRemarkFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.chb_print1.disabled=!" + (parent.CanRemarkFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.DeleteCurPage.disabled=!" + (parent.CanRemarkFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.RotateCurPage.disabled=!" + (parent.CanRemarkFile ? "true" : "false") + ";");
                // Closes, in order, the if block, the setTimeout callback and call, and the pushed
                // function and the push call.
                sb.Append("}});});");
                // Any '<' or '>' that comes from ConstJsName.self or parent.RegisterKey is turned
                // into an HTML entity. The literal parts of the script contain neither character.
                // Because neither entity text holds '<' or '>', the order of the two replacements
                // does not change the output.
                return sb.ToString().Replace(">", "&gt;").Replace("<", "&lt;");
            }

            public string OpenScript()
            {
                // The prefix ends in an empty FileID query value, so a file id has to be appended
                // to form a usable URL.
                return "/Handlers/FileHandle.ashx?FileID=";
            }

            public string CloseScript()
            {
                // This points to a different handler from OpenScript, with the path and parameter
                // name in lowercase.
                return "/handlers/DownPDFFile.ashx?fileid=";
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                // An empty string means this variant adds no script for the sign event.
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sbJSCfd = new System.Text.StringBuilder();
                // Each line assigns one property on the script variable named by parent.ID. Enums
                // are cast to int so they appear as numbers. Example: with ID "viewer1" and a
                // PDFShowType whose value is 2, the line is "viewer1.PDFShowType = 2;".
                sbJSCfd.AppendLine(parent.ID + ".PDFShowType = " + Convert.ToString((int)parent.PDFShowType) + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanOpenCloseFile = " + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanPrintFile = " + (parent.CanPrintFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanSignFile = " + (parent.CanSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanHandSignFile = " + (parent.CanHandSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanRemarkFile = " + (parent.CanRemarkFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".PDFTip = " + Convert.ToString(parent.PDFTip) + ";");
                sbJSCfd.AppendLine(parent.ID + ".RemarkStyle = " + Convert.ToString((int)parent.RemarkStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".TagStyle = " + Convert.ToString((int)parent.TagStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".AutoOpenDocWndForRemark = " + (parent.AutoOpenDocWndForRemark ? "true" : "false") + ";");
                // AppendLine ends every assignment with Environment.NewLine, so the script has one
                // statement per line, including after the last one.
                return sbJSCfd.ToString();
            }

            public StringBuilder CreateJSObject()
            {
                // Each call returns a new, empty builder, so this variant adds nothing when the
                // script object is created.
                StringBuilder sb = new StringBuilder();
                return sb;
            }
        }
        public class PDF29 : IDoc
        {
            public PDF29() : base()
            {

            }

            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Width and Height are written through Unit.ToString, so for example
                // Unit.Pixel(600) becomes "600px". PDFTip is placed inside the style attribute
                // after overflow:hidden, where it is read as extra CSS. The span id comes from
                // parent.GetObjectId().
                return "document.write(\"<span id='" + parent.GetObjectId() + "' style='width:" + Width + ";height:" + Height + ";overflow:hidden;" + parent.PDFTip + "' ></span>\");";
            }

            /// <summary>
            /// 控件初始化脚本
            /// </summary>
            /// <param name="parent"></param>
            /// <returns></returns>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder sb = new StringBuilder();
                // Unlike PDF28, these statements are not queued on Alvorio.init, delayed or
                // guarded by a Cur check, so they run wherever the caller places them. Here
                // SaveDoc follows the open/close right rather than the remark right.
                sb.Append(ConstJsName.self + ".parent.py.chb_open.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.chb_close.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.SaveDoc.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");

                sb.Append(ConstJsName.self + ".parent.py.chb_print.disabled=!" + (parent.CanPrintFile ? "true" : "false") + ";");

                sb.Append(ConstJsName.self + ".parent.py.chb_sign.disabled=!" + (parent.CanSignFile ? "true" : "false") + ";");
                // Page signing is always disabled in this variant too, and no hand-sign or remark
                // rights are applied.
                sb.Append(ConstJsName.self + ".parent.py.chb_pagesign.disabled=true;");

                // Uses the same '<' and '>' entity replacement as PDF28's InitScript.
                return sb.ToString().Replace(">", "&gt;").Replace("<", "&lt;");
            }

            public string OpenScript()
            {
                // The same open and close handlers as PDF28.
                return "/Handlers/FileHandle.ashx?FileID=";
            }

            public string CloseScript()
            {
                return "/handlers/DownPDFFile.ashx?fileid=";
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sbJSCfd = new System.Text.StringBuilder();
                // Produces the same assignments as PDF28's FunctionScript, in the same order.
                sbJSCfd.AppendLine(parent.ID + ".PDFShowType = " + Convert.ToString((int)parent.PDFShowType) + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanOpenCloseFile = " + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanPrintFile = " + (parent.CanPrintFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanSignFile = " + (parent.CanSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanHandSignFile = " + (parent.CanHandSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanRemarkFile = " + (parent.CanRemarkFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".PDFTip = " + Convert.ToString(parent.PDFTip) + ";");
                sbJSCfd.AppendLine(parent.ID + ".RemarkStyle = " + Convert.ToString((int)parent.RemarkStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".TagStyle = " + Convert.ToString((int)parent.TagStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".AutoOpenDocWndForRemark = " + (parent.AutoOpenDocWndForRemark ? "true" : "false") + ";");
                return sbJSCfd.ToString();
            }

            public StringBuilder CreateJSObject()
            {
                // Returns a new, empty builder on each call.
                StringBuilder sb = new StringBuilder();
                return sb;
            }
        }
        public class PDF30 : IDoc
        {
            public PDF30() : base()
            {

            }

            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Produces the same placeholder span as PDF29.
                return "document.write(\"<span id='" + parent.GetObjectId() + "' style='width:" + Width + ";height:" + Height + ";overflow:hidden;" + parent.PDFTip + "' ></span>\");";
            }

            /// <summary>
            /// 控件初始化脚本
            /// </summary>
            /// <param name="parent"></param>
            /// <returns></returns>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder sb = new StringBuilder();
                // Covers the same buttons and rights as PDF29. Each statement stands alone, so
                // putting pagesign before sign does not change the result.
                sb.Append(ConstJsName.self + ".parent.py.chb_open.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.chb_close.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.SaveDoc.disabled=!" + (parent.CanOpenCloseFile ? "true" : "false") + ";");

                sb.Append(ConstJsName.self + ".parent.py.chb_print.disabled=!" + (parent.CanPrintFile ? "true" : "false") + ";");
                sb.Append(ConstJsName.self + ".parent.py.chb_pagesign.disabled=true;");

                sb.Append(ConstJsName.self + ".parent.py.chb_sign.disabled=!" + (parent.CanSignFile ? "true" : "false") + ";");

                return sb.ToString().Replace(">", "&gt;").Replace("<", "&lt;");
            }

            public string OpenScript()
            {
                // Opens files through the DocDrawer handler, unlike PDF28 and PDF29.
                return "/Handlers/FileHandleDocDrawer.ashx?FileID=";
            }

            public string CloseScript()
            {
                return "/handlers/DownPDFFile.ashx?fileid=";
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                // If the setting is absent or empty, the method throws before any script is built,
                // so the caller gets an exception instead of a script.
                string sVersions = System.Configuration.ConfigurationManager.AppSettings["SealServiceAddress"];
                if (string.IsNullOrEmpty(sVersions))
                    throw new Exception("未配置电子印章服务器，请在web.config中ConfigurationManager里面添加节点<add key=\"SealServiceAddress\" value=\"印章服务器ip:端口\"/>。格式：192.168.1.1:98");

                StringBuilder sbJSCfd = new System.Text.StringBuilder();
                // The value is split on ';'. The first part is kept, and if a ';' is present the
                // second part is added after a ':'. Example: "host;98" becomes 'host:98', and
                // "host:98" with no ';' is kept unchanged. Anything after a second ';' is dropped.
                // The result is wrapped in single quotes as a script string.
                sbJSCfd.AppendLine(parent.ID + ".ServiceAddress = '" + sVersions.Split(';')[0] + (sVersions.Contains(";") ? ":" + sVersions.Split(';')[1] : "") + "';");
                // After ServiceAddress, the same settings assignments follow as in PDF28 and
                // PDF29.
                sbJSCfd.AppendLine(parent.ID + ".PDFShowType = " + Convert.ToString((int)parent.PDFShowType) + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanOpenCloseFile = " + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanPrintFile = " + (parent.CanPrintFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanSignFile = " + (parent.CanSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanHandSignFile = " + (parent.CanHandSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanRemarkFile = " + (parent.CanRemarkFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".PDFTip = " + Convert.ToString(parent.PDFTip) + ";");
                sbJSCfd.AppendLine(parent.ID + ".RemarkStyle = " + Convert.ToString((int)parent.RemarkStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".TagStyle = " + Convert.ToString((int)parent.TagStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".AutoOpenDocWndForRemark = " + (parent.AutoOpenDocWndForRemark ? "true" : "false") + ";");
                return sbJSCfd.ToString();
            }

            public StringBuilder CreateJSObject()
            {
                StringBuilder sb = new StringBuilder();
                // Returns a new, empty builder on each call.
                return sb;
            }
        }

        public class PDF31 : IDoc
        {
            public PDF31() : base()
            {

            }

            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Produces the same placeholder span as PDF29 and PDF30.
                return "document.write(\"<span id='" + parent.GetObjectId() + "' style='width:" + Width + ";height:" + Height + ";overflow:hidden;" + parent.PDFTip + "' ></span>\");";
            }

            /// <summary>
            /// 控件初始化脚本
            /// </summary>
            /// <param name="parent"></param>
            /// <returns></returns>
            public string InitScript(EpDocShowCtl parent)
            {
                // Emits a statement only for a right that is denied, so with every right granted
                // the result is an empty string. It works on DOM elements by id instead of the
                // ConstJsName.self.parent.py path, and no entity replacement is applied.
                StringBuilder sb = new StringBuilder();
                if (!parent.CanOpenCloseFile)
                {
                    // Disables inputs by position, so it depends on tablePrintAndSaveTools holding
                    // at least five input elements in this order. Setting the disabled attribute
                    // disables an element whatever its value is.
                    sb.AppendLine("var aList = document.getElementById(\"tablePrintAndSaveTools\").getElementsByTagName(\"input\");");
                    sb.AppendLine("aList[0].setAttribute(\"disabled\",\"true\");");
                    sb.AppendLine("aList[1].setAttribute(\"disabled\",\"true\");");
                    sb.AppendLine("aList[2].setAttribute(\"disabled\",\"true\");");
                    sb.AppendLine("aList[3].setAttribute(\"disabled\",\"true\");");
                    sb.AppendLine("aList[4].setAttribute(\"disabled\",\"true\");");
                }

                // Only the print button follows the print right. There are no statements for the
                // hand-sign or remark rights.
                if (!parent.CanPrintFile)
                    sb.AppendLine("document.getElementById(\"chb_print\").setAttribute(\"disabled\",\"true\");");

                // The sign button is disabled when the sign right is missing. No page-sign button
                // is handled in this variant.
                if (!parent.CanSignFile)
                    sb.AppendLine("document.getElementById(\"chb_sign\").setAttribute(\"disabled\",\"true\");");
                return sb.ToString();
            }

            public string OpenScript()
            {
                // Both handler prefixes here sit under /bizlogic instead of the site root.
                return "/bizlogic/handlers/FileHandleDocDrawer.ashx?FileID=";
            }

            public string CloseScript()
            {
                return "/bizlogic/handlers/DownPDFFile.ashx?fileid=";
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sbJSCfd = new System.Text.StringBuilder();
                // Compared with the other variants, this one leaves out AutoOpenDocWndForRemark
                // and adds RemarkFont as a number.
                sbJSCfd.AppendLine(parent.ID + ".PDFShowType = " + Convert.ToString((int)parent.PDFShowType) + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanOpenCloseFile = " + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanPrintFile = " + (parent.CanPrintFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanSignFile = " + (parent.CanSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanHandSignFile = " + (parent.CanHandSignFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".CanRemarkFile = " + (parent.CanRemarkFile ? "true" : "false") + ";");
                sbJSCfd.AppendLine(parent.ID + ".PDFTip = " + Convert.ToString(parent.PDFTip) + ";");
                sbJSCfd.AppendLine(parent.ID + ".RemarkStyle = " + Convert.ToString((int)parent.RemarkStyle) + ";");
                sbJSCfd.AppendLine(parent.ID + ".TagStyle = " + Convert.ToString((int)parent.TagStyle) + ";");
                // Uses Append rather than AppendLine, so the output has no newline after the final
                // statement.
                sbJSCfd.Append(parent.ID + ".RemarkFont = " + Convert.ToString((int)parent.RemarkFont) + ";");
                return sbJSCfd.ToString();
            }

            public StringBuilder CreateJSObject()
            {
                // Returns a new, empty builder on each call.
                StringBuilder sb = new StringBuilder();
                return sb;
            }
        }
        #endregion
    }
}
