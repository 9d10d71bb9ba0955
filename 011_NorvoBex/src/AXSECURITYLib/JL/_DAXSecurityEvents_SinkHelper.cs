/*
 * Event sink object for the security control's events interface; it carries the connection-point
 * cookie that ConnectionPointSink.DisconnectSinks later hands to Unadvise.
 */
namespace AXSECURITYLib.JL
{
    /// <summary>
    /// _DAXSecurityEvents_SinkHelper 的摘要说明。
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DAXSecurityEvents_SinkHelper : _DAXSecurityEvents
    {
        public int m_dwCookie;

        internal _DAXSecurityEvents_SinkHelper()
        {
            // Zero until a cookie is stored.
            m_dwCookie = 0;
        }
    }
}
