/*
 * Wraps a COM object as an event source. The constructor casts the given object to a connection
 * point container, and Init looks up one connection point by interface ID and creates an empty
 * sink-helper list. Init must run before either field is used.
 */
#pragma warning disable 1591

namespace DigitalSignatureAddinLib {
    
    
    internal sealed partial class _ISPDigitalSignaturePaneEvents_EventProvider : _ISPDigitalSignaturePaneEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds event sink helpers; stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pLocal_ConnectionPoint = null;
            System.Guid tmpIID = new System.Guid(new byte[] { 0x98, 0xac, 0xf6, 0x38, 0xa0, 0xb9, 0x46, 0x46, 0x84, 0x84, 0x48, 0xf1, 0xb3, 0x73, 0x87, 0xa9 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out pLocal_ConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pLocal_ConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public _ISPDigitalSignaturePaneEvents_EventProvider(object obj) {
            // The cast throws InvalidCastException when obj does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }

        public void Dispose()
        {
          this.Finalize();
          // Stops the garbage collector from running finalization again after Dispose has already
          // run it.
          System.GC.SuppressFinalize((object)this);
        }
    }
}
#pragma warning restore 1591
