/*
 * Connects a COM object's _DSZCAPKIAEvents event interface to .NET. The provider keeps the
 * object's connection point container, Init looks up the matching connection point and starts an
 * empty list of sink helpers, and Dispose runs the finalizer's cleanup directly.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.InteropServices.ComTypes;
using comtypes = System.Runtime.InteropServices.ComTypes;
namespace CallaLix
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSZCAPKIAEvents_SinkHelper : _DSZCAPKIAEvents
    {
        public int m_dwCookie;
        internal _DSZCAPKIAEvents_SinkHelper()
        {
            // Zero means no cookie has been assigned to this sink yet.
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DSZCAPKIAEvents_EventProvider : _DSZCAPKIAEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Fixed interface id of the event interface whose connection point is requested from
            // the container.
            Guid riid = new Guid(new byte[16] { 207, 131, 57, 175, 128, 211, 62, 71, 137, 97, 216, 29, 95, 71, 118, 198 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            m_ConnectionPoint = (IConnectionPoint)ppCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose connection points.
        /// </summary>
        public _DSZCAPKIAEvents_EventProvider(object RCWObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            // Suppressing finalization afterwards keeps the garbage collector from running the
            // same cleanup a second time.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
