using System.Runtime.InteropServices;

namespace JITDSIGNLib.SELTATRO
{
    /// <summary>
    /// This version sources the events of JITDSIGNLib._DJITDSignEvents (see JITDSignClass), which
    /// EventSinks2.SignEventSink connects to.
    /// </summary>
    [ComEventInterface(typeof(JITDSIGNLib._DJITDSignEvents), typeof(EventSinks2.SignEventSink))]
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
