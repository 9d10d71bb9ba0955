/*
 * Manages event subscriptions on a COM object through its IConnectionPointContainer. Init builds
 * the event interface IID from a byte array, looks up the matching connection point and creates
 * the helper list. ReleaseSinks, under a lock on this instance, unadvises every helper's cookie
 * and releases the connection point. Dispose runs ReleaseSinks and then suppresses finalization.
 */
namespace EventSinks2
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed class SignEventSink : JITDSIGNLib.SELTATRO._DJITDSignEvents_Event, System.IDisposable
    {
        private System.Collections.ArrayList sinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;

        public SignEventSink(object source)
        {
            // Throws InvalidCastException at construction if source does not implement
            // IConnectionPointContainer.
            connectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        public void Dispose()
        {
            ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }

        public void ReleaseSinks()
        {
            // Locking on this serializes ReleaseSinks with any other code that locks the same
            // instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                try
                {
                    // Init assigns connectionPoint and sinkHelpers together, so a non-null
                    // connectionPoint means the list exists too.
                    if (connectionPoint != null)
                    {
                        // Each helper's m_dwCookie is the value the connection point handed back
                        // on advise.
                        int count = sinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1))
                        {
                            JITDSIGNLib.SELTATRO._DJITDSignEvents_SinkHelper sinkHelper = ((JITDSIGNLib.SELTATRO._DJITDSignEvents_SinkHelper)(sinkHelpers[i]));
                            connectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            byte[] iidBytes = { 0xd6, 0xee, 0xe5, 0xb4, 
                0x3b, 0x86, 0xda, 0x40, 0xab, 0x1d, 
                0x8d, 0xe6, 0xd0, 0x0d, 0x83, 0x4b };
            // Guid(byte[]) requires exactly 16 bytes and throws ArgumentException for any other
            // length.
            System.Guid iid = new System.Guid(iidBytes);
            // FindConnectionPoint throws if the container has no point for this IID, in which case
            // neither field below is assigned.
            connectionPointContainer.FindConnectionPoint(ref iid, out point);
            connectionPoint = point;
            this.sinkHelpers = new System.Collections.ArrayList();
        }
    }
}
