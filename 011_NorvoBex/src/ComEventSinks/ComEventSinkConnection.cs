/*
 * Links a COM source object's connection point to a list of _Dbase64ocxEvents sink helpers and
 * undoes those links on cleanup. The constructor only casts the source to
 * IConnectionPointContainer, so a source without that interface throws there. Init finds the
 * connection point by interface id and creates the empty helper list. Cleanup unadvises each
 * helper by its cookie and releases the connection point under a lock on this instance, and
 * Dispose runs that cleanup before suppressing finalization.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021

namespace ComEventSinks {

    internal sealed partial class ComEventSinkConnection : base64ocxLib._Dbase64ocxEvents_Event, System.IDisposable {

        private System.Collections.ArrayList sinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ComEventSinkConnection(object source) {
            this.connectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose() {
            // Cleanup runs first, and SuppressFinalize then keeps the runtime from finalizing an
            // object that is already cleaned up.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Finalize() {
            // Locking this instance serializes cleanup with any other code that locks the same
            // object.
            System.Threading.Monitor.Enter(this);
            try {
                {
                    // A null connectionPoint means Init never ran or the lookup produced nothing,
                    // so there is nothing to unadvise.
                    if ((this.connectionPoint != null)) {
                        int count = this.sinkHelpers.Count;
                        int index = 0;
                        // The count check keeps the do-while from touching an empty list; with two
                        // helpers it unadvises index 0 and then index 1.
                        if ((0 < count)) {
                            do {
                                base64ocxLib._Dbase64ocxEvents_SinkHelper sinkHelper = ((base64ocxLib._Dbase64ocxEvents_SinkHelper)(this.sinkHelpers[index]));
                                // Each helper's m_dwCookie is the value the connection point
                                // returned when that helper was advised.
                                this.connectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                        // Releasing the runtime callable wrapper drops this object's reference to
                        // the COM connection point once all helpers are unadvised.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.connectionPoint);
                    }
                }
            }
            catch (System.Exception ) {
            }
            finally {
                // Runs on success and after a swallowed exception alike, so the lock is always
                // released.
                System.Threading.Monitor.Exit(this);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            // Guid(byte[]) requires exactly 16 bytes and reads them into the identifier of the
            // events interface to look up.
            byte[] guidBytes = new byte[16] {
                    13,
                    9,
                    (byte)(143),
                    (byte)(221),
                    (byte)(254),
                    (byte)(248),
                    (byte)(0),
                    (byte)(65),
                    (byte)(170),
                    (byte)(132),
                    (byte)(130),
                    (byte)(221),
                    (byte)(178),
                    (byte)(76),
                    (byte)(178),
                    (byte)(139)};
            System.Guid eventsGuid = new System.Guid(guidBytes);
            // If the container has no matching connection point the call throws, and the
            // assignments below are skipped.
            this.connectionPointContainer.FindConnectionPoint(ref eventsGuid, out point);
            this.connectionPoint = point;
            this.sinkHelpers = new System.Collections.ArrayList();
        }
    }
}
