/*
 * Wraps a COM connection-point container for the SZCAPKIA events. ConnectEvents finds the
 * connection point by a fixed GUID and starts an empty sink list. The finalizer unadvises each
 * listed sink's cookie, then releases the point.
 */
using System;
using System.Resources;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

using System.Collections;
using System.Threading;

namespace ComEventSinks2
{
    /* SZCAPKIA ConnectionPoint define */
    sealed class ComEventSink : CallaLix._DSZCAPKIAEvents_Event, IDisposable
    {
        ArrayList  listObj  ;
        IConnectionPoint    icp        ;
        IConnectionPointContainer   icpc    ;

        public ComEventSink(Object d)
        {
            // The cast throws InvalidCastException when d does not implement
            // IConnectionPointContainer.
            icpc = (IConnectionPointContainer) d;
        }
        //Destructor
        ~ComEventSink()
        {
            // Monitor.Exit in finally releases the lock even when Unadvise throws, and the empty
            // catch swallows that error.
            Monitor.Enter(this);
            try
            {
                // Stays null until ConnectEvents runs, so nothing is unadvised or released before
                // then.
                if (icp != null)
                {
                    int n = listObj.Count;
                    for (int i = 0; i < n; i++)
                    {
                        CallaLix._DSZCAPKIAEvents_SinkHelper h = (CallaLix._DSZCAPKIAEvents_SinkHelper)
                                                        listObj[i];
                        icp.Unadvise(h.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(icp);    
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

        public void Dispose()
        {
        }
        
        private void ConnectEvents()
        {
            IConnectionPoint icp  = null;
            byte[] b = 
            {
                0xCF, 0x83, 0x39, 0xAF, 0x80, 0xD3, 0x3E, 0x47,
                0x89, 0x61, 0xD8, 0x1D, 0x5F, 0x47, 0x76, 0xC6
            };

            Guid g = new Guid(b);
            icpc.FindConnectionPoint(ref g, out icp);
            // Stored in the field so the finalizer can later unadvise and release it.
            this.icp = icp;
            listObj = new ArrayList();
        }
    }

}
