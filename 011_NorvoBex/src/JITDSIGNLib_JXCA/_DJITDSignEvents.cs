using System.Runtime.InteropServices;

namespace JITDSIGNLib_JXCA
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one JitdSignEventSink.EventSinkConnector asks
    /// the connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("B4E5EED6-863B-40DA-AB1D-8DE6D00D834B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DJITDSignEvents
    {
    }

    [ComEventInterface(typeof(_DJITDSignEvents), typeof(JitdSignEventSink.EventSinkConnector))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DJITDSignEvents_Event
    {
    }
}
