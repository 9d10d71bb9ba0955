/*
 * Bridges .NET delegates to a COM source's outgoing event interface through connection points. The
 * constructor keeps only the source object, cast as a connection point container. The first add_
 * call runs Init, which looks up the connection point and starts an empty list of sink helpers.
 * Each add_ call then advises its own sink helper holding one delegate and stores the returned
 * cookie. Each remove_ call unadvises the first helper whose matching delegate equals its
 * argument, and after the last removal it releases the connection point so a later add_ starts
 * over. All add and remove calls lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace NorvaRix
{
    internal  sealed partial class _DBJCAPdfSealEvents_EventProvider : _DBJCAPdfSealEvents_Event, IDisposable
    {

        /// <summary>
        /// Source object cast in the constructor; only Init uses it, to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per registered handler across all four events; it is null until
        /// Init and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add_ call and again after the last removal; each add_ method tests
        /// it to decide whether to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs under the instance lock from an add_ method whenever the connection point is null.
        /// It replaces the helper list with a new empty one, so it must not run while helpers are
        /// still advised.
        /// </summary>
        private void  Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint = null;
            
            // Identifier of the event interface whose connection point is requested, built with
            // the Guid(byte[]) constructor.
            System.Guid tmp_Guid = new System.Guid(new byte[]{(byte) 168, (byte) 170, (byte) 66, (byte) 132, (byte) 11, (byte) 49, (byte) 204, (byte) 73, (byte) 136, (byte) 96, (byte) 49, (byte) 94, (byte) 9, (byte) 77, (byte) 39, (byte) 21});
            // If this call throws, m_ConnectionPoint stays null, so the next add_ call runs Init
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            
            m_aEventSinkHelpers = new ArrayList();
            
            return ;
        }
        /// <summary>
        /// Calls the class's Finalize method directly, then tells the garbage collector not to run
        /// the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
            return ;
        }
		
        /// <summary>
        /// Each call advises a new helper, so adding the same delegate twice makes two connections
        /// and two calls per event.
        /// </summary>
        public void add_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler A_1)
        {
            // The finally block releases this lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tmp_EventSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tmp_dwCookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later; if it throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                // Only this field is set, so the helper ignores the other three events.
                tmp_EventSinkHelper.m_PdfSignedEventDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Removes the first helper, in insertion order, whose handler for this event equals A_1;
        /// if none matches, or no handler was ever added, nothing changes.
        /// </summary>
        public void remove_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers!= null)
                {
                    // Count taken before removal; the method returns right after its one RemoveAt,
                    // so the loop never reads past the shortened list.
                    int tmpint_count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpint_count; i++)
                    {
                        _DBJCAPdfSealEvents_SinkHelper tmpobj_EventSinkHelper;
                        tmpobj_EventSinkHelper = (_DBJCAPdfSealEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a newly built delegate
                        // over the same object and method matches.
                        if (tmpobj_EventSinkHelper.m_PdfSignedEventDelegate!= null && tmpobj_EventSinkHelper.m_PdfSignedEventDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpobj_EventSinkHelper.m_dwCookie);
                            // tmpint_count is the count before RemoveAt, so a value of 1 means the
                            // list is now empty. For example, with two helpers registered, the
                            // first removal keeps the connection point and the second releases it.
                            if (tmpint_count <= 1)
                            {
                                // Releasing and nulling both fields lets the next add_ call run
                                // Init and look the connection point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return ;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Same steps as add_PdfSignedEvent, storing the delegate in the removed-event slot.
        /// </summary>
        public void add_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tmp_EventSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_PdfRemovedEventDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Matches on the removed-event slot; helpers for other events are skipped because this
        /// slot is null in them.
        /// </summary>
        public void remove_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers!= null)
                {
                    int tmpint_count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpint_count; i++)
                    {
                        _DBJCAPdfSealEvents_SinkHelper tmpobj_EventSinkHelper;
                        tmpobj_EventSinkHelper = (_DBJCAPdfSealEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tmpobj_EventSinkHelper.m_PdfRemovedEventDelegate!= null && tmpobj_EventSinkHelper.m_PdfRemovedEventDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpobj_EventSinkHelper.m_dwCookie);
                            if (tmpint_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return ;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Same steps as add_PdfSignedEvent, storing the delegate in the verify-event slot.
        /// </summary>
        public void add_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tmp_EventSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_PdfVerifyEventDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Matches on the verify-event slot; helpers added for other events never match here.
        /// </summary>
        public void remove_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers!= null)
                {
                    int tmpint_count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpint_count; i++)
                    {
                        _DBJCAPdfSealEvents_SinkHelper tmpobj_EventSinkHelper;
                        tmpobj_EventSinkHelper = (_DBJCAPdfSealEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tmpobj_EventSinkHelper.m_PdfVerifyEventDelegate!= null && tmpobj_EventSinkHelper.m_PdfVerifyEventDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpobj_EventSinkHelper.m_dwCookie);
                            if (tmpint_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return ;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Same steps as add_PdfSignedEvent, storing the delegate in the parallel-signed slot.
        /// </summary>
        public void add_PdfParallelSignedEvent(_DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DBJCAPdfSealEvents_SinkHelper tmp_EventSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_PdfParallelSignedEventDelegate = A_1;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
		
        /// <summary>
        /// Matches on the parallel-signed slot, with the same last-helper release rule as the other
        /// remove_ methods.
        /// </summary>
        public void remove_PdfParallelSignedEvent(_DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers!= null)
                {
                    int tmpint_count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpint_count; i++)
                    {
                        _DBJCAPdfSealEvents_SinkHelper tmpobj_EventSinkHelper;
                        tmpobj_EventSinkHelper = (_DBJCAPdfSealEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tmpobj_EventSinkHelper.m_PdfParallelSignedEventDelegate!= null && tmpobj_EventSinkHelper.m_PdfParallelSignedEventDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpobj_EventSinkHelper.m_dwCookie);
                            if (tmpint_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return ;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return ;
        }
        /// <summary>
        /// Stores the source only; nothing is advised until the first add_ call. If the object does
        /// not implement IConnectionPointContainer, the cast throws InvalidCastException.
        /// </summary>
        public _DBJCAPdfSealEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
        }
    }
}
