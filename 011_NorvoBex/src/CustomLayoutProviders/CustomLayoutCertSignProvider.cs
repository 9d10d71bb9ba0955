/*
 * Subclass of CertSignProvider that inherits every certificate, signing and key operation and
 * changes only the client script it emits. Its EpClientJS keeps the base's UseCustomLayOut split
 * and line order, but swaps some entries. In the custom branch, entries 155760 and 156286 replace
 * 141774 and 144136. In the other branch, 157154 replaces 153444. Both branches end with 156730
 * instead of 149364. The other overrides return the same values as the base versions.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using NorvoBex.BELVOVIA;

namespace CustomLayoutProviders
{
    class CustomLayoutCertSignProvider : CertSignProviders.CertSignProvider
    {

        /// <summary>
        /// Each entry is appended as one line. Apart from the swapped entries, the sequence must
        /// match the base's so that the shared lines keep their order.
        /// </summary>
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();

            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.GetString(141358));
                script.AppendLine(StringTable.StringTable.GetString(141386));
                script.AppendLine(StringTable.StringTable.GetString(141596));

                script.AppendLine(StringTable.StringTable.GetString(155760));
                script.AppendLine(StringTable.StringTable.GetString(142298));
                script.AppendLine(StringTable.StringTable.GetString(143136));
                script.AppendLine(StringTable.StringTable.GetString(143636));

                // Stands where the base emits entry 144136, just before 99934.
                script.AppendLine(StringTable.StringTable.GetString(156286));
                script.AppendLine(StringTable.StringTable.GetString(99934));
                script.AppendLine(StringTable.StringTable.GetString(144556));
                script.AppendLine(StringTable.StringTable.GetString(144858));
                script.AppendLine(StringTable.StringTable.GetString(100794));
                script.AppendLine(StringTable.StringTable.GetString(145384));
                script.AppendLine(StringTable.StringTable.GetString(146024));
                script.AppendLine(StringTable.StringTable.GetString(146500));
                script.AppendLine(StringTable.StringTable.GetString(147216));
                script.AppendLine(StringTable.StringTable.GetString(147794));
                script.AppendLine(StringTable.StringTable.GetString(148352));
                script.AppendLine(StringTable.StringTable.GetString(148944));
                // Closes the custom branch in place of the base's final entry 149364.
                script.AppendLine(StringTable.StringTable.GetString(156730));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.GetString(141358));
                script.AppendLine(StringTable.StringTable.GetString(141386));
                script.AppendLine(StringTable.StringTable.GetString(141596));

                script.AppendLine(StringTable.StringTable.GetString(149722));
                script.AppendLine(StringTable.StringTable.GetString(150334));
                script.AppendLine(StringTable.StringTable.GetString(151358));
                script.AppendLine(StringTable.StringTable.GetString(151972));
                script.AppendLine(StringTable.StringTable.GetString(152586));
                script.AppendLine(StringTable.StringTable.GetString(153122));

                // Stands where the base emits entry 153444, between 153122 and 153830.
                script.AppendLine(StringTable.StringTable.GetString(157154));

                script.AppendLine(StringTable.StringTable.GetString(153830));
                script.AppendLine(StringTable.StringTable.GetString(100794));
                script.AppendLine(StringTable.StringTable.GetString(154454));
                script.AppendLine(StringTable.StringTable.GetString(146024));
                script.AppendLine(StringTable.StringTable.GetString(146500));
                script.AppendLine(StringTable.StringTable.GetString(147216));
                script.AppendLine(StringTable.StringTable.GetString(147794));
                script.AppendLine(StringTable.StringTable.GetString(148352));
                script.AppendLine(StringTable.StringTable.GetString(148944));
                script.AppendLine(StringTable.StringTable.GetString(156730));
            }
            return script;
        }

        /// <summary>
        /// Same two entries as the base. Because this override restates them, a later change to the
        /// base's version will not reach this class.
        /// </summary>
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            markup.AppendLine(StringTable.StringTable.GetString(155262));
            markup.AppendLine(StringTable.StringTable.GetString(155476));
            return markup;
        }

        /// <summary>
        /// Also restates the base results, as do EpClientJS4JS and ZhengShuType below, so changes
        /// to those base methods need to be repeated here.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }

        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }

        public override string ZhengShuType()
        {
            return StringTable.StringTable.GetString(20550);
        }
    }
}
