namespace TelteZo
{
    /// <summary>
    /// Coclass interface, as tlbimp writes it: the default interface plus the event interface, with
    /// the default interface's IID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("50271D28-9FEB-4693-B894-AC99CC0A7B7C")]
    [global::System.Runtime.InteropServices.CoClass(typeof(DALVEDEXScanSealClass))]
    public interface DALVEDEXScanSeal : _DSXCAScanSeal, _DSXCAScanSealEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface; its IID is the one the event provider looks its connection point up by.
    /// No code forwards an event of it, so it declares no member.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2B56ABC5-DAB9-40EB-AFD6-013402EF33F3")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSXCAScanSealEvents
    {
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DSXCAScanSealEvents), typeof(_DSXCAScanSealEvents_EventProvider))]
    public interface _DSXCAScanSealEvents_Event
    {
    }
}
