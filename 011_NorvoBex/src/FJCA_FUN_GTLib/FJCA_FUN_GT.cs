using System.Runtime.InteropServices;

namespace FJCA_FUN_GTLib
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one ComEventSinks3.FJCA_FUN_GTEventsProvider
    /// asks the connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("39ABC33E-A0C9-4D5A-8054-371279CA4CFE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DFJCA_FUN_GTEvents
    {
    }

    [ComEventInterface(typeof(_DFJCA_FUN_GTEvents), typeof(ComEventSinks3.FJCA_FUN_GTEventsProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DFJCA_FUN_GTEvents_Event
    {
    }

    [ComImport]
    [Guid("5A9A5BCD-480D-4493-89ED-AFB581A6D2F0")]
    [CoClass(typeof(FJCA_FUN_GTClass))]
    public interface FJCA_FUN_GT : _DFJCA_FUN_GT, _DFJCA_FUN_GTEvents_Event
    {
    }
}
