/*
 * Connects .NET code to a COM object's events through a connection point container. The
 * constructor stores the container, and Init looks up one connection point and starts an empty
 * list of sink helpers. Dispose unadvises each recorded sink by its cookie, then releases the
 * connection point. Before Init runs, Dispose does nothing.
 */
namespace PDFSignPluginEventsLib
{
    using System.Runtime.InteropServices;
    using System;


    /// <summary>Helper class to fire events defined in interface _DPDFSignPluginEvents_Event</summary>
    internal sealed partial class _DPDFSignPluginEvents_EventProvider : _DPDFSignPluginEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the sink helpers whose cookies Finalize passes to Unadvise; Init creates it empty.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface id handed to FindConnectionPoint, built from a fixed 16-byte array.
            System.Guid tmp = new System.Guid(new byte[] {
                        169,
                        233,
                        111,
                        141,
                        17,
                        200,
                        185,
                        75,
                        131,
                        220,
                        49,
                        127,
                        138,
                        231,
                        142,
                        46});
            // If the container rejects this id, the failing HRESULT surfaces as an exception and
            // the fields below stay unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DPDFSignPluginEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            this.Finalize();
            // Tells the runtime not to finalize this object, since cleanup already ran.
            System.GC.SuppressFinalize(this);
        }        

        /// <summary>The finalizer half, called by Dispose: unadvises every sink still connected and releases the connection point.</summary>
        public void Finalize()
        {
            // Any exception is swallowed, so a failed Unadvise skips the remaining sinks and the
            // release.
            try
            {
                lock (this)
                {
                    // Null until Init runs, so nothing is unadvised or released.
                    if ((this.m_ConnectionPoint != null))
                    {
                        foreach (_DPDFSignPluginEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        // Released only after every cookie is unadvised, because Unadvise needs
                        // the live connection point.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
