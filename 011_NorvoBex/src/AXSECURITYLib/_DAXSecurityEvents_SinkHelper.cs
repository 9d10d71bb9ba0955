/*
 * Declares a hidden COM sink class implementing _DAXSecurityEvents whose only state is a cookie
 * that starts at zero.
 */
using System.Runtime.InteropServices;

namespace AXSECURITYLib {
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _DAXSecurityEvents_SinkHelper : _DAXSecurityEvents {
        
        public int m_dwCookie;
        
        internal _DAXSecurityEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
