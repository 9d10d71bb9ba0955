/*
 * Sink object whose m_dwCookie starts at 0; the events provider passes that cookie to Unadvise
 * during cleanup.
 */
using System.Runtime.InteropServices;

namespace FJCA_FUN_GTLib
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _DFJCA_FUN_GTEvents_SinkHelper : FJCA_FUN_GTLib._DFJCA_FUN_GTEvents
    {
        public int m_dwCookie;

        internal _DFJCA_FUN_GTEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

}
