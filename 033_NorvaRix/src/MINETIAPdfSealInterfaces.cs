namespace NorvaRix
{
    /// <summary>
    /// Coclass interface, as tlbimp writes it: the default interface plus the event interface, with
    /// the default interface's IID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8667822D-3641-4C91-9006-07FD0191BBEA")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(MINETIAPdfSealClass))]
    public interface MINETIAPdfSeal : _DBJCAPdfSeal, _DBJCAPdfSealEvents_Event
    {
    }

    /// <summary>
    /// Event interface of the coclass. No code subscribes through it (the wrapper connects its own
    /// sink), so it holds no events; the provider carries the add_/remove_ methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DBJCAPdfSealEvents), typeof(_DBJCAPdfSealEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DBJCAPdfSealEvents_Event
    {
    }
}
