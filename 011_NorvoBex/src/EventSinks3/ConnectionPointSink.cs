/*
 * Manages connections between _DBritetorCtrlEvents_SinkHelper objects and one connection point of
 * a COM object, which must implement IConnectionPointContainer or the constructor's cast throws.
 * Initialize finds the connection point by a fixed interface id and starts an empty helper list.
 * DisconnectSinks, which Dispose also reaches, holds a lock on this instance while it unadvises
 * each helper's cookie and then releases the connection point's COM reference.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using SelreRa;

namespace EventSinks3
{
    internal sealed class ConnectionPointSink : _DBritetorCtrlEvents_Event, IDisposable
    {
        private ArrayList sinkHelpers;
        private IConnectionPoint connectionPoint;
        private IConnectionPointContainer connectionPointContainer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConnectionPointSink(object container)
        {
            this.connectionPointContainer = (IConnectionPointContainer)container;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            this.DisconnectSinks();
            GC.SuppressFinalize(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisconnectSinks()
        {
            // Monitor.Exit in the finally releases the lock even when unadvising throws. The inner
            // catch discards failures from Unadvise or ReleaseComObject.
            Monitor.Enter(this);
            try
            {
                try
                {
                    if (this.connectionPoint != null)
                    {
                        int count = this.sinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _DBritetorCtrlEvents_SinkHelper sinkHelper = (_DBritetorCtrlEvents_SinkHelper)this.sinkHelpers[i];
                            this.connectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.connectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initialize()
        {
            IConnectionPoint point = null;
            // new Guid(byte[]) requires exactly 16 bytes, and this array has 16.
            byte[] iidBytes = new byte[] { 255, 173, 12, 191, 211, 142, 56, 78, 173, 106, 135, 208, 35, 17, 168, 37 };
            Guid iid = new Guid(iidBytes);
            this.connectionPointContainer.FindConnectionPoint(ref iid, out point);
            this.connectionPoint = point;
            this.sinkHelpers = new ArrayList();
        }
    }
}
