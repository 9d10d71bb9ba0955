/*
 * Gives .NET code a typed view of a COM control that offers PDF viewing, sealing, signing,
 * watermark, bookmark, upload and printer calls through IDispatch, together with the event
 * interface the control calls back on and a matching delegate type for each event. Neither
 * interface has a managed body: each call on _DNPdfPreview is dispatched to the COM object by its
 * DispId, with strings crossing as BSTRs and numbers and flags as automation scalars. Most members
 * return a uint status that the caller must inspect itself, while a few are void and report
 * nothing. The event interface and the three delegates match one for one in name and parameters.
 */
namespace NPdfPreviewLib {
    
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime the type is defined by an existing COM object, so no managed
    /// class implements it and instances come from the control itself. The Guid must equal the
    /// interface ID the control answers to, or casting the control to this type fails. Because the
    /// interface is IDispatch-based, every call goes through IDispatch::Invoke with the member's
    /// DispId rather than a vtable slot. Declaration order therefore carries no meaning, but each
    /// DispId and parameter list must keep matching the control's own definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AB4BC0D9-3523-4812-8EC2-67C46191B095")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DNPdfPreview {
        
        /// <summary>
        /// PreserveSig appears on every member, so the declared return type is exactly what the
        /// caller receives. A nonzero uint is only a value and never raises an exception by itself,
        /// so each result must be tested. The document content is a string, so binary data has to
        /// be put into some text form the control accepts. The marshaler allocates the BSTR for
        /// this call and frees it afterward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        uint Infosec_OpenPdfByData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPdfData);
        
        /// <summary>
        /// Declared void, so the caller gets no status back and cannot tell from this call alone
        /// whether it had any effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Infosec_ClosePdfFile();
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and then frees it, so the
        /// caller holds nothing unmanaged. A null BSTR from the control arrives as a null string,
        /// so test for null before using the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Infosec_GetPdfBase64();
        
        /// <summary>
        /// The flag is a 32-bit unsigned value with no range enforced on this side, so the meaning
        /// of each value is decided entirely by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        uint Infosec_PDFSignSeal(uint ulIsProtect);
        
        /// <summary>
        /// The index is unsigned, so a negative value cannot be passed. Whether counting starts at
        /// zero or one, and the upper limit, are both left to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        uint Infosec_PdfVerifySeal(uint ulSealIndex);
        
        /// <summary>
        /// Unlike most members this one returns a signed int, so a negative value can come back.
        /// Check the sign before converting it to uint. For example, -1 cast unchecked becomes
        /// 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Infosec_GetPdfPages();
        
        /// <summary>
        /// Both paths are independent BSTRs. The interface does not check that they exist, differ
        /// or are well formed, so the caller must validate them or rely on the control's status
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        uint Infosec_Word2Pdf([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWordPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPdfPath);
        
        /// <summary>
        /// The coordinates are doubles and go out as VT_R8 variants. Infosec_MultiSignByCoordinate,
        /// Infosec_MultiSignByKeyword and Infosec_AddPicWaterMark take floats, which go out as
        /// VT_R4. The declared type decides the variant type sent, so change these only together
        /// with the control's definition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        uint Infosec_PdfSignSealByCoordinate(uint ulPageNum, double fPosX, double fPosY, uint ulIsProtect);
        
        /// <summary>
        /// The type selector is an unsigned number whose accepted values are defined by the
        /// control, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        uint Infosec_AddEdgeSeal(uint ulType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        uint Infosec_PdfPrint();
        
        /// <summary>
        /// The target path is a single BSTR. Nothing on the managed side checks whether it already
        /// exists or can be written, so that outcome shows up only in the returned status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        uint Infosec_PdfSaveAs([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSavedPdfPath);
        
        /// <summary>
        /// A managed bool parameter on a dispinterface is sent as VARIANT_BOOL, so true becomes -1
        /// and false 0. Callers pass an ordinary bool and the conversion happens automatically.
        /// Being void, this call confirms nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Infosec_ShowBookmark(bool bShow);
        
        /// <summary>
        /// Like Infosec_OpenPdfByData and Infosec_OpenWebPdf, this takes one BSTR and returns a
        /// uint status. They differ only in DispId and in how the control reads the string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        uint Infosec_OpenPdfByPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPdfPath);
        
        /// <summary>
        /// The parameter name has a p prefix, but it is marshaled as a BSTR just like the other
        /// string parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        uint Infosec_OpenWebPdf([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWebPath);
        
        /// <summary>
        /// The seven string parameters share one type, so swapping two of them still compiles
        /// without warning. Keep the order exactly as declared: URL, then file-path key and value,
        /// server-path key and value, and server file-name key and value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        uint Infosec_UploadFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUrl, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePathKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrServerPathKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrServerPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrServerFileNameKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrServerFileName);
        
        /// <summary>
        /// Returns a uint count. Zero is a valid result and cannot be told apart from a status code
        /// by type alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        uint Infosec_GetSealCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        uint Infosec_ShedCryptDocument();
        
        /// <summary>
        /// Only the output path is passed. The input this converts is not named in the call, so it
        /// comes from whatever the control already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        uint Infosec_ConvertFileToPdf([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOutPdfPath);
        
        /// <summary>
        /// Returned like the other BSTR getters: the result is copied into a managed string, and a
        /// null BSTR becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string Infosec_GetPdfPath();
        
        /// <summary>
        /// The bool is sent as VARIANT_BOOL. The call is void, so whether the toolbar changed
        /// cannot be read from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Infosec_ShowToolbar(bool bShow);
        
        /// <summary>
        /// Address and port are passed separately, with the port as uint. Values above 65535 are
        /// not rejected on this side, and the void return means a bad address is not reported here
        /// either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Infosec_SetServerAddr([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddr, uint ulPort);
        
        /// <summary>
        /// Takes no arguments and returns a uint status, so which signature it applies to is
        /// decided by the control's current state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        uint Infosec_RevokeSign();
        
        /// <summary>
        /// Returns uint while Infosec_GetPdfPages returns int, so comparing the two needs an
        /// explicit conversion. For example, check that the page count is positive before casting
        /// it to uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        uint Infosec_GetCurrentPage();
        
        /// <summary>
        /// The page argument here is a signed int, while most page parameters elsewhere are uint.
        /// The picture travels as one BSTR. The position is given as floats, unlike the doubles
        /// used by Infosec_AddTextWaterMark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        uint Infosec_AddPicWaterMark(int lPages, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPicData, float fLeft, float fBottom);
        
        /// <summary>
        /// Takes a host, a uint port, two credential strings and a file path, each as a separate
        /// BSTR. It takes no URL, unlike Infosec_UploadFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        uint Infosec_UploadCurFileToFTP([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFtpIP, uint ulPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUserPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath);
        
        /// <summary>
        /// The keyword is the only input. How many matches are sealed, and what happens when
        /// nothing matches, are decided by the control and reflected only in the returned status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        uint Infosec_PdfSignSealByKeyword([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyword);
        
        /// <summary>
        /// The positions here are unsigned integers rather than the doubles or floats used
        /// elsewhere, so fractional or negative positions cannot be expressed through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        uint Infosec_AddAnnotation(uint ulPages, uint ulXPos, uint ulYPos, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAnnotation, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAuthor);
        
        /// <summary>
        /// Takes no argument and returns a BSTR, marshaled and freed the same way as the other
        /// string getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        string Infosec_GetVariationDataFromPDF();
        
        /// <summary>
        /// Void, so the caller gets no status for the merge. Any failure has to be detected by
        /// later calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void Infosec_MergeSignatureInPDF([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrdata);

        /// <summary>
        /// Its DispId is 23 even though it is declared after DispId 30. Dispatch uses the id, so
        /// its position has no effect. Font size, color and rotation are all unsigned, so a
        /// negative rotation cannot be passed directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        uint Infosec_AddTextWaterMark([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWaterMarkText, uint ulPageNum, double fLeft, double fBottom, uint ulFontSize, uint ulColor, uint ulRotation);
        
        /// <summary>
        /// The bookmark is looked up by its name string. The status returned is the only sign of
        /// whether that name was found.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        uint Infosec_GotoBookmark([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBookmarkName);
        
        /// <summary>
        /// The page number is unsigned. Whether it counts from zero or one is left to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        uint Infosec_GotoPage(uint ulPageNum);
        
        /// <summary>
        /// The button index is an unsigned number and the flag is sent as VARIANT_BOOL. Unlike
        /// Infosec_ShowToolbar, this returns a status, so a bad index can be reported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        uint Infosec_ShowToolBarButton(uint ulIndex, bool bShowHide);
        
        /// <summary>
        /// Takes a uint selector and returns a BSTR. As with the other getters, a null return
        /// arrives as a null managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        string Infosec_GetSealInfos(uint ulSealType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        string Infosec_GetMergeData();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        string Infosec_GetSignInfos();
        
        /// <summary>
        /// The code parameter has the same uint type that most members return, so any status value
        /// can be passed here without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        string Infosec_GetErrInfo(uint ulErrCode);
        
        /// <summary>
        /// This and Infosec_ReadMergedPdfData both take a session ID string. The first returns a
        /// uint status and the second returns the data as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        uint Infosec_GetMergedPdf([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        string Infosec_ReadMergedPdfData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionID);
        
        /// <summary>
        /// Takes a root name, a bookmark name and a uint page. No check on this side stops the page
        /// from exceeding the document's page count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        uint Infosec_AddBookmark([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrRootBookmark, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBookmark, uint ulPage);
        
        /// <summary>
        /// The batch calls take a folder path string instead of working on the loaded document.
        /// This one adds one uint page and a double position, the same types as
        /// Infosec_PdfSignSealByCoordinate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        uint Infosec_BatchSignByCoordinate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFolderPath, uint ulPage, double fPosX, double fPosY);

        /// <summary>
        /// Takes a folder path, a keyword and a uint type selector. Only one status comes back for
        /// the whole batch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        uint Infosec_BatchSignByKeyword([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFolderPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyword, uint ulType);
        
        /// <summary>
        /// Takes only a folder path. Per-file outcomes are not returned, just one uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        uint Infosec_BatchEdgeSignPdf([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFolderPath);
        
        /// <summary>
        /// Takes a bookmark name in place of coordinates or a keyword. Infosec_BatchBookmarkSignPdf
        /// takes the same name plus a folder path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        uint Infosec_SignSealByBookmark([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBookmark);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        uint Infosec_BatchBookmarkSignPdf([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFolderPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBookmark);
        
        /// <summary>
        /// The algorithm selector is a uint whose accepted values belong to the control, and the
        /// URL is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        uint Infosec_SetTsaUrl(uint ulAlg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTsaUrl);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        string Infosec_GetPrinterInfo();
        
        /// <summary>
        /// Takes three strings. Infosec_UnRegisterPrinter takes the same three in the same order,
        /// so keep both argument lists aligned when changing either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        uint Infosec_RegisterPrinter([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrinterName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHardwareID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        uint Infosec_UnRegisterPrinter([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrinterName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHardwareID);
        
        /// <summary>
        /// The count is a signed int here, while Infosec_GetPrintNum returns uint. A negative value
        /// can be sent, but reading a count back gives an unsigned one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        uint Infosec_SetPrintNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileID, int lNum);
        
        /// <summary>
        /// The permission is a uint value keyed by the same file ID string used by
        /// Infosec_SetPrintNumber and Infosec_GetPrintNum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        uint Infosec_SetPrintPermit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileID, uint ulPermit);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        uint Infosec_GetPrintNum([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileID);
        
        /// <summary>
        /// Its DispId is 33 even though it follows DispId 54 in declaration order. It takes no
        /// position, so none comes from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        uint Infosec_MultiSignByMouse();
        
        /// <summary>
        /// The coordinates are floats, which go out as VT_R4, unlike the doubles in
        /// Infosec_PdfSignSealByCoordinate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        uint Infosec_MultiSignByCoordinate(uint ulPage, float fPosX, float fPosY);
        
        /// <summary>
        /// Takes one BSTR of data and returns a uint status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        uint Infosec_MakeupMultiSignData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDiffData);
        
        /// <summary>
        /// Takes a keyword plus float coordinates, which go out as VT_R4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        uint Infosec_MultiSignByKeyword([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyword, float fPosX, float fPosY);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        uint Infosec_MultiRevokeSign();
        
        /// <summary>
        /// Returns a BSTR, copied into a managed string and freed the same way as the other
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        string Infosec_GetMultiSignatures();
        
        /// <summary>
        /// Void, so an unaccepted type value is not reported to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void Infosec_SetSignType(uint ulSignType);
    }
    
    /// <summary>
    /// This is the outgoing dispinterface the control calls on connected sinks. A sink must handle
    /// Invoke for DispIds 1 to 3 with exactly these signatures. The ids restart at 1 because each
    /// dispinterface has its own id space, unrelated to the ids in _DNPdfPreview.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("A442E041-6F8E-4622-9E9D-A50C40421852")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DNPdfPreviewEvents {
        
        /// <summary>
        /// Receives a single uint from the control, of the same type as the status values the
        /// signing methods return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AfterSignPDF(uint ulRet);
        
        /// <summary>
        /// Carries no arguments, so a handler learns only that the event fired.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void AfterDelSignature();
        
        /// <summary>
        /// The argument is a reference to one signed byte. The signature carries no length, so the
        /// ref by itself exposes only that single byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void AfterMultiSignPDF(ref sbyte pData);
    }
}

#pragma warning disable 1591

namespace NPdfPreviewLib {
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DNPdfPreviewEvents_AfterSignPDFEventHandler(uint ulRet);
    
    /// <summary>
    /// Takes no parameters, matching AfterDelSignature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DNPdfPreviewEvents_AfterDelSignatureEventHandler();
    
    /// <summary>
    /// Keeps the by-reference sbyte parameter of AfterMultiSignPDF, so a handler sees the same
    /// single byte reference.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DNPdfPreviewEvents_AfterMultiSignPDFEventHandler(ref sbyte pData);
}
#pragma warning restore 1591
