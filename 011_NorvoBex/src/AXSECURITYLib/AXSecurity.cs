using System.Runtime.InteropServices;

namespace AXSECURITYLib
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one SecurityEvents.SecurityEventSink asks the
    /// connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("894466EB-A447-466D-88D2-9342AE40BACE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAXSecurityEvents
    {
    }

    [ComEventInterface(typeof(_DAXSecurityEvents), typeof(SecurityEvents.SecurityEventSink))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DAXSecurityEvents_Event
    {
    }

    [ComImport]
    [Guid("69902AA6-9813-4F1B-978E-7859BA8FE52D")]
    [CoClass(typeof(AXSecurityClass))]
    public interface AXSecurity : _DAXSecurity, _DAXSecurityEvents_Event
    {
    }
}
