using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RemoteUnlockToolsLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DRemoteUnlockToolsEvents_SinkHelper : _DRemoteUnlockToolsEvents
    {
        /// <summary>
        /// Event connection cookie; starts at zero.
        /// </summary>
        public int m_dwCookie;

        internal _DRemoteUnlockToolsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
