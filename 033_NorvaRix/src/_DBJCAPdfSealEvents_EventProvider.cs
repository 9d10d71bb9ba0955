/*
 * Connects .NET delegates to a COM event source. The constructor keeps the source as a connection
 * point container, and each add_ method looks up the connection point on first use. It then
 * advises it with a new sink helper that holds only the new handler, and records the helper with
 * its cookie. Each remove_ method finds the first helper whose slot for that event holds an equal
 * delegate, unadvises its cookie and drops it; removing the last helper of any event releases the
 * connection point, so the next add_ goes through Init again. Every method that touches the shared
 * connection point and helper list locks on the instance, and Dispose and Finalize unadvise the
 * remaining helpers and release the connection point, swallowing any exception.
 */
namespace NorvaRix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _DBJCAPdfSealEvents_EventProvider : _DBJCAPdfSealEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once in the constructor by casting the source object; if the object does not support
        /// IConnectionPointContainer the cast throws there, before any handler can be added. Init
        /// is its only user.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add_ call, across all six events. It is null before
        /// the first add_ and again after the last helper is removed, which is why every remove_
        /// method checks it for null before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means either not connected yet or released after the last removal; each add_ method
        /// tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the event interface named by the GUID below and starts a
        /// new, empty helper list. It runs only inside an add_ method, under the instance lock,
        /// when m_ConnectionPoint is null, so two threads cannot both initialise.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        168,
                        170,
                        66,
                        132,
                        11,
                        49,
                        204,
                        73,
                        136,
                        96,
                        49,
                        94,
                        9,
                        77,
                        39,
                        21});
            // A failing HRESULT from the source surfaces here as an exception, so
            // m_ConnectionPoint stays null and the add_ call that triggered Init fails with it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Handlers are not combined into one delegate: each call advises a separate sink helper.
        /// So adding the same handler twice gives two helpers, two cookies and two invocations per
        /// event, and it takes two remove_ calls to undo.
        /// </summary>
        public void add_PdfPosSignedEvent(_DBJCAPdfSealEvents_PdfPosSignedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the helper has not been added to the list yet, so nothing is
                // left behind that cleanup would try to unadvise.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The delegate is stored after Advise. An event raised in between finds a null
                // slot in the helper and is dropped rather than failing.
                tempSinkHelper.m_PdfPosSignedEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes at most one registration: the first helper, in order of adding, whose
        /// PdfPosSignedEvent slot holds a delegate equal to handler. A handler that was never
        /// added, or was already removed, matches nothing and the call changes nothing. Helpers
        /// added for other events have null in this slot and are skipped.
        /// </summary>
        public void remove_PdfPosSignedEvent(_DBJCAPdfSealEvents_PdfPosSignedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    // The bound is the count taken before any removal. This works because the loop
                    // breaks right after RemoveAt, so shifted indices are never read.
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1))
                    {
                        _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_PdfPosSignedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfPosSignedEventDelegate.Equals(handler)))
                        {
                            // The helper leaves the list first and is then disconnected from the
                            // source with the cookie saved when it was advised.
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount is the count before RemoveAt, so 1 means the list is now
                            // empty. For example, with a single handler registered for any event,
                            // removing it releases the connection point and nulls both fields, and
                            // the next add_ call runs Init again.
                            if ((tempCount == 1))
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
        /// Same steps as add_PdfPosSignedEvent, but the handler goes into the PdfSigned slot. The
        /// new helper shares one list and one connection point with helpers of every other event.
        /// </summary>
        public void add_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PdfSignedEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_PdfPosSignedEvent, matching on the PdfSigned slot. The last-helper check
        /// counts helpers of all events, so the connection point stays open while any handler of
        /// any event remains.
        /// </summary>
        public void remove_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1))
                    {
                        _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_PdfSignedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfSignedEventDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1))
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
        /// Same steps as add_PdfPosSignedEvent, storing the handler in the PdfRemoved slot of a new
        /// helper.
        /// </summary>
        public void add_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PdfRemovedEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_PdfPosSignedEvent, matching on the PdfRemoved slot; the first equal
        /// delegate found is the one removed.
        /// </summary>
        public void remove_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1))
                    {
                        _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_PdfRemovedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfRemovedEventDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1))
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
        /// Same steps as add_PdfPosSignedEvent, storing the handler in the PdfVerify slot of a new
        /// helper.
        /// </summary>
        public void add_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PdfVerifyEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_PdfPosSignedEvent, matching on the PdfVerify slot; the release happens
        /// only when this helper was the last of any kind.
        /// </summary>
        public void remove_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1))
                    {
                        _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_PdfVerifyEventDelegate != null) 
                                    && tempSinkHelper.m_PdfVerifyEventDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1))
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
        /// Same steps as add_PdfPosSignedEvent, storing the handler in the PdfGetOrgSignPdfHash
        /// slot of a new helper.
        /// </summary>
        public void add_PdfGetOrgSignPdfHashEvent(_DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PdfGetOrgSignPdfHashEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_PdfPosSignedEvent, matching on the PdfGetOrgSignPdfHash slot.
        /// </summary>
        public void remove_PdfGetOrgSignPdfHashEvent(_DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1))
                    {
                        _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_PdfGetOrgSignPdfHashEventDelegate != null) 
                                    && tempSinkHelper.m_PdfGetOrgSignPdfHashEventDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1))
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
        /// Same steps as add_PdfPosSignedEvent, storing the handler in the PdfParallelSigned slot
        /// of a new helper.
        /// </summary>
        public void add_PdfParallelSignedEvent(_DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PdfParallelSignedEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_PdfPosSignedEvent, matching on the PdfParallelSigned slot.
        /// </summary>
        public void remove_PdfParallelSignedEvent(_DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1))
                    {
                        _DBJCAPdfSealEvents_SinkHelper tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_PdfParallelSignedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfParallelSignedEventDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1))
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
        /// Only stores the source; no connection point is looked up until the first add_ call.
        /// </summary>
        public _DBJCAPdfSealEvents_EventProvider(object pSourceRCW)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pSourceRCW));
        }
        
        /// <summary>
        /// Cleanup is done by calling Finalize directly; SuppressFinalize then tells the runtime
        /// not to run finalization for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The finalizer half of the provider: unadvises every sink still connected and releases
        /// the connection point. Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Any exception from Unadvise or ReleaseComObject is swallowed. One thrown partway
            // through the loop ends the cleanup at that helper, so later helpers are not unadvised
            // and the release is not reached.
            try
            {
                lock (this)
                {
                    // A null connection point means nothing was added or the last handler was
                    // already removed, so there is nothing to disconnect.
                    if ((this.m_ConnectionPoint != null))
                    {
                        // The list is non-null here, because Init sets both fields together and
                        // the remove_ methods null both together.
                        foreach (_DBJCAPdfSealEvents_SinkHelper tempSinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        }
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
