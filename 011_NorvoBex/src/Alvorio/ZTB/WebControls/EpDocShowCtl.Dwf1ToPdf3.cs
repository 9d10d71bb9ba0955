/*
 * Builds the HTML and JavaScript text that embeds document viewers as OBJECT tags, through
 * renderers nested in EpDocShowCtl that each implement IDoc. CreateObjScript returns the tag
 * markup, sized by the given units and named by the parent's object id. The other members return
 * script fragments for initialising, opening and closing a file, wiring events and defining helper
 * functions, and many of them return empty text. The open scripts use browser variables such as
 * FilePath, Item, CurrentUserName and Page, which the surrounding page script must define before
 * they run. IMG1 and the PDF renderers emit element ids in their markup that their own scripts
 * later use by name, so both outputs must land in the same page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Configuration;

namespace Alvorio.ZTB.WebControls
{
    /// <summary>
    /// Document show control
    /// </summary>
    public partial class EpDocShowCtl : WebControl
    {
        #region DwfDocRenderer

        /// <summary>
        /// Renders one OBJECT tag and opens a file with a one-argument OpenFile call. Every other
        /// hook returns empty text or an empty StringBuilder, so nothing is initialised, wired or
        /// closed for this viewer.
        /// </summary>
        public class DWF1 : IDoc
        {
            #region IDoc 成员

            /// <summary>
            /// Width and Height are concatenated through Unit.ToString, so Unit.Pixel(600) becomes
            /// "600px" and Unit.Percentage(100) becomes "100%".
            /// </summary>
            public String CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return "<OBJECT id=" + parent.GetObjectId() +
                " classid=CLSID:f4216f81-6fff-47ec-87fb-8169afaf126f" +
                " width=\"" + Width + "\"" +
                " height=\"" + Height + "\"" +
                " codebase=\"" + parent.CodeBase + "\"" +
                "></object>" + "\r\n";
            }

            public String InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public String OpenScript()
            {
                // This is JavaScript, not C#. FilePath and Item are not declared here, so the
                // script that embeds this text must declare them first.
                return "Item.OpenFile(FilePath);";
            }

            public String CloseScript()
            {
                return "";
            }

            public String PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public String FunctionScript(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                return new StringBuilder();
            }

            #endregion
        }
        #endregion
        #region EdcDocRenderer

        /// <summary>
        /// Renderer like DWF1, except that opening a file also passes the user name and
        /// page.
        /// </summary>
        public class EDC1 : IDoc
        {
            #region IDoc 成员

            public String CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return "<OBJECT id=" + parent.GetObjectId() +
                " classid=CLSID:fc071efd-f46a-4ad5-8e28-11de695eefdd" +
                " width=\"" + Width + "\"" +
                " height=\"" + Height + "\"" +
                " codebase=\"" + parent.CodeBase + "\"" +
                "></object>" + "\r\n";
            }

            public String InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public String OpenScript()
            {
                // The three page variables are passed by position, so changing their order changes
                // what the control receives as each argument.
                return "Item.OpenFile(FilePath,CurrentUserName,Page);";
            }

            public String CloseScript()
            {
                return "";
            }

            public String PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public String FunctionScript(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                return new StringBuilder();
            }

            #endregion
        }
        #endregion
        #region IMG1

        /// <summary>
        /// Draws a toolbar row above an image viewer object that has the fixed id viewer. It opens
        /// a file only when the path ends in "jpg".
        /// </summary>
        public class IMG1 : IDoc
        {
            /// <summary>
            /// Set to true by the constructor and only ever set to false, when CreateObjScript
            /// finds no Page. Once false it stays false for this instance.
            /// </summary>
            bool pageAttached;

            public IMG1()
            {
                pageAttached = true;
            }

            #region IDoc 成员

            public String CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Without a Page, the toolbar falls back to plain "+" and "-" text spans instead
                // of image buttons, and the fit-width and fit-page buttons are left out.
                if (parent.Page == null) pageAttached = false;

                StringBuilder sbTemp = new StringBuilder();
                sbTemp.Append(@"<table cellpadding=""0"" cellspacing=""0"" width=""100%"">");
                sbTemp.Append(@"<tr><td align=""left"" style=""height:24px"">");
                if (pageAttached)
                {
                    // Span ids are parent.ID plus a suffix, so an ID of "doc1" gives
                    // "doc1Action_FixPageWidth". FunctionScript assigns onclick by these exact
                    // names, so the suffixes here and there must match.
                    sbTemp.Append(@"<span title=""Fit width"" style=""cursor:hand"" id=""" + parent.ID + @"Action_FixPageWidth""><img src=""" + parent.GetResUrl(@"images\fitwidth.gif") + @""" border=""0"" /></span>");
                    // Only the fit-page button carries an inline onclick. Its "Action1" id suffix
                    // is not wired by FunctionScript.
                    sbTemp.Append(@"<span title=""Fit page"" style=""cursor:hand"" id=""" + parent.ID + @"Action1"" onclick=""viewer.ZoomMode=5;viewer.Refresh();""><img src=""" + parent.GetResUrl(@"images\fitpage.gif") + @""" border=""0"" /></span>");
                    sbTemp.Append(@"<span title=""Zoom in"" style=""cursor:hand"" id=""" + parent.ID + @"Action_Zoomin""><img src=""" + parent.GetResUrl(@"images\zoomin.gif") + @""" border=""0"" /></span>");
                    sbTemp.Append(@"<span title=""Zoom out"" style=""cursor:hand"" id=""" + parent.ID + @"Action_Zoomout""><img src=""" + parent.GetResUrl(@"images\zoomout.gif") + @""" border=""0"" /></span>");
                }
                else
                {
                    sbTemp.Append(@"<span title=""Zoom in"" style=""cursor:hand"" id=""" + parent.ID + @"Action_Zoomin"">+</span>");
                    sbTemp.Append(@"<span title=""Zoom out"" style=""cursor:hand"" id=""" + parent.ID + @"Action_Zoomout"">-</span>");
                }
                sbTemp.Append(@"</td></tr>");
                sbTemp.Append("\r\n");
                // The object id is the literal "viewer" rather than GetObjectId, and the toolbar
                // and zoom scripts refer to it by that name.
                sbTemp.Append(@"<tr><td><object id=viewer classid=CLSID:a178a5c0-f3c0-4db1-bce3-ee824d453e27 width=""100%"" height=""100%"">");
                sbTemp.Append(@"</object></td></tr></table>");
                sbTemp.Append("\r\n");
                sbTemp.Append("\r\n");
                return sbTemp.ToString();
            }

            public String InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public String OpenScript()
            {
                StringBuilder sbTemp = new StringBuilder();
                // substr(length-3, …) yields the last three characters, so "a/b.jpg" gives "jpg".
                // The comparison is case-sensitive, so "JPG" or ".jpeg" paths load nothing and no
                // other branch runs.
                sbTemp.Append(@"if (FilePath.substr(FilePath.length-3,FilePath.length) == ""jpg"")");
                sbTemp.Append(@"{viewer.LoadImage(FilePath);}");
                return sbTemp.ToString();
            }

            public String CloseScript()
            {
                return "";
            }

            public String PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public String FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sbTemp = new StringBuilder();
                // Defines three global functions. Each sets a ZoomMode value on the viewer and
                // calls Refresh: 9 for zoom in, 10 for zoom out and 8 for fit width.
                sbTemp.Append(@"function Action1_Zoomin(){viewer.ZoomMode=9;viewer.Refresh();}function Action1_Zoomout(){viewer.ZoomMode=10;viewer.Refresh();}function Action_FixPageWidth(){viewer.ZoomMode=8;viewer.Refresh();}");
                // Elements are resolved by using their ids as global names, so the spans from
                // CreateObjScript must already be in the document when this script runs.
                sbTemp.Append(parent.ID + @"Action_Zoomin.onclick=Action1_Zoomin;");
                sbTemp.Append(parent.ID + @"Action_Zoomout.onclick=Action1_Zoomout;");
                sbTemp.Append(parent.ID + @"Action_FixPageWidth.onclick=Action_FixPageWidth;");
                return sbTemp.ToString();

            }

            public StringBuilder CreateJSObject()
            {
                return new StringBuilder();
            }
            #endregion
        }
        #endregion
        #region PDF1

        /// <summary>
        /// Emits a sized viewer object plus a hidden helper object. It opens a file by setting its
        /// path and closes it by setting an empty path.
        /// </summary>
        public class PDF1 : IDoc
        {
            #region IDoc 成员

            public String CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                StringBuilder sbTemp = new StringBuilder();
                // Unlike DWF1 and EDC1, the codebase is placed on the second, zero-size PDF1tmp
                // object and comes from parent.PDFTip rather than CodeBase.
                sbTemp.Append("<OBJECT id=" + parent.GetObjectId() + " classid=CLSID:8de3304a-4720-45a5-bb28-6dad3323217b " +
                   "width=\"" + Width + "\"" + " height=\"" + Height + "\">");
                sbTemp.Append("<PARAM NAME=\"_ExtentX\" VALUE=\"4763\" />");
                sbTemp.Append("<PARAM NAME=\"_ExtentY\" VALUE=\"5080\" />");
                sbTemp.Append("</OBJECT>" + "<OBJECT id=PDF1tmp classid=clsid:FBD768A5-61A6-47FB-829D-8CC205154A6E codeBase=\"" + parent.PDFTip + "\" width=\"0\" height=\"0\">");
                sbTemp.Append("</OBJECT>" + "\r\n");
                return sbTemp.ToString();
            }

            public String InitScript(EpDocShowCtl parent)
            {
                StringBuilder sbTemp = new StringBuilder();
                // The Rotate handler reloads the current document by setting the file path to the
                // value GetFilePath returns.
                sbTemp.Append("function PDF1.Rotate(nState)\r\n{ PDF1.SetFilePath(PDF1.GetFilePath());}");
                return sbTemp.ToString();
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sbTemp = new StringBuilder();
                // Handlers are attached on parent.ID followed by "PDF1", so an ID of "doc1" gives
                // "doc1PDF1". All of the handlers here are empty except OnJSCall, which returns
                // the string 'ret'.
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnMark', function (stype) { });");
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnSetFileComplete', function () { });");
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnSetFileBegin', function () { });");
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnJSCall', function (strApiName, strParam) { return 'ret'; });");
                return sbTemp.ToString();
            }


            public String OpenScript()
            {
                return "PDF1.SetFilePath(FilePath);";
            }

            public String CloseScript()
            {
                return "PDF1.SetFilePath(\"\");";
            }


            public String PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                return new StringBuilder();
            }
            #endregion
        }
        #endregion

        #region PDF2
        /// <summary>
        /// Uses the same two-object markup as PDF1 with a different class id. Its InitScript also
        /// copies the parent's permission flags into the control and may register certificate
        /// sources from configuration.
        /// </summary>
        public class PDF2 : IDoc
        {

            /// <summary>
            /// Holds the configuration value read by the most recent InitScript call and is
            /// overwritten on every call.
            /// </summary>
            string appSettingValue;
            public PDF2()
            {
                appSettingValue = "";
            }

            #region IDoc 成员

            public String CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return "<OBJECT id=" + parent.GetObjectId() +
                " classid=CLSID:0C5FF0F2-EA42-4c84-86CE-55E6D1245CAE " +
                "width=\"" + Width + "\"" +
                " height=\"" + Height + "\"> <PARAM NAME=\"_ExtentX\" VALUE=\"4763\" />" +
                "<PARAM NAME=\"_ExtentY\" VALUE=\"5080\" />" +
                "</OBJECT>" +
                "<OBJECT id=PDF1tmp " +
                "classid=clsid:FBD768A5-61A6-47FB-829D-8CC205154A6E " +
                "codeBase=\"" + parent.PDFTip + "\"" + " width=\"0\" height=\"0\">" +
                "</OBJECT>\r\n";
            }

            public String InitScript(EpDocShowCtl parent)
            {
                StringBuilder sbTemp = new StringBuilder();
                // bool.ToString yields "True" or "False", and ToLowerInvariant turns these into
                // the JavaScript literals true and false.
                sbTemp.Append("PDF1.CanOpenClose=" + parent.CanOpenCloseFile.ToString().ToLowerInvariant() + ";\r\n");
                sbTemp.Append("PDF1.CanPrint = " + parent.CanPrintFile.ToString().ToLowerInvariant() + ";\r\n");
                sbTemp.Append("PDF1.CanSign = " + parent.CanSignFile.ToString().ToLowerInvariant() + ";\r\n");
                // The sign permission is applied twice, through the CanSign property and through
                // SetCanSign, always with the same value.
                if (parent.CanSignFile)
                {
                    sbTemp.Append("PDF1.SetCanSign(true); ");
                }
                else
                {
                    sbTemp.Append("PDF1.SetCanSign(false); ");
                }

                if (!parent.CanRemarkFile) sbTemp.Append("PDF1.CanRemark = false;");
                else sbTemp.Append("PDF1.CanRemark = true;");


                // The AppSettings indexer returns null for a missing key, and IsNullOrEmpty then
                // skips the block. In that case neither URL is added and AfterUnsealSeal is not
                // assigned.
                appSettingValue = ConfigurationManager.AppSettings["APP.PDF_Invest_CodeBase"];
                if (!string.IsNullOrEmpty(appSettingValue))
                {
                    sbTemp.Append(@"PDF1.AddCAFromURL(""" + appSettingValue + @""");");
                    sbTemp.Append(@"PDF1.AddCAFromURL(""http://127.0.0.1:8889/signservice/changetopdf"");");
                    // Assigns a page function by name, so Window_onload_autoVerifyAfterOpenPDF
                    // must exist in the page whenever the setting is present.
                    sbTemp.Append(@"PDF1.AfterUnsealSeal = Window_onload_autoVerifyAfterOpenPDF;");
                }
                // newWindow is defined whether or not the configuration setting exists.
                sbTemp.Append(@"function newWindow(){ window.open('http://www.ca-vendor.example/index.html')}");
                string js = sbTemp.ToString();
                // Only these two exact spellings are removed from the whole script. Mixed-case
                // forms such as "<Br>" remain.
                js = js.Replace("<br>", "");
                js = js.Replace("<BR>", "");
                return js;
            }

            public String FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sbTemp = new StringBuilder();
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnMark', function (stype) { });");
                // The callbacks are checked with typeof when each event fires, so a page may omit
                // AfterOpenPDF, AfterAddSeal or AfterRemoveSeal. When a callback is present it
                // runs through setTimeout, after 1000 ms for an opened file and 500 ms for a seal
                // change.
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnSetFileComplete', function () { if (typeof(AfterOpenPDF)=='function') setTimeout(AfterOpenPDF, 1000); });");
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnSealAdd', function (lseal, lpage) { if (typeof(AfterAddSeal)=='function') setTimeout(AfterAddSeal, 500); });");
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnSealRemove', function (lseal, lpage) { if (typeof(AfterRemoveSeal)=='function') setTimeout(AfterRemoveSeal, 500); });");
                sbTemp.AppendLine(parent.ID + "PDF1.attachEvent('OnJSCall', function (strApiName, strParam) { return 'ret'; });");
                return sbTemp.ToString();
            }

            public String OpenScript()
            {
                // Unlike PDF1, the open and close scripts end with CRLF, which keeps the next
                // appended statement on its own line.
                return "PDF1.SetFilePath(FilePath);\r\n";
            }

            public String CloseScript()
            {
                return "PDF1.SetFilePath(\"\");\r\n";
            }

            public String PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                return new StringBuilder();
            }
            #endregion
        }
        #endregion
        #region PDF3
        public partial class PDF3 : IDoc
        {
            #region IDoc 成员

            /// <summary>
            /// Same two-object markup as PDF2 with a third class id. The hidden PDF1tmp object
            /// keeps the same class id and PDFTip codebase used by PDF1 and PDF2.
            /// </summary>
            public String CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return "<OBJECT id=" + parent.GetObjectId() +
                " classid=CLSID:561a05e8-3553-416e-bc0d-ab825836c2ba " +
                "width=\"" + Width + "\"" +
                " height=\"" + Height + "\"> <PARAM NAME=\"_ExtentX\" VALUE=\"4763\" />" +
                "<PARAM NAME=\"_ExtentY\" VALUE=\"5080\" />" +
                "</OBJECT>" +
                "<OBJECT id=PDF1tmp " +
                "classid=clsid:FBD768A5-61A6-47FB-829D-8CC205154A6E " +
                "codeBase=\"" + parent.PDFTip + "\"" + " width=\"0\" height=\"0\">" +
                "</OBJECT>\r\n";
            }
            #endregion
        }
        #endregion
    }
}
