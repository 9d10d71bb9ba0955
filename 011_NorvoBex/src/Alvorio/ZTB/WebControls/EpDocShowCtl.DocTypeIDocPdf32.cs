/*
 * Defines the document kinds the partial EpDocShowCtl control can show, plus an IDoc contract
 * whose members each return client-side script text. PDF32 implements that contract for a PDF
 * reader object. Each PDF32 method reads what it needs from the parent control passed in: its
 * object id, its ID, or its permission flags (CanOpenCloseFile, CanPrintFile, CanSignFile,
 * CanHandSignFile, CanRemarkFile). CreateObjScript writes the reader markup through
 * document.write, InitScript turns the flags into command toggles, and FunctionScript defines
 * global helper functions prefixed with the parent's ID. PDF32 returns empty results from
 * OpenScript, CloseScript, PDFSignEvent and CreateJSObject.
 */
using System.Text;
using System.Web.UI.WebControls;

namespace Alvorio.ZTB.WebControls
{
    /// <summary>
    ///  生成文档展示之控件
    /// </summary>
    public partial class EpDocShowCtl : WebControl
    {
        #region 文件构建类型
        /// <summary>
        /// 文件类型
        /// </summary>
        public enum DocType
        {
            // 默认
            None,
            // pdf
            PDF,
            // 文档
            Office,
            // 图纸
            DWG,
            // 图纸
            DWF,
            // 图片
            IMG,
            // 电子签章
            EDC,
            // 下载
            Download,
            // dwgNew
            DWGNew
        }
        /// <summary>
        /// 文档对象接口
        /// </summary>
        public interface IDoc
        {
            /// <summary>
            /// 创建文档对象
            /// </summary>
            /// <param name="parent">控件父对象</param>
            /// <param name="Width">宽</param>
            /// <param name="Height">高</param>
            /// <returns>返回JS脚本</returns>
            string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height);

            /// <summary>
            /// 初始化脚本
            /// </summary>
            /// <param name="parent">控件父对象</param>
            /// <returns>返回JS脚本</returns>
            string InitScript(EpDocShowCtl parent);

            /// <summary>
            /// The open and close scripts take no parent, so an implementation cannot base them on
            /// the control's state.
            /// </summary>
            string OpenScript();

            string CloseScript();

            /// <summary>
            /// FunctionScript and PDFSignEvent receive the parent so generated names or flags can
            /// come from it; PDF32 uses its ID as a function-name prefix.
            /// </summary>
            string FunctionScript(EpDocShowCtl parent);

            string PDFSignEvent(EpDocShowCtl parent);


            /// <summary>
            /// Returns a builder rather than a finished string, so a caller can append to it.
            /// </summary>
            StringBuilder CreateJSObject();
        }
        /// <summary>
        /// 文档对象展示类
        /// </summary>
        public class PDF32 : IDoc
        {
            /// <summary>
            /// 创建对象脚本
            /// </summary>
            /// <param name="parent">读写控件</param>
            /// <param name="Width">宽</param>
            /// <param name="Height">高</param>
            /// <returns>js脚本</returns>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Builds one script made of two document.write calls. Width and Height are
                // inserted through Unit's string form, so Unit.Pixel(800) writes width="800px".
                string script = "";
                // The document.write argument is wrapped in single quotes, so the attribute quotes
                // are escaped double quotes. The id comes from the parent's GetObjectId.
                script += "document.write('<object id=\"" + parent.GetObjectId() + "\" border=\"0\"  ";
                script += "classid=\"clsid:CA8A9780-280D-11CF-A24D-444553540000\" width=\"" + Width + "\" height=\"" + Height + "\" objecttag=\"1\">');";
                // The embed element gets the same id, border and size as the object element.
                script += "document.write('<embed id=\"" + parent.GetObjectId() + "\" border=\"0\" width=\"" + Width + "\" height=\"" + Height + "\" objecttag=\"1\">');";
                return script;
            }
            /// <summary>
            /// 初始化脚本
            /// </summary>
            /// <param name="parent">控件父类</param>
            /// <returns>js脚本</returns>
            public string InitScript(EpDocShowCtl parent)
            {
                // Collects reader setup calls, each addressed to the element with the fixed id
                // PdfReader.
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                // AppendLine adds a line break after each of these calls; the final Replace strips
                // CRLF breaks again.
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc.EnableInternalMenu(0);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(3, false);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(5, false);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(6, false);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(8, false);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(9, false);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(11, false);");
                strBuilder.AppendLine("document.getElementById('PdfReader')._AdobeReaderDoc._ShowToolButton(14, false);");


                // The second argument is the parent's flag written as a lowercase script literal.
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(8, " + (parent.CanOpenCloseFile ? "true" : "false") + ", 0);");
                // Commands 8, 9, 15 and 16 all take their value from CanOpenCloseFile.
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(9, " + (parent.CanOpenCloseFile ? "true" : "false") + ", 0);");

                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(15, " + (parent.CanOpenCloseFile ? "true" : "false") + ", 0);");
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(16, " + (parent.CanOpenCloseFile ? "true" : "false") + ", 0);");

                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(9, " + (parent.CanPrintFile ? "true" : "false") + ", 0);");

                // Commands 12 and 100 follow CanSignFile. Command 200 follows CanHandSignFile, and
                // commands 400, 5, 6 and 7 follow CanRemarkFile.
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(12, " + (parent.CanSignFile ? "true" : "false") + ", 0);");
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(100, " + (parent.CanSignFile ? "true" : "false") + ", 0);");

                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(200, " + (parent.CanHandSignFile ? "true" : "false") + ", 0);");
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(400, " + (parent.CanRemarkFile ? "true" : "false") + ", 0);");

                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(5, " + (parent.CanRemarkFile ? "true" : "false") + ", 0);");
                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(6, " + (parent.CanRemarkFile ? "true" : "false") + ", 0);");

                strBuilder.Append("document.getElementById('PdfReader')._AdobeReaderDoc.EnableCommand(7, " + (parent.CanRemarkFile ? "true" : "false") + ", 0);");
                // Turns every single quote into a double quote and removes CRLF pairs. For
                // example, getElementById('PdfReader') becomes getElementById("PdfReader"), and
                // the appended lines join into one line.
                return strBuilder.ToString().Replace("'", "\"").Replace("\r\n", "");
            }
            /// <summary>
            /// 打开文档脚本
            /// </summary>
            /// <returns>空</returns>
            public string OpenScript()
            {
                // PDF32 writes no open-document script, so this is the empty string.
                return "";
            }
            /// <summary>
            /// 关闭文档脚本
            /// </summary>
            /// <returns>空</returns>
            public string CloseScript()
            {
                // Likewise empty; PDF32 writes no close-document script.
                return "";
            }
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                // PDF32 emits no signing event script and ignores the parent.
                return "";
            }
            /// <summary>
            /// 函数体
            /// </summary>
            /// <param name="parent">控件</param>
            /// <returns>JS文件脚本</returns>
            public string FunctionScript(EpDocShowCtl parent)
            {
                // Each line assigns a global function named from parent.ID plus a suffix. An ID of
                // DocView gives DocView_Print, DocView_Find, and so on.
                StringBuilder strBuilder = new StringBuilder();
                // Printing runs only if the PdfReader element exists; the other helpers call it
                // without that check.
                strBuilder.AppendLine(parent.ID + "_Print=function(){ if(document.getElementById('PdfReader')!=null){ document.getElementById('PdfReader').PrintFileWithPropertys(); }}");
                // The search text is passed first, followed by fixed numeric arguments.
                strBuilder.AppendLine(parent.ID + "_Find=function(txt){return document.getElementById('PdfReader')._AdobeReaderDoc._Find(txt,1,0,0,0,0,0,0);}");
                // Returns whatever the reader's page-count call yields, unchanged.
                strBuilder.AppendLine(parent.ID + "_getPageCount=function(){return document.getElementById('PdfReader')._AdobeReaderDoc._GetPageCout()}");
                strBuilder.AppendLine(parent.ID + "_getCurrentPage=function(){return document.getElementById('PdfReader')._AdobeReaderDoc._GetCurrentPage()}");
                // This calls the current-page helper defined above with the same parent.ID
                // prefix.
                strBuilder.AppendLine(parent.ID + "_gotoPage=function(page){return document.getElementById('PdfReader')._AdobeReaderDoc._GotoPage(" + parent.ID + "_getCurrentPage(),1,page,0,0,1,1,0);}");
                // Downloads the document currently loaded in the reader element.
                strBuilder.AppendLine(parent.ID + "_download=function(){return document.getElementById('PdfReader')._AdobeReaderDoc._DownLoadCurrentDoc();}");
                // Passes the requested page together with the fixed value 360.
                strBuilder.AppendLine(parent.ID + "_pageToThumbnail=function(page){return document.getElementById('PdfReader')._AdobeReaderDoc._PageToThumbnail(page,360);}");
                // Unlike InitScript, this result keeps its line breaks and single quotes.
                return strBuilder.ToString();
            }

            public StringBuilder CreateJSObject()
            {
                // Each call returns a new, empty builder.
                StringBuilder strBuilder = new StringBuilder();
                return strBuilder;
            }
        }
        #endregion
    }
}
