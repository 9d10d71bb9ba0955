/*
 * Holds a COM object's connection point container and, in Init, looks up the connection point for
 * one fixed event interface IID. The constructor only stores the container, so the connection
 * point and the sink list stay null until Init runs.
 */
namespace phEncAtvLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed class _DphEncAtvEvents_EventProvider : _DphEncAtvEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pp = null;
            Guid ref_iid = new Guid("ef802ec1-37ea-4af3-9963-2053b30d1beb");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref ref_iid, out pp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DphEncAtvEvents_EventProvider(object RCWObj)
        {
            // The cast throws InvalidCastException if RCWObj does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObj;
        }

        public void Dispose()
        {
            // Only suppresses finalization; nothing is unadvised or released here.
            GC.SuppressFinalize(this);
        }
    }
}
