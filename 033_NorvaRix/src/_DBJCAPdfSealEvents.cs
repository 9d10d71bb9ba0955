/*
 * Declares a COM event-sink interface reached only through IDispatch, with six callbacks
 * identified by DispIds 1 to 6: four take no argument or an integer result code, and one takes a
 * string. Each delegate below has the same parameters as the interface method of the same name, so
 * it can serve as the managed handler type for that callback.
 */
namespace NorvaRix {


    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM identity, and IDispatch-only
    /// dispatch means callers find members by DispId rather than by order, so the DispId values
    /// must stay fixed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("8442AAA8-310B-49CC-8860-315E094D2715")]
    public interface _DBJCAPdfSealEvents {
        
        /// <summary>
        /// PreserveSig keeps the COM signature unchanged instead of mapping a failing HRESULT to an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void PdfPosSignedEvent();

        /// <summary>
        /// The integer is passed through as received; this code gives no meaning to its values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void PdfSignedEvent(int signResult);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void PdfRemovedEvent(int removeResult);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void PdfVerifyEvent(int verifyResult);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void PdfGetOrgSignPdfHashEvent();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void PdfParallelSignedEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string signInfoJsonResult);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any COM export of the assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfPosSignedEventEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(int signResult);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(int removeResult);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(int verifyResult);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEventHandler();

    /// <summary>
    /// The BStr marshaling matches the interface method so both describe the same string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string signInfoJsonResult);
}
