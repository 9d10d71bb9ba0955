namespace SelreRa
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("0F955941-B668-4EB0-B655-05F854C1E6BF")]
    [CoClass(typeof(BritetorCtrlClass))]
    public interface BritetorCtrl : _DBritetorCtrl, _DBritetorCtrlEvents_Event
    {
    }

    // The event dispinterface: its IID is the one the event provider looks its connection point up by.
    // No code of this library or its wrapper forwards an event, so it declares no member.
    [ComImport]
    [Guid("BF0CADFF-8ED3-4E38-AD6A-87D02311A825")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DBritetorCtrlEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DBritetorCtrlEvents), typeof(_DBritetorCtrlEvents_EventProvider))]
    public interface _DBritetorCtrlEvents_Event
    {
    }
}
