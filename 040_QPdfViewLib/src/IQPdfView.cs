/*
 * Declares the late-bound dispatch interface for an externally implemented COM object: window
 * state and visibility calls, a screen grab returned as an OLE picture, and PDF open, save,
 * signature count and close calls. Every call goes through IDispatch::Invoke keyed by its DispId,
 * so each id must match the component while method order here does not matter.
 */
#pragma warning disable 1591

namespace QPdfViewLib
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport means there is no managed implementation, and the Guid is the interface id the
    /// runtime requests from the COM object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("BB1AD0C1-6125-41C8-9556-96702345FEF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IQPdfView
    {
        [DispId(41)]
        void setEnabled([In] bool p0);
        
        [DispId(42)]
        void setDisabled([In] bool p0);
        
        [DispId(43)]
        void setWindowModified([In] bool p0);
        
        [DispId(44)]
        void setWindowTitle([In] [MarshalAs(UnmanagedType.BStr)] string p0);
        
        [DispId(45)]
        void setStyleSheet([In] [MarshalAs(UnmanagedType.BStr)] string p_styleSheet);

        [DispId(46)]
        void setFocus();

        [DispId(47)]
        void setVisible([In] bool p_visible);

        [DispId(48)]
        void show();

        [DispId(49)]
        void hide();

        [DispId(50)]
        bool close();

        [DispId(51)]
        void raise();

        [DispId(52)]
        void lower();

        [DispId(53)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp grab([In, Optional, MarshalAs(UnmanagedType.Struct)] object p_rectangle);

        [DispId(54)]
        void openFile([In] [MarshalAs(UnmanagedType.BStr)] string p_filePath);

        [DispId(55)]
        int getSignatureCount();

        [DispId(56)]
        int savePdf([In] [MarshalAs(UnmanagedType.BStr)] string p_filePath);

        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getFilePath();

        [DispId(58)]
        void closePdf();
    }
}
#pragma warning restore 1591
