namespace PDFSignPluginEventsLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface, as tlbimp writes it: the default interface plus the event interface, with
    /// the default interface's IID.
    /// </summary>
    [ComImport]
    [Guid("477F4AA4-CBA2-443D-8EB0-FBF269A4173B")]
    [CoClass(typeof(PDFSignPluginClass))]
    public interface PDFSignPlugin : _DPDFSignPlugin, _DPDFSignPluginEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface; its IID is the one the event provider looks its connection point up by.
    /// No code forwards an event of it, so it declares no member.
    /// </summary>
    [ComImport]
    [Guid("8D6FE9A9-C811-4BB9-83DC-317F8AE78E2E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DPDFSignPluginEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DPDFSignPluginEvents), typeof(_DPDFSignPluginEvents_EventProvider))]
    public interface _DPDFSignPluginEvents_Event
    {
    }
}
