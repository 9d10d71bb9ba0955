using System.Runtime.InteropServices;

namespace NorvoBex.CYRAVEX.DeCryptAxLib
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one ConnectionPointSinks.ConnectionPointSink
    /// asks the connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("3FE7AAAC-96E5-48CC-B97E-2A70472E05FA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDeCryptAxEvents
    {
    }

    [ComEventInterface(typeof(_DDeCryptAxEvents), typeof(ConnectionPointSinks.ConnectionPointSink))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDeCryptAxEvents_Event
    {
    }

    [ComImport]
    [Guid("3F48D64C-870B-4D9F-AC04-1A4A8EBC051F")]
    [CoClass(typeof(DeCryptAxClass))]
    public interface DeCryptAx : _DDeCryptAx, _DDeCryptAxEvents_Event
    {
    }
}
