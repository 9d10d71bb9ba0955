/*
 * Keeps the control's connection point container. GetConnectionPoint looks up the event connection
 * point by a fixed interface id and creates the sink helper list. The finalizer then unadvises
 * each helper's cookie and releases the connection point. Until GetConnectionPoint has run, icp is
 * null and the finalizer does nothing.
 */
using System;
using System.Threading;
using AxFJCA_FUN_GTLib;                                // ActiveX control for interop
using System.Runtime.InteropServices;

namespace ComEventSinks3
{
    internal sealed class FJCA_FUN_GTEventsProvider : FJCA_FUN_GTLib._DFJCA_FUN_GTEvents_Event
    {
        private System.Collections.ArrayList aryEventSinkHelpers;	//ArrayList to manage SinkHelpers
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint icp;		//ConnectionPoint

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPoint = null;

        public FJCA_FUN_GTEventsProvider(Object previous)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)previous;

        }

        /// <summary>
        /// Locks on the instance while cleaning up. Exceptions are dropped so that finalization
        /// does not throw, and the finally block always releases the lock.
        /// </summary>
        ~FJCA_FUN_GTEventsProvider()
        {

            // make sure we clean up.
            Monitor.Enter(this);
            try
            {
                if (icp != null)
                {
                    int count = aryEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        FJCA_FUN_GTLib._DFJCA_FUN_GTEvents_SinkHelper helper = (FJCA_FUN_GTLib._DFJCA_FUN_GTEvents_SinkHelper)aryEventSinkHelpers[index];
                        icp.Unadvise(helper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(icp);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// 获取连接点
        /// </summary>
        private void GetConnectionPoint()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            Guid guid = new Guid("{39ABC33E-A0C9-4D5A-8054-371279CA4CFE}");
            m_ConnectionPoint.FindConnectionPoint(ref guid, out cp);

            icp = cp;
            // The list is created together with icp, so whenever icp is set, the finalizer's loop
            // has a list to walk.
            aryEventSinkHelpers = new System.Collections.ArrayList();
        }

    }
}
