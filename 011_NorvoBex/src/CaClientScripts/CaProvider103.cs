/*
 * Supplies one certificate provider's client-side fragments by overriding bridge members: two
 * script builders, an object markup builder, a resource name and a type label, each built from
 * string table entries. EpClientJS picks one of two fixed line sequences by the inherited
 * UseCustomLayOut flag. The other members return constant content and keep no state, so they can
 * be called in any order.
 */
using CertificateSigning9;
using System.Text;
using System.Runtime.CompilerServices;

namespace CaClientScripts
{
    using StringTable = global::StringTable.StringTable;
    class CaProvider103 : CertificateSigning9.CertificateBridge18
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // A new builder is made on every call, so a caller may keep or change the result
            // without affecting later calls.
            StringBuilder Client = new StringBuilder();
            // Both branches emit 18 lines and share the first, tenth and last seven entries; only
            // the second through ninth and the eleventh lines differ, so an edit to a shared line
            // belongs in both branches.
            if (UseCustomLayOut)
            {
                Client.AppendLine(StringTable.Get(55166));
                Client.AppendLine(StringTable.Get(68980));
                Client.AppendLine(StringTable.Get(69344));
                Client.AppendLine(StringTable.Get(69714));
                Client.AppendLine(StringTable.Get(70066));
                Client.AppendLine(StringTable.Get(70418));
                Client.AppendLine(StringTable.Get(70682));
                Client.AppendLine(StringTable.Get(71056));
                Client.AppendLine(StringTable.Get(71320));
                Client.AppendLine(StringTable.Get(71614));
                Client.AppendLine(StringTable.Get(71902));
                Client.AppendLine(StringTable.Get(72202));
                Client.AppendLine(StringTable.Get(72608));
                Client.AppendLine(StringTable.Get(72912));
                Client.AppendLine(StringTable.Get(73326));
                Client.AppendLine(StringTable.Get(73610));
                Client.AppendLine(StringTable.Get(73930));
                Client.AppendLine(StringTable.Get(90144));
            }
            else
            {
                Client.AppendLine(StringTable.Get(55166));
                Client.AppendLine(StringTable.Get(74376));
                Client.AppendLine(StringTable.Get(74820));
                Client.AppendLine(StringTable.Get(75268));
                Client.AppendLine(StringTable.Get(75706));
                Client.AppendLine(StringTable.Get(76150));
                Client.AppendLine(StringTable.Get(76504));
                Client.AppendLine(StringTable.Get(76956));
                Client.AppendLine(StringTable.Get(77296));
                Client.AppendLine(StringTable.Get(71614));
                Client.AppendLine(StringTable.Get(77668));
                Client.AppendLine(StringTable.Get(72202));
                Client.AppendLine(StringTable.Get(72608));
                Client.AppendLine(StringTable.Get(72912));
                Client.AppendLine(StringTable.Get(73326));
                Client.AppendLine(StringTable.Get(73610));
                Client.AppendLine(StringTable.Get(73930));
                Client.AppendLine(StringTable.Get(90144));
            }
            return Client;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder Client = new StringBuilder();
            // Five table entries are appended in order, each ending with a line break from
            // AppendLine.
            Client.AppendLine(StringTable.Get(78110));
            Client.AppendLine(StringTable.Get(78338));
            Client.AppendLine(StringTable.Get(78562));
            Client.AppendLine(StringTable.Get(78784));
            Client.AppendLine(StringTable.Get(79006));
            return Client;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // The empty name means this provider names no resource file, so callers that compare
            // against the empty string can skip a resource reference.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Returns a new, empty builder, so this provider contributes no text through this
            // member.
            StringBuilder JS = new StringBuilder();
            return JS;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // The type label is one fixed table entry and does not depend on the layout flag.
            return StringTable.Get(20550);
        }
    }
}
