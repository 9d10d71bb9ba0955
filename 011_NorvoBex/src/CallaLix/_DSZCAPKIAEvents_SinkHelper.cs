/*
 * Hidden _DSZCAPKIAEvents sink whose public cookie, zero when constructed, is what ComEventSink
 * passes to IConnectionPoint.Unadvise.
 */
using System.Runtime.InteropServices;

namespace CallaLix
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSZCAPKIAEvents_SinkHelper: _DSZCAPKIAEvents
    {
        public int m_dwCookie;

        internal _DSZCAPKIAEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
