/*
 * Bridges COM connection-point events from a reader object to .NET delegates. The constructor
 * keeps the object's IConnectionPointContainer, and the first add_ call, through Init, looks up
 * one connection point and creates the list of sink helpers. Each add_ method advises a new
 * IPDFReaderEvents_SinkHelper, records its cookie and stores the handler in the one delegate field
 * for that event, so each subscription has its own COM connection. Each remove_ method finds the
 * first helper whose field for that event equals the handler and unadvises it by cookie. When that
 * helper was the only one, it also releases the connection point and clears both fields, so a
 * later add starts over from Init. All add and remove calls hold the monitor on this instance, so
 * they run one at a time.
 */
namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    /// EventProvider for _IPDFReaderEvents
    /// </summary>
    [ComVisibleAttribute(false)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class IPDFReaderEvents_EventProvider : IPDFReaderEvents_Event, IDisposable
    {
        /// <summary>
        ///Connection point container
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        ///Array of event sink helpers (an event sink helper holds the advise cookie and the delegate).
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        ///Connection Point
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Internal function to initialize the member variables
        /// </summary>
        private void Init()
        {
            // Init is called only from the add methods, under the instance lock, and only when
            // m_ConnectionPoint is null: on the first subscription, or on the next one after the
            // last handler was removed and the connection point released.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The connection point is looked up by this fixed interface ID, built from its 16-byte
            // form; the source object must offer a connection point for exactly this ID for any
            // subscription to work.
            System.Guid tmpGuid = new System.Guid(new byte[] { 151, 144, 217, 62, 50, 48, 116, 67, 144, 95, 81, 135, 56, 7, 110, 41 });
            // FindConnectionPoint asks the container stored by the constructor for the matching
            // IConnectionPoint and returns it through pCP; every later Advise and Unadvise goes
            // through the result.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            // pCP already has this type, so the cast only stores the result in the field that the
            // add and remove methods test and use.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is created empty together with the connection point, and the remove methods
            // clear the two together, so they are set up and torn down as a pair; a null list is
            // read by the remove methods as nothing subscribed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnCreate(IPDFReaderEvents_OnCreateEventHandler handler)
        {
            // Locking on this instance serializes every add and remove method, so the lazy Init,
            // the list update and the release of the connection point cannot interleave between
            // threads; the finally releases the lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing has been subscribed yet, or the last
                // handler was removed and the connection point released, so it must be looked up
                // again before advising.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // Each subscription gets its own sink helper and its own COM connection; adding
                // the same handler twice yields two helpers and two cookies, and each needs its
                // own remove call.
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Advise connects the helper to the source object's event interface and returns a
                // cookie that names this one connection.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise in remove_OnCreate needs it to
                // disconnect exactly this sink and no other.
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnCreate delegate field is set here; the remove methods of other events
                // skip any helper whose field for their event is null, which is how they pass over
                // this one.
                eventSinkHelper.m_OnCreateDelegate = handler;
                // The helper is listed only after Advise returned, so if Advise throws nothing is
                // added to the list.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnCreate(IPDFReaderEvents_OnCreateEventHandler handler)
        {
            // The same instance monitor as the add methods, so the list cannot change while it is
            // being scanned.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means Init has not run yet or the last subscription was already
                // removed; the method then returns without effect, so removing a handler that was
                // never added does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is captured before any removal; it bounds the loop and later tells
                    // whether other helpers, of any event, remain. Example: with three helpers, a
                    // match at index 1 is removed, the captured 3 is above 1, and the loop breaks
                    // with the connection point kept.
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // This guard keeps the do-while from reading index 0 of an empty list, which
                    // Init creates and a throwing Advise can leave empty.
                    if ((0 < aEventSinkHelpersCount))
                    {
                        do
                        {
                            // Helpers are scanned in subscription order, so when the same handler
                            // was added more than once the earliest helper is removed and one call
                            // removes only one subscription.
                            IPDFReaderEvents_SinkHelper eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null check skips helpers made for other events; delegate Equals
                            // matches by target and method, so a new delegate built for the same
                            // method and instance still finds its helper.
                            if (((eventSinkHelper.m_OnCreateDelegate != null) 
                                        && (((IPDFReaderEvents_OnCreateEventHandler)(eventSinkHelper.m_OnCreateDelegate)).Equals(handler) == true)))
                            {
                                // Removing the entry and unadvising by its stored cookie
                                // disconnects only this subscription; other helpers on the same
                                // connection point stay connected.
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // A captured count above 1 means other helpers remain, for this or
                                // any other event, so the shared connection point must stay and
                                // the loop ends here.
                                if ((aEventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Reached only when the list held just this one helper; releasing
                                // the runtime callable wrapper drops the COM reference now rather
                                // than at garbage collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling the connection point and the list returns the provider
                                // to its unsubscribed state, which the next add method detects and
                                // answers by calling Init.
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Both branches after a match break, so the index never advances
                                // over a list that has just shrunk.
                                break;
                            }
                            // No match at this index; if no helper matches, the loop ends when
                            // index reaches the captured count and nothing changes.
                            index = (index + 1);
                        }
                        while ((index < aEventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnDestroy(IPDFReaderEvents_OnDestroyEventHandler handler)
        {
            // The same instance monitor used by every subscription method, released by the finally
            // below.
            System.Threading.Monitor.Enter(this);
            try
            {
                // An OnDestroy subscription may be the first one of all, in which case it triggers
                // the connection point lookup and list creation.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // A separate connection for this handler; its cookie is the only key
                // remove_OnDestroy has for undoing it.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnDestroyDelegate is set, which lets remove_OnDestroy tell this helper
                // apart from helpers of other events in the shared list.
                eventSinkHelper.m_OnDestroyDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnDestroy(IPDFReaderEvents_OnDestroyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured once; both the loop bound and the last-helper test use this value,
                    // not the live count after RemoveAt.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matches only helpers holding an OnDestroy handler equal to the
                            // argument; helpers whose OnDestroy field is null are passed over.
                            if ((eventSinkHelper.m_OnDestroyDelegate != null) 
                                && (((IPDFReaderEvents_OnDestroyEventHandler)(eventSinkHelper.m_OnDestroyDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: helpers for OnCreate and OnDestroy, count 2; removing
                                // the OnDestroy handler breaks here, and the OnCreate subscription
                                // keeps the connection point alive.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Reached only when the list held exactly this helper, so the
                                // release affects no other subscriber.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnStatus(IPDFReaderEvents_OnStatusEventHandler handler)
        {
            // The finally below releases this lock whether Init and Advise succeed or throw.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init replaces both the connection point and the list; it is reached only
                    // while the connection point is null.
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // One Advise per handler: two OnStatus handlers mean two sinks and two cookies on
                // the same connection point.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // A null handler is stored as is; remove_OnStatus skips helpers whose OnStatus
                // field is null, so such a helper stays in the list.
                eventSinkHelper.m_OnStatusDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnStatus(IPDFReaderEvents_OnStatusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Without this check the method would read a list that is null before the first
                // add or after the last removal.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The stored OnStatus handler is compared with the argument; the first
                            // equal one in list order is the one removed.
                            if ((eventSinkHelper.m_OnStatusDelegate != null) 
                                && (((IPDFReaderEvents_OnStatusEventHandler)(eventSinkHelper.m_OnStatusDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie recorded by add_OnStatus selects which connection
                                // Unadvise tears down.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The captured count was 1, so the list is now empty and the
                                // connection point has no remaining subscribers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnOpen(IPDFReaderEvents_OnOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init also creates the helper list, so the Add at the end of this block relies on
                // Init having run for the current connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // The sink is connected before its OnOpen delegate is attached below.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Filling only the OnOpen field keeps this helper invisible to every remove method
                // except remove_OnOpen.
                eventSinkHelper.m_OnOpenDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnOpen(IPDFReaderEvents_OnOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // With zero helpers the loop body is skipped and the method returns without
                    // effect.
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: list holds OnOpen helpers for h1 then h2, and
                            // remove_OnOpen(h2) runs: index 0 fails Equals, index 1 matches, the
                            // captured 2 is above 1, so only h2's helper is unadvised and the
                            // connection point stays for h1.
                            if ((eventSinkHelper.m_OnOpenDelegate != null) 
                                        && (((IPDFReaderEvents_OnOpenEventHandler)(eventSinkHelper.m_OnOpenDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The connection point is released before its field is nulled;
                                // afterward this class holds no reference through which to release
                                // it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnClose(IPDFReaderEvents_OnCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Whether this is the first subscription or a resubscription after everything was
                // removed, the lookup happens here under the lock.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie for this OnClose sink; it is copied onto the helper
                // before the helper is stored.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The OnClose handler is kept on its own helper, not merged into a shared
                // multicast delegate, so each handler has its own connection.
                eventSinkHelper.m_OnCloseDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnClose(IPDFReaderEvents_OnCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The live count is read once here; the loop never reads past it because every
                    // match ends the loop.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The OnClose field is checked for null first so that helpers added
                            // for other events are not cast or compared.
                            if ((eventSinkHelper.m_OnCloseDelegate != null) 
                                        && (((IPDFReaderEvents_OnCloseEventHandler)(eventSinkHelper.m_OnCloseDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Any other remaining helper, even one for a different event,
                                // keeps the shared connection point in place.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Only the last remaining subscription reaches this release, so no
                                // helper left in a list still refers to this connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnAddSignature(IPDFReaderEvents_OnAddSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Every add method checks the same field, so the lookup is shared by all events
                // rather than done per event.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Each OnAddSignature handler gets a distinct cookie from this call.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored in the helper's OnAddSignature field, the only field
                // remove_OnAddSignature inspects.
                eventSinkHelper.m_OnAddSignatureDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnAddSignature(IPDFReaderEvents_OnAddSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The scan covers all helpers in the list, not only OnAddSignature ones,
                    // because every event's helpers share one list.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: list holds helpers for OnStatus, OnAddSignature h and
                            // OnAddSignature h again; remove_OnAddSignature(h) removes the one at
                            // index 1 and leaves the one at index 2 for a second call.
                            if ((eventSinkHelper.m_OnAddSignatureDelegate != null) 
                                        && (((IPDFReaderEvents_OnAddSignatureEventHandler)(eventSinkHelper.m_OnAddSignatureDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie stored when this helper was advised,
                                // disconnecting only this handler.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The count captured before removal was 1, so this was the final
                                // subscription of any kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnDelSignature(IPDFReaderEvents_OnDelSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // An OnDelSignature subscription after all handlers were removed finds the
                // connection point null and calls Init again.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // A fresh connection per subscription; its cookie is tied to this helper from here
                // on.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnDelSignatureDelegate is set, so removal of other events' handlers
                // passes over this helper.
                eventSinkHelper.m_OnDelSignatureDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnDelSignature(IPDFReaderEvents_OnDelSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured before any RemoveAt; afterward it no longer matches the list
                    // length, but it is used only for the bound and the last-helper test.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate Equals compares the stored OnDelSignature handler with the
                            // argument; an unrelated delegate with the same signature does not
                            // match.
                            if ((eventSinkHelper.m_OnDelSignatureDelegate != null) 
                                        && (((IPDFReaderEvents_OnDelSignatureEventHandler)(eventSinkHelper.m_OnDelSignatureDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Helpers beyond this one remain, so the loop stops with the
                                // connection point kept.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The last helper is gone, so the wrapper for the connection point
                                // is released before both fields are cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnModSignature(IPDFReaderEvents_OnModSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The lock taken above protects this check, so two threads subscribing at once
                // cannot both call Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Advise is made per handler, not once per event type.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The OnModSignature handler goes on its own helper, which remove_OnModSignature
                // later finds by this field.
                eventSinkHelper.m_OnModSignatureDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnModSignature(IPDFReaderEvents_OnModSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Zero here means the list was created but never filled, and nothing is
                    // removed.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A handler added more than once leaves several equal helpers; only
                            // the first in list order matches here.
                            if ((eventSinkHelper.m_OnModSignatureDelegate != null) 
                                        && (((IPDFReaderEvents_OnModSignatureEventHandler)(eventSinkHelper.m_OnModSignatureDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects this helper's connection only; the connection point
                                // object itself stays until the last helper is removed.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Reached when the captured count is 1; after the release, the
                                // next add of any event looks the connection point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnMenuClick(IPDFReaderEvents_OnMenuClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The same lazy setup as every other add method, under the same lock.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Each OnMenuClick handler registers its own sink with the source object.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Setting only the OnMenuClick field marks which event this helper was created
                // for.
                eventSinkHelper.m_OnMenuClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnMenuClick(IPDFReaderEvents_OnMenuClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Read once so the last-helper decision reflects the list as it was before
                    // this removal.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers without an OnMenuClick handler are skipped by the null check
                            // before any cast.
                            if ((eventSinkHelper.m_OnMenuClickDelegate != null) 
                                        && (((IPDFReaderEvents_OnMenuClickEventHandler)(eventSinkHelper.m_OnMenuClickDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: count 4, match at index 2; RemoveAt leaves 3 helpers, 4
                                // is above 1, and the method exits keeping the connection point.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Only when the removed helper was alone is the connection point
                                // released and both fields cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnToolsClick(IPDFReaderEvents_OnToolsClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription of any event performs the lookup; later ones reuse the
                // stored connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie becomes the handle that remove_OnToolsClick passes to
                // Unadvise.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Stored only in the OnToolsClick field of this helper.
                eventSinkHelper.m_OnToolsClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnToolsClick(IPDFReaderEvents_OnToolsClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The captured count drives both loop termination and the decision whether to
                    // release.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equality of delegates, not identity of the helper, decides which
                            // helper is removed.
                            if ((eventSinkHelper.m_OnToolsClickDelegate != null) 
                                        && (((IPDFReaderEvents_OnToolsClickEventHandler)(eventSinkHelper.m_OnToolsClickDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The stored cookie identifies exactly this sink's connection to
                                // the source.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The released connection point is then nulled, so
                                // add_OnToolsClick or any other add method will call Init afresh.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnPageNoChange(IPDFReaderEvents_OnPageNoChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Subscribing to page number changes uses the same shared connection point as
                // every other event.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // A separate connection is opened for each page-number handler.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnPageNoChangeDelegate is set, so this helper matches no other event's
                // remove method.
                eventSinkHelper.m_OnPageNoChangeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnPageNoChange(IPDFReaderEvents_OnPageNoChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The list may hold helpers of many events; the count covers them all.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A helper created for a different event has a null page-number field
                            // and is skipped.
                            if ((eventSinkHelper.m_OnPageNoChangeDelegate != null) 
                                        && (((IPDFReaderEvents_OnPageNoChangeEventHandler)(eventSinkHelper.m_OnPageNoChangeDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The break keeps the connection point for remaining helpers,
                                // whichever events they belong to.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Reached only when the page-number helper was the single entry in
                                // the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnKeyPress(IPDFReaderEvents_OnKeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The check runs under the instance lock, so Init is not called twice for one
                // unsubscribed state.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Each OnKeyPress handler is advised separately and gets its own cookie.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored only in the OnKeyPress field.
                eventSinkHelper.m_OnKeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnKeyPress(IPDFReaderEvents_OnKeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken before RemoveAt, so a value of 1 here means the list becomes empty
                    // after this removal.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The first helper in list order whose OnKeyPress handler equals the
                            // argument is the one removed.
                            if ((eventSinkHelper.m_OnKeyPressDelegate != null) 
                                        && (((IPDFReaderEvents_OnKeyPressEventHandler)(eventSinkHelper.m_OnKeyPressDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie ends this sink's connection
                                // only.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Releasing and nulling the connection point here means the next
                                // subscription pays for a new lookup.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnSnapShot(IPDFReaderEvents_OnSnapShotEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // An empty provider reaches Init here and creates both the connection point and
                // the list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // One Advise per OnSnapShot handler, each with its own cookie.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The OnSnapShot field is the one remove_OnSnapShot checks for null and equality.
                eventSinkHelper.m_OnSnapShotDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnSnapShot(IPDFReaderEvents_OnSnapShotEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured count, used for the loop bound and the last-helper test.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Skips helpers whose OnSnapShot field is null, which is every helper
                            // added for another event.
                            if ((eventSinkHelper.m_OnSnapShotDelegate != null) 
                                && (((IPDFReaderEvents_OnSnapShotEventHandler)(eventSinkHelper.m_OnSnapShotDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // With more than one helper before removal, the connection point
                                // is still shared and stays.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The last helper was just removed, so the connection point is
                                // released and the provider reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnWebOpenAfter(IPDFReaderEvents_OnWebOpenAfterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Subscriptions after the provider was reset find the connection point null and
                // call Init again.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Each OnWebOpenAfter handler opens its own connection.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnWebOpenAfter field is set on this helper.
                eventSinkHelper.m_OnWebOpenAfterDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnWebOpenAfter(IPDFReaderEvents_OnWebOpenAfterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Read once; the loop never touches indexes at or beyond this count.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matching uses delegate equality against the handler passed in.
                            if ((eventSinkHelper.m_OnWebOpenAfterDelegate != null) 
                                        && (((IPDFReaderEvents_OnWebOpenAfterEventHandler)(eventSinkHelper.m_OnWebOpenAfterDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Other helpers remain, so the shared connection point is kept.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Sole helper removed: release the connection point, then clear
                                // the fields.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnWebSaveAfter(IPDFReaderEvents_OnWebSaveAfterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy lookup under the lock, identical to the other add methods.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // A distinct cookie for this OnWebSaveAfter sink.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored only in the OnWebSaveAfter field, which
                // remove_OnWebSaveAfter inspects.
                eventSinkHelper.m_OnWebSaveAfterDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnWebSaveAfter(IPDFReaderEvents_OnWebSaveAfterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The captured count decides below whether this removal empties the list.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for other events have a null field here and are skipped.
                            if ((eventSinkHelper.m_OnWebSaveAfterDelegate != null) 
                                        && (((IPDFReaderEvents_OnWebSaveAfterEventHandler)(eventSinkHelper.m_OnWebSaveAfterDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Only this sink's connection ends; others stay advised.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The list held only this helper, so the connection point is
                                // released and the provider reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnPostilFinish(IPDFReaderEvents_OnPostilFinishEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // First subscription or resubscription after reset triggers the lookup.
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // The OnPostilFinish handler gets its own sink and cookie.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnPostilFinish field is filled on this helper.
                eventSinkHelper.m_OnPostilFinishDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnPostilFinish(IPDFReaderEvents_OnPostilFinishEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count taken once before the scan.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // First helper in list order with an equal OnPostilFinish handler is
                            // chosen.
                            if ((eventSinkHelper.m_OnPostilFinishDelegate != null) 
                                        && (((IPDFReaderEvents_OnPostilFinishEventHandler)(eventSinkHelper.m_OnPostilFinishDelegate)).Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Remaining helpers keep the connection point alive.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Last subscription gone: release, then null both fields so Init
                                // runs on the next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnPostilCancel(IPDFReaderEvents_OnPostilCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shared lazy setup, run under the lock.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Separate connection per OnPostilCancel handler.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnPostilCancel field identifies this helper's event.
                eventSinkHelper.m_OnPostilCancelDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnPostilCancel(IPDFReaderEvents_OnPostilCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The captured count bounds the scan.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Null check and delegate equality select the helper to remove.
                            if ((eventSinkHelper.m_OnPostilCancelDelegate != null) 
                                        && (((IPDFReaderEvents_OnPostilCancelEventHandler)(eventSinkHelper.m_OnPostilCancelDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The stored cookie disconnects this sink alone.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Only reached when the removed helper was the last one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnViewChange(IPDFReaderEvents_OnViewChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The view-change subscription shares the one connection point with all other
                // events.
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Each view-change handler gets its own cookie.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Stored only in the OnViewChange field.
                eventSinkHelper.m_OnViewChangeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnViewChange(IPDFReaderEvents_OnViewChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured count for the bound and the last-helper test.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers without an OnViewChange handler are skipped.
                            if ((eventSinkHelper.m_OnViewChangeDelegate != null) 
                                        && (((IPDFReaderEvents_OnViewChangeEventHandler)(eventSinkHelper.m_OnViewChangeDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Other helpers remain, so only this one is disconnected.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The list held only this helper; release and reset follow.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnPrintStart(IPDFReaderEvents_OnPrintStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy lookup, same as every add method.
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // One connection per OnPrintStart handler.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnPrintStart field is set.
                eventSinkHelper.m_OnPrintStartDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnPrintStart(IPDFReaderEvents_OnPrintStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count captured before removal.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equality against the given handler picks the first matching helper.
                            if ((eventSinkHelper.m_OnPrintStartDelegate != null) 
                                && (((IPDFReaderEvents_OnPrintStartEventHandler)(eventSinkHelper.m_OnPrintStartDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // More helpers remain, so the connection point stays.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // Last helper removed: release the connection point and reset the
                                // provider.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void add_OnPrintCancel(IPDFReaderEvents_OnPrintCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The same lazy setup, under the instance lock.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IPDFReaderEvents_SinkHelper eventSinkHelper = new IPDFReaderEvents_SinkHelper();
                int cookie = 0;
                // Separate connection and cookie for each OnPrintCancel handler.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnPrintCancel field is set, so only remove_OnPrintCancel can find this
                // helper.
                eventSinkHelper.m_OnPrintCancelDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Event IPDFReaderEvents 
        /// </summary>
        public void remove_OnPrintCancel(IPDFReaderEvents_OnPrintCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured once for the bound and the release decision.
                    int aeventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < aeventSinkHelpersCount))
                    {
                        do
                        {
                            IPDFReaderEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((IPDFReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers of other events have a null OnPrintCancel field and are
                            // skipped.
                            if ((eventSinkHelper.m_OnPrintCancelDelegate != null) 
                                        && (((IPDFReaderEvents_OnPrintCancelEventHandler)(eventSinkHelper.m_OnPrintCancelDelegate)).Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Remaining helpers keep the shared connection point.
                                if ((aeventSinkHelpersCount > 1))
                                {
                                    break;
                                }
                                // The final helper is gone, so the connection point is released
                                // and both fields cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < aeventSinkHelpersCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public IPDFReaderEvents_EventProvider(object objectWithEvents)
        {
            // Only stores the container; no connection point is looked up and no Advise is made
            // until the first add method calls Init. The cast queries the object for
            // IConnectionPointContainer, so an object without it fails here with
            // InvalidCastException rather than on the first subscription.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        /// <summary>
        /// Dispose hands cleanup to Finalize in this class and then suppresses finalization, so the
        /// cleanup runs once on this path instead of again on the finalizer thread.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // SuppressFinalize removes this object from the finalization queue after the explicit
            // call above.
            GC.SuppressFinalize(this);
        }
    }
}
