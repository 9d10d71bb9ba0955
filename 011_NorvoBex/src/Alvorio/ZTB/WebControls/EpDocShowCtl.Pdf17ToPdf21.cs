/*
 * Generates the HTML and client script that embed a document viewer plugin, with one nested class
 * per viewer variant, each turning the parent EpDocShowCtl's settings into markup strings.
 * CreateObjScript writes the object tag or tags from the parent's object id, CodeBase, size and
 * PDFTip. InitScript turns the CanOpenCloseFile, CanPrintFile and CanSignFile flags into parameter
 * markup; in PDF18 it also uses CanRemarkFile and the OFDmenu app setting. FunctionScript emits
 * script or event bindings keyed on parent.ID. Where a class defines them, OpenScript and
 * CloseScript return the script text "true", PDFSignEvent returns an empty string and
 * CreateJSObject returns an empty builder. The only state kept between calls is PDF18's
 * appSettingValue, which each InitScript call refreshes.
 */
using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Configuration;

namespace Alvorio.ZTB.WebControls
{
    public partial class EpDocShowCtl : WebControl
    {
        #region 文档显示接口类-IDoc
        public partial class PDF17 : IDoc
        {
            /// <summary>
            /// Emits one JavaScript statement per line, each resetting a property of the client
            /// object named by parent.ID to an empty string; with ID "Doc1" the first line is
            /// "Doc1.jscontentid = '';". The ID goes in unescaped, so it must be a valid script
            /// identifier for the output to run.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]

            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sb = new StringBuilder();
             
                sb.AppendLine(parent.ID + ".jscontentid = '';");
                sb.AppendLine(parent.ID + ".projectguid ='';");
                sb.AppendLine(parent.ID + ".bulletinguid ='';");
                sb.AppendLine(parent.ID + ".isversionmanage ='';");
                sb.AppendLine(parent.ID + ".isdocsigntip ='';");
                sb.AppendLine(parent.ID + ".performtip ='';");
                sb.AppendLine(parent.ID + ".version ='';");
                sb.AppendLine(parent.ID + ".filebytes ='';");
                sb.AppendLine(parent.ID + ".showsaveoldtip ='';");
                sb.AppendLine(parent.ID + ".readonly ='';");
                sb.AppendLine(parent.ID + ".certsubject ='';");
                sb.AppendLine(parent.ID + ".isusetimestamping ='';");
                sb.AppendLine(parent.ID + ".markformula ='';");


                return sb.ToString();
            }

            /// <summary>
            /// The result is the literal script text true, a string to splice into generated
            /// script, not a C# bool.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string OpenScript()
            {
                return "true";
            }

            /// <summary>
            /// Like OpenScript, the close step is the literal script text true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CloseScript()
            {
                return "true";
            }

            /// <summary>
            /// This variant has no sign-event script; the empty string adds nothing when
            /// concatenated.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Each call returns a new, empty builder, so appending to one result never affects a
            /// later call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StringBuilder CreateJSObject()
            {
                StringBuilder sb = new StringBuilder();
                return sb;
            }

            /// <summary>
            /// Starts the instance with appSettingValue set to the empty string.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]

            public PDF17()
            {
                this.appSettingValue = "";
            }
        }
        /// <summary>
        /// The only variant here that keeps state between calls. Its InitScript output contains the
        /// closing object tag, and it attaches LoadFile and SaveFile handlers for dudao_signature
        /// in front of that tag.
        /// </summary>
        public class PDF18 : IDoc
        {
            /// <summary>
            /// InitScript overwrites this on every call, so it holds the OFDmenu value read at the
            /// last render, not at construction. Two InitScript calls running at once on one
            /// instance would share it.
            /// </summary>
            private string appSettingValue = "";
            /// <summary>
            /// The class id is fixed for this variant. Width and Height are written in Unit's
            /// string form, so a width of 300 pixels appears as width="300px". The returned tag is
            /// left open after PDFTip.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]

            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // The tag is built by plain concatenation: the id is parent.GetObjectId(), CodeBase
                // goes into codebase, Height into height and Width into width, and PDFTip follows
                // the opening tag. None of the values are HTML-encoded.
                return "<object id=\"" +
                parent.GetObjectId() + "\"" +
                                    " classid=\"clsid:47F705EC-0C93-4A8E-ABFE-F9189B3E8D48\"" +
                                    " codebase=\"" + parent.CodeBase +
                                        "\" height=\"" + Height +
                                        "\" width=\"" + Width +
                                        "\" VIEWASTEXT style=\"display: \" >" + parent.PDFTip;
            }

            /// <summary>
            /// Writes four parameter fragments in a fixed order: open/close, print, sign, then
            /// remark. The first three concatenate the bool properties directly, which yields
            /// 'True' or 'False'; for example, CanPrintFile false makes the second fragment read
            /// value='False'. The remark flag is instead mapped to '0' or '1'.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(("value='" + parent.CanOpenCloseFile + "' shape='down'></PARAM>"));
                builder.Append(("value='" + parent.CanPrintFile + "' shape='down'></PARAM>"));


                builder.Append(("value='" + parent.CanSignFile + "' shape='down'></PARAM>"));
                // Both branches also write the closing object tag. If either branch dropped
                // </OBJECT>, the Replace calls at the end would find nothing to attach the
                // handlers to.
                if (!parent.CanRemarkFile)
                {
                    builder.Append("value='0' shape='down'></PARAM></OBJECT>");
                }
                else
                {
                    builder.Append("value='1' shape='down'></PARAM></OBJECT>");
                }

                // AppSettings gives null when OFDmenu is not configured, and then the field holds
                // null rather than the empty string.
                appSettingValue = ConfigurationManager.AppSettings["OFDmenu"];

                // A null or empty setting adds nothing. Otherwise three more fragments follow the
                // closing tag, and the setting's value is placed verbatim between double quotes.
                if (!string.IsNullOrEmpty(appSettingValue))
                {
                    builder.Append("<PARAM/value=\"" + appSettingValue + "\" shape=\"down\" /></PARAM>");
                    builder.Append("<PARAM/value=\"0\" shape=\"down\"></PARAM>");
                    builder.Append("<PARAM/value=\"0\" shape=\"down\"></PARAM>");
                }
                // Both Replace calls match every "</OBJECT", so the second call also hits the
                // "</OBJECT" left by the first; each handler script ends up in front of every
                // closing tag in the output, in the order LoadFile then SaveFile.
                return builder.ToString().Replace("</OBJECT", "<script language=\"JScript\" FOR=\"dudao_signature\" EVENT=\"LoadFile(status)\">.LoadFile();</script></OBJECT").Replace("</OBJECT", "<script language=\"JavaScript\" FOR=\"dudao_signature\" EVENT=\"SaveFile(status)\">ws_epdocshowctrl.SaveDocFile(\"\", \"5\", dudao_signature.FileFullPath); return false; </script></OBJECT");
            }

            /// <summary>
            /// Makes the same resets as PDF17 except markformula. The last statement is added with
            /// Append, so unlike PDF17 the result has no trailing line break; with ID "Doc1" it
            /// ends in "Doc1.isusetimestamping ='';".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(parent.ID + ".jscontentid = '';");
                sb.AppendLine(parent.ID + ".projectguid ='';");
                sb.AppendLine(parent.ID + ".bulletinguid ='';");
                sb.AppendLine(parent.ID + ".isversionmanage ='';");
                sb.AppendLine(parent.ID + ".isdocsigntip ='';");
                sb.AppendLine(parent.ID + ".performtip ='';");
                sb.AppendLine(parent.ID + ".version ='';");
                sb.AppendLine(parent.ID + ".filebytes ='';");
                sb.AppendLine(parent.ID + ".showsaveoldtip ='';");
                sb.AppendLine(parent.ID + ".readonly ='';");
                sb.AppendLine(parent.ID + ".certsubject ='';");
                sb.Append(parent.ID + ".isusetimestamping ='';");
                return  sb.ToString();
            }

            /// <summary>
            /// Literal script text true, as in the other variants.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string OpenScript()
            {
                return "true";
            }

            /// <summary>
            /// Literal script text true for the close step.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CloseScript()
            {
                return "true";
            }

            /// <summary>
            /// No sign-event script for this variant.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// A new, empty builder on each call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StringBuilder CreateJSObject()
            {
                StringBuilder sb = new StringBuilder();
                return sb;

            }

            /// <summary>
            /// Starts with appSettingValue empty; the first InitScript call replaces it with the
            /// configured value or with null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]

            public PDF18()
            {
                this.appSettingValue = "";
            }
        }
        /// <summary>
        /// Uses a different class id from PDF18 and turns features off with named WSN_ parameters
        /// instead of positional values.
        /// </summary>
        public class PDF19 : IDoc
        {
            /// <summary>
            /// Has the same tag shape as PDF18 with another class id. The tag is left open after
            /// PDFTip, and neither InitScript nor FunctionScript in this class writes a closing
            /// object tag.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return ("<object id=\"" + parent.GetObjectId() + "\"" + " classid=\"clsid:0D379126-8865-403C-8EE9-566902DAFED9\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\" VIEWASTEXT style=\"display: \" >" + parent.PDFTip);
            }

            /// <summary>
            /// Writes a parameter only for a permission that is off, so when all three flags are
            /// true the result is the empty string. With only CanPrintFile false, the output is the
            /// single WSN_FUNCTIONPRINT line set to 0, followed by a line break.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder builder = new StringBuilder();
                // Turning off open/close writes four parameters together: WSN_FUNCTIONOPENFILE set
                // to 0 and the three others set to 1.
                if (!parent.CanOpenCloseFile)
                {
                    builder.AppendLine("<PARAM NAME=\"WSN_FUNCTIONOPENFILE\" VALUE=\"0\">");
                    builder.AppendLine("<PARAM NAME=\"WSN_OPENFILE_CLOSECOMMANDBAR\" VALUE=\"1\">");
                    builder.AppendLine("<PARAM NAME=\"WSN_OPENFILE_CLOSERIGHTMENU\" VALUE=\"1\">");
                    builder.AppendLine("<PARAM NAME=\"WSN_CLOSEMARKPAINT\" VALUE=\"1\">");
                }
                if (!parent.CanPrintFile)
                {
                    builder.AppendLine("<PARAM NAME=\"WSN_FUNCTIONPRINT\" VALUE=\"0\">");
                }
                if (!parent.CanSignFile)
                {
                    builder.AppendLine("<PARAM NAME=\"WSN_FUNCTIONSIGN\" VALUE=\"0\">");
                }
                
                return builder.ToString();

            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string OpenScript()
            {
                return "true";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CloseScript()
            {
                return "true";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Emits two WSN event blocks that call EpPDF1, then three script blocks bound to
            /// WebOffice1. Those blocks call methods on the object named parent.ID followed by
            /// "_WebOffice"; with ID "Doc1", the InsertFile handler body is
            /// "Doc1_WebOffice.InsertWordFile();".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder builder = new StringBuilder();
                
                // Only the script body lines start with parent.ID; the markup and script tags
                // carry no prefix.
                builder.AppendLine("<WSN ID=\"WSNWebOfficeReplace\" EVENT=\"MarkReplace(BSTR)\" LANGUAGE=\"javascript\">");
                builder.AppendLine("<![CDATA[EpPDF1.MarkReplace(\"_WebOffice.IsReplace\");]]>");
                builder.AppendLine("</WSN>");
                builder.AppendLine("<WSN ID=\"WSNWebOfficeInsert\" EVENT=\"InsertMark(BSTR)\" LANGUAGE=\"javascript\">");
                builder.AppendLine("<![CDATA[EpPDF1.InsertMark();]]>");
                builder.AppendLine("</WSN>");
                builder.AppendLine("<script language=\"JScript\" FOR=\"WebOffice1\" event=\"InsertMark(BSTR)\">");
                builder.AppendLine(parent.ID + "_WebOffice.insertMark()");
                builder.AppendLine("</script>");

                builder.AppendLine("<script language=\"JScript\" FOR=\"WebOffice1\" event=\"InsertFile(BSTR)\">");
                builder.AppendLine(parent.ID + "_WebOffice.InsertWordFile();");
                builder.AppendLine("</script>");

                builder.AppendLine("<script language=\"JScript\" FOR=\"WebOffice1\" event=\"MarkReplace(BSTR)\">");
                builder.AppendLine(parent.ID + "_WebOffice.MarkReplace();");
                
                builder.AppendLine("</script>");

                return builder.ToString();
            }

            /// <summary>
            /// A new, empty builder on each call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StringBuilder CreateJSObject()
            {
                StringBuilder sb = new StringBuilder();
                return sb;
            }

            /// <summary>
            /// Sets no state; this variant keeps nothing between calls.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public PDF19()
            {
            }

        }
        /// <summary>
        /// Matches PDF19 except for the order of the first two parameters written when open/close
        /// is off and the missing MarkReplace handler in FunctionScript.
        /// </summary>
        public class PDF20 : IDoc
        {
            /// <summary>
            /// The same tag as PDF19, with the same class id, left open after PDFTip.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return ("<object id=\"" + parent.GetObjectId() + "\"" + " classid=\"clsid:0D379126-8865-403C-8EE9-566902DAFED9\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\" VIEWASTEXT style=\"display: \" >" + parent.PDFTip);
            }

            /// <summary>
            /// Follows the same three-flag rules as PDF19. Only the order of the first two
            /// open/close parameters differs, which changes the text but not the set of names and
            /// values.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder builder = new StringBuilder();
                if (!parent.CanOpenCloseFile)
                {
                    builder.AppendLine("<PARAM NAME=\"WSN_OPENFILE_CLOSECOMMANDBAR\" VALUE=\"1\">");
                    builder.AppendLine("<PARAM NAME=\"WSN_FUNCTIONOPENFILE\" VALUE=\"0\">");
                    builder.AppendLine("<PARAM NAME=\"WSN_OPENFILE_CLOSERIGHTMENU\" VALUE=\"1\">");
                    builder.AppendLine("<PARAM NAME=\"WSN_CLOSEMARKPAINT\" VALUE=\"1\">");
                }
                if (!parent.CanPrintFile)
                {
                    builder.AppendLine("<PARAM NAME=\"WSN_FUNCTIONPRINT\" VALUE=\"0\">");
                }
                if (!parent.CanSignFile)
                {
                    builder.AppendLine("<PARAM NAME=\"WSN_FUNCTIONSIGN\" VALUE=\"0\">");
                }
                return builder.ToString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string OpenScript()
            {

                return "true";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CloseScript()
            {
                
                return "true";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// With ID "Doc1", the output ends with the InsertFile handler calling
            /// Doc1_WebOffice.InsertWordFile();.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder builder = new StringBuilder();
              
                // Differs from PDF19: there is no MarkReplace script handler.
                builder.AppendLine("<WSN ID=\"WSNWebOfficeReplace\" EVENT=\"MarkReplace(BSTR)\" LANGUAGE=\"javascript\">");
                builder.AppendLine("<![CDATA[EpPDF1.MarkReplace(\"_WebOffice.IsReplace\");]]>");
                builder.AppendLine("</WSN>");
                builder.AppendLine("<WSN ID=\"WSNWebOfficeInsert\" EVENT=\"InsertMark(BSTR)\" LANGUAGE=\"javascript\">");
                builder.AppendLine("<![CDATA[EpPDF1.InsertMark();]]>");
                builder.AppendLine("</WSN>");
                builder.AppendLine("<script language=\"JScript\" FOR=\"WebOffice1\" event=\"InsertMark(BSTR)\">");
                builder.AppendLine(parent.ID + "_WebOffice.insertMark()");
                builder.AppendLine("</script>");

                builder.AppendLine("<script language=\"JScript\" FOR=\"WebOffice1\" event=\"InsertFile(BSTR)\">");
                builder.AppendLine(parent.ID + "_WebOffice.InsertWordFile();");
                builder.AppendLine("</script>");
                return builder.ToString();
               
                
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public StringBuilder CreateJSObject()
            {
                StringBuilder sb = new StringBuilder();
                return sb;
            }

            /// <summary>
            /// Sets no state; this variant keeps nothing between calls.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public PDF20()
            {
            }

        }
        public partial class PDF21 : IDoc
        {
            /// <summary>
            /// Unlike the other variants, each object here is closed with its own &lt;/object&gt;
            /// tag, and PDFTip is not used. GetObjectId's result is written as bare text after the
            /// Name attribute rather than as the id value, so whatever it returns lands inside the
            /// tag as raw attribute markup.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                // Starts empty and grows by concatenation, ending with seven object tags in the
                // returned string.
                string target = "";
                // Six plugin objects are written one after another, each with a fixed id and Name
                // so client script can find it by that name; every one also gets
                // parent.GetObjectId(), CodeBase, Width and Height.
                target = target + "<object id=\"" + "_WebOffice\"" + " Name=\"" + "_WebOffice\" " + parent.GetObjectId() + " classid=\"clsid:6A7D529E-60EF-4AA3-94E2-E0A16FA90076\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>";
                target = target + "<object id=\"" + "_WebOfficeP7\"" + " Name=\"" + "_WebOfficeP7\" " + parent.GetObjectId() + " classid=\"clsid:154E2DA1-9785-4CC7-BF7C-33E2F94A1AB3\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>";
                target = target + "<object id=\"" + "_WebOfficeP1\"" + " Name=\"" + "_WebOfficeP1\" " + parent.GetObjectId() + " classid=\"clsid:57F5D896-D18F-45D3-8121-C3FD784D50BB\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>";
                target = target + "<object id=\"" + "_WebOfficeP10\"" + " Name=\"" + "_WebOfficeP10\" " + parent.GetObjectId() + " classid=\"clsid:DA70C08D-B5DE-4B6C-80E4-D29F636ECDA5\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>";
                target = target + "<object id=\"" + "_WebOfficeP12\"" + " Name=\"" + "_WebOfficeP12\" " + parent.GetObjectId() + " classid=\"clsid:7067D83D-0C18-4E03-8A3D-F3EA25FE6E6F\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>";
                target = target + "<object id=\"" + "_WebOfficeP14\"" + " Name=\"" + "_WebOfficeP14\" " + parent.GetObjectId() + " classid=\"clsid:7067D83D-0C18-4E03-8A3D-F3EA25FE6E6F\"" + " codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>";
                // The last object has no id or class id and only gets CodeBase, Height and Width.
                return (target + "<object codebase=\"" + parent.CodeBase + "\" height=\"" + Height + "\" width=\"" + Width + "\"></object>");
            }

        }
        #endregion
    }
}
