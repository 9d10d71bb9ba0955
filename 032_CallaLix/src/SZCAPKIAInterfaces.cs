namespace CallaLix
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("9466B4E7-C611-44AF-9FB6-75A3E607FB1E")]
    [CoClass(typeof(SZCAPKIAClass))]
    public interface SZCAPKIA : _DSZCAPKIA, _DSZCAPKIAEvents_Event
    {
    }

    // The event dispinterface: its IID is the one the event provider looks its connection point up by.
    // No code of this library or its wrappers forwards an event, so it declares no member.
    [ComImport]
    [Guid("AF3983CF-D380-473E-8961-D81D5F4776C6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DSZCAPKIAEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DSZCAPKIAEvents), typeof(_DSZCAPKIAEvents_EventProvider))]
    public interface _DSZCAPKIAEvents_Event
    {
    }

    internal sealed partial class _DSZCAPKIAEvents_EventProvider
    {
        // The teardown that Dispose runs: unadvises every sink still connected and releases the
        // connection point.
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        m_ConnectionPoint.Unadvise(((_DSZCAPKIAEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
