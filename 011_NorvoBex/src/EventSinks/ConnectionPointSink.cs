/*
 * Manages the COM connection point for the security control's events interface.
 * InitializeConnectionPoint finds that point on the container by its interface ID and starts an
 * empty list of sink helpers. DisconnectSinks unadvises each helper's cookie and then releases the
 * point, and Dispose runs it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace EventSinks
{
    internal sealed class ConnectionPointSink : AXSECURITYLib.JL._DAXSecurityEvents_Event, IDisposable
    {
        private ArrayList sinkHelpers;

        private IConnectionPoint connectionPoint;

        private IConnectionPointContainer connectionPointContainer;

        public ConnectionPointSink(Object container)
        {
            // Throws InvalidCastException if container does not implement
            // IConnectionPointContainer.
            connectionPointContainer = (IConnectionPointContainer) container;
        }

        #region IDisposable Members

        public void Dispose()
        {
            DisconnectSinks();
            GC.SuppressFinalize(this);
        }

        #endregion

        public void DisconnectSinks()
        {
            // Locking on this keeps concurrent disconnects from interleaving; any exception,
            // including one from Unadvise, is swallowed and ends the remaining unadvises.
            lock (this)
            {
                try
                {
                    if (connectionPoint != null)
                    {
                        int count = sinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            AXSECURITYLib.JL._DAXSecurityEvents_SinkHelper sinkHelper =
                                (AXSECURITYLib.JL._DAXSecurityEvents_SinkHelper) sinkHelpers[index];
                            connectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            index++;
                        }

                        Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void InitializeConnectionPoint()
        {
            IConnectionPoint point = null;
            // Interface ID of the events interface whose connection point is requested.
            Guid eventsGuid = new Guid("894466eb-a447-466d-88d2-9342ae40bace");
            connectionPointContainer.FindConnectionPoint(ref eventsGuid, out point);
            connectionPoint = point;
            sinkHelpers = new ArrayList();
        }
    }
}
