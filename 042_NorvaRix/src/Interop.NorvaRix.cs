/*
 * Declares a COM event interface dispatched through IDispatch with four result callbacks, plus one
 * matching delegate for each callback so that managed code can subscribe to those events.
 */
using System.Runtime.InteropServices;

namespace NorvaRix
{
    /// <summary>
    /// Event calls arrive through IDispatch::Invoke, so each method is matched by its DispId, not
    /// by its name or position, and changing a DispId stops that event from being delivered.
    /// </summary>
    [ComImport]
    [GuidAttribute("8442AAA8-310B-49CC-8860-315E094D2715")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    public interface _DBJCAPdfSealEvents
    {
        [DispId(1)]
        void PdfSignedEvent(int signResult);
        
        [DispId(2)]
        void PdfRemovedEvent(int removeResult);
        
        [DispId(3)]
        void PdfVerifyEvent(int verifyResult);
        
        [DispId(4)]
        void PdfParallelSignedEvent([MarshalAs(UnmanagedType.BStr)] string signInfoJsonResult);
    }

    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(int signResult);
    
    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(int removeResult);
    
    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(int verifyResult);
    
    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler([MarshalAs(UnmanagedType.BStr)] string signInfoJsonResult);
}
