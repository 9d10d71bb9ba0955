/*
 * Builds text fragments for four document viewer variants of EpDocShowCtl, one nested class per
 * variant, each implementing EpDocShowCtl.IDoc. Every fragment is put together from numbered
 * entries returned by AxCC7KspBA and from values read off the parent control: its permission
 * flags, ID, GetObjectId, PDFTip and RegisterKey. PDF23 also reads a server setting from
 * application configuration. The methods read no fields of their own classes, so each call
 * rebuilds its output only from its arguments. Each InitScript ends with the same pair of chained
 * replacements, applied to the whole assembled text.
 */
using static StringTable.StringTable;
using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Alvorio.ZTB.WebControls
{
    public partial class EpDocShowCtl : WebControl
    {
        public partial class PDF21 : EpDocShowCtl.IDoc
        {
            /// <summary>
            /// Starts with eight fixed lines, each ended by AppendLine. It then adds one entry per
            /// permission flag with Append, so the code puts no line break between those entries.
            /// Each flag entry is a prefix fragment, then the flag's value, then the shared suffix
            /// fragment 681796. A bool such as CanSignFile becomes True or False here, because
            /// string concatenation calls Boolean.ToString.
            /// </summary>
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String InitScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();

                str.AppendLine( Convert.ToString( AxCC7KspBA( 735642 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 735706 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 735864 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 736002 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 736162 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 736298 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 736480 ) ) );
                str.AppendLine( Convert.ToString( AxCC7KspBA( 736632 ) ) );

                // CanOpenCloseFile feeds four entries, each with its own prefix. PDF22 and PDF24
                // reuse some of the same prefixes (685574, 685626, 736752).
                str.Append( AxCC7KspBA( 685574 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 685626 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 736752 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 736804 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );

                str.Append( AxCC7KspBA( 685744 ) + parent.CanPrintFile + AxCC7KspBA( 681796 ) );

                str.Append( AxCC7KspBA( 736856 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 685796 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );

                str.Append( AxCC7KspBA( 685958 ) + parent.CanHandSignFile + AxCC7KspBA( 681796 ) );

                str.Append( AxCC7KspBA( 686174 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 736910 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 736964 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 737018 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );

                // The two Replace calls run in order over the whole text, including the inserted
                // flag values. The second call also sees whatever the first one wrote, so swapping
                // them can change the result.
                return str.ToString().Replace( AxCC7KspBA( 361304 ), AxCC7KspBA( 672880 ) ).Replace( AxCC7KspBA( 672892 ), AxCC7KspBA( 672906 ) );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String OpenScript()
            {
                // Returns one fixed fragment. Nothing from the control is inserted.
                return
                    AxCC7KspBA( 701054 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CloseScript()
            {
                // Uses the same fragment as PDF22.CloseScript.
                return
                    AxCC7KspBA( 686662 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String PDFSignEvent( EpDocShowCtl parent )
            {
                // Returns an empty string, never null, so callers can concatenate it without a
                // check.
                return "";
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String FunctionScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();
                // Every line is prefixed with parent.ID, which ties the text to this control's ID.
                // A null ID concatenates as an empty string, leaving the fragment alone on its
                // line.
                str.AppendLine( parent.ID + AxCC7KspBA( 737072 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 737734 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 737904 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 738088 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 738444 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 738792 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 738986 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 739136 ) );

                return str.ToString();
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public StringBuilder CreateJSObject()
            {
                // Returns a new, empty builder on every call, so anything a caller appends to it
                // does not carry over to later calls.
                StringBuilder sb = new StringBuilder();
                return sb;
            }
        }

        /// <summary>
        /// Variant whose InitScript also inserts parent.RegisterKey and writes entries for print,
        /// sign, hand-sign and remark rights.
        /// </summary>
        public class PDF22 : EpDocShowCtl.IDoc
        {
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CreateObjScript( EpDocShowCtl parent, Unit Width, Unit Height )
            {
                // Interleaves five fragments with the object id, both sizes and PDFTip. Unit is
                // formatted through its ToString, so Unit.Pixel(600) and Unit.Percentage(100) go
                // in as 600px and 100%. Among PDF22, PDF23 and PDF24, only the fragment after the
                // object id differs.
                return
                    AxCC7KspBA( 671454 ) + parent.GetObjectId() + AxCC7KspBA( 685210 ) + Width +
                    AxCC7KspBA( 671610 ) + Height + AxCC7KspBA( 681662 ) + parent.PDFTip + AxCC7KspBA( 681682 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String InitScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();

                // Two fixed fragments open the text, before any value from the control.
                str.Append( AxCC7KspBA( 739274 ) );
                str.Append( AxCC7KspBA( 685338 ) );

                // RegisterKey goes in as is, between its own prefix and suffix rather than the
                // flag suffix 681796.
                str.Append( AxCC7KspBA( 685496 ) + parent.RegisterKey + AxCC7KspBA( 685564 ) );

                str.Append( AxCC7KspBA( 685574 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 685626 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );

                // A fixed entry with no flag sits between the open/close entries and the print
                // entry.
                str.Append( AxCC7KspBA( 685678 ) );

                str.Append( AxCC7KspBA( 685744 ) + parent.CanPrintFile + AxCC7KspBA( 681796 ) );

                str.Append( AxCC7KspBA( 685796 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 685850 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 685904 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );

                str.Append( AxCC7KspBA( 685958 ) + parent.CanHandSignFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 686012 ) + parent.CanHandSignFile + AxCC7KspBA( 681796 ) );

                // CanRemarkFile drives five entries here, compared with four in PDF21.
                str.Append( AxCC7KspBA( 686066 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 686120 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 686174 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 686228 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );
                str.Append( AxCC7KspBA( 686282 ) + parent.CanRemarkFile + AxCC7KspBA( 681796 ) );

                return str.ToString().Replace( AxCC7KspBA( 361304 ), AxCC7KspBA( 672880 ) ).Replace( AxCC7KspBA( 672892 ), AxCC7KspBA( 672906 ) );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String OpenScript()
            {
                // Unlike CloseScript, this open fragment differs from PDF21's.
                return
                    AxCC7KspBA( 686336 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CloseScript()
            {
                return
                    AxCC7KspBA( 686662 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String PDFSignEvent( EpDocShowCtl parent )
            {
                return "";
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String FunctionScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();
                // Emits eleven ID-prefixed lines, three more than PDF21.
                str.AppendLine( parent.ID + AxCC7KspBA( 686698 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 686890 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 687064 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 687234 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 739384 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 739718 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 688052 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 688286 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 688460 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 688598 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 688846 ) );

                return str.ToString();
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public StringBuilder CreateJSObject()
            {
                // Also returns a new, empty builder on each call.
                StringBuilder sb = new StringBuilder();
                return sb;
            }
        }

        /// <summary>
        /// Variant configured from application settings, whose InitScript uses only CanSignFile
        /// from the permission flags.
        /// </summary>
        public class PDF23 : EpDocShowCtl.IDoc
        {
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CreateObjScript( EpDocShowCtl parent, Unit Width, Unit Height )
            {
                return
                    AxCC7KspBA( 671454 ) + parent.GetObjectId() + AxCC7KspBA( 739980 ) + Width +
                    AxCC7KspBA( 671610 ) + Height + AxCC7KspBA( 681662 ) + parent.PDFTip + AxCC7KspBA( 681682 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String InitScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();
                // The setting is read on every call. An absent key gives null, and a null or empty
                // value throws before any text is built, so every call fails until the setting
                // exists.
                String server = ConfigurationManager.AppSettings[ AxCC7KspBA( 122130 ) ];
                if ( string.IsNullOrEmpty( server ) ) throw new Exception( AxCC7KspBA( 740108 ) );

                // The setting value is inserted verbatim between two fragments, with no trimming.
                str.AppendLine( AxCC7KspBA( 740188 ) + server + AxCC7KspBA( 174834 ) );
                str.AppendLine( AxCC7KspBA( 740232 ) );

                // CanSignFile picks one of two whole lines instead of being written out as True or
                // False, so this output carries no flag value into the Replace chain.
                if ( parent.CanSignFile ) str.AppendLine( AxCC7KspBA( 740288 ) );
                else str.AppendLine( AxCC7KspBA( 740330 ) );

                return str.ToString().Replace( AxCC7KspBA( 361304 ), AxCC7KspBA( 672880 ) ).Replace( AxCC7KspBA( 672892 ), AxCC7KspBA( 672906 ) );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String OpenScript()
            {
                // Open and close fragments for this variant are its own and are not shared with
                // PDF21 or PDF22.
                return
                    AxCC7KspBA( 740372 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CloseScript()
            {
                return
                    AxCC7KspBA( 740536 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String PDFSignEvent( EpDocShowCtl parent )
            {
                return "";
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String FunctionScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();
                // Emits twelve ID-prefixed lines, each built the same way as in the other
                // variants.
                str.AppendLine( parent.ID + AxCC7KspBA( 740582 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 740726 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 740884 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 741042 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 741264 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 741472 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 741672 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 741818 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 741954 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 742114 ) );

                str.AppendLine( parent.ID + AxCC7KspBA( 742264 ) );
                str.AppendLine( parent.ID + AxCC7KspBA( 742414 ) );

                return str.ToString();
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public StringBuilder CreateJSObject()
            {
                StringBuilder sb = new StringBuilder();
                return sb;
            }
        }

        public partial class PDF24 : EpDocShowCtl.IDoc
        {
            /// <summary>
            /// Same layout as PDF22.CreateObjScript, differing only in the fragment after the
            /// object id.
            /// </summary>
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CreateObjScript( EpDocShowCtl parent, Unit Width, Unit Height )
            {
                return
                    AxCC7KspBA( 671454 ) + parent.GetObjectId() + AxCC7KspBA( 742540 ) + Width +
                    AxCC7KspBA( 671610 ) + Height + AxCC7KspBA( 681662 ) + parent.PDFTip + AxCC7KspBA( 681682 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String InitScript( EpDocShowCtl parent )
            {
                StringBuilder str = new StringBuilder();
                // Unlike PDF21, every entry here, flag-based or fixed, ends with AppendLine, so
                // each one sits on its own line.
                str.AppendLine( AxCC7KspBA( 742668 ) );

                str.AppendLine( AxCC7KspBA( 685574 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );
                str.AppendLine( AxCC7KspBA( 736752 ) + parent.CanOpenCloseFile + AxCC7KspBA( 681796 ) );

                // Four CanSignFile entries, each with a prefix that no other class here uses.
                str.AppendLine( AxCC7KspBA( 742730 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );
                str.AppendLine( AxCC7KspBA( 742784 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );
                str.AppendLine( AxCC7KspBA( 742838 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );
                str.AppendLine( AxCC7KspBA( 742892 ) + parent.CanSignFile + AxCC7KspBA( 681796 ) );

                // Two fixed closing lines carry no value from the control.
                str.AppendLine( AxCC7KspBA( 742946 ) );

                str.AppendLine( AxCC7KspBA( 743016 ) );

                return str.ToString().Replace( AxCC7KspBA( 361304 ), AxCC7KspBA( 672880 ) ).Replace( AxCC7KspBA( 672892 ), AxCC7KspBA( 672906 ) );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String OpenScript()
            {
                return
                    AxCC7KspBA( 743086 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String CloseScript()
            {
                // Returns one fixed fragment, different from the one PDF21 and PDF22 share.
                return
                    AxCC7KspBA( 706408 );
            }

            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            public String PDFSignEvent( EpDocShowCtl parent )
            {
                // Like the other variants, yields an empty string rather than null.
                return "";
            }
        }
    }
}
