/*
 * Event sink whose public m_dwCookie starts at zero and holds the cookie that DisconnectSinks
 * passes to Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SelreRa
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DBritetorCtrlEvents_SinkHelper : _DBritetorCtrlEvents
    {
        public int m_dwCookie;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal _DBritetorCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
