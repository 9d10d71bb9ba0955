/*
 * Builds the client-side script text, a script object block and a type string for reports by
 * overriding the members of the inherited certificate-sign provider. Each text is put together
 * line by line from string-table entries. The inherited UseCustomLayOut flag picks which of two
 * entry sequences makes up the main script. Every builder method returns a new StringBuilder, so a
 * caller can append to the result without changing what later calls return.
 */
using System.Text;
using System.Runtime.CompilerServices;
using App.ClientScripts;

namespace App.ClientScripts
{
    internal class ReportClientScriptProvider : CertSignProviders.CertSignProvider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // AppendLine adds a line break after each entry, so the script lines come out in
            // exactly the order of these calls.
            StringBuilder val = new StringBuilder();
            // Both branches emit twenty entries. They share the first three, the twelfth and the
            // last seven, and differ everywhere else. A change to a shared line has to be made in
            // both lists, or the two layouts will drift apart.
            if (UseCustomLayOut)
            {
                val.AppendLine(StringTable.StringTable.Get(141358));
                val.AppendLine(StringTable.StringTable.Get(141386));
                val.AppendLine(StringTable.StringTable.Get(141596));
                val.AppendLine(StringTable.StringTable.Get(155760));
                val.AppendLine(StringTable.StringTable.Get(142298));
                val.AppendLine(StringTable.StringTable.Get(143136));
                val.AppendLine(StringTable.StringTable.Get(143636));
                val.AppendLine(StringTable.StringTable.Get(156286));
                val.AppendLine(StringTable.StringTable.Get(99934));
                val.AppendLine(StringTable.StringTable.Get(176746));
                val.AppendLine(StringTable.StringTable.Get(144858));
                val.AppendLine(StringTable.StringTable.Get(100794));
                val.AppendLine(StringTable.StringTable.Get(145384));
                val.AppendLine(StringTable.StringTable.Get(146024));
                val.AppendLine(StringTable.StringTable.Get(146500));
                val.AppendLine(StringTable.StringTable.Get(147216));
                val.AppendLine(StringTable.StringTable.Get(147794));
                val.AppendLine(StringTable.StringTable.Get(148352));
                val.AppendLine(StringTable.StringTable.Get(148944));
                val.AppendLine(StringTable.StringTable.Get(156730));
            }
            else
            {
                val.AppendLine(StringTable.StringTable.Get(141358));
                val.AppendLine(StringTable.StringTable.Get(141386));
                val.AppendLine(StringTable.StringTable.Get(141596));
                // From here to the eleventh entry, this sequence replaces the custom layout's
                // middle block. The thirteenth entry also differs.
                val.AppendLine(StringTable.StringTable.Get(149722));
                val.AppendLine(StringTable.StringTable.Get(150334));
                val.AppendLine(StringTable.StringTable.Get(151358));
                val.AppendLine(StringTable.StringTable.Get(151972));
                val.AppendLine(StringTable.StringTable.Get(152586));
                val.AppendLine(StringTable.StringTable.Get(153122));
                val.AppendLine(StringTable.StringTable.Get(662258));
                val.AppendLine(StringTable.StringTable.Get(153830));
                val.AppendLine(StringTable.StringTable.Get(100794));
                val.AppendLine(StringTable.StringTable.Get(154454));
                val.AppendLine(StringTable.StringTable.Get(146024));
                val.AppendLine(StringTable.StringTable.Get(146500));
                val.AppendLine(StringTable.StringTable.Get(147216));
                val.AppendLine(StringTable.StringTable.Get(147794));
                val.AppendLine(StringTable.StringTable.Get(148352));
                val.AppendLine(StringTable.StringTable.Get(148944));
                val.AppendLine(StringTable.StringTable.Get(156730));
            }
            return val;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            // The object block is only two string-table entries and does not depend on
            // UseCustomLayOut.
            StringBuilder val = new StringBuilder();
            val.AppendLine(StringTable.StringTable.Get(155262));
            val.AppendLine(StringTable.StringTable.Get(155476));
            return val;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns an empty string rather than null, so callers can use the result without a
            // null check.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns an empty builder rather than null, so a caller that appends or reads it gets
            // no text and no exception.
            StringBuilder val = new StringBuilder();
            return val;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // The type string is one fixed string-table entry, the same on every call.
            return StringTable.StringTable.Get(20550);
        }
    }
}
