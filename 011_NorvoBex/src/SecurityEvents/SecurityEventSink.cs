/*
 * Tracks a COM connection-point subscription on an object that must implement
 * IConnectionPointContainer. InitializeConnectionPoint finds the connection point and starts an
 * empty entry list. Finalize, called directly or through Dispose, unadvises each stored sink
 * helper by its cookie and then releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Management;
using System.Security;
using System.Security.Permissions;

namespace SecurityEvents {
    internal sealed partial class SecurityEventSink : AXSECURITYLib._DAXSecurityEvents_Event, IDisposable {
        
        /// <summary>
        /// Holds _DAXSecurityEvents_SinkHelper objects, and Finalize casts each one to read its
        /// cookie.
        /// </summary>
        private ArrayList aEntries;
        
        private IConnectionPoint connectionPoint;
        
        private IConnectionPointContainer connectionPointContainer;
        
        public SecurityEventSink(object d) {
            // The cast throws InvalidCastException if the object lacks the interface, while null
            // is stored as null.
            this.connectionPointContainer = ((IConnectionPointContainer)(d));
        }
        
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
        
        public void Finalize() {
            lock (this) {
                try {
                    // A null value means InitializeConnectionPoint never ran, so there is nothing
                    // to unadvise or release.
                    if ((this.connectionPoint != null)) {
                        int num2 = this.aEntries.Count;
                        for (int i = 0; (i < num2); i = (i + 1)) {
                            // An entry of any other type throws at this cast and lands in the
                            // empty catch, which skips the remaining unadvises and the release.
                            AXSECURITYLib._DAXSecurityEvents_SinkHelper sink = ((AXSECURITYLib._DAXSecurityEvents_SinkHelper)(this.aEntries[i]));
                            this.connectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.connectionPoint);
                    }
                }
                catch (Exception) {
                }
            }
        }
        
        private void InitializeConnectionPoint() {
            IConnectionPoint pCP;
            // The Guid byte-array constructor requires exactly 16 bytes; this interface ID is what
            // FindConnectionPoint looks up.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        235,
                        102,
                        68,
                        137,
                        71,
                        164,
                        109,
                        70,
                        136,
                        210,
                        147,
                        66,
                        174,
                        64,
                        186,
                        206});
            this.connectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.connectionPoint = pCP;
            this.aEntries = new ArrayList();
        }
    }
}
