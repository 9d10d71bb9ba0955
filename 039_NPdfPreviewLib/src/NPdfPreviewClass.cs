/*
 * Declares a managed wrapper class for a COM component. Because the class is marked ComImport with
 * a fixed Guid, `new NPdfPreviewClass()` asks COM to create the registered component, and fails
 * with a COMException if it is not registered. Every method is an extern stub with no managed
 * body, and the runtime routes each call to that COM object. ClassInterface None means no class
 * interface is generated, so callers reach the members through the implemented interfaces.
 * ComSourceInterfaces links the class to _DNPdfPreviewEvents, so events the component raises can
 * reach handlers subscribed through _DNPdfPreviewEvents_Event. The class declares no fields, so
 * any state carried from one call to the next lives inside the COM object.
 */
namespace NPdfPreviewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///NPdfPreviewClass
    ///</summary>
    [Guid("6F006F0F-9590-4AD5-9839-D24EF8FE70B9")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NPdfPreviewLib._DNPdfPreviewEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NPdfPreviewClass : _DNPdfPreview, NPdfPreview, _DNPdfPreviewEvents_Event
    {
        /// <summary>
        /// PreserveSig makes the native return value come back as it is, so this uint is the
        /// component's own result rather than a translated exception. Callers must inspect it
        /// themselves. The data string is marshaled as a BSTR, and a null argument reaches the
        /// component as a null BSTR pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern uint Infosec_OpenPdfByData([MarshalAs(UnmanagedType.BStr)] string bstrPdfData);
        /// <summary>
        /// A void return combined with PreserveSig means this call hands back no value at all. The
        /// caller has no return code or exception from which to tell whether the call succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Infosec_ClosePdfFile();
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy.
        /// A null BSTR comes back as null rather than an empty string, so test for null before
        /// using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetPdfBase64();
        /// <summary>
        /// The flag crosses the boundary as an unsigned 32-bit value. Which numbers the component
        /// accepts is decided on its side, and nothing here restricts the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern uint Infosec_PDFSignSeal(uint ulIsProtect);
        /// <summary>
        /// The index is unsigned, so a C# int must be cast before it is passed. A value of -1 cast
        /// with unchecked arithmetic arrives as 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern uint Infosec_PdfVerifySeal(uint ulSealIndex);
        /// <summary>
        /// Unlike most members here, the result is a signed int. Comparisons with the unsigned
        /// results of other members need an explicit cast on one side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int Infosec_GetPdfPages();
        /// <summary>
        /// Both arguments are strings and are passed in declaration order: the Word path first,
        /// then the PDF path. Swapping them still compiles, so the order is only enforced by care
        /// at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern uint Infosec_Word2Pdf([MarshalAs(UnmanagedType.BStr)] string bstrWordPath,
                                     [MarshalAs(UnmanagedType.BStr)] string bstrPdfPath);
        /// <summary>
        /// The coordinates are doubles, marshaled as 64-bit floating values.
        /// Infosec_MultiSignByCoordinate takes floats instead, so a value passed there loses
        /// precision that this member keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern uint Infosec_PdfSignSealByCoordinate(uint ulPageNum, double fPosX, double fPosY,
                                                    uint ulIsProtect);
        /// <summary>
        /// The type selector is a plain uint. Any value reaches the component unchanged, because
        /// the managed side applies no check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern uint Infosec_AddEdgeSeal(uint ulType);
        /// <summary>
        /// The member takes no arguments and returns only a uint. Any settings it depends on have
        /// to be present in the COM object before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern uint Infosec_PdfPrint();
        /// <summary>
        /// The target path is sent as a BSTR. The managed side does not check whether the path
        /// exists or can be written.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern uint Infosec_PdfSaveAs([MarshalAs(UnmanagedType.BStr)] string bstrSavedPdfPath);
        /// <summary>
        /// In COM interop a bool is marshaled by default as VARIANT_BOOL. True therefore arrives as
        /// -1 (0xFFFF) and false as 0, not as 1 and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Infosec_ShowBookmark(bool bShow);
        /// <summary>
        /// Unlike Infosec_OpenPdfByData, this member takes a file path rather than the content
        /// itself. Both return a uint that the caller must check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern uint Infosec_OpenPdfByPath([MarshalAs(UnmanagedType.BStr)] string bstrPdfPath);
        /// <summary>
        /// The parameter is named with a p prefix but is marshaled as a BSTR, exactly like the
        /// other string parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern uint Infosec_OpenWebPdf([MarshalAs(UnmanagedType.BStr)] string pWebPath);
        /// <summary>
        /// All seven strings are positional BSTRs. The URL comes first, followed by three key and
        /// value pairs in a fixed order: file path, server path and server file name. A mistake in
        /// the order still compiles, and a null in any position is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern uint Infosec_UploadFile([MarshalAs(UnmanagedType.BStr)] string bstrUrl,
                                       [MarshalAs(UnmanagedType.BStr)] string bstrFilePathKey,
                                       [MarshalAs(UnmanagedType.BStr)] string bstrFilePath,
                                       [MarshalAs(UnmanagedType.BStr)] string bstrServerPathKey,
                                       [MarshalAs(UnmanagedType.BStr)] string bstrServerPath,
                                       [MarshalAs(UnmanagedType.BStr)] string bstrServerFileNameKey,
                                       [MarshalAs(UnmanagedType.BStr)] string bstrServerFileName);
        /// <summary>
        /// The count is unsigned, so a loop from zero up to it should use uint or cast the value.
        /// Otherwise the comparison mixes signed and unsigned types.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern uint Infosec_GetSealCount();
        /// <summary>
        /// The member takes no input, so it can only act on whatever the COM object already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern uint Infosec_ShedCryptDocument();
        /// <summary>
        /// Only the output path is supplied. The source must already be known to the COM object
        /// when this member is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern uint Infosec_ConvertFileToPdf([MarshalAs(UnmanagedType.BStr)] string bstrOutPdfPath);
        /// <summary>
        /// The result is a returned BSTR, and the same null rule as Infosec_GetPdfBase64 applies: a
        /// null BSTR becomes null, not an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetPdfPath();
        /// <summary>
        /// The member returns nothing, and no member of this class reads toolbar visibility back.
        /// Callers that need the current state must track it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Infosec_ShowToolbar(bool bShow);
        /// <summary>
        /// The port is a uint, so nothing on the managed side limits it to 65535. For example,
        /// 70000 is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Infosec_SetServerAddr([MarshalAs(UnmanagedType.BStr)] string bstrIPAddr,
                                          uint ulPort);
        /// <summary>
        /// The member takes no argument to select a signature. It returns a uint result that the
        /// caller must check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern uint Infosec_RevokeSign();
        /// <summary>
        /// This member has DispId 24, while DispId 23 is declared further down on
        /// Infosec_AddTextWaterMark. IDispatch callers bind by dispatch id, so the order of
        /// declarations in this class does not change which member they reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern uint Infosec_GetCurrentPage();
        /// <summary>
        /// The page argument is a signed int, and the offsets are floats marshaled as 32-bit
        /// values. A literal such as 0.1f reaches the component as about 0.100000001490116, not
        /// exactly 0.1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern uint Infosec_AddPicWaterMark(int lPages,
                                        [MarshalAs(UnmanagedType.BStr)] string bstrPicData,
                                        float fLeft, float fBottom);
        /// <summary>
        /// The arguments go in this order: host string, port, user name, password and file path. A
        /// port is only passed here and in Infosec_SetServerAddr, and each call supplies its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern uint Infosec_UploadCurFileToFTP([MarshalAs(UnmanagedType.BStr)] string bstrFtpIP, uint ulPort,
                                          [MarshalAs(UnmanagedType.BStr)] string bstrUserName,
                                          [MarshalAs(UnmanagedType.BStr)] string bstrUserPassword,
                                          [MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// The keyword is sent as a BSTR. The uint result is the only indication the caller
        /// receives of how the call went.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern uint Infosec_PdfSignSealByKeyword([MarshalAs(UnmanagedType.BStr)] string bstrKeyword);
        /// <summary>
        /// The positions are unsigned integers, so fractional coordinates must be converted before
        /// the call. For example, (uint)12.7 gives 12, because the cast truncates the fraction.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern uint Infosec_AddAnnotation(uint ulPages, uint ulXPos, uint ulYPos,
                                      [MarshalAs(UnmanagedType.BStr)] string bstrAnnotation,
                                      [MarshalAs(UnmanagedType.BStr)] string bstrAuthor);
        /// <summary>
        /// Another BSTR return. Follow the null check used for the other string results before
        /// parsing the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetVariationDataFromPDF();
        /// <summary>
        /// The string goes in and nothing comes back. As with the other void members, success
        /// cannot be observed from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void Infosec_MergeSignatureInPDF([MarshalAs(UnmanagedType.BStr)] string bstrdata);
        /// <summary>
        /// The position arguments are doubles, while the font size, color and rotation are
        /// unsigned. The component decides how the color integer is interpreted; the managed side
        /// only passes it through as 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern uint Infosec_AddTextWaterMark([MarshalAs(UnmanagedType.BStr)] string bstrWaterMarkText, uint ulPageNum, double fLeft, double fBottom, uint ulFontSize, uint ulColor, uint ulRotation);
        /// <summary>
        ///Infosec_GotoBookmark 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern uint Infosec_GotoBookmark([MarshalAs(UnmanagedType.BStr)] string bstrBookmarkName);
        /// <summary>
        ///Infosec_GotoPage 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern uint Infosec_GotoPage(uint ulPageNum);
        /// <summary>
        ///Infosec_ShowToolBarButton 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern uint Infosec_ShowToolBarButton(uint ulIndex, bool bShowHide);
        /// <summary>
        ///Infosec_GetSealInfos 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetSealInfos(uint ulSealType);
        /// <summary>
        ///Infosec_GetMergeData 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetMergeData();
        /// <summary>
        ///Infosec_GetSignInfos 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetSignInfos();
        /// <summary>
        ///Infosec_GetErrInfo 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetErrInfo(uint ulErrCode);
        /// <summary>
        ///Infosec_GetMergedPdf 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern uint Infosec_GetMergedPdf([MarshalAs(UnmanagedType.BStr)] string bstrSessionID);
        /// <summary>
        ///Infosec_ReadMergedPdfData 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_ReadMergedPdfData([MarshalAs(UnmanagedType.BStr)] string bstrSessionID);
        /// <summary>
        ///Infosec_AddBookmark 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern uint Infosec_AddBookmark([MarshalAs(UnmanagedType.BStr)] string bstrRootBookmark,
                                    [MarshalAs(UnmanagedType.BStr)] string bstrBookmark, uint ulPage);
        /// <summary>
        ///Infosec_BatchSignByCoordinate 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern uint Infosec_BatchSignByCoordinate([MarshalAs(UnmanagedType.BStr)] string bstrFolderPath,
                                              uint ulPage, double fPosX, double fPosY);
        /// <summary>
        ///Infosec_BatchSignByKeyword 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern uint Infosec_BatchSignByKeyword([MarshalAs(UnmanagedType.BStr)] string bstrFolderPath,
                                           [MarshalAs(UnmanagedType.BStr)] string bstrKeyword, uint ulType);
        /// <summary>
        ///Infosec_BatchEdgeSignPdf 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern uint Infosec_BatchEdgeSignPdf([MarshalAs(UnmanagedType.BStr)] string bstrFolderPath);
        /// <summary>
        ///Infosec_SignSealByBookmark 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern uint Infosec_SignSealByBookmark([MarshalAs(UnmanagedType.BStr)] string bstrBookmark);
        /// <summary>
        ///Infosec_BatchBookmarkSignPdf 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern uint Infosec_BatchBookmarkSignPdf([MarshalAs(UnmanagedType.BStr)] string bstrFolderPath,
                                             [MarshalAs(UnmanagedType.BStr)] string bstrBookmark);
        /// <summary>
        ///Infosec_SetTsaUrl 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern uint Infosec_SetTsaUrl(uint ulAlg, [MarshalAs(UnmanagedType.BStr)] string bstrTsaUrl);
        /// <summary>
        ///Infosec_GetPrinterInfo 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetPrinterInfo();
        /// <summary>
        ///Infosec_RegisterPrinter 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern uint Infosec_RegisterPrinter([MarshalAs(UnmanagedType.BStr)] string bstrPrinterName,
                                        [MarshalAs(UnmanagedType.BStr)] string bstrIPAddr,
                                        [MarshalAs(UnmanagedType.BStr)] string bstrHardwareID);
        /// <summary>
        ///Infosec_UnRegisterPrinter 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern uint Infosec_UnRegisterPrinter([MarshalAs(UnmanagedType.BStr)] string bstrPrinterName,
                                          [MarshalAs(UnmanagedType.BStr)] string bstrIPAddr,
                                          [MarshalAs(UnmanagedType.BStr)] string bstrHardwareID);
        /// <summary>
        ///Infosec_SetPrintNumber 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern uint Infosec_SetPrintNumber([MarshalAs(UnmanagedType.BStr)] string bstrFileID, int lNum);
        /// <summary>
        ///Infosec_SetPrintPermit 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern uint Infosec_SetPrintPermit([MarshalAs(UnmanagedType.BStr)] string bstrFileID, uint ulPermit);
        /// <summary>
        ///Infosec_GetPrintNum 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern uint Infosec_GetPrintNum([MarshalAs(UnmanagedType.BStr)] string bstrFileID);
        /// <summary>
        ///Infosec_MultiSignByMouse 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern uint Infosec_MultiSignByMouse();
        /// <summary>
        ///Infosec_MultiSignByCoordinate 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern uint Infosec_MultiSignByCoordinate(uint ulPage, float fPosX, float fPosY);
        /// <summary>
        ///Infosec_MakeupMultiSignData 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern uint Infosec_MakeupMultiSignData([MarshalAs(UnmanagedType.BStr)] string bstrDiffData);
        /// <summary>
        ///Infosec_MultiSignByKeyword 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern uint Infosec_MultiSignByKeyword([MarshalAs(UnmanagedType.BStr)] string bstrKeyword,
                                           float fPosX, float fPosY);
        /// <summary>
        ///Infosec_MultiRevokeSign 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern uint Infosec_MultiRevokeSign();
        /// <summary>
        ///Infosec_GetMultiSignatures 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Infosec_GetMultiSignatures();
        /// <summary>
        ///Infosec_SetSignType 方法
        ///</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void Infosec_SetSignType(uint ulSignType);
    }
}
