/*
 * Builds the browser-side markup and script text for a PDF viewer object hosted in EpDocShowCtl,
 * in three variants, PDF9, PDF11 and PDF13, each declared as an IDoc. Every piece of text is
 * joined from fragments that StringTable returns for numeric keys, plus values from the parent
 * control such as its object id, server ID, size, tip text and permission properties. In PDF9,
 * CreateObjScript loads an app setting into the documentName field, and InitScript and
 * FunctionScript later read that field. CreateObjScript therefore has to run first on the same
 * instance for their configuration lines to appear. PDF11 adds script include lines rooted at the
 * application path, and its sign event text is empty.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Web;
using System.Configuration;

namespace Alvorio.ZTB.WebControls
{
    public partial class EpDocShowCtl : WebControl
    {
        public partial class PDF9 : IDoc
        {
            #region IDoc 成员


            /// <summary>
            /// Builds the object tag for the viewer through one of four branches, tried in order,
            /// and returns from the first that matches. Width and Height go in through
            /// Unit.ToString, so a 600 pixel width is written as "600px" and a 100 percent width as
            /// "100%".
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                string strScript = "";
                {
                    // The first two branches differ only in the user agent marker they look for,
                    // and they emit the same text. Both return before documentName is assigned, so
                    // in those cases the field keeps whatever value it already held.
                    if (parent.Page != null && parent.Page.Request.UserAgent.ToLower().Contains(StringTable.StringTable.Get(699702)))
                    {
                        strScript = StringTable.StringTable.Get(671454) +
                            parent.GetObjectId() + StringTable.StringTable.Get(699718) + Width.ToString() + StringTable.StringTable.Get(671610) + Height.ToString() + StringTable.StringTable.Get(699864);
                        strScript += StringTable.StringTable.Get(699984) + parent.PDFTip + StringTable.StringTable.Get(681682);
                        return strScript;
                    }
                }
                {
                    if (parent.Page != null && parent.Page.Request.UserAgent.ToLower().Contains(StringTable.StringTable.Get(700304)))
                    {
                        strScript = StringTable.StringTable.Get(671454) +
                            parent.GetObjectId() + StringTable.StringTable.Get(699718) + Width.ToString() + StringTable.StringTable.Get(671610) + Height.ToString() + StringTable.StringTable.Get(699864);
                        strScript += StringTable.StringTable.Get(699984) + parent.PDFTip + StringTable.StringTable.Get(681682);
                        return strScript;
                    }
                }
                // The setting is stored in the documentName field, not in a local, because
                // InitScript and FunctionScript read it again. Each call of CreateObjScript that
                // reaches this line overwrites the field.
                documentName = ConfigurationManager.AppSettings[StringTable.StringTable.Get(682106)];
                // With the setting present, the tag uses a different fragment after the object id
                // and a different tail before PDFTip than the default branch below.
                if (!string.IsNullOrEmpty(documentName))
                {
                    strScript = StringTable.StringTable.Get(671454) +
                        parent.GetObjectId() + StringTable.StringTable.Get(700322) + Width.ToString() + StringTable.StringTable.Get(671610) + Height.ToString() + StringTable.StringTable.Get(675758);
                    strScript +=
StringTable.StringTable.Get(700450) +
parent.PDFTip + StringTable.StringTable.Get(681682);

                    return strScript;
                }

                // Default markup, used when no user agent marker matched and the setting is
                // missing or empty.
                return StringTable.StringTable.Get(671454) +
                    parent.GetObjectId() + StringTable.StringTable.Get(700322) + Width.ToString() + StringTable.StringTable.Get(671610) + Height.ToString() + StringTable.StringTable.Get(681662) +
parent.PDFTip + StringTable.StringTable.Get(681682);
            }


            /// <summary>
            /// Joins a fixed preamble, a registration line built from RegisterKey, and one line per
            /// permission, and then adds configuration lines taken from documentName. Each
            /// permission value is wrapped between a key-specific prefix and the shared closing
            /// fragment 681796.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder initScript = new StringBuilder();
                initScript.Append(StringTable.StringTable.Get(700658));
                initScript.Append(StringTable.StringTable.Get(685338));

                //pdf9 启动注册
                initScript.Append(StringTable.StringTable.Get(700766) + parent.RegisterKey + StringTable.StringTable.Get(685564));
                //打开文件
                initScript.Append(StringTable.StringTable.Get(685574) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                // Open/close, signing, hand signing and remark permissions each drive several
                // viewer settings, so each property value is written once for every setting it
                // controls.
                initScript.Append(StringTable.StringTable.Get(685626) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(685678));

                //打印文件
                initScript.Append(StringTable.StringTable.Get(685744) + parent.CanPrintFile + StringTable.StringTable.Get(681796));
        
                //签章
                initScript.Append(StringTable.StringTable.Get(685796) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(685850) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(685904) + parent.CanSignFile + StringTable.StringTable.Get(681796));

                //手写
                initScript.Append(StringTable.StringTable.Get(685958) + parent.CanHandSignFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(686012) + parent.CanHandSignFile + StringTable.StringTable.Get(681796));

                //批注
                initScript.Append(StringTable.StringTable.Get(686066) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(686120) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(686174) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(686228) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));
                initScript.Append(StringTable.StringTable.Get(686282) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));

                //加载配置
                if (!string.IsNullOrEmpty(documentName))
                {
                    // documentName must split on ';' into at least four parts. For example
                    // "a;b;c;d" fills the four slots in order, and with fewer parts the indexing
                    // throws IndexOutOfRangeException. Any extra parts are ignored.
                    initScript.AppendLine(StringTable.StringTable.Get(700834) + documentName.Split(';')[0] + StringTable.StringTable.Get(700860) + documentName.Split(';')[1] + StringTable.StringTable.Get(700890) + documentName.Split(';')[2] + StringTable.StringTable.Get(700930) + documentName.Split(';')[3] + StringTable.StringTable.Get(174834));
                    initScript.AppendLine(StringTable.StringTable.Get(700960));
                }
                // The two replacements run on the whole joined text, so they also change any
                // matching text that came in from parent properties or the configuration.
                string strScript =
                initScript.ToString()
                .Replace(StringTable.StringTable.Get(361304), StringTable.StringTable.Get(672880)).Replace(StringTable.StringTable.Get(672892), StringTable.StringTable.Get(672906));
                return strScript;
            }

            /// <summary>
            /// Returns fixed script text that depends on no state.
            /// </summary>
            public string OpenScript()
            {
                return StringTable.StringTable.Get(701054);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(686662);
            }

            /// <summary>
            /// The object id appears twice, so both fragments of the sign event refer to the same
            /// viewer element.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return StringTable.StringTable.Get(701102) + parent.GetObjectId() + StringTable.StringTable.Get(701178) +
parent.GetObjectId() + StringTable.StringTable.Get(701326);
            }


            /// <summary>
            /// Emits one script line per AppendLine call. Most lines are prefixed with parent.ID,
            /// the server ID, not the object id that CreateObjScript uses, so the names they
            /// produce depend on the control's ID.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder strScript = new StringBuilder();
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(686698));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(686890));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(687064));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(701394));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(702024));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(702650));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(688460));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(702852));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(703168));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(703402));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(703558));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(703740));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(703894));

                // Unlike documentName, documentPath is read from configuration on every call, and
                // the result is also kept in a field.
                documentPath = ConfigurationManager.AppSettings[StringTable.StringTable.Get(704044)];
                if (!string.IsNullOrEmpty(documentPath))
                {
                    // The setting must split on '@' into at least three parts. For example "x@y@z"
                    // fills three slots, and with fewer parts pathParts[2] throws
                    // IndexOutOfRangeException.
                    string[] pathParts = documentPath.Split('@');
                    strScript.AppendLine(parent.ID + StringTable.StringTable.Get(704082) + pathParts[0] + StringTable.StringTable.Get(704248) + pathParts[1] + StringTable.StringTable.Get(704258) + pathParts[2] + StringTable.StringTable.Get(704266));
                    strScript.AppendLine(parent.ID + StringTable.StringTable.Get(704278));
                }
                // Uses the same four-part format and the same fragments as the InitScript
                // configuration line. This line has no parent.ID prefix, and the line that follows
                // it does.
                if (!string.IsNullOrEmpty(documentName))
                {
                    string[] configParts = documentName.Split(';');
                    strScript.AppendLine(StringTable.StringTable.Get(700834) + configParts[0] + StringTable.StringTable.Get(700860) + configParts[1] + StringTable.StringTable.Get(700890) + configParts[2] + StringTable.StringTable.Get(700930) + configParts[3] + StringTable.StringTable.Get(174834));
                    strScript.AppendLine(parent.ID + StringTable.StringTable.Get(704460));
                }
                // These closing lines are always appended, whether or not either setting was
                // present.
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(704890));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(705170));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(705430));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(705586));
                return strScript.ToString();
            }

           

            #endregion

            #region IDoc 成员


            /// <summary>
            /// Returns an empty builder, so PDF9 adds no script includes.
            /// </summary>
            public StringBuilder CreateJSObject()
            {
                StringBuilder pdfScript = new StringBuilder();
                return pdfScript;
            }

            #endregion
        }

        /// <summary>
        /// Builds the text for a viewer variant that has fewer permission settings than PDF9, no
        /// user agent branching and no configuration lines.
        /// </summary>
        public class PDF11 : IDoc
        {
            #region IDoc 成员

            /// <summary>
            /// Builds a single fixed layout: object id, Width, Height and PDFTip, each between
            /// fragments from the string table.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) +
                    parent.GetObjectId() + StringTable.StringTable.Get(705686) + Width.ToString() + StringTable.StringTable.Get(671610) + Height.ToString() + StringTable.StringTable.Get(694240) + 
                parent.PDFTip + StringTable.StringTable.Get(681682);
            }

            /// <summary>
            /// Each permission property is written once, between its own prefix and closing
            /// fragment. Printing and signing share the closing fragment 705918.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder initScript = new StringBuilder();

                //打开文件  
                initScript.Append(StringTable.StringTable.Get(705814) + parent.CanOpenCloseFile + StringTable.StringTable.Get(705862));

                //打印文件
                initScript.Append(StringTable.StringTable.Get(705870) + parent.CanPrintFile + StringTable.StringTable.Get(705918));

                //签章
                initScript.Append(StringTable.StringTable.Get(705926) + parent.CanSignFile + StringTable.StringTable.Get(705918));

                // Uses the same pair of replacements as PDF9.InitScript, applied to the whole
                // joined text.
                string strScript =
                initScript.ToString()
                .Replace(StringTable.StringTable.Get(361304), StringTable.StringTable.Get(672880)).Replace(StringTable.StringTable.Get(672892), StringTable.StringTable.Get(672906));
                return strScript;
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(705980);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(706408);
            }

            /// <summary>
            /// Returns an empty string, so this variant contributes no sign event text.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }


            /// <summary>
            /// The first line has no ID prefix. Every later line is prefixed with parent.ID, and no
            /// configuration settings are read here.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder strScript = new StringBuilder();
                strScript.AppendLine(StringTable.StringTable.Get(706442));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(706488));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(706636));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(708410));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(708560));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(710262));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(710404));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(711286));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(711520));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(711670));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(713282));
                strScript.AppendLine(parent.ID + StringTable.StringTable.Get(713440));
                return strScript.ToString();
            }

            #endregion

            #region IDoc 成员


            /// <summary>
            /// Returns one include line per resource, each built from the same prefix, the
            /// application root path and a resource-specific suffix.
            /// </summary>
            public StringBuilder CreateJSObject()
            {
                StringBuilder pdfScript = new StringBuilder();
                // Needs a current HTTP request, because the path comes from HttpContext.Current.
                // For an application at "/app", ApplicationPath is "/app", and the suffix from key
                // 171004 is appended to it.
                string ApplicationPath = System.Web.HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.Get(171004);
                pdfScript.AppendLine(StringTable.StringTable.Get(489244) + ApplicationPath + StringTable.StringTable.Get(713550));
                pdfScript.AppendLine(StringTable.StringTable.Get(489244) + ApplicationPath + StringTable.StringTable.Get(713622));
                pdfScript.AppendLine(StringTable.StringTable.Get(489244) + ApplicationPath + StringTable.StringTable.Get(713692));
                pdfScript.AppendLine(StringTable.StringTable.Get(489244) + ApplicationPath + StringTable.StringTable.Get(713756));
                pdfScript.AppendLine(StringTable.StringTable.Get(489244) + ApplicationPath + StringTable.StringTable.Get(713818));
                return pdfScript;
            }

            #endregion
        }

        public partial class PDF13 : IDoc
        {
            #region IDoc 成员

            /// <summary>
            /// Uses the same tip fragment as the PDF9 default branch but its own fragments after
            /// the object id and at the end.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) +
                    parent.GetObjectId() + StringTable.StringTable.Get(713880) + Width.ToString() + StringTable.StringTable.Get(671610) + Height.ToString() + StringTable.StringTable.Get(681662) +
                parent.PDFTip + StringTable.StringTable.Get(714008);
            }

            #endregion
        }
    }
}
