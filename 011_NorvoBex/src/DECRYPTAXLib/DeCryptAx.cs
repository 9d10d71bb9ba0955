using System.Runtime.InteropServices;

namespace DECRYPTAXLib
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one ComEventSinks4.ComEventSink asks the
    /// connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("FBDCAEFD-37B0-4680-9059-04049270DBAA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDeCryptAxEvents
    {
    }

    [ComEventInterface(typeof(_DDeCryptAxEvents), typeof(ComEventSinks4.ComEventSink))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDeCryptAxEvents_Event
    {
    }

    [ComImport]
    [Guid("2B6BE613-DA34-445B-A23E-2432D6E3437E")]
    [CoClass(typeof(DeCryptAxClass))]
    public interface DeCryptAx : _DDeCryptAx, _DDeCryptAxEvents_Event
    {
    }
}
