/*
 * Connects a COM object's outgoing event interface to .NET delegates. The event provider wraps the
 * object's connection point container and looks up a single connection point the first time a
 * handler is added. Each added handler gets its own sink helper, which is advised on that
 * connection point, and the returned cookie is stored on the helper. When the COM source raises an
 * event, it calls the matching method on every advised sink, and only sinks holding a delegate for
 * that event pass it on. Removing the last handler releases the connection point, so the next add
 * connects again from scratch; Dispose unadvises whatever sinks remain.
 */
namespace NPdfPreviewLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Sink handed to the connection point; ClassInterfaceType.None means COM sees it only through
    /// the event interface it implements. Each instance carries one delegate and the cookie from
    /// its own Advise call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DNPdfPreviewEvents_SinkHelper : _DNPdfPreviewEvents
    {
        /// <summary>
        /// Public so the provider can fill them in after Advise; the provider sets at most one of
        /// the three delegates on any sink.
        /// </summary>
        public _DNPdfPreviewEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
        public _DNPdfPreviewEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
        public _DNPdfPreviewEvents_AfterMultiSignPDFEventHandler m_AfterMultiSignPDFDelegate;
        /// <summary>
        /// Cookie returned by Advise, passed to Unadvise to disconnect exactly this sink.
        /// </summary>
        public int m_dwCookie;

        internal _DNPdfPreviewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AfterSignPDFDelegate = null;
            this.m_AfterDelSignatureDelegate = null;
            this.m_AfterMultiSignPDFDelegate = null;
        }

        /// <summary>
        /// Invoked by the COM source; a sink created for a different event has a null delegate here
        /// and ignores the call.
        /// </summary>
        public void AfterSignPDF(uint value)
        {
            if (this.m_AfterSignPDFDelegate != null)
            {
                this.m_AfterSignPDFDelegate(value);
            }
        }

        public void AfterDelSignature()
        {
            if (this.m_AfterDelSignatureDelegate != null)
            {
                this.m_AfterDelSignatureDelegate();
            }
        }

        /// <summary>
        /// The argument is forwarded by reference, so a value the handler writes reaches the
        /// caller's variable.
        /// </summary>
        public void AfterMultiSignPDF(ref sbyte value)
        {
            if (this.m_AfterMultiSignPDFDelegate != null)
            {
                this.m_AfterMultiSignPDFDelegate(ref value);
            }
        }
    }

    internal sealed partial class _DNPdfPreviewEvents_EventProvider : _DNPdfPreviewEvents_Event, IDisposable
    {
        /// <summary>
        /// Set from the constructor argument; the cast throws InvalidCastException if the object is
        /// not a connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler; null before the first add and again after the last
        /// handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add methods test it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _DNPdfPreviewEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        public void add_AfterDelSignature(_DNPdfPreviewEvents_AfterDelSignatureEventHandler handler)
        {
            // Locks on the provider so adds, removes and Dispose cannot interleave while the
            // connection point and list change.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DNPdfPreviewEvents_SinkHelper item = new _DNPdfPreviewEvents_SinkHelper();
                int pdwCookie = 0;
                // The sink is advised before its delegate is set, so an event arriving in between
                // finds a null delegate and is skipped. If Advise throws, the helper is never
                // added to the list.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_AfterDelSignatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Same steps as add_AfterDelSignature, filling the multi-sign delegate slot instead.
        /// </summary>
        public void add_AfterMultiSignPDF(_DNPdfPreviewEvents_AfterMultiSignPDFEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DNPdfPreviewEvents_SinkHelper item = new _DNPdfPreviewEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_AfterMultiSignPDFDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Same steps as add_AfterDelSignature, filling the sign delegate slot instead.
        /// </summary>
        public void add_AfterSignPDF(_DNPdfPreviewEvents_AfterSignPDFEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DNPdfPreviewEvents_SinkHelper item = new _DNPdfPreviewEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_AfterSignPDFDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Runs the cleanup in Finalize, then calls GC.SuppressFinalize so the runtime does not
        /// queue this object for finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer half, called by Dispose: unadvises every sink still connected and
        /// releases the connection point.
        /// </summary>
        public void Finalize()
        {
            // Any exception, including one thrown by Unadvise, is caught and discarded, so Dispose
            // does not throw.
            try
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_DNPdfPreviewEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Init()
        {
            IConnectionPoint point;
            // Identifier of the event interface whose connection point is requested, built from 16
            // bytes in Guid's byte-array order.
            Guid riid = new Guid(new byte[] { 0x41, 0xe0, 0x42, 0xa4, 0x8e, 0x6f, 0x22, 70, 0x9e, 0x9d, 0xa5, 12, 0x40, 0x42, 0x18, 0x52 });
            // If the container has no such connection point, interop raises an exception here,
            // neither field is set, and the add that called Init fails.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // A fresh list is created on every new connection, so sinks from an earlier connection
            // are never reused.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_AfterDelSignature(_DNPdfPreviewEvents_AfterDelSignatureEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is connected, so removing a handler before any add, or
                // after the last removal, does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNPdfPreviewEvents_SinkHelper helper = (_DNPdfPreviewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method. Only the first matching
                        // sink is removed, so a handler added twice must be removed twice.
                        if ((helper.m_AfterDelSignatureDelegate != null) && helper.m_AfterDelSignatureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty; the connection point is then released and both fields
                            // reset. For example, with two sinks count is 2 and the connection
                            // stays open.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as remove_AfterDelSignature, matching on the multi-sign delegate.
        /// </summary>
        public void remove_AfterMultiSignPDF(_DNPdfPreviewEvents_AfterMultiSignPDFEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNPdfPreviewEvents_SinkHelper helper = (_DNPdfPreviewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_AfterMultiSignPDFDelegate != null) && helper.m_AfterMultiSignPDFDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as remove_AfterDelSignature, matching on the sign delegate.
        /// </summary>
        public void remove_AfterSignPDF(_DNPdfPreviewEvents_AfterSignPDFEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNPdfPreviewEvents_SinkHelper helper = (_DNPdfPreviewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_AfterSignPDFDelegate != null) && helper.m_AfterSignPDFDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
