/*
 * Renders a document viewer into the page by choosing, through reflection, a class that implements
 * IDoc, named by a looked-up prefix followed by DocumentType and ControlType. Every setting lives
 * in ViewState so it survives postbacks, and each getter supplies a fallback when the setting was
 * never set. OnPreRender registers an embedded script resource; RenderContents then creates the
 * chosen IDoc and writes its object markup, script object, init/open/close bodies and helper
 * functions, each wrapped in text built around the control's ID. The nested classes give the
 * markup and scripts for individual document kinds.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using NorvoBex.WebControls;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Web;

namespace Alvorio.ZTB.WebControls
{
    [    
     ToolboxData("<{0}:EpDocShowCtl runat=server></{0}:EpDocShowCtl>")]
    [DefaultProperty("Text"),]
    public partial class EpDocShowCtl : WebControl
    {
        /// <summary>
        /// Unset returns DocType.None, not the designer default shown in the attribute. The value
        /// is stored as the enum and read back by parsing its name, so any stored value whose
        /// ToString is not a DocType member name makes Enum.Parse throw.
        /// </summary>
        [DefaultValue("PDF")]
        public DocType DocumentType
        {
            get
            {
                object value = ViewState[StringTable.StringTable.Get(669366)];
                if (value == null)
                    return DocType.None;
                return (DocType)Enum.Parse(typeof(DocType), value.ToString());
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669366)] = value;
            }
        }

        /// <summary>
        /// Joined to DocumentType to form the type name RenderContents resolves, and compared in
        /// RenderContents to pick extra output. Unset returns a looked-up default string, not null.
        /// </summary>
        [DefaultValue("1")]
        public string ControlType
        {
            get
            {
                string value = (string)ViewState[StringTable.StringTable.Get(669394)];
                return value == null ? StringTable.StringTable.Get(3930) : value;
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669394)] = value;
            }
        }

        /// <summary>
        /// Unset returns an empty string rather than null, like the other string settings below.
        /// </summary>
        public string RegisterKey
        {
            get
            {
                string value = (string)ViewState[StringTable.StringTable.Get(669420)];
                return value == null ? string.Empty : value;
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669420)] = value;
            }
        }

        /// <summary>
        /// Unset returns false. A stored value that is not a bool throws on the cast.
        /// </summary>
        [DefaultValue(false)]
        public bool CanOpenCloseFile
        {
            get
            {
                if (ViewState[StringTable.StringTable.Get(669446)] == null)
                    return false;
                return (bool)ViewState[StringTable.StringTable.Get(669446)];
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669446)] = value;
            }
        }

        /// <summary>
        /// Unlike the other permission flags, this one returns true while unset.
        /// </summary>
        [DefaultValue(true)]
        public bool CanPrintFile
        {
            get
            {
                if (ViewState[StringTable.StringTable.Get(669482)] == null)
                    return true;
                return (bool)ViewState[StringTable.StringTable.Get(669482)];
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669482)] = value;
            }
        }

        [DefaultValue(false)]
        public bool CanSignFile
        {
            get
            {
                if (ViewState[StringTable.StringTable.Get(669510)] == null)
                    return false;
                return (bool)ViewState[StringTable.StringTable.Get(669510)];
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669510)] = value;
            }
        }

        [DefaultValue(false)]
        public bool CanHandSignFile
        {
            get
            {
                if (ViewState[StringTable.StringTable.Get(669536)] == null)
                    return false;
                return (bool)ViewState[StringTable.StringTable.Get(669536)];
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669536)] = value;
            }
        }

        [DefaultValue(false)]
        public bool CanRemarkFile
        {
            get
            {
                if (ViewState[StringTable.StringTable.Get(669570)] == null)
                    return false;
                return (bool)ViewState[StringTable.StringTable.Get(669570)];
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669570)] = value;
            }
        }

        /// <summary>
        /// Concatenated into the object markup written by Office1, DWG1 and DWGNew1; unset
        /// contributes nothing to that markup.
        /// </summary>
        public string CodeBase
        {
            get
            {
                string value = (string)ViewState[StringTable.StringTable.Get(669600)];
                return value == null ? string.Empty : value;
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669600)] = value;
            }
        }

        /// <summary>
        /// Unset returns an empty string.
        /// </summary>
        public string PDFViewMode
        {
            get
            {
                string value = (string)ViewState[StringTable.StringTable.Get(669620)];
                return value == null ? string.Empty : value;
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669620)] = value;
            }
        }

        /// <summary>
        /// Unset returns an empty string.
        /// </summary>
        public string PDFTip
        {
            get
            {
                string value = (string)ViewState[StringTable.StringTable.Get(669646)];
                return value == null ? string.Empty : value;
            }
            set
            {
                ViewState[StringTable.StringTable.Get(669646)] = value;
            }
        }

        // The settings below are read by the PDF28-PDF31 viewers (.9), which write them into the
        // page script as numbers or true/false. Unset gives 0 or false.
        public int PDFShowType
        {
            // The cast requires a boxed int in ViewState; any other stored type throws here.
            get { object value = ViewState["PDFShowType"]; return value == null ? 0 : (int)value; }
            set { ViewState["PDFShowType"] = value; }
        }

        public int RemarkStyle
        {
            get { object value = ViewState["RemarkStyle"]; return value == null ? 0 : (int)value; }
            set { ViewState["RemarkStyle"] = value; }
        }

        public int TagStyle
        {
            get { object value = ViewState["TagStyle"]; return value == null ? 0 : (int)value; }
            set { ViewState["TagStyle"] = value; }
        }

        public int RemarkFont
        {
            get { object value = ViewState["RemarkFont"]; return value == null ? 0 : (int)value; }
            set { ViewState["RemarkFont"] = value; }
        }

        [DefaultValue(false)]
        public bool AutoOpenDocWndForRemark
        {
            get { object value = ViewState["AutoOpenDocWndForRemark"]; return value == null ? false : (bool)value; }
            set { ViewState["AutoOpenDocWndForRemark"] = value; }
        }

        /// <summary>
        /// Both RenderContents and the nested CreateObjScript methods call this, so the markup
        /// element and the script that refers to it carry the same identifier. A null ID
        /// concatenates as empty, leaving only the suffix.
        /// </summary>
        private string GetObjectId()
        {
            return ID + StringTable.StringTable.Get(669662);
        }

        /// <summary>
        /// Registration has to happen before rendering for the script reference to reach the page;
        /// without a Page there is nothing to register with, so the step is skipped.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (Page != null)
            {
                ClientScriptManager cs = Page.ClientScript;
                cs.RegisterClientScriptResource(typeof(EpDocShowCtl), StringTable.StringTable.Get(669674));
            }
            base.OnPreRender(e);
        }

        /// <summary>
        /// Output order is fixed: object markup, script object, a line binding the control's ID to
        /// the object ID, then init, open and close bodies, helper functions, a possible fallback
        /// line and a closing line. Each nested class's CreateObjScript runs before its OpenScript
        /// here, which Office1 relies on.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            // Example: DocumentType PDF and ControlType "1" give the prefix followed by "PDF1". A
            // type that is not found in this assembly returns null instead of throwing.
            Type docClass = GetType().Assembly.GetType(StringTable.StringTable.Get(669764) + DocumentType + ControlType);
            if (docClass == null)
                throw new Exception(StringTable.StringTable.Get(669840) + DocumentType + ControlType + StringTable.StringTable.Get(669858));

            // The found type needs a public parameterless constructor; if it does not implement
            // IDoc, the as-cast gives null and the next line throws. A new instance is made on
            // every render, so no state carries over between renders.
            IDoc doc = Activator.CreateInstance(docClass) as IDoc;
            output.Write(doc.CreateObjScript(this, Width, Height));
            output.Write(doc.CreateJSObject());
            output.Write(StringTable.StringTable.Get(669874) + ID + StringTable.StringTable.Get(669916) + GetObjectId() + StringTable.StringTable.Get(670008));
            // The init, open and close bodies are each preceded by an ID-prefixed looked-up text
            // and end with the same closing text.
            output.WriteLine(ID + StringTable.StringTable.Get(670024) + doc.InitScript(this) + StringTable.StringTable.Get(670108));
            output.WriteLine(ID + StringTable.StringTable.Get(670116) + doc.OpenScript() + StringTable.StringTable.Get(670108));
            output.WriteLine(ID + StringTable.StringTable.Get(670218) + doc.CloseScript() + StringTable.StringTable.Get(670108));

            string functions = doc.FunctionScript(this);
            output.WriteLine(functions);
            // When the helper functions returned by the IDoc lack a particular looked-up marker,
            // an extra ID-prefixed line is written after them; implementations that return an
            // empty string, such as None1, always get it.
            if (!functions.Contains(StringTable.StringTable.Get(670302)))
                output.WriteLine(ID + StringTable.StringTable.Get(670358));

            output.WriteLine(StringTable.StringTable.Get(670448) + ID + StringTable.StringTable.Get(670468) + ID + StringTable.StringTable.Get(670484));
            // Four more lines are written only when ControlType equals one looked-up value; every
            // other ControlType stops after the previous line.
            if (ControlType == StringTable.StringTable.Get(670522))
            {
                output.WriteLine(StringTable.StringTable.Get(670528));
                output.WriteLine(StringTable.StringTable.Get(670704));
                output.WriteLine(ID + StringTable.StringTable.Get(670870));
                output.WriteLine(StringTable.StringTable.Get(670894));
            }
        }

        /// <summary>
        /// Frame 1 of the stack is the method that called this one, so the URL is resolved against
        /// that caller's declaring type rather than this control's. Needs a non-null Page.
        /// </summary>
        public string GetResUrl(string resName)
        {
            Type callerType = new StackTrace().GetFrame(1).GetMethod().DeclaringType;
            return Page.ClientScript.GetWebResourceUrl(callerType, resName);
        }

        /// <summary>
        /// Passes ControlType along with the path, so the hash depends on which control type is
        /// configured.
        /// </summary>
        public string GetFileSignHash(string filePath)
        {
            return new PDFSignCombiner().GetFileSignHash(ControlType, filePath);
        }

        #region 类实现
        /// <summary>
        /// Writes a single looked-up markup string and empty scripts, so the page gets no open,
        /// close or helper behaviour for this case.
        /// </summary>
        public class None1 : IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(670916);
            }
            public string InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public string OpenScript()
            {
                return "";
            }

            public string CloseScript()
            {
                return "";
            }
            public string FunctionScript(EpDocShowCtl parent)
            {
                return "";
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Returns an empty builder; RenderContents writes it, which adds nothing to the
            /// output.
            /// </summary>
            public StringBuilder CreateJSObject()
            {
                StringBuilder buff = new StringBuilder();

                return buff;
            }

        }
        /// <summary>
        /// Markup is two looked-up pieces around the object ID; the only non-empty script is the
        /// open body.
        /// </summary>
        public class Download1 : IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(670992) + parent.GetObjectId() + StringTable.StringTable.Get(671316);
            }
            public string InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(671424);
            }
            public string CloseScript()
            {
                return "";
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                StringBuilder buff = new StringBuilder();

                return buff;
            }

        }
        /// <summary>
        /// Carries the only per-instance state among the nested classes: whether the parent had a
        /// Page when its markup was built.
        /// </summary>
        public class Office1 : IDoc
        {
            /// <summary>
            /// Starts true in the constructor and is cleared only by CreateObjScript, so OpenScript
            /// reports the page state only if CreateObjScript ran first.
            /// </summary>
            private bool hasPage;

            public Office1()
            {
                hasPage = true;
            }

            /// <summary>
            /// Builds the markup from a shared opening piece, the object ID, Width, Height and
            /// CodeBase, with looked-up pieces between them; DWG1 and DWGNew1 use the same opening
            /// and the same pieces around Height and CodeBase.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                if (parent.Page == null)
                    hasPage = false;
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(671482) + Width + StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(671634) + parent.CodeBase + StringTable.StringTable.Get(671662);
            }

            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();
                s.Append(StringTable.StringTable.Get(672756));
                s.Append(StringTable.StringTable.Get(672798));
                s.Append(StringTable.StringTable.Get(672838));
                // The three appended pieces go through two successive literal text replacements;
                // the second runs on the result of the first.
                return s.ToString().Replace(StringTable.StringTable.Get(361304), StringTable.StringTable.Get(672880)).Replace(StringTable.StringTable.Get(672892), StringTable.StringTable.Get(672906));
            }

            /// <summary>
            /// Picks between two open bodies based on hasPage; a fresh instance whose
            /// CreateObjScript was never called takes the first.
            /// </summary>
            public string OpenScript()
            {
                if (hasPage)
                    return StringTable.StringTable.Get(672920);
                else
                    return StringTable.StringTable.Get(672976);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(673026);
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Eight helper pieces, each prefixed with the control's ID so that the names it
            /// produces are tied to this control.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();
                s.Append(parent.ID + StringTable.StringTable.Get(673054));
                s.Append(parent.ID + StringTable.StringTable.Get(673200));
                s.Append(parent.ID + StringTable.StringTable.Get(673534));
                s.Append(parent.ID + StringTable.StringTable.Get(673688));
                s.Append(parent.ID + StringTable.StringTable.Get(673882));
                s.Append(parent.ID + StringTable.StringTable.Get(674152));
                s.Append(parent.ID + StringTable.StringTable.Get(674300));
                s.Append(parent.ID + StringTable.StringTable.Get(674472));

                return s.ToString();
            }

            public StringBuilder CreateJSObject()
            {
                StringBuilder buff = new StringBuilder();

                return buff;
            }

        }
        /// <summary>
        /// Differs from DWGNew1 only in the middle piece of its markup and in its open body; both
        /// share the closing markup piece and the close body.
        /// </summary>
        public class DWG1 : IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(674590) + Width + StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(671634) + parent.CodeBase + StringTable.StringTable.Get(674718);
            }

            public string InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(675322);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(675426);
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                StringBuilder buff = new StringBuilder();

                return buff;
            }

        }

        /// <summary>
        /// Shares its markup pieces around Height and CodeBase, and its close body, with DWG1.
        /// </summary>
        public class DWGNew1 : IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(675462) + Width + StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(671634) + parent.CodeBase + StringTable.StringTable.Get(674718);
            }

            public string InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(675590);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(675426);
            }

            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                return "";
            }

            public StringBuilder CreateJSObject()
            {
                StringBuilder buff = new StringBuilder();

                return buff;
            }

        }
        #endregion class
    }
}
