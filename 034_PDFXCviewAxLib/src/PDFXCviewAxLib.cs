/*
 * Declares COM interop contracts for a viewer control: a dual interface whose calls the runtime
 * forwards to an unmanaged object, an IDispatch event interface with a matching delegate, and
 * integer enums for the codes those calls exchange. Documents are addressed by plain int IDs,
 * which OpenDocument returns and the other document methods take as input. DoVerb, the property
 * methods and their document variants pass data as VARIANTs marshalled from object. Every method
 * returns void, so a failing HRESULT surfaces as a COMException rather than as a return value.
 */
namespace PDFXCviewAxLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The methods have no managed body. Their declaration order fixes the vtable slots used by
    /// early-bound calls, so reordering or inserting members would invoke the wrong native entry;
    /// the DispIds serve late-bound calls.
    /// </summary>
    [Guid("53D68C77-20E5-455B-AA8E-2F071530FE67"), TypeLibType(0x1040)]
    [ComImport]
    public interface IPDFXCview2 : IPDFXCview
    {
        /// <summary>
        /// DataIn and DataOut marshal as VARIANT, so any automation-compatible value such as a
        /// string, number, array or COM object can travel through them. Flags is 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void DoVerb([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        /// <summary>
        /// Result is marshalled as an HRESULT, so the ErrorCode of a caught COMException can be
        /// passed here to obtain its text.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetTextFromResult([In, MarshalAs(UnmanagedType.Error)] int Result, [MarshalAs(UnmanagedType.BStr)] out string Text);
        /// <summary>
        /// Eaten is passed by reference, so the caller's value goes in and the value written by the
        /// object comes back. Callers that omit it send 0.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentFromName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int ID, [Optional, DefaultParameterValue(0), In] ref int Eaten);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GetViewObjectFromName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int Type, out int ID, [MarshalAs(UnmanagedType.BStr)] out string ProperName, [Optional, DefaultParameterValue(0)] out int Eaten);
        /// <summary>
        /// When omitted, OpenPassword is sent as the literal string "0", not as null or an empty
        /// string. The returned ID is the handle the other document methods take.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDocument([In, MarshalAs(UnmanagedType.BStr)] string SourceFileName, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("0")] string OpenPassword, [Optional, DefaultParameterValue(0)] out int ID, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void CloseDocument([In] int ID, [In] int Flags = 0);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintDocument([In] int ID, [In] int Flags = 0);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportDocument([In] int ID, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void FlushDocument([In] int ID, [In] int Flags = 0);
        /// <summary>
        /// An omitted DestFileName is likewise sent as the string "0", and SaveMode and Flags
        /// default to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SaveDocument([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string DestFileName = "0", [In] int SaveMode = 0, [In] int Flags = 0);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateDocument([In] int ID, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void GetActiveDocument(out int ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void GetDocumentsCount(out int Count);
        /// <summary>
        /// To enumerate documents, call GetDocumentsCount, then call this for each position;
        /// GetDocumentIndex maps an ID back to its position.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentID([In] int Index, out int ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void GetDocumentIndex([In] int ID, out int Index);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseAllDocuments([In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void ApplyAllCachedChanges();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void DiscardAllCachedChanges();
        /// <summary>
        /// Script and Result are BSTRs. ID and Flags default to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void RunJavaScript([In, MarshalAs(UnmanagedType.BStr)] string Script, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] out string Result, [In] int ID = 0, [In] int Flags = 0);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void DoDocumentVerb([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void GetDocumentProperty([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDocumentProperty([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void SetDevInfo([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Code);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string ClientVersion, [MarshalAs(UnmanagedType.BStr)] out string ServerVersion);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void LoadSettings([In, MarshalAs(UnmanagedType.Struct)] object DataIn);
        /// <summary>
        /// DataInOut is passed by reference, so the caller's VARIANT goes in and whatever the
        /// object writes replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void SaveSettings([In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataInOut);
    }

    /// <summary>
    /// No member has the value 2, so a switch over an int event type cast to this enum needs a
    /// default branch for unnamed codes.
    /// </summary>
    [Guid("AEB193F1-D946-49BF-840A-35DA2897CB6C")]
    public enum PXCVA_EventTypes
    {
        PXCVA_OnDisplayPrompt = 3,
        PXCVA_OnNamedNotify = 4,
        PXCVA_OnPropertyChanged = 1
    }

    /// <summary>
    /// SaveCopyAs (3) contains the bit of SaveAs (1), so a test like (mode &amp; 1) != 0 also
    /// matches SaveCopyAs; compare whole values to tell the two apart.
    /// </summary>
    [Guid("8601E72C-574C-408B-AC43-A9DE2ACB7D95")]
    public enum PXCVA_DocumentSaveFlags
    {
        PXCVA_DocumentSaveAs = 1,
        PXCVA_DocumentSaveCopyAs = 3,
        PXCVA_DocumentSaveForWeb = 8,
        PXCVA_DocumentSaveInc = 4
    }

    /// <summary>
    /// Each member is a distinct bit (1, 2, 4, 8, 0x10), so members combine with bitwise OR and are
    /// cast to int for the Flags parameters. For example, NoApply | NoUI gives 3.
    /// </summary>
    [Guid("21FDC326-83CB-4D43-B2A0-EA843CF03AF1")]
    public enum PXCVA_Flags
    {
        PXCVA_GetNamed = 4,
        PXCVA_NoApply = 1,
        PXCVA_NoUI = 2,
        PXCVA_OutArgs = 0x10,
        PXCVA_Sync = 8
    }

    /// <summary>
    /// The values are implicit: Bar is 0 and Pane is 1.
    /// </summary>
    [Guid("9495A855-6EF4-4C44-BC83-7B6C2D3E143E")]
    public enum PXCVA_ViewObjectTypes
    {
        PXCVA_Bar,
        PXCVA_Pane
    }

    /// <summary>
    /// This interface is dispatch-only, so the unmanaged side raises events through
    /// IDispatch::Invoke with DispId 1, with arguments matched by position rather than through a
    /// vtable.
    /// </summary>
    [TypeLibType((short) 0x1000), Guid("C5EA83BB-986F-4F32-AD38-E47C3970A357"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IPDFXCviewEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnEvent([In] int Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);
    }

    /// <summary>
    /// The delegate mirrors OnEvent parameter for parameter. Because DataOut is an out parameter,
    /// every handler must assign it before returning, even if only to null. ComVisible(false) keeps
    /// the delegate type out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPDFXCviewEvents_OnEventEventHandler([In] int Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);
}
