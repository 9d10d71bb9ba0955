/*
 * Wraps a COM object's connection point container so the event connection point can be looked up
 * and later released. The constructor only stores the container, Init queries it for the
 * connection point by interface id and creates the sink list, and Dispose releases any connection
 * point that was obtained.
 */
namespace MakeLicensed
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class ILicensedCtrlEvents_EventProvider : ILicensedCtrlEvents_Event, IDisposable
    {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
     
        private void Init()
        {
           IConnectionPoint pConnectionPoint = default(IConnectionPoint);
           Guid tmp0 = new Guid(new byte[] { 218, 197, 147, 165, 14, 209, 169, 78, 153, 46, 246, 232, 215, 134, 97, 28 });
           // If the container has no point for this id the call throws, so m_ConnectionPoint stays
           // null and the sink list is not created.
           m_ConnectionPointContainer.FindConnectionPoint(ref tmp0, out pConnectionPoint);
           m_ConnectionPoint = ((IConnectionPoint)(pConnectionPoint));
           m_aEventSinkHelpers = new ArrayList();
        }
     
        public ILicensedCtrlEvents_EventProvider(object RCWObj)
        {
           // The cast throws if RCWObj is not a connection point container.
           m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObj));
        }
        
        public void Dispose()
        {
           // Runs the release logic, then tells the garbage collector not to finalize this object.
           this.Finalize();
           GC.SuppressFinalize(this);
        }
        
        // The finalizer half, called by Dispose. The event interface has no member, so no sink is
        // ever advised here; only a connection point that Init found is released.
        public void Finalize()
        {
           try
           {
              // Release calls on this instance run one at a time under this lock.
              lock (this)
              {
                 if (m_ConnectionPoint != null)
                 {
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                 }
              }
           }
           catch (Exception)
           {
           }
        }
    }
}
