namespace NPdfPreviewLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface, as tlbimp writes it: the default interface plus the event interface, with
    /// the default interface's IID.
    /// </summary>
    [ComImport]
    [Guid("AB4BC0D9-3523-4812-8EC2-67C46191B095")]
    [CoClass(typeof(NPdfPreviewClass))]
    public interface NPdfPreview : _DNPdfPreview, _DNPdfPreviewEvents_Event
    {
    }

    /// <summary>
    /// No code subscribes through this interface (the wrapper connects its own sink), so it holds
    /// no events; the provider carries the add_/remove_ methods.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DNPdfPreviewEvents), typeof(_DNPdfPreviewEvents_EventProvider))]
    public interface _DNPdfPreviewEvents_Event
    {
    }
}
