/*
 * Declares a managed class through which .NET code drives a native COM component. Creating an
 * instance makes the runtime activate the COM object registered under the class GUID, and each
 * extern method is forwarded to that native object instead of running managed code. No state is
 * kept on the managed side. Every argument and result crosses the boundary as a BSTR string, a
 * 32-bit int or a 32-bit float, as its MarshalAs attribute declares. Each member carries a DispId
 * so that callers binding through IDispatch reach it by that number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorvaRix
{
	/// <summary>
	/// The Guid is the CLSID the runtime activates, so it must match the registered component.
	/// ComImport marks the implementation as native, which is why no method has a managed body. The
	/// type-library flags mark the class as creatable and as a control. ComSourceInterfaces names
	/// the event interface as a string list ended by two null characters, which lets managed
	/// handlers connect to events the native object raises.
	/// </summary>
	[Guid("1A5F8EA9-5A10-47EF-81E7-DF7AD23955BC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces("NorvaRix._DBJCAPdfSealEvents\0\0")]
	[ComImport]
	public class MINETIAPdfSealClass : _DBJCAPdfSeal, MINETIAPdfSeal, _DBJCAPdfSealEvents_Event
	{

		//  _DBJCAPdfSeal 的方法 

		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Hide_ToolBar();

		/// <summary>
		/// PreserveSig passes the int back exactly as the native method returns it. The interop
		/// layer does not read it as an HRESULT or throw for a failing value, so callers must
		/// inspect every such return themselves.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Show_ToolBar();

		/// <summary>
		/// Takes no argument. The path and Base64 variants (DispIds 13 and 34) are separate members
		/// because COM dispatch has no overloading, so each needs its own name and DispId.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Open();

		/// <summary>
		/// Parameterless counterpart of Pdf_Save_Path at DispId 20. Both hand back the native int
		/// unchanged.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Save();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_ZoomIn();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_ZoomOut();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_PageUp();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_PageDown();

		/// <summary>
		/// The page number crosses as a 4-byte signed integer. Whether numbering starts at zero or
		/// one, and what happens past the page count, is decided natively.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_PageOn([MarshalAs(UnmanagedType.I4)][In] int pagenum);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_OnSize();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Sign();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Verify();

		/// <summary>
		/// The string is marshaled as a BSTR copy made for the duration of the call. A null string
		/// arrives as a null BSTR, which the native side can treat differently from an empty one.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Open_path([MarshalAs(UnmanagedType.BStr)][In] string pdfpath);

		/// <summary>
		/// The arguments are positional: width first, then height, both 32-bit ints. Swapping them
		/// at a call site still compiles.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Reload_page([MarshalAs(UnmanagedType.I4)][In] int winW, [MarshalAs(UnmanagedType.I4)][In] int winH);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_GetPageCount();

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_GetPageNum();

		/// <summary>
		/// The returned BSTR is copied into a managed string and the native buffer is released by
		/// the marshaler, so the caller has nothing to free. A null BSTR comes back as a null
		/// string, so check before use.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetFileName();

		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetFilePath();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetFileChange();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Save_Path([MarshalAs(UnmanagedType.BStr)][In] string savePath);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_BatchSign();

		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Go_SignPos();

		/// <summary>
		/// Declared void, so unlike most neighbours it gives the caller no status. The flag is an
		/// int, not a bool, so any nonzero value reaches the native code as given.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Pdf_Show_Outline([MarshalAs(UnmanagedType.I4)][In] int bShow);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetFileBase64();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_RemoveSign();

		/// <summary>
		/// Both values go through untouched: the names as one BSTR and the state as a 32-bit int.
		/// How several names are separated inside the string is defined natively.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_EnableToolBtn([MarshalAs(UnmanagedType.BStr)][In] string toolBtnNames, [MarshalAs(UnmanagedType.I4)][In] int state);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_GetSealCount();

		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_ShowStateBar([MarshalAs(UnmanagedType.I4)][In] int bShow);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_IsOpen();

		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Close();

		/// <summary>
		/// Text goes both ways. The query is copied in as a BSTR, and the result is copied out into
		/// a new managed string that may be null.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_SearchText([MarshalAs(UnmanagedType.BStr)][In] string searchText);

		/// <summary>
		/// Void, like Pdf_Show_Outline. It takes a page number followed by a y value, both 32-bit
		/// ints, and no x value.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Pdf_Go_Position([MarshalAs(UnmanagedType.I4)][In] int pageno, [MarshalAs(UnmanagedType.I4)][In] int y);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_SubmitServer([MarshalAs(UnmanagedType.BStr)][In] string url);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_OpenBase64([MarshalAs(UnmanagedType.BStr)][In] string pdfBase64);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_SaveAs();

		/// <summary>
		/// Coordinates cross as R4, meaning 32-bit floats, so a double must be narrowed at the
		/// call. For example, 100.25 survives exactly, while 0.1 becomes the nearest single, about
		/// 0.100000001. The eight arguments are positional, with the three page ints before the two
		/// floats. The meaning of lCoordinateType is defined natively.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.I4)][In] int lStartPage, [MarshalAs(UnmanagedType.I4)][In] int lEndPage, [MarshalAs(UnmanagedType.I4)][In] int lPageNo, [MarshalAs(UnmanagedType.R4)][In] float fPdfXPos, [MarshalAs(UnmanagedType.R4)][In] float fPdfYPos, [MarshalAs(UnmanagedType.I4)][In] int lCoordinateType);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FileGetPageCount([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64);

		/// <summary>
		/// The floats are narrowed to single precision as in FileBatchSealByCoordinate. Here the
		/// order is output name, x, then y, with no page arguments.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_BatchSignByCoordinate([MarshalAs(UnmanagedType.BStr)][In] string outFileNameBase64, [MarshalAs(UnmanagedType.R4)][In] float xPos, [MarshalAs(UnmanagedType.R4)][In] float yPos);

		/// <summary>
		/// One int selects what is measured and one int comes back. No managed enum lists the
		/// selector values, so they come from the native component.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_GetPageSize([MarshalAs(UnmanagedType.I4)][In] int type);

		/// <summary>
		/// Six positional arguments: two strings followed by four ints. The page range sits beside
		/// two other int modes, so a misordered call still type-checks.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FilePrintPDF([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string printDeviceNameBase64, [MarshalAs(UnmanagedType.I4)][In] int startPage, [MarshalAs(UnmanagedType.I4)][In] int endPage, [MarshalAs(UnmanagedType.I4)][In] int printDirection, [MarshalAs(UnmanagedType.I4)][In] int printMode);

		/// <summary>
		/// Takes only the two strings that FilePrintPDF starts with. It passes no page range,
		/// direction or mode.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FilePrintPDFAuto([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string printDeviceNameBase64);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_Print();

		/// <summary>
		/// Returns text, whereas Pdf_ParallelSignEx at DispId 66 returns an int, so the two cannot
		/// be swapped at a call site.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_ParallelSign();

		/// <summary>
		/// The JSON text is passed as an opaque BSTR. Nothing on the managed side parses or checks
		/// it, so malformed input shows up only in the native return value.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_MergeParallelSign([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string signInfoJson);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetParallelSignPos();

		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_RewritePDF([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetXBYSealPicList();

		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_SetStampPic([MarshalAs(UnmanagedType.BStr)][In] string sStampBase64);

		[DispId(49)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_SetCertId([MarshalAs(UnmanagedType.BStr)][In] string inputCertId);

		[DispId(50)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_ResetSelectUserCertId();

		[DispId(51)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetKeySealPicList();

		[DispId(52)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_XBYLogout();

		[DispId(53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_LoginByCertId([MarshalAs(UnmanagedType.BStr)][In] string inputCertId);

		[DispId(54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_IsLogin([MarshalAs(UnmanagedType.BStr)][In] string inputCertId);

		[DispId(55)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_PagingSign();

		/// <summary>
		/// lSearchType and lMultiSeal are plain ints with no managed enum, so their accepted values
		/// come from the native component. The offset variant at DispId 74 adds XOffset and YOffset
		/// after them.
		/// </summary>
		[DispId(56)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_KeywordSign([MarshalAs(UnmanagedType.BStr)][In] string strKeywordBase64, [MarshalAs(UnmanagedType.I4)][In] int lSearchType, [MarshalAs(UnmanagedType.I4)][In] int lMultiSeal);

		[DispId(57)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_SetAppData([MarshalAs(UnmanagedType.BStr)][In] string jsonData);

		/// <summary>
		/// Unlike the batch form, it takes one page number and ends with a bizNum string. The order
		/// is string, string, int, float, float, string, and the two floats are narrowed to single
		/// precision.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FileSealByCoordinate([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.I4)][In] int lPageNo, [MarshalAs(UnmanagedType.R4)][In] float fPdfXPos, [MarshalAs(UnmanagedType.R4)][In] float fPdfYPos, [MarshalAs(UnmanagedType.BStr)][In] string bizNum);

		[DispId(59)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_ValidPdfFile([MarshalAs(UnmanagedType.BStr)][In] string pdfpath);

		[DispId(60)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetLastSignPart();

		[DispId(61)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_PackLastSignPart([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string lastSignPart);

		[DispId(62)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FileGetSealCount([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64);

		[DispId(63)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FileSealByKeywordsOffset([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string strKeywordBase64, [MarshalAs(UnmanagedType.I4)][In] int lSearchType, [MarshalAs(UnmanagedType.I4)][In] int lMultiSeal, [MarshalAs(UnmanagedType.I4)][In] int XOffset, [MarshalAs(UnmanagedType.I4)][In] int YOffset);

		/// <summary>
		/// Takes one data string in place of the input and output names of
		/// FileSealByKeywordsOffset, and returns a string instead of an int. A null result arrives
		/// as null rather than as a numeric status.
		/// </summary>
		[DispId(64)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FileDataSealByKeywordsOffset([MarshalAs(UnmanagedType.BStr)][In] string inputFileDataBase64, [MarshalAs(UnmanagedType.BStr)][In] string strKeywordBase64, [MarshalAs(UnmanagedType.I4)][In] int lSearchType, [MarshalAs(UnmanagedType.I4)][In] int lMultiSeal, [MarshalAs(UnmanagedType.I4)][In] int XOffset, [MarshalAs(UnmanagedType.I4)][In] int YOffset);

		[DispId(65)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FileBase64Encode([MarshalAs(UnmanagedType.BStr)][In] string filepathBase64);

		/// <summary>
		/// Parameterless and returns the native int, unlike Pdf_ParallelSign, which returns a BSTR.
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_ParallelSignEx();

		[DispId(67)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_MergeParallelSignEx([MarshalAs(UnmanagedType.BStr)][In] string signInfoJson);

		[DispId(68)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetLastParallelSignData();

		[DispId(69)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int FileMergeParallelSignEx([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string signInfoJson);

		[DispId(70)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_BatchParallelSign();

		/// <summary>
		/// Takes the same seven arguments, in the same order, as FileSealByKeywordsOffset at DispId
		/// 63. Its result is a string rather than an int.
		/// </summary>
		[DispId(71)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FileParallelSealByKeywords([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string strKeywordBase64, [MarshalAs(UnmanagedType.I4)][In] int lSearchType, [MarshalAs(UnmanagedType.I4)][In] int lMultiSeal, [MarshalAs(UnmanagedType.I4)][In] int XOffset, [MarshalAs(UnmanagedType.I4)][In] int YOffset);

		/// <summary>
		/// Matches the five arguments of Pdf_KeywordSignOffset at DispId 74, but returns a string
		/// rather than the native int.
		/// </summary>
		[DispId(72)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_ParallelKeywordSign([MarshalAs(UnmanagedType.BStr)][In] string strKeywordBase64, [MarshalAs(UnmanagedType.I4)][In] int lSearchType, [MarshalAs(UnmanagedType.I4)][In] int lMultiSeal, [MarshalAs(UnmanagedType.I4)][In] int XOffset, [MarshalAs(UnmanagedType.I4)][In] int YOffset);

		[DispId(73)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_GotoOutlineTitle([MarshalAs(UnmanagedType.BStr)][In] string outlineTitle);

		[DispId(74)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_KeywordSignOffset([MarshalAs(UnmanagedType.BStr)][In] string strKeywordBase64, [MarshalAs(UnmanagedType.I4)][In] int lSearchType, [MarshalAs(UnmanagedType.I4)][In] int lMultiSeal, [MarshalAs(UnmanagedType.I4)][In] int XOffset, [MarshalAs(UnmanagedType.I4)][In] int YOffset);

		[DispId(75)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Pdf_GetAllParallelSignData();

		[DispId(76)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Pdf_MergeParallelSignArray([MarshalAs(UnmanagedType.BStr)][In] string signInfoJson);

		/// <summary>
		/// Unlike FileBatchSealByCoordinate it takes no float arguments. After the two names it
		/// takes a jsonData string and the same trailing lCoordinateType int, and it returns a
		/// string that may be null.
		/// </summary>
		[DispId(77)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FileParallelSealByCoordinateList([MarshalAs(UnmanagedType.BStr)][In] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)][In] string jsonData, [MarshalAs(UnmanagedType.I4)][In] int lCoordinateType);
	}
}
