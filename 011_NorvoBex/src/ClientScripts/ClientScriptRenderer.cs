/*
 * Builds client-side JavaScript as StringBuilder text for a web page by appending fragments
 * fetched from StringTable by numeric id. EpClientJS picks one of two fragment sequences depending
 * on UseCustomLayOut and splices in a request-specific path. EpClientObj emits a fixed three-line
 * block. Both override members of CertificateAuthorityClient and keep no state of their own
 * between calls.
 */
using System;
using System.Text;
using System.Web;
using System.Runtime.CompilerServices;

namespace ClientScripts
{
    /// <summary>
    /// Replaces the base class's two script builders; it adds no fields, and only the
    /// UseCustomLayOut flag changes its output.
    /// </summary>
    internal class ClientScriptRenderer : CertificateBridge.CertificateAuthorityClient
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so each call keeps its own stack
        /// frame.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // Each call creates a fresh builder, so callers never share or accumulate output
            // across calls.
            StringBuilder epExeJs = new StringBuilder();
            // The path is the application path, a table fragment, DateTime.Now.Millisecond (0–999)
            // and another fragment; with path "/app" at millisecond 42 it reads "/app", fragment,
            // "42", fragment. This needs an active HTTP request, because HttpContext.Current is
            // null outside one and the access then throws.
            string str = HttpContext.Current.Request.ApplicationPath + StringTable.StringTable.GetString(20692) + DateTime.Now.Millisecond + StringTable.StringTable.GetString(20732);
            // Both branches emit lines in fixed order and share several fragment ids at the same
            // positions, such as 34424, 35396 and 37564; they differ in the remaining ids and in
            // where the path is placed.
            if (UseCustomLayOut)
            {
                // AppendLine ends each fragment with a newline, so the output has one fragment per
                // line; reordering these calls changes the emitted script.
                epExeJs.AppendLine(StringTable.StringTable.GetString(34424));
                epExeJs.AppendLine(StringTable.StringTable.GetString(20996));
                epExeJs.AppendLine(StringTable.StringTable.GetString(34654));
                epExeJs.AppendLine(StringTable.StringTable.GetString(35396));
                epExeJs.AppendLine(StringTable.StringTable.GetString(22834));
                epExeJs.AppendLine(StringTable.StringTable.GetString(36142));
                epExeJs.AppendLine(StringTable.StringTable.GetString(23468));
                epExeJs.AppendLine(StringTable.StringTable.GetString(23740));
                epExeJs.AppendLine(StringTable.StringTable.GetString(24290));
                epExeJs.AppendLine(StringTable.StringTable.GetString(24532));
                epExeJs.AppendLine(StringTable.StringTable.GetString(24780));
                epExeJs.AppendLine(StringTable.StringTable.GetString(25086));
                epExeJs.AppendLine(StringTable.StringTable.GetString(25410));
                epExeJs.AppendLine(StringTable.StringTable.GetString(25742));
                epExeJs.AppendLine(StringTable.StringTable.GetString(36358));
                epExeJs.AppendLine(StringTable.StringTable.GetString(37564));
                epExeJs.AppendLine(StringTable.StringTable.GetString(38076));
                epExeJs.AppendLine(StringTable.StringTable.GetString(39382));
                epExeJs.AppendLine(StringTable.StringTable.GetString(27892));
                epExeJs.AppendLine(StringTable.StringTable.GetString(39998));
                epExeJs.AppendLine(StringTable.StringTable.GetString(41680));
                epExeJs.AppendLine(StringTable.StringTable.GetString(41810));
                // The custom layout places the path only once, inside its final line.
                epExeJs.AppendLine(StringTable.StringTable.GetString(42496) + str + StringTable.StringTable.GetString(43330));
            }
            else
            {
                epExeJs.AppendLine(StringTable.StringTable.GetString(34424));
                epExeJs.AppendLine(StringTable.StringTable.GetString(20996));
                epExeJs.AppendLine(StringTable.StringTable.GetString(43978));
                epExeJs.AppendLine(StringTable.StringTable.GetString(35396));
                epExeJs.AppendLine(StringTable.StringTable.GetString(22834));
                epExeJs.AppendLine(StringTable.StringTable.GetString(44722));
                epExeJs.AppendLine(StringTable.StringTable.GetString(30358));
                epExeJs.AppendLine(StringTable.StringTable.GetString(30706));
                epExeJs.AppendLine(StringTable.StringTable.GetString(45010));
                epExeJs.AppendLine(StringTable.StringTable.GetString(45344));
                epExeJs.AppendLine(StringTable.StringTable.GetString(31986));
                epExeJs.AppendLine(StringTable.StringTable.GetString(32384));
                epExeJs.AppendLine(StringTable.StringTable.GetString(32788));
                epExeJs.AppendLine(StringTable.StringTable.GetString(45686));
                // The default layout embeds the same path value three times, since it was computed
                // once before the branch.
                epExeJs.AppendLine(StringTable.StringTable.GetString(46044) + str + StringTable.StringTable.GetString(46306));
                epExeJs.AppendLine(StringTable.StringTable.GetString(37564));
                epExeJs.AppendLine(StringTable.StringTable.GetString(47516) + str + StringTable.StringTable.GetString(47712));
                epExeJs.AppendLine(StringTable.StringTable.GetString(39382));
                epExeJs.AppendLine(StringTable.StringTable.GetString(27892));
                epExeJs.AppendLine(StringTable.StringTable.GetString(48944) + str + StringTable.StringTable.GetString(49514));
                epExeJs.AppendLine(StringTable.StringTable.GetString(41680));
                epExeJs.AppendLine(StringTable.StringTable.GetString(50768));
            }
            // The builder is returned unconverted, so the caller decides when to turn it into a
            // string.
            return epExeJs;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            // This block does not read the request or the layout flag, so it is the same on every
            // call.
            StringBuilder epExeJs = new StringBuilder();
            epExeJs.AppendLine(StringTable.StringTable.GetString(34006));
            epExeJs.AppendLine(StringTable.StringTable.GetString(34218));
            epExeJs.AppendLine(StringTable.StringTable.GetString(51396));
            return epExeJs;
        }
    }
}
