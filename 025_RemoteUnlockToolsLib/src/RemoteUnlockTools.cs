using System.Runtime.InteropServices;

namespace RemoteUnlockToolsLib
{
    /// <summary>
    /// Coclass interface, as tlbimp writes it: the default interface plus the event interface, with
    /// the default interface's IID.
    /// </summary>
    [ComImport, Guid("E7A05B2A-D2F8-4A44-BD86-6E2C5E7FB958"), CoClass(typeof(RemoteUnlockToolsClass))]
    public interface RemoteUnlockTools : _DRemoteUnlockTools, _DRemoteUnlockToolsEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface. No code forwards an event of it, so it declares no member. Its IID is
    /// not in this code, so none is given here (the wrapper's connection to it fails quietly).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DRemoteUnlockToolsEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass. It holds no event, and this library has no event provider,
    /// so it carries no ComEventInterface attribute.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DRemoteUnlockToolsEvents_Event
    {
    }
}
