namespace PDFXCviewAxLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class wraps COM class CoPDFXCviewClass. The original COM class is identified by CLSID: {FE36F0F3-F082-41B7-9EED-772505A7C054}.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FE36F0F3-F082-41B7-9EED-772505A7C054")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("PDFXCviewAxLib._IPDFXCviewEvents\0\0")]
    public class CoPDFXCviewClass : IPDFXCview2, CoPDFXCview, _IPDFXCviewEvents_Event, IPDFXCview
    {
        /// <summary>
        /// Execute an object method and return results.
        /// </summary>
        /// <param name="ObjectName">The name of the object containing the method to execute.</param>
        /// <param name="OperationName">The name of the method.</param>
        /// <param name="DataIn">Additional data for the method call.</param>
        /// <param name="DataOut">Additional data returned from the method call.</param>
        /// <param name="Flags">Flags to control method execution.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void DoVerb([In] [MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] [MarshalAs(UnmanagedType.BStr)] string OperationName, [In] [MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        /// <summary>
        /// Extract description text from the error code.
        /// </summary>
        /// <param name="Result">An error code.</param>
        /// <param name="Text">On return, the method places into this parameter the descriptive text associated with the error code.</param>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTextFromResult([In] [MarshalAs(UnmanagedType.Error)] int Result, [MarshalAs(UnmanagedType.BStr)] out string Text);
        /// <summary>
        /// Retrieve the ID of a document object from its name.
        /// </summary>
        /// <param name="Name">The name of the object for which the ID will be determined.</param>
        /// <param name="ID">On return, the method places into this parameter the ID of the object.</param>
        /// <param name="Eaten">Parameter for len chars consumed by the parser.</param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDocumentFromName([In] [MarshalAs(UnmanagedType.BStr)] string Name, out int ID, [In] [Optional] [DefaultParameterValue(0)] ref int Eaten);
        /// <summary>
        /// Retrieve the type and view's object ID from the view's object name
        /// </summary>
        /// <param name="Name">CopyIn parameter for object name. The name can be composed from two parts - the name    of the document containing the object, and the name of the object inside the document</param>
        /// <param name="Type">CopyOut parameter for the type of        the object.</param>
        /// <param name="ID">CopyOut parameter for the ID of the object.</param>
        /// <param name="ProperName">CopyOut parameter for the proper name.</param>
        /// <param name="Eaten">CopyOut parameter for len chars gathered in the parse.</param>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetViewObjectFromName([In] [MarshalAs(UnmanagedType.BStr)] string Name, out int Type, out int ID, [MarshalAs(UnmanagedType.BStr)] out string ProperName, [Optional] [DefaultParameterValue(0)] out int Eaten);
        /// <summary>
        /// Open a new PDF document and display it in a new document view.
        /// </summary>
        /// <param name="SourceFileName">The name of the file that will be opened.</param>
        /// <param name="OpenPassword">An optional parameter containing the password to open the file.</param>
        /// <param name="ID">On return, the method places into this parameter the ID of the object that has been opened.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument([In] [MarshalAs(UnmanagedType.BStr)] string SourceFileName, [In] [MarshalAs(UnmanagedType.BStr)] [Optional, DefaultParameterValue("0")] string OpenPassword, [Optional, DefaultParameterValue(0)] out int ID, [In] int Flags = 0);
        /// <summary>
        /// Close a PDF document and remove it from the view.
        /// </summary>
        /// <param name="ID">The ID of the document that will be closed and removed from the view.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument([In] int ID, [In] int Flags = 0);
        /// <summary>
        /// Print a PDFXCview document object.
        /// </summary>
        /// <param name="ID">The ID of the document object that will be printed.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrintDocument([In] int ID, [In] int Flags = 0);
        /// <summary>
        /// Export a PDFXCview document's active view contents.
        /// </summary>
        /// <param name="ID">The ID of the document that will be exported.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportDocument([In] int ID, [In] int Flags = 0);
        /// <summary>
        /// Apply any changed made to the PDFXCview document object since opening or last flush.
        /// </summary>
        /// <param name="ID">The ID of the document to flush.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FlushDocument([In] int ID, [In] int Flags = 0);
        /// <summary>
        /// Save the PDFXCview document object using current or different filename and display it in a new document view.
        /// </summary>
        /// <param name="ID">The ID of the document object that will be saved.</param>
        /// <param name="DestFileName">The name of the file that will be saved. If not entered, will be used filename of the source document.</param>
        /// <param name="SaveMode">0 - Save document,  1 - save copy.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveDocument([In] int ID, [In] [MarshalAs(UnmanagedType.BStr)] [Optional, DefaultParameterValue("0")] string DestFileName, [In] [Optional, DefaultParameterValue(0)] int SaveMode, [In] int Flags = 0);
        /// <summary>
        /// Activate the PDFXCview document object and display it in the frontal view.
        /// </summary>
        /// <param name="ID">The ID of the document object that will be activated.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActivateDocument([In] int ID, [In] int Flags = 0);
        /// <summary>
        /// Get the active document id.
        /// </summary>
        /// <param name="ID">On return, the method places into this parameter the ID of the active object.</param>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetActiveDocument(out int ID);
        /// <summary>
        /// Get opened documents count.
        /// </summary>
        /// <param name="Count">On return, the method places into this parameter the count of opened documents.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetDocumentsCount(out int Count);
        /// <summary>
        /// Get document id by its index.
        /// </summary>
        /// <param name="Index">The document's index in the documents collection.</param>
        /// <param name="ID">On return, the method places into this parameter the requested document id.</param>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDocumentID([In] int Index, out int ID);
        /// <summary>
        /// Get document index in the collection by its id.
        /// </summary>
        /// <param name="ID">The document's id.</param>
        /// <param name="Index">On return, the method places into this parameter the index in opened documents collection of the requested document.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void GetDocumentIndex([In] int ID, out int Index);
        /// <summary>
        /// Close all PDFXCview document objects.
        /// </summary>
        /// <param name="Flags">Reserved for future use. it is recommended that the value is zero.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void CloseAllDocuments([In] int Flags = 0);
        /// <summary>
        /// Apply any changed made to the PDFXCview document object since opening or last flush.
        /// </summary>
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyAllCachedChanges();
        /// <summary>
        /// Discard all the changed made to the PDFXCview document object since opening or last flush.
        /// </summary>
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DiscardAllCachedChanges();
        /// <summary>
        /// Execute JavaScript
        /// </summary>
        /// <param name="Script">The script to be executed.</param>
        /// <param name="Result">On return, the method places into this parameter the result from the executed script.</param>
        /// <param name="ID">The ID of the document  object to which the script will be applied.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunJavaScript([In] [MarshalAs(UnmanagedType.BStr)] string Script, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] out string Result, [In] int ID = 0, [In] int Flags = 0);
        /// <summary>
        /// Execute a PDFXCview document object method and retrieve results.
        /// </summary>
        /// <param name="ID">The ID of the document containing the method to execute.</param>
        /// <param name="ObjectName">The name of the object containing the method to execute. The object name is the generic name, not including the ID.</param>
        /// <param name="OperationName">The name of the method to call.</param>
        /// <param name="DataIn">Additional data for the method call.</param>
        /// <param name="DataOut">Additional data returned from the method call.</param>
        /// <param name="Flags">Reserved for future use</param>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoDocumentVerb([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        /// <summary>
        /// Get PDFXCview control property value.
        /// </summary>
        /// <param name="Name">The name of the property that will be retrieved.</param>
        /// <param name="DataOut">On return, the method places into this parameter the value of the property.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        /// <summary>
        /// Set PDFXCview control property value.
        /// </summary>
        /// <param name="Name">The name of the property that will be set.</param>
        /// <param name="DataIn">The value of the property that will be set.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags = 0);
        /// <summary>
        /// Get PDFXCview document object property value.
        /// </summary>
        /// <param name="ID">The ID of the document object that will be accessed.</param>
        /// <param name="Name">The name of the property that will be retrieved.</param>
        /// <param name="DataOut">On return, the method places into this parameter the value of the property.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void GetDocumentProperty([In] int ID, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags = 0);
        /// <summary>
        /// Set PDFXCview document object property value.
        /// </summary>
        /// <param name="ID">The ID of the document containing the method to execute.</param>
        /// <param name="Name">The name of the property that will be set.</param>
        /// <param name="DataIn">The value of the property that will be set.</param>
        /// <param name="Flags">Reserved for future use.</param>
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDocumentProperty([In] int ID, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags = 0);
        /// <summary>
        /// Set control's dev info.
        /// </summary>
        /// <param name="Key">The developer key.</param>
        /// <param name="Code">The developer code.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern void SetDevInfo([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Code);
        /// <summary>
        /// Get version info from the client and server code.
        /// </summary>
        /// <param name="ClientVersion">On return, the method places into this parameter the client module version.</param>
        /// <param name="ServerVersion">On return, the method places into this parameter the server module version.</param>
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string ClientVersion, [MarshalAs(UnmanagedType.BStr)] out string ServerVersion);
        /// <summary>
        /// Load viewer settings/preferences from supplied array of configs.
        /// </summary>
        /// <param name="DataIn">The configuration  data that will be loaded.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.Struct)] object DataIn);
        /// <summary>
        /// Save the viewer settings/preferences in supplied array of configs.
        /// </summary>
        /// <param name="DataInOut">The array of configuratioin data that will be saved.</param>
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveSettings([Out, In, MarshalAs(UnmanagedType.Struct)] ref object DataInOut);
        /// <summary>
        /// This indexer exists only on the IPDFXCview view of the object, because it is an explicit
        /// implementation. It is keyed by both Name and Flags, so callers always pass both. The
        /// getter returns the value as a VARIANT, and the setter takes a VARIANT.
        /// </summary>
        extern object IPDFXCview.this[[In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Flags] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The block below repeats every public method as an explicit IPDFXCview implementation, so
        /// that calls through an IPDFXCview reference resolve here. Each signature and its
        /// marshalling attributes must match the interface declaration exactly, or the class no
        /// longer implements it. These copies carry no DispId and give Flags no C# default, so
        /// callers must pass Flags through this view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.DoVerb([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        /// <summary>
        /// The Error marshalling treats Result as an HRESULT value. Callers can therefore pass the
        /// error code taken from a COMException, unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetTextFromResult([In, MarshalAs(UnmanagedType.Error)] int Result, [MarshalAs(UnmanagedType.BStr)] out string Text);

        /// <summary>
        /// Eaten is declared ref with only the In marker. Its default of 0 applies only to callers
        /// that honour the optional metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetDocumentFromName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int ID, [In, Optional, DefaultParameterValue(0)] ref int Eaten);

        /// <summary>
        /// Four values come back through out parameters: Type, ID, the BSTR ProperName and Eaten.
        /// Each needs a receiving variable in C#, even Eaten, despite its optional marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetViewObjectFromName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int Type, out int ID, [MarshalAs(UnmanagedType.BStr)] out string ProperName, [Optional, DefaultParameterValue(0)] out int Eaten);

        /// <summary>
        /// The password's default is the string "0", not null or empty. It is passed whenever a
        /// caller omits the argument and honours the optional metadata. ID is an out parameter
        /// despite being marked optional, so C# callers still need a variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.OpenDocument([In, MarshalAs(UnmanagedType.BStr)] string SourceFileName, [Optional, DefaultParameterValue("0"), In, MarshalAs(UnmanagedType.BStr)] string OpenPassword, [Optional, DefaultParameterValue(0)] out int ID, [In] int Flags);

        /// <summary>
        /// ID and Flags are both required here, since explicit implementations give no default for
        /// Flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.CloseDocument([In] int ID, [In] int Flags);

        /// <summary>
        /// ID and Flags are both required, with no default for Flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.PrintDocument([In] int ID, [In] int Flags);

        /// <summary>
        /// ID and Flags are both required, with no default for Flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.ExportDocument([In] int ID, [In] int Flags);

        /// <summary>
        /// ID and Flags are both required, with no default for Flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.FlushDocument([In] int ID, [In] int Flags);

        /// <summary>
        /// When DestFileName is omitted, the string "0" is marshalled as a BSTR, not a null.
        /// SaveMode defaults to 0, which the public summary describes as a plain save rather than a
        /// copy. The Flags value has no default here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.SaveDocument([In] int ID, [In, Optional, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] string DestFileName, [In, Optional, DefaultParameterValue(0)] int SaveMode, [In] int Flags);

        /// <summary>
        /// ID and Flags are both required, with no default for Flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.ActivateDocument([In] int ID, [In] int Flags);

        /// <summary>
        /// The active document ID is returned through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetActiveDocument(out int ID);

        /// <summary>
        /// Count is returned through an out parameter. GetDocumentID takes indexes into this same
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetDocumentsCount(out int Count);

        /// <summary>
        /// Index refers to the opened-documents collection, whose size GetDocumentsCount reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetDocumentID([In] int Index, out int ID);

        /// <summary>
        /// This is the reverse of GetDocumentID, mapping an ID back to its index in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetDocumentIndex([In] int ID, out int Index);

        /// <summary>
        /// Flags is required here, and the public summary advises passing zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.CloseAllDocuments([In] int Flags);

        /// <summary>
        /// This method takes no arguments and applies the cached changes across the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.ApplyAllCachedChanges();

        /// <summary>
        /// This method takes no arguments and discards the cached changes across the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.DiscardAllCachedChanges();

        /// <summary>
        /// Result is an out BSTR. The marshaller allocates the managed string from it and frees the
        /// native copy. Being out, the Optional and DefaultParameterValue markers do not spare C#
        /// callers from supplying a variable. Here ID and Flags are both required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.RunJavaScript([In, MarshalAs(UnmanagedType.BStr)] string Script, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] out string Result, [In] int ID, [In] int Flags);

        /// <summary>
        /// DataIn and DataOut both travel as VARIANTs. DataOut comes back as whatever type the
        /// control stores, so callers must check its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.DoDocumentVerb([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string OperationName, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        /// <summary>
        /// DataOut is a VARIANT converted to a managed object. Its runtime type depends on the
        /// property asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        /// <summary>
        /// DataIn is converted to a VARIANT. The managed type chosen by the caller decides the
        /// VARIANT type the control receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags);

        /// <summary>
        /// This works like GetProperty but is scoped to the document given by ID. DataOut is a
        /// VARIANT converted to a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetDocumentProperty([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object DataOut, [In] int Flags);

        /// <summary>
        /// This works like SetProperty but is scoped to the document given by ID. DataIn is
        /// converted to a VARIANT before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.SetDocumentProperty([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object DataIn, [In] int Flags);

        /// <summary>
        /// Both strings are marshalled as BSTRs. The Key and Code parameters have no defaults, so
        /// both must be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.SetDevInfo([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Code);

        /// <summary>
        /// Both versions come back as out BSTRs that the marshaller turns into managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string ClientVersion, [MarshalAs(UnmanagedType.BStr)] out string ServerVersion);

        /// <summary>
        /// DataIn is marshalled as a VARIANT. An array passed here therefore travels as a SAFEARRAY
        /// inside that VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.LoadSettings([In, MarshalAs(UnmanagedType.Struct)] object DataIn);

        /// <summary>
        /// DataInOut is passed both in and out as a VARIANT. The caller's object reference may come
        /// back replaced by whatever the control writes. Callers should read the variable after the
        /// call rather than keep the value they passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDFXCview.SaveSettings([Out, In, MarshalAs(UnmanagedType.Struct)] ref object DataInOut);
    }

    /// <summary>
    /// Because the interface is dual and imported with ComImport, the order of members here fixes
    /// the vtable slots the runtime calls through. Members must not be reordered, and any new
    /// member has to sit where the type library puts it. Calls made by DispId are not affected by
    /// order, but calls made through the vtable are.
    /// </summary>
    [Guid("C7F70A09-F3F8-4344-A688-6BC747A694B6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IPDFXCargs : IEnumerable
    {
        /// <summary>
        /// Initializes the sequence
        /// </summary>
        /// <param name="CountIn">The sequence length</param>
        [DispId(1)]
        void Init([In] int CountIn);
        /// <summary>
        /// Clear the sequence
        /// </summary>
        [DispId(3)]
        void Clear();
        /// <summary>
        /// Add new item to the end of the sequene
        /// </summary>
        /// <param name="ValueIn">The item value</param>
        [DispId(5)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object ValueIn);
        /// <summary>
        /// Removes an item from the sequence
        /// </summary>
        /// <param name="Index">The item indx</param>
        [DispId(6)]
        void Remove([In] int Index);
        /// <summary>
        /// Get Enumerator
        /// </summary>
        /// <returns>An IUnknown interface</returns>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The runtime maps only the members declared here, in declaration order, onto the vtable.
    /// Print is called by DispId 6 through IDispatch. With fSilent left at false the print dialog
    /// is shown, and true prints without it.
    /// </summary>
    [Guid("C7BCFE0A-B521-4181-A722-904DBF9427D8"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPDFXCpreview
    {
        /// <summary>
        /// Prints the document.
        /// </summary>
        /// <param name="fSilent">If set to <c>true</c> prints silently, without showing the Print Dialog.</param>
        [DispId(6)]
        void Print([In] bool fSilent = false);
    }
}
