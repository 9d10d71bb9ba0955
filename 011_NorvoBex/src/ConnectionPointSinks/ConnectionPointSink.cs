/*
 * Wraps a COM connection-point container so that the connection point for an event interface can
 * be located. The constructor only casts the source, and it throws InvalidCastException if the
 * source lacks IConnectionPointContainer. InitializeConnectionPoint looks up the point by an
 * interface GUID built from bytes and then starts an empty list for sink helpers. Dispose only
 * suppresses finalization.
 */
namespace ConnectionPointSinks {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///     A custom implementation for the DeCryptAxLib._DDeCryptAxEvents_Event interface.
    /// </summary>
    internal sealed class ConnectionPointSink : NorvoBex.CYRAVEX.DeCryptAxLib._DDeCryptAxEvents_Event, System.IDisposable {
        
        /// <summary>
        /// This list is created by InitializeConnectionPoint and stays null until that method runs.
        /// </summary>
        private System.Collections.ArrayList sinkHelpers;
        
        /// <summary>
        /// Holds the result of FindConnectionPoint.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ConnectionPointSink(object source) {
            this.connectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Dispose() {
            System.GC.SuppressFinalize(this);
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitializeConnectionPoint() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes.
            byte[] guidBytes = new byte[] {
                    172,
                    170,
                    231,
                    63,
                    229,
                    150,
                    204,
                    72,
                    185,
                    126,
                    42,
                    112,
                    71,
                    46,
                    5,
                    250};
            System.Guid eventsGuid = new System.Guid(guidBytes);
            // A failing HRESULT surfaces as an exception. When that happens, connectionPoint and
            // sinkHelpers stay unassigned.
            this.connectionPointContainer.FindConnectionPoint(ref eventsGuid, out point);
            this.connectionPoint = point;
            this.sinkHelpers = new System.Collections.ArrayList();
        }
    }
}
