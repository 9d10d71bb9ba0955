/*
 * Builds the text that EpDocShowCtl writes to the page for several nested document-viewer
 * variants, each implementing IDoc. Every piece of fixed text is fetched from StringTable by
 * numeric id. These pieces are joined with values read from the parent control at call time: its
 * ID, its object id, width, height and PDFTip, and its CanOpenCloseFile, CanPrintFile,
 * CanSignFile, CanHandSignFile and CanRemarkFile properties. Some variants also add appSettings
 * entries from configuration. No state is kept between calls except PDF17's appSettingValue field,
 * which each InitScript call overwrites.
 */
using System;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Alvorio.ZTB.WebControls
{
    public partial class EpDocShowCtl : WebControl
    {
        public partial class PDF13 : IDoc
        {
            /// <summary>
            /// Assembles PDF13's initialization text in three parts: two fixed pieces, then one
            /// piece per permission value, then an optional configuration block. Two replacement
            /// passes are applied at the end.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();

                s.Append(StringTable.StringTable.Get(714046));
                s.Append(StringTable.StringTable.Get(714086));
                // Each permission piece puts a parent property between its own leading text and
                // the shared 681796 trailing text. CanOpenCloseFile is used four times,
                // CanSignFile four times, CanRemarkFile twice, and CanPrintFile and
                // CanHandSignFile once each. Concatenation turns a bool such as CanSignFile into
                // "True" or "False".
                s.Append(StringTable.StringTable.Get(714124) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714172) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714222) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714270) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714322) + parent.CanPrintFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714372) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714430) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714488) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714546) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714604) + parent.CanHandSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714662) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(714720) + parent.CanRemarkFile + StringTable.StringTable.Get(681796));

                // Uses the same appSettings key as PDF17.InitScript. When the setting is missing
                // or empty, the whole address and port block is left out.
                string settingValue = ConfigurationManager.AppSettings[StringTable.StringTable.Get(682106)];
                if (!string.IsNullOrEmpty(settingValue))
                {
                    // The value is split on ':' into an address and a port, so "host:9000" gives
                    // address "host" and port "9000". With no colon, index 1 is out of range and
                    // an IndexOutOfRangeException escapes. With extra colons, only the first two
                    // parts are used, so "a:b:c" gives port "b".
                    string address = settingValue.Split(':')[0];
                    string port = settingValue.Split(':')[1];
                    s.Append(StringTable.StringTable.Get(714778));
                    s.Append(StringTable.StringTable.Get(714824) + address + StringTable.StringTable.Get(714866) + port + StringTable.StringTable.Get(714876));
                }

                // Both replacements run over the whole assembled text, including the inserted
                // values and the configured address. They run in order, so the second one sees the
                // output of the first. PDF16 and PDF17 finish with the same pair.
                return s.ToString().Replace(StringTable.StringTable.Get(361304), StringTable.StringTable.Get(672880)).Replace(StringTable.StringTable.Get(672892), StringTable.StringTable.Get(672906));
            }

            /// <summary>
            /// Returns fixed table text with no per-control values, unlike InitScript and
            /// FunctionScript.
            /// </summary>
            public string OpenScript()
            {
                return StringTable.StringTable.Get(714886);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(714934);
            }

            /// <summary>
            /// Returns an empty string, so PDF13 adds no sign-event text.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            /// <summary>
            /// Starts with a blank line, then adds nine lines, each with parent.ID in front of a
            /// table piece and ending in a newline.
            /// </summary>
            public string FunctionScript(EpDocShowCtl parent)
            {

                StringBuilder s = new StringBuilder();

                s.AppendLine(); ;
                s.AppendLine(parent.ID + StringTable.StringTable.Get(688460));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(714970));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(715184));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(715318));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(715478));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(715650));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(716010));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(716388));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(716532));

                return s.ToString();
            }

            /// <summary>
            /// Each call returns a new, empty StringBuilder; this variant supplies no prebuilt
            /// content.
            /// </summary>
            public System.Text.StringBuilder CreateJSObject()
            {

                StringBuilder s = new StringBuilder();

                return s;
            }
        }

        /// <summary>
        /// Unlike PDF13, PDF16 and PDF17, the initialization here depends on a required configured
        /// URL, and the permission values only choose between fixed pieces.
        /// </summary>
        public class PDF14 : IDoc
        {
            /// <summary>
            /// Puts the object id, Width and Height and PDFTip between table pieces. Width and
            /// Height are written by Unit.ToString, so Unit.Pixel(100) gives "100px". PDF15, PDF16
            /// and PDF17 use the same frame pieces and differ in the piece after the object id;
            /// PDF17 also uses a different closing piece.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(716902) + Width +
                    StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(681662) +
                    parent.PDFTip + StringTable.StringTable.Get(714008);
            }

            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();
                string TrustServiceUrl = ConfigurationManager.AppSettings[StringTable.StringTable.Get(717032)];

                // A missing or empty setting stops with a plain Exception, so no partial text is
                // returned. Any page using PDF14 depends on this key being configured.
                if (string.IsNullOrEmpty(TrustServiceUrl)) throw new Exception(StringTable.StringTable.Get(717054));

                // The configured URL is inserted as read, twice, each time with different
                // surrounding text.
                s.Append(StringTable.StringTable.Get(717136) + TrustServiceUrl + StringTable.StringTable.Get(714876));

                s.Append(StringTable.StringTable.Get(717182) + TrustServiceUrl + StringTable.StringTable.Get(717256));

                // CanPrintFile and CanSignFile are not written into the text. Each one only
                // selects which of two fixed pieces is appended.
                if (!parent.CanPrintFile) s.Append(StringTable.StringTable.Get(717272)); else s.Append(StringTable.StringTable.Get(717336));
                if (!parent.CanSignFile) s.Append(StringTable.StringTable.Get(717400)); else s.Append(StringTable.StringTable.Get(717446));

                return s.ToString();
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(717492);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(706408);
            }

            /// <summary>
            /// Returns an empty string, so PDF14 adds no sign-event text.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();

                // The first two pieces use Append and run together with no line break. The last
                // entry also has no trailing newline; only the two middle entries end with one.
                s.Append(StringTable.StringTable.Get(689862));
                s.Append(StringTable.StringTable.Get(717650));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(717686));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(717848));
                s.Append(parent.ID + StringTable.StringTable.Get(718118));
                return s.ToString();
            }

            /// <summary>
            /// Returns a new, empty StringBuilder each time.
            /// </summary>
            public System.Text.StringBuilder CreateJSObject()
            {

                StringBuilder s = new StringBuilder();

                return s;
            }

        }

        public class PDF15 : IDoc
        {
            /// <summary>
            /// Same frame as PDF14.CreateObjScript; only the piece between the object id and Width
            /// differs.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(718378) + Width +
                    StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(681662) +
                    parent.PDFTip + StringTable.StringTable.Get(714008);
            }

            /// <summary>
            /// PDF15 adds no initialization text and reads no configuration or permission values.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                return "";
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(718506);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(686662);
            }

            /// <summary>
            /// Returns an empty string, so PDF15 adds no sign-event text.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {

                StringBuilder s = new StringBuilder();

                // The first three lines carry no parent.ID prefix. The nine lines after them start
                // with the control's ID.
                s.AppendLine(StringTable.StringTable.Get(718676));
                s.AppendLine(StringTable.StringTable.Get(718724));
                s.AppendLine(StringTable.StringTable.Get(720102));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(721828));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(721976));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(722124));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(722322));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(722592));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(722822));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(723050));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(723214));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(723738));
                return s.ToString();
            }

            public System.Text.StringBuilder CreateJSObject()
            {

                StringBuilder s = new StringBuilder();

                return s;
            }

        }

        /// <summary>
        /// Uses the per-value permission layout of PDF13, limited to the open/close, print and sign
        /// values, and reads no configuration.
        /// </summary>
        public class PDF16 : IDoc
        {
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(723854) + Width +
                    StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(681662) +
                    parent.PDFTip + StringTable.StringTable.Get(714008);
            }

            /// <summary>
            /// Inserts CanOpenCloseFile twice, CanPrintFile once and CanSignFile four times, each
            /// with the shared 681796 trailing text.
            /// </summary>
            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();
                s.Append(StringTable.StringTable.Get(723982) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(724052) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(724122) + parent.CanPrintFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(724192) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(724262) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(724332) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(724402) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                // A fixed closing piece follows the permission pieces, before the two replacements
                // that PDF13 and PDF17 also apply.
                s.Append(StringTable.StringTable.Get(724472));

                return s.ToString().Replace(StringTable.StringTable.Get(361304), StringTable.StringTable.Get(672880)).Replace(StringTable.StringTable.Get(672892), StringTable.StringTable.Get(672906));
            }

            public string OpenScript()
            {
                return StringTable.StringTable.Get(724530);
            }

            public string CloseScript()
            {
                return StringTable.StringTable.Get(724702);
            }

            /// <summary>
            /// Returns an empty string, so PDF16 adds no sign-event text.
            /// </summary>
            public string PDFSignEvent(EpDocShowCtl parent)
            {
                return "";
            }

            public string FunctionScript(EpDocShowCtl parent)
            {

                StringBuilder s = new StringBuilder();

                // Ten lines, each prefixed with parent.ID and ending in a newline.
                s.AppendLine(parent.ID + StringTable.StringTable.Get(724746));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(724904));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(725056));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(725220));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(725380));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(725638));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(725896));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(726068));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(726318));
                s.AppendLine(parent.ID + StringTable.StringTable.Get(726740));

                return s.ToString();
            }

            /// <summary>
            /// Returns a new, empty StringBuilder each time.
            /// </summary>
            public System.Text.StringBuilder CreateJSObject()
            {

                StringBuilder s = new StringBuilder();

                return s;
            }

        }

        public partial class PDF17 : IDoc
        {
            /// <summary>
            /// Holds the value read by the most recent InitScript call. It is overwritten on every
            /// call, and it is null or empty when the key is unset.
            /// </summary>
            private string appSettingValue;

            /// <summary>
            /// Same frame as the other variants, except that the closing piece 726922 replaces
            /// 714008.
            /// </summary>
            public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
            {
                return StringTable.StringTable.Get(671454) + parent.GetObjectId() + StringTable.StringTable.Get(681534) + Width +
                    StringTable.StringTable.Get(671610) + Height + StringTable.StringTable.Get(681662) +
                    parent.PDFTip + StringTable.StringTable.Get(726922);
            }

            public string InitScript(EpDocShowCtl parent)
            {
                StringBuilder s = new StringBuilder();
                // CanOpenCloseFile, CanPrintFile and CanSignFile are each written into the text
                // once.
                s.Append(StringTable.StringTable.Get(681718) + parent.CanOpenCloseFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(681804) + parent.CanPrintFile + StringTable.StringTable.Get(681796));
                s.Append(StringTable.StringTable.Get(681854) + parent.CanSignFile + StringTable.StringTable.Get(681796));
                // CanRemarkFile is not written into the text; it only selects one of two fixed
                // pieces.
                if (!parent.CanRemarkFile) s.Append(StringTable.StringTable.Get(681984)); else s.Append(StringTable.StringTable.Get(682046));

                // Same key as PDF13.InitScript. Here the value is used whole, not split into
                // address and port, so no colon is required and no index exception can occur.
                appSettingValue = ConfigurationManager.AppSettings[StringTable.StringTable.Get(682106)];

                if (!string.IsNullOrEmpty(appSettingValue))
                {
                    // The configured value sits between two table pieces. The two pieces that
                    // follow are added only when the setting is present.
                    s.Append(StringTable.StringTable.Get(682132) + appSettingValue + StringTable.StringTable.Get(174834));

                    s.Append(StringTable.StringTable.Get(682174));
                    s.Append(StringTable.StringTable.Get(682226));
                }
                // Appended whether or not the setting exists, so the text always ends with this
                // piece before the replacement passes.
                s.Append(StringTable.StringTable.Get(682276));

                return s.ToString().Replace(StringTable.StringTable.Get(361304), StringTable.StringTable.Get(672880)).Replace(StringTable.StringTable.Get(672892), StringTable.StringTable.Get(672906));
            }
        }
    }
}
