/*
 * Nested viewer classes of the EpDocShowCtl web control, each implementing IDoc by turning the
 * parent control's state into HTML and client script text for one embedded document viewer. The
 * parent supplies its ID, GetObjectId(), PDFTip and capability flags (CanOpenCloseFile,
 * CanPrintFile, CanSignFile, CanHandSignFile, CanRemarkFile), which the methods splice into markup
 * or JavaScript. Most methods only build strings. The exceptions read the request's
 * ApplicationPath, read the AttachmentServiceUrl app setting, or pull fragments from
 * StringTable.StringTable.Get by numeric key. Of the classes shown, only PDF26 keeps a field, and
 * it is refilled on every InitScript call.
 */
namespace Alvorio.ZTB.WebControls
{
    using System;
    using System.Configuration;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class EpDocShowCtl : WebControl
    {
        public partial class PDF24 : EpDocShowCtl.IDoc
        {
            /// <summary>
            /// Emits client functions named after the control's ID, so several controls on one page
            /// keep separate PrintFile and OpenFile members.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Every line is prefixed with parent.ID; for an ID of "doc1" this line yields
                // "doc1.PrintFile = function(){".
                stringBuilder.AppendLine(parent.ID + ".PrintFile = function(){");
                // Inside the emitted PrintFile, the viewer object's PrintNow runs before
                // PrintRecord, so printing is started before it is recorded.
                stringBuilder.AppendLine(parent.ID + ".webobj.PrintNow();");
                stringBuilder.AppendLine(parent.ID + ".PrintRecord();");
                stringBuilder.AppendLine(parent.ID + "};");
                stringBuilder.AppendLine(parent.ID + ".OpenFile = function(filetype){");
                // The emitted OpenFile passes two empty strings and 0 to the viewer object, then
                // calls PrintRecord and OpenFileRecord in that order.
                stringBuilder.AppendLine(parent.ID + ".webobj.OpenFile('','" + "',0);");
                stringBuilder.AppendLine(parent.ID + ".PrintRecord();");
                stringBuilder.AppendLine(parent.ID + ".OpenFileRecord();");
                stringBuilder.AppendLine(parent.ID + "};");
                return stringBuilder.ToString();
            }

            /// <summary>
            /// Returns a new, empty builder, so this viewer contributes no extra script through
            /// this method.
            /// </summary>
            public StringBuilder CreateJSObject()
            {
                StringBuilder stringBuilder = new StringBuilder();
                return stringBuilder;
            }
        }

        /// <summary>
        /// Viewer that embeds its object through a classid attribute and loads five script
        /// references rooted at the application path.
        /// </summary>
        public class PDF25 : EpDocShowCtl.IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Unit formats through its ToString, so a Width of Unit.Pixel(600) is written as
                // width="600px". PDFTip sits inside the object element, where HTML renders it as
                // fallback content when the object is not loaded.
                return string.Concat(new object[]
                {
                    "<object id='",
                    parent.GetObjectId(),
                    "' classid='clsid:16F399CB-1F27-49F4-8FE9-B3FA3959D804' width=\"",
                    Width,
                    "\" height=\"",
                    Height,
                    "\">",
                    parent.PDFTip,
                    "</object>"
                });
            }

            /// <summary>
            /// Returns an empty string, so this viewer adds no initialisation script.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Builds five lines that share a prefix from key 489244 and the application root, and
            /// differ only in the suffix key.
            /// </summary>
            public StringBuilder CreateJSObject()
            {
                StringBuilder stringBuilder = new StringBuilder();
                // ApplicationPath is "/" at a site root, which gives "/" here. Under a virtual
                // directory it gives, for example, "/app/".
                string str = HttpContext.Current.Request.ApplicationPath.TrimEnd('/') + "/";
                // The order of the five AppendLine calls is the order of the lines in the result.
                stringBuilder.AppendLine(StringTable.StringTable.Get(489244) + str + StringTable.StringTable.Get(713550));
                stringBuilder.AppendLine(StringTable.StringTable.Get(489244) + str + StringTable.StringTable.Get(713622));
                stringBuilder.AppendLine(StringTable.StringTable.Get(489244) + str + StringTable.StringTable.Get(713692));
                stringBuilder.AppendLine(StringTable.StringTable.Get(489244) + str + StringTable.StringTable.Get(713756));
                stringBuilder.AppendLine(StringTable.StringTable.Get(489244) + str + StringTable.StringTable.Get(713818));
                return stringBuilder;
            }

            /// <summary>
            /// Returns a fixed literal unchanged and reads no control state.
            /// </summary>
            public string OpenScript()
            {
                return "mQibV4jqTFJ/ScLbJFxc2g==";
            }

            /// <summary>
            /// Returns a fixed literal unchanged, like OpenScript.
            /// </summary>
            public string CloseScript()
            {
                return "JxZRZibhKhU/5nYuwoFS9jRxa3L3CitU0sDtXsstvfSSqlwuthGqAbO2okgt9ABR";
            }

            /// <summary>
            /// Returns an empty string; this viewer emits no signing event script.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Produces the same PrintFile and OpenFile functions as PDF24, preceded by a line that
            /// sets TimeFlag to true on the client object.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine(parent.ID + ".TimeFlag = true;");
                stringBuilder.AppendLine(parent.ID + ".PrintFile = function(){");
                stringBuilder.AppendLine(parent.ID + ".webobj.PrintNow();");
                stringBuilder.AppendLine(parent.ID + ".PrintRecord();");
                stringBuilder.AppendLine(parent.ID + "};");
                stringBuilder.AppendLine(parent.ID + ".OpenFile = function(filetype){");
                stringBuilder.AppendLine(parent.ID + ".webobj.OpenFile('','" +
                                         "',0);");
                stringBuilder.AppendLine(parent.ID + ".PrintRecord();");
                stringBuilder.AppendLine(parent.ID + ".OpenFileRecord();");
                stringBuilder.AppendLine(parent.ID + "};");
                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Viewer whose initialisation script sets capability flags on a client variable named mgr
        /// and, when configured, an attachment service address.
        /// </summary>
        public class PDF26 : EpDocShowCtl.IDoc
        {
            /// <summary>
            /// Holds the AttachmentServiceUrl setting last read by InitScript. It is overwritten on
            /// each call and may be null if the key is absent.
            /// </summary>
            private string viewerSetting;

            /// <summary>
            /// Starts the field as an empty string, so it holds a value before InitScript first
            /// runs.
            /// </summary>
            public PDF26()
            {
                this.viewerSetting = "";
            }

            /// <summary>
            /// Same markup shape as PDF25, except that the identifier is written into a clsid
            /// attribute rather than classid.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return string.Concat(new object[]
                {
                    "<object id='",
                    parent.GetObjectId(),
                    "' clsid='{915854B7-D8C9-40A9-B16C-CF7C00185CF0}' width=\"",
                    Width,
                    "\" height=\"",
                    Height,
                    "\">",
                    parent.PDFTip,
                    "</object>"
                });
            }

            /// <summary>
            /// The statements target mgr rather than parent.ID. They are joined by Append without
            /// newlines, so the script comes out as a single line.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Writes lowercase literals explicitly, because C# bool.ToString would give "True"
                // or "False", which JavaScript does not read as booleans.
                stringBuilder.Append("mgr.CanOpenCloseFile=" + (parent.CanOpenCloseFile ? "true" : "false") + ";");
                stringBuilder.Append("mgr.CanPrintFile=" + (parent.CanPrintFile ? "true" : "false") + ";");
                stringBuilder.Append("mgr.CanSignFile=" + (parent.CanSignFile ? "true" : "false") + ";");
                // CanDigitalSign is not a separate setting; it always takes the same value as
                // CanSignFile.
                if (parent.CanSignFile)
                {
                    stringBuilder.Append("mgr.CanDigitalSign = true;");
                }
                else
                {
                    stringBuilder.Append("mgr.CanDigitalSign = false;");
                }
                // Both branches write CanRemarkFile, so the client flag is set explicitly
                // whichever value the property has.
                if (!parent.CanRemarkFile)
                {
                    stringBuilder.Append("mgr.CanRemarkFile = false;");
                }
                else
                {
                    stringBuilder.Append("mgr.CanRemarkFile = true;");
                }
                // ConfigurationManager.AppSettings returns null for a missing key, and
                // IsNullOrEmpty treats that the same as an empty value.
                this.viewerSetting = ConfigurationManager.AppSettings["AttachmentServiceUrl"];
                if (!string.IsNullOrEmpty(this.viewerSetting))
                {
                    stringBuilder.Append("mgr.AttachmentServiceUrl = \"" + this.viewerSetting + "/AttachmentService/Handler1.ashx?batchid={0}&index={1}\";");
                    // These two table fragments are added only when the attachment setting is
                    // present.
                    stringBuilder.Append(StringTable.StringTable.Get(682174));
                    stringBuilder.Append(StringTable.StringTable.Get(682226));
                }
                // Emits a reference to this.ServiceUrl, which is evaluated in the browser when the
                // script runs, not on the server.
                stringBuilder.Append("mgr.FileServiceUrl = this.ServiceUrl;");
                // The replacements run over the whole built script. They affect only tokens that
                // appear in the appended pieces; none of the literals written in this method
                // contain them.
                return stringBuilder.ToString().Replace("{PrintBaseAddress}", StringTable.StringTable.Get(672880)).Replace("{AdobeProviderServiceUrl}", StringTable.StringTable.Get(672906));
            }

            /// <summary>
            /// Unlike PDF24 and PDF25, the emitted PrintFile here only calls PrintRecord and does
            /// not call webobj.PrintNow.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // setTipMessage and SetTempalteFlag write onto mgr, the same client variable that
                // InitScript configures.
                stringBuilder.AppendLine(parent.ID + ".setTipMessage = function(value){ mgr.LicenseTip=value};");
                stringBuilder.AppendLine(parent.ID + ".SetTempalteFlag = function(){ mgr.ForTemplate=true};");
                stringBuilder.AppendLine(parent.ID + ".PrintFile = function(){");
                stringBuilder.AppendLine(parent.ID + ".PrintRecord();}");
                stringBuilder.AppendLine(parent.ID + ".OpenFile = function(filetype){");
                // Each remaining line is a table fragment prefixed with the control ID, appended
                // in key order as written.
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(683530));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(684068));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(745192));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(684380));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(684538));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(684702));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(745362));
                return stringBuilder.ToString();
            }

            /// <summary>
            /// Returns the table entry for key 685002 as is.
            /// </summary>
            public string OpenScript()
            {
                return StringTable.StringTable.Get(685002);
            }

            /// <summary>
            /// Returns the table entry for key 685178 as is.
            /// </summary>
            public string CloseScript()
            {
                return StringTable.StringTable.Get(685178);
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                StringBuilder stringBuilder = new StringBuilder();
                return stringBuilder;
            }
        }

        /// <summary>
        /// Viewer that writes its object element followed by a hidden toolbar, and builds its
        /// initialisation script mostly from table fragments.
        /// </summary>
        public class PDF27 : EpDocShowCtl.IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                string text = "";
                // Same object markup as PDF26 but with a different clsid value, built by
                // concatenation instead of string.Concat.
                text += "<object id='" +
                        parent.GetObjectId() +
                        "' clsid='{B3C1CB5B-5EC1-4258-A8DB-EAFAE937E0A8}' width=\"" +
                        Width + "\" height=\"" + Height + "\">" +
                        parent.PDFTip + "</object>";
                // Toolbar markup with two groups. The first has page size, zoom out, zoom in,
                // previous and next page, rotate, sign, print, download and full screen. The
                // second, hidden by display:none, has the marking tools. The whole bar starts
                // hidden, and the image paths are resolved relative to the page's URL.
                text +=
                    "<div class=\"epdoctoobar epdoctoobarhidden\" style=\"display:none;position:absolute;\"><div class=\"epdoctoobarunhot\"> <div class=\"epunhotpagesize\"><i class=\"epicon-size\"></i>aa</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div><div class=\"epunhotzoomout\"><i class=\"epicon-shrink\"></i>缩小</div><div class=\"epunhotzoomin\"><i class=\"epicon-enlarge\"></i>放大</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div><div class=\"epunhotprev\"><i class=\"epicon-up\"></i>上一页</div><div class=\"epunhotpageno\"></div><div class=\"epunhotnext\"><i class=\"epicon-down\"></i>下一页</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div><div class=\"epunhotrevolve\"><i class=\"epicon-rotate\"></i>旋转</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotsignfile\"><i class=\"epicon-sign\"></i>签署</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotprintfile\"><i class=\"epicon-print\"></i>打印</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotsavefile\"><i class=\"epicon-download\"></i>下载</div> <div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotfullscreen\"><i class=\"epicon-fullscreen\"></i>全屏</div></div><div class=\"epdoctoobarhot\" style=\"display:none;\"><div class=\"epunhothand\"><i class='epicon-hand'></i>手形符号</div><div class=\"epunhotmove\"><i class='epicon-move'></i>移动符号</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotnote\"><i class='epicon-textbox'></i>注释符号</div><div class=\"epunhotzoom\"><i class='epicon-zoom'></i>局部放大符号</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotclear\"><i class='epicon-clear'></i>清除当前符号</div><div class=\"splitLine\"><img  src='images/splitLine.png' unselectable='on'/></div> <div class=\"epunhotexit\"><i class='epicon-exit'></i>退出符号编辑</div></div></div>";
                return text;
            }

            /// <summary>
            /// Flags are appended as bool values after table prefixes, and CanOpenCloseFile and
            /// CanSignFile are each used four times.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(StringTable.StringTable.Get(714046));
                stringBuilder.Append(StringTable.StringTable.Get(714086));
                // Concatenating a bool calls bool.ToString, so with CanOpenCloseFile set this
                // piece ends in "True;", capitalised, not "true;".
                stringBuilder.Append(StringTable.StringTable.Get(714124) + parent.CanOpenCloseFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714172) + parent.CanOpenCloseFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714222) + parent.CanOpenCloseFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714270) + parent.CanOpenCloseFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714322) + parent.CanPrintFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714372) + parent.CanSignFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714430) + parent.CanSignFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714488) + parent.CanSignFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714546) + parent.CanSignFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714604) + parent.CanHandSignFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714662) + parent.CanRemarkFile + ";");
                stringBuilder.Append(StringTable.StringTable.Get(714720) + parent.CanRemarkFile + ";");
                // Read fresh on each call into a local, unlike PDF26, which stores the setting in
                // a field.
                string attachmentServiceUrl = ConfigurationManager.AppSettings["AttachmentServiceUrl"];
                if (!string.IsNullOrEmpty(attachmentServiceUrl))
                {
                    // The setting is read as host:port. "files:8080" gives host "files" and port
                    // "8080". With no colon, indexing [1] throws IndexOutOfRangeException, and any
                    // parts after a second colon are ignored.
                    string host = attachmentServiceUrl.Split(new char[] { ':' })[0];
                    string port = attachmentServiceUrl.Split(new char[] { ':' })[1];
                    stringBuilder.Append(StringTable.StringTable.Get(714778));
                    // Host and port are inserted between three table fragments, and the key 714778
                    // piece is appended just before them.
                    stringBuilder.Append(StringTable.StringTable.Get(714824) + host + StringTable.StringTable.Get(714866) + port + StringTable.StringTable.Get(714876));
                }
                // Same placeholder replacement as PDF26, using the same two table keys.
                return stringBuilder.ToString().Replace("{PrintBaseAddress}", StringTable.StringTable.Get(672880)).Replace("{AdobeProviderServiceUrl}", StringTable.StringTable.Get(672906));
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(714886);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(714934);
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Every function line comes from the table, prefixed with parent.ID, so the client
            /// functions exist per control ID.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(745694));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(688460));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(714970));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(715184));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(715318));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(715478));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(746210));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(747192));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(716388));
                stringBuilder.AppendLine(parent.ID + StringTable.StringTable.Get(716532));
                return stringBuilder.ToString();
            }

            /// <summary>
            /// Returns an empty builder; this viewer adds no script through this method.
            /// </summary>
            public StringBuilder CreateJSObject()
            {
                StringBuilder stringBuilder = new StringBuilder();
                return stringBuilder;
            }
        }

        public partial class PDF28 : EpDocShowCtl.IDoc
        {
            /// <summary>
            /// Writes the same object markup shape as PDF26 and PDF27, with its own clsid value.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return string.Concat(new object[]
                {
                    "<object id='",
                    parent.GetObjectId(),
                    "' clsid='{81F16D61-C5A6-432b-960F-E46299BA3710}' width=\"",
                    Width,
                    "\" height=\"",
                    Height,
                    "\">",
                    parent.PDFTip,
                    "</object>"
                });
            }
        }
    }
}
