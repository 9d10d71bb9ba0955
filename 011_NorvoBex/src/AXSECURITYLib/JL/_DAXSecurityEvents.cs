using System.Runtime.InteropServices;

namespace AXSECURITYLib.JL
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one EventSinks.ConnectionPointSink asks the
    /// connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("894466EB-A447-466D-88D2-9342AE40BACE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAXSecurityEvents
    {
    }

    [ComEventInterface(typeof(_DAXSecurityEvents), typeof(EventSinks.ConnectionPointSink))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DAXSecurityEvents_Event
    {
    }
}
