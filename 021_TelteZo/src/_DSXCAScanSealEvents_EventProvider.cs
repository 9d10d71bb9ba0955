/*
 * Wraps a COM connection-point container so its events can be handled through a managed event
 * provider. The constructor only stores the container; Init then finds one connection point by a
 * fixed interface GUID and creates the list of sink helpers. Finalize, reached through Dispose,
 * unadvises each listed sink by its cookie and releases the connection point.
 */
#pragma warning disable 1591

namespace TelteZo
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using TelteZo;


    internal sealed partial class _DSXCAScanSealEvents_EventProvider : _DSXCAScanSealEvents_Event, System.IDisposable

    {


        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;



        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid _g1 = new System.Guid(new byte[] { 0xC5, 0xAB, 0x56, 0x2B, 0xB9, 0xDA, 0xEB, 0x40, 0xAF, 0xD6, 0x01, 0x34, 0x02, 0xEF, 0x33, 0xF3 });
            // FindConnectionPoint takes the GUID by ref and returns the matching point through
            // tmp.
            m_ConnectionPointContainer.FindConnectionPoint(ref _g1, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        public _DSXCAScanSealEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            Finalize();
            // Cleanup has already run, so the runtime need not finalize this object as well.
            System.GC.SuppressFinalize(this);
        }

        // The finalizer half, called by Dispose: unadvises every sink still connected and releases
        // the connection point.
        public void Finalize()
        {
            // Any exception from unadvising or releasing is caught and dropped, so this method
            // does not pass it on to Dispose.
            try
            {
                lock (this)
                {
                    // Stays null until Init runs, so disposing before Init skips both the loop and
                    // the release.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_DSXCAScanSealEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
#pragma warning restore 1591
