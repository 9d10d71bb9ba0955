/*
 * Declares a late-bound COM contract for a native PDF viewing, sealing and verifying component, so
 * managed code can drive it without a managed implementation. Calls reach the component through
 * IDispatch by DispId, so those numbers, not declaration order, choose the member that runs.
 * Members prefixed Pdf_ mostly take no file argument and act on a document the component keeps
 * between calls, while File and FileData members receive paths or data on each call. Results come
 * back as int codes or as BSTRs turned into managed strings. Callers must check these results
 * themselves, and FileGetLastErr and FileGetErrInfo fit together by type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorvaRix
{
	/// <summary>
	/// Casting a COM object to this interface makes the runtime query it for this IID; if the
	/// component does not expose a matching interface the cast fails with InvalidCastException.
	/// </summary>
	[Guid("8667822D-3641-4C91-9006-07FD0191BBEA")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DBJCAPdfSeal
	{
		/// <summary>
		/// InternalCall with ComImport means the runtime supplies the body and dispatches to DispId
		/// 1; the int is the component's own result code, whose values are not defined here, so
		/// check it rather than assume success.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		int Hide_ToolBar();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		int Show_ToolBar();

		/// <summary>
		/// Takes no path, unlike Pdf_Open_path and Pdf_OpenBase64, so any choice of file has to
		/// happen inside the component itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		int Pdf_Open();

		/// <summary>
		/// Saves with no target argument, so it can only write to a location the component already
		/// holds; Pdf_Save_Path and Pdf_SaveAs are the variants with another target.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		int Pdf_Save();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		int Pdf_ZoomIn();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		int Pdf_ZoomOut();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		int Pdf_PageUp();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		int Pdf_PageDown();

		/// <summary>
		/// Whether pagenum counts from zero or one is decided by the component; read Pdf_GetPageNum
		/// after a move before relying on either convention.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		int Pdf_PageOn(int pagenum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		int Pdf_OnSize();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		int Pdf_Sign();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		int Pdf_Verify();

		/// <summary>
		/// The managed string is marshaled as a BSTR; a null string arrives as a null BSTR, and how
		/// the component treats that is not defined here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		int Pdf_Open_path([MarshalAs(UnmanagedType.BStr)] string pdfpath);

		/// <summary>
		/// Width and height are passed as plain ints in whatever units the component expects;
		/// nothing here converts them from managed sizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		int Pdf_Reload_page(int winW, int winH);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		int Pdf_GetPageCount();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		int Pdf_GetPageNum();

		/// <summary>
		/// The returned BSTR is copied into a managed string and freed by the marshaler, so callers
		/// never release it; a null BSTR becomes null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetFileName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetFilePath();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		int GetFileChange();

		/// <summary>
		/// Unlike Pdf_Save, the target path is given per call, so this does not depend on where the
		/// open document came from.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		int Pdf_Save_Path([MarshalAs(UnmanagedType.BStr)] string savePath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		int Pdf_BatchSign();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		int Pdf_Go_SignPos();

		/// <summary>
		/// Returns void, so the caller gets no status back; the flag is declared int, so callers
		/// pass an integer rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		void Pdf_Show_Outline(int bShow);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetFileBase64();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		int Pdf_RemoveSign();

		/// <summary>
		/// Both the button names and the state travel in one call; how several names are separated
		/// inside the string is left to the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		int Pdf_EnableToolBtn([MarshalAs(UnmanagedType.BStr)] string toolBtnNames, int state);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		int Pdf_GetSealCount();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		int Pdf_ShowStateBar(int bShow);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		int Pdf_IsOpen();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		int Pdf_Close();

		/// <summary>
		/// Returns the component's search result as a string rather than a count, so callers must
		/// parse whatever format it produces.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_SearchText([MarshalAs(UnmanagedType.BStr)] string searchText);

		/// <summary>
		/// Returns void, so a page number or offset the component rejects gives no result code to
		/// check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		void Pdf_Go_Position(int pageno, int y);

		/// <summary>
		/// Takes a url with no Base64 suffix, unlike FileDownload and FileUpLoad whose url
		/// parameters carry that suffix.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		int Pdf_SubmitServer([MarshalAs(UnmanagedType.BStr)] string url);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		int Pdf_OpenBase64([MarshalAs(UnmanagedType.BStr)] string pdfBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		int Pdf_SaveAs();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		int Pdf_Print();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetPosParam();

		/// <summary>
		/// Coordinates are single-precision floats, so values with more than about seven
		/// significant digits lose precision before reaching the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		int Pdf_BatchSignByCoordinate([MarshalAs(UnmanagedType.BStr)] string outFileNameBase64, float xPos, float yPos);

		/// <summary>
		/// The type argument chooses which size figure comes back in the int result; its values are
		/// not defined here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		int Pdf_GetPageSize(int pageNumber, int type);

		/// <summary>
		/// Arguments go through IDispatch by position, not by name, so the six parameters must stay
		/// in this exact order to match the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		int FilePrintPDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode);

		/// <summary>
		/// Eight positional arguments; swapping any two ints here, such as lStartPage and lPageNo,
		/// still compiles but sends different values to the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		int FileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		int FileGetPageCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_VerifyDetail();

		/// <summary>
		/// Unlike every other string parameter in this interface, these three are declared LPWStr,
		/// so they leave as null-terminated UTF-16 pointers rather than BSTRs; changing the
		/// MarshalAs changes what the component receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		int FileSealByCoordinate([MarshalAs(UnmanagedType.LPWStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.LPWStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.LPWStr)] string bizNum);

		/// <summary>
		/// lSearchType and lMultiSeal are plain ints whose meanings the component defines; the
		/// keyword travels as its own string next to the two paths.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		int FileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);

		/// <summary>
		/// Returns an int, while the similarly named Pdf_VerifyDetail returns a string; the two are
		/// different DispIds and give different shapes of result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		int FileVerify([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lVerifyAll, int lSigNum);

		/// <summary>
		/// Seven positional arguments; as with every member here, parameter names never reach the
		/// component, only the order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		int FilePagingSeal([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		void Pdf_About();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		int Pdf_SignContent();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		void Pdf_RotateMinus();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		void Pdf_RotateAdd();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		int Pdf_PagingSign();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		void Pdf_SetUrl();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		void Pdf_ShowLeftBar(int lShow);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		int Pdf_SetWaterMarkInfo([MarshalAs(UnmanagedType.BStr)] string jsonData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		int FileGetSealCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);

		/// <summary>
		/// Takes no input at all, so what it returns can only depend on state the component holds
		/// from earlier calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileGetPic();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileDownload([MarshalAs(UnmanagedType.BStr)] string urlBase64, [MarshalAs(UnmanagedType.BStr)] string localpathBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileBase64Encode([MarshalAs(UnmanagedType.BStr)] string filepathBase64);

		/// <summary>
		/// The @ prefix lets the C# keyword params serve as a parameter name; it has no effect on
		/// marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		int FileConfirmSign([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64, [MarshalAs(UnmanagedType.BStr)] string @params);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		int FileUpLoad([MarshalAs(UnmanagedType.BStr)] string localpathBase64, [MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string urlBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		int FileSealNoPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);

		/// <summary>
		/// Returns a string where the single-file FileBatchSealByCoordinate returns an int, so
		/// per-file results come back in one text value the caller must parse.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MultiFileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MultiFileSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MultiFileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(67)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileGetSignContentPic([MarshalAs(UnmanagedType.BStr)] string jsonData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(68)]
		int FileSealPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum, [MarshalAs(UnmanagedType.BStr)] string sealPicBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(69)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetUserCert();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(70)]
		int Pdf_SetUserCertId([MarshalAs(UnmanagedType.BStr)] string CertID);

		/// <summary>
		/// One entry point covers several operations chosen by operType; which values are valid is
		/// decided by the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(71)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileLocalOper(int operType, [MarshalAs(UnmanagedType.BStr)] string filepathBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileTempCopy([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(73)]
		int FileSignContentByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string jsonData);

		/// <summary>
		/// Takes no arguments and returns an int with the same type as FileGetErrInfo's parameter,
		/// so its result can be passed straight to that method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(74)]
		int FileGetLastErr();

		/// <summary>
		/// Turns a numeric code into a string; codes the component does not recognise give whatever
		/// string it chooses.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(75)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileGetErrInfo(int errCode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(76)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetOutlines();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(77)]
		int Pdf_GotoOutlineTitle([MarshalAs(UnmanagedType.BStr)] string outlineTitle);

		/// <summary>
		/// Hands both the stamp picture and the certificate to the component in one call as
		/// strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(78)]
		int Pdf_SetStampPicAndCert([MarshalAs(UnmanagedType.BStr)] string sStampBase64, [MarshalAs(UnmanagedType.BStr)] string sCertBase64);

		/// <summary>
		/// Takes no input and returns only an int, so whatever it produces must be read back
		/// through other members.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(79)]
		int Pdf_GenerateOriginalSignPdf();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(80)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetOriginalSignPdfHash();

		/// <summary>
		/// The only Pdf_ member here that accepts external signature data, passed as a single
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(81)]
		int Pdf_Pack([MarshalAs(UnmanagedType.BStr)] string strBase64SignData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(82)]
		int Pdf_GenerateOriginalBatchSignPdf();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(83)]
		int Pdf_GenerateOriginalPagingSignPdf();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(84)]
		int Pdf_GenerateOriginalKeywordSignPdf([MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(85)]
		int FileRemoveSign([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64);

		/// <summary>
		/// Same result type as FileGetPageCount, but this one takes the file's data instead of a
		/// path.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(86)]
		int FileDataGetPageCount([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64);

		/// <summary>
		/// FileData members return a string instead of writing to an output path, since none of
		/// them takes one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(87)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileDataSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(88)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileDataBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(89)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileDataPagingSeal([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(90)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileDataSealNoPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(91)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileDataSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);

		/// <summary>
		/// Unlike the other FileData members it returns an int, not a string, matching the shape of
		/// FileVerify.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(92)]
		int FileDataVerify([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lVerifyAll, int lSigNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(93)]
		int Pdf_SetAppData([MarshalAs(UnmanagedType.BStr)] string jsonData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(94)]
		int Pdf_Logout();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(95)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileGetSealInfo();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(96)]
		int FileSaveBase64([MarshalAs(UnmanagedType.BStr)] string savePathBase64, [MarshalAs(UnmanagedType.BStr)] string pdfBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(97)]
		int Pdf_HandwritingBoardSign(int lSignType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(98)]
		int Pdf_HWBoardCopyShow(int lShow);

		/// <summary>
		/// Takes no arguments; its result stays inside the component until read through the members
		/// that follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(99)]
		int Pdf_ParallelSignEx();

		/// <summary>
		/// Returns a BSTR copied into a managed string, so the caller owns only the managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(100)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetLastParallelSignData();

		/// <summary>
		/// The signature information arrives as one JSON string; its schema is defined by the
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(101)]
		int Pdf_MergeParallelSignEx([MarshalAs(UnmanagedType.BStr)] string signInfoJson);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(102)]
		int FileMergeParallelSignEx([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string signInfoJson);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(103)]
		int FileRewritePDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(104)]
		int FileMergeParallelSign([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string signInfoJson);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileGetParallelSealInfo([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(106)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetKeySealPicList();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(107)]
		int Pdf_BatchParallelSign();

		/// <summary>
		/// Returns a string while FileSealByKeywords returns an int, and adds two int offsets after
		/// lMultiSeal, so argument order must match exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(108)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileParallelSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(109)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Pdf_GetAllParallelSignData();

		/// <summary>
		/// Takes a JSON string like Pdf_MergeParallelSignEx but is a separate DispId; sending one's
		/// input to the other is not checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(110)]
		int Pdf_MergeParallelSignArray([MarshalAs(UnmanagedType.BStr)] string signInfoJson);
	}
}
