/*
 * Hidden event-sink class whose public m_dwCookie holds the advise cookie that ReleaseSinks passes
 * to Unadvise.
 */
namespace JITDSIGNLib.SELTATRO
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DJITDSignEvents_SinkHelper : _DJITDSignEvents
    {
        public int m_dwCookie;

        internal _DJITDSignEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
