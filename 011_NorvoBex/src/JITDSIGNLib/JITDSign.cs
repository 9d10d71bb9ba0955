using System.Runtime.InteropServices;

namespace JITDSIGNLib
{
    /// <summary>
    /// The control's event dispinterface; its IID is the one DSignEventSinks.DSignEventSink asks the
    /// connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [ComImport]
    [Guid("B4E5EED6-863B-40DA-AB1D-8DE6D00D834B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DJITDSignEvents
    {
    }

    [ComEventInterface(typeof(_DJITDSignEvents), typeof(DSignEventSinks.DSignEventSink))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DJITDSignEvents_Event
    {
    }

    [ComImport]
    [Guid("BD6E3733-66B4-4BD8-ADA1-64F1F6B508AC")]
    [CoClass(typeof(JITDSignClass))]
    public interface JITDSign : _DJITDSign, _DJITDSignEvents_Event
    {
    }
}
