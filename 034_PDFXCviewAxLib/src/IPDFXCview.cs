namespace PDFXCviewAxLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base of IPDFXCview2, with the members CoPDFXCviewClass implements explicitly. Its IID is not
    /// in the code, so it is not marked ComImport; the DispIds are those IPDFXCview2 gives the same
    /// members. The indexer's DispId is not in the code either.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPDFXCview
    {
        object this[[In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Flags] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void DoVerb([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetTextFromResult([In, MarshalAs(UnmanagedType.Error)] int Result, [MarshalAs(UnmanagedType.BStr)] out string Text);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentFromName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int ID, [In, Optional, DefaultParameterValue(0)] ref int Eaten);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GetViewObjectFromName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int Type, out int ID, [MarshalAs(UnmanagedType.BStr)] out string ProperName, [Optional, DefaultParameterValue(0)] out int Eaten);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDocument([In, MarshalAs(UnmanagedType.BStr)] string SourceFileName, [Optional, DefaultParameterValue("0"), In, MarshalAs(UnmanagedType.BStr)] string OpenPassword, [Optional, DefaultParameterValue(0)] out int ID, [In] int Flags);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDocument([In] int ID, [In] int Flags);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintDocument([In] int ID, [In] int Flags);

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportDocument([In] int ID, [In] int Flags);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void FlushDocument([In] int ID, [In] int Flags);

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDocument([In] int ID, [In, Optional, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] string DestFileName, [In, Optional, DefaultParameterValue(0)] int SaveMode, [In] int Flags);

        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateDocument([In] int ID, [In] int Flags);

        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void GetActiveDocument(out int ID);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentsCount(out int Count);

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentID([In] int Index, out int ID);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentIndex([In] int ID, out int Index);

        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseAllDocuments([In] int Flags);

        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyAllCachedChanges();

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void DiscardAllCachedChanges();

        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void RunJavaScript([In, MarshalAs(UnmanagedType.BStr)] string Script, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] out string Result, [In] int ID, [In] int Flags);

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void DoDocumentVerb([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags);

        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDocumentProperty([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDocumentProperty([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags);

        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDevInfo([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Code);

        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string ClientVersion, [MarshalAs(UnmanagedType.BStr)] out string ServerVersion);

        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSettings([In, MarshalAs(UnmanagedType.Struct)] object DataIn);

        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettings([Out, In, MarshalAs(UnmanagedType.Struct)] ref object DataInOut);
    }

    [ComImport, Guid("53D68C77-20E5-455B-AA8E-2F071530FE67"), CoClass(typeof(CoPDFXCviewClass))]
    public interface CoPDFXCview : IPDFXCview2, _IPDFXCviewEvents_Event
    {
    }

    [ComImport, Guid("C7F70A09-F3F8-4344-A688-6BC747A694B6"), CoClass(typeof(CoPDFXCargsClass))]
    public interface CoPDFXCargs : IPDFXCargs
    {
    }

    [ComImport, Guid("C7BCFE0A-B521-4181-A722-904DBF9427D8"), CoClass(typeof(CoPDFXCpreviewClass))]
    public interface CoPDFXCpreview : IPDFXCpreview
    {
    }

    // CoPDFXCviewClass declares no events, so no code subscribes through this interface.
    [ComVisible(false), ComEventInterface(typeof(_IPDFXCviewEvents), typeof(_IPDFXCviewEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPDFXCviewEvents_Event
    {
    }
}
