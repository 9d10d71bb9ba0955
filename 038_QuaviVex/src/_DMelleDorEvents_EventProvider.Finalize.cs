namespace QuaviVex {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DMelleDorEvents_EventProvider {
        /// <summary>
        /// The Finalize half that Dispose calls: unadvises every sink and releases the connection point.
        /// </summary>
        public void Finalize() {
            try {
                lock (this) {
                    if (m_ConnectionPoint != null) {
                        foreach (_DMelleDorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (Exception) {
            }
        }
    }
}
