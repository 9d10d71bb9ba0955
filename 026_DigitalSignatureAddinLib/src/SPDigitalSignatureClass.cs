/*
 * Wraps a COM class so managed code can create and call it, and none of its methods has a managed
 * body: each is an extern call that the runtime forwards to the underlying COM object. Creating an
 * instance with new makes the runtime create the COM object from the class GUID. After that, every
 * argument and result passes through COM interop marshaling: strings cross as BSTRs, a bool
 * without MarshalAs as a VARIANT_BOOL, and the optional object as a VARIANT. The class also
 * implements an event interface, so callers can subscribe to events that the COM object raises
 * through the source interface named on the class.
 */
using DigitalSignatureAddinLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DigitalSignatureAddinLib
{
  /// <summary>
  /// ComImport together with the Guid supplies the CLSID the runtime uses to create the COM object,
  /// and FCanCreate marks the class as creatable. ClassInterfaceType.None stops the runtime from
  /// generating a class interface, so members are reached through the listed interfaces.
  /// ComSourceInterfaces names the outgoing interface whose calls become managed events. If the
  /// Guid is changed, creation targets a different COM class, or throws a COMException when no
  /// class with that CLSID is registered.
  /// </summary>
  [ComSourceInterfaces(typeof (_ISPDigitalSignatureEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("567B04E4-8D65-46EF-BD39-35C65283A136")]
  [ComImport]
  public class SPDigitalSignatureClass : ISPDigitalSignature, SPDigitalSignature, _ISPDigitalSignatureEvents_Event
  {
    /// <summary>
    /// SigReserve is marked Optional and marshaled as a VARIANT, so a C# caller may leave it out
    /// and the runtime then passes a missing-parameter value instead of an empty object. Because
    /// PreserveSig is not set, the int that comes back is the COM method's result value, and a
    /// failing HRESULT is thrown as a COMException rather than returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1)]
    public virtual extern int CreateSignature([In, Optional, MarshalAs(UnmanagedType.Struct)] object SigReserve);

    /// <summary>
    /// Each DispId identifies its method to late-bound IDispatch callers and must equal the number
    /// the COM object assigns to that member. The numbers are kept as they stand, gaps included.
    /// bShowProgress is a bool without MarshalAs, so it crosses as a VARIANT_BOOL, where true is -1
    /// and false is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(15)]
    public virtual extern int VerifySignature([In] int Index, [In] bool bShowProgress);

    /// <summary>
    /// Each managed string is copied into a new BSTR for the length of the call and released
    /// afterwards, so the COM side does not own these pointers. A null string crosses as a null
    /// BSTR rather than an empty one.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool ImportFieldValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string FieldValue);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool AddAttachments([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileDescription);

    /// <summary>
    /// AttachmentName is the only argument, and like every parameter here it goes in by value, so
    /// the call cannot hand a changed value back through it.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool DelAttachments([In, MarshalAs(UnmanagedType.BStr)] string AttachmentName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(23)]
    public virtual extern int CreateSignatureByFile([In, MarshalAs(UnmanagedType.BStr)] string strFileName);

    /// <summary>
    /// lType goes across as a plain 32-bit integer and strBarCode as a BSTR. The wrapper does not
    /// check which lType values are accepted; that is left to the COM object.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int CreateBarcodeSignature([In] int lType, [In, MarshalAs(UnmanagedType.BStr)] string strBarCode);

    /// <summary>
    /// This method and the next take no arguments, so the int they return is their only output.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(25)]
    public virtual extern int CreateRaycodeSignature();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(26)]
    public virtual extern int CreateStraddleSignature();

    [DispId(32)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool IsCertTimeOut();

    [DispId(33)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int AddSignatureByDlg([In] int nType);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(35)]
    public virtual extern int InvalidSignatureCount();

    /// <summary>
    /// The BSTR returned by the COM method is turned into a managed string, and the marshaler frees
    /// the native copy, so callers never handle native memory. A null BSTR comes back as null.
    /// </summary>
    [DispId(36)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SignatureItem([In] int nIndex);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(37)]
    public virtual extern bool SignatureInfo([In] int nIndex);

    [DispId(38)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFileBase64([In, MarshalAs(UnmanagedType.BStr)] string strBaseTable);

    /// <summary>
    /// GetPageSize is the only member with a floating-point result; its two int arguments, PageNo
    /// and Index, go in by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(39)]
    public virtual extern double GetPageSize([In] int PageNo, [In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(40)]
    public virtual extern string GetErrorString([In] int Code);

    [DispId(42)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SaveSignDataToLocal();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(43)]
    public virtual extern int LoadLocalSignData([In, MarshalAs(UnmanagedType.BStr)] string strSignData);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(49)]
    public virtual extern int SignatureCount();

    [DispId(50)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int WebClose();

    [DispId(51)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int WebOpenLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);

    [DispId(52)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int WebSaveLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);

    /// <summary>
    /// sTools crosses as a BSTR, but bEnable is an int rather than a bool, so callers pass a
    /// number. EnableUserMenus and EnableUserTools, by contrast, take bool flags that cross as
    /// VARIANT_BOOL.
    /// </summary>
    [DispId(53)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int EnableTools([In, MarshalAs(UnmanagedType.BStr)] string sTools, [In] int bEnable);

    [DispId(55)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int ShowSignDlg([In] int nType);

    /// <summary>
    /// The seven arguments are matched purely by position: three ints, the BSTR Pass, the int Mode,
    /// then two BSTRs. Swapping arguments of the same type, such as StartPageNo and EndPageNo,
    /// still compiles but sends different values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(56)]
    public virtual extern int SeriesSignature([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In] int Mode, [In, MarshalAs(UnmanagedType.BStr)] string Pos, [In, MarshalAs(UnmanagedType.BStr)] string Area);

    [DispId(58)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int GotoFirstPage();

    [DispId(59)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int GotoPreviousPage();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(60)]
    public virtual extern int GotoNextPage();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(61)]
    public virtual extern int GotoLastPage();

    /// <summary>
    /// strUrl has no explicit In attribute, but a string passed by value is input-only by default,
    /// so it is marshaled the same way as the other string parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(79)]
    public virtual extern bool WebOpenUrlFile([MarshalAs(UnmanagedType.BStr)] string strUrl);

    [DispId(80)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool WebDownLoadFile([In, MarshalAs(UnmanagedType.BStr)] string strUrl, [In, MarshalAs(UnmanagedType.BStr)] string strFileName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(81)]
    public virtual extern bool WebSaveLocal();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(82)]
    public virtual extern bool WebOpenLocal();

    [DispId(83)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string WebSaveLocalDialog();

    [DispId(84)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string WebOpenLocalDialog();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(85)]
    public virtual extern int GotoBookMark([MarshalAs(UnmanagedType.BStr)] string strName);

    /// <summary>
    /// FullSize and the other void members return nothing to managed code, yet a failing HRESULT
    /// from the COM object still surfaces as a COMException.
    /// </summary>
    [DispId(86)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void FullSize();

    [DispId(87)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SmallSize();

    [DispId(88)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void FindFirst();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(89)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SearchText([In, MarshalAs(UnmanagedType.BStr)] string strText);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(90)]
    public virtual extern string WebGetIP();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(91)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string WebGetMac();

    /// <summary>
    /// xPos and yPos have no In attribute, but ints passed by value only flow into the call; the
    /// bool result is converted back from a VARIANT_BOOL.
    /// </summary>
    [DispId(92)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool WebSetScrollBarPos(int xPos, int yPos);

    [DispId(93)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string WebGetFilePath();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(94)]
    public virtual extern bool SetSelectState(int lState);

    /// <summary>
    /// The argument order is an int, a BSTR, a bool sent as a VARIANT_BOOL, and another int. The
    /// result is a managed string built from the returned BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(95)]
    public virtual extern string GetTextPosition(int lPageNo, [MarshalAs(UnmanagedType.BStr)] string strText, bool blCase, int lType);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(96)]
    public virtual extern int FileSize();

    /// <summary>
    /// AppendMenu, AppendTools and the two Enable members after them return void, so the only
    /// failure signal is a COMException raised from a failing HRESULT.
    /// </summary>
    [DispId(97)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AppendMenu([MarshalAs(UnmanagedType.BStr)] string strIndex, [MarshalAs(UnmanagedType.BStr)] string strCaption);

    [DispId(98)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AppendTools([MarshalAs(UnmanagedType.BStr)] string strIndex, [MarshalAs(UnmanagedType.BStr)] string Caption, int lIcon);

    [DispId(99)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void EnableUserMenus([MarshalAs(UnmanagedType.BStr)] string strIndex, bool blEnabled);

    [DispId(100)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void EnableUserTools([MarshalAs(UnmanagedType.BStr)] string strIndex, bool blEnabled);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(101)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetTextPostilInfo();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(119)]
    public virtual extern string GetTextPositionAll([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.BStr)] string strFileName);

    /// <summary>
    /// Putting DispId and MethodImpl in one bracketed list has the same effect as writing them as
    /// separate attributes.
    /// </summary>
    [DispId(121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SignatureNames();

    [DispId(122)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int GetKeyCount();

    /// <summary>
    /// SetPublicParam and SetSignatureParam have the same shape, three in-only BSTRs returning an
    /// int, so swapping the two calls still compiles and type mismatches will not catch the
    /// mistake.
    /// </summary>
    [DispId(123)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int SetPublicParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string HeaderValue);

    [DispId(125)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool SendNetSaveLog();

    [DispId(126)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool SetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int SetSignatureParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string HeaderValue);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(131)]
    public virtual extern bool HasHardKey();

    /// <summary>
    /// SignIndex goes in as an int and SignPass as a BSTR; since the BSTR is freed after the call,
    /// the COM object receives only a temporary copy of the string.
    /// </summary>
    [DispId(133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int FastSignature([In] int SignIndex, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In, MarshalAs(UnmanagedType.BStr)] string Area);

    [DispId(134)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int DeleteSignature([In, MarshalAs(UnmanagedType.BStr)] string Password);

    /// <summary>
    /// CardPin becomes a BSTR for the call, and the bool result is converted from the VARIANT_BOOL
    /// that the COM method returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(136)]
    public virtual extern bool VerifyPin([In, MarshalAs(UnmanagedType.BStr)] string CardPin);

    [DispId(138)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string WebGetKeySN();

    [DispId(139), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int AddTextPosLoop([In] bool isLoop);

    /// <summary>
    /// bProtected crosses as a VARIANT_BOOL, while imageFile and SignPass cross as BSTRs, in that
    /// positional order.
    /// </summary>
    [DispId(141)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int FastSignatureByImage([In, MarshalAs(UnmanagedType.BStr)] string imageFile, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected);

    [DispId(143)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SaveBatchSignDataToLocal();

    [DispId(144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string strName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(145)]
    public virtual extern bool ClearFieldByName();

    /// <summary>
    /// IsSaveAs is typed as an int, not a bool, so any integer the caller supplies reaches the COM
    /// object unchanged.
    /// </summary>
    [DispId(146)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int ShedCryptoDocument([In] int IsSaveAs);

    /// <summary>
    /// GotoSignature takes two ints, nSignatureIndex then isFirst; isFirst is an int rather than a
    /// bool, so it carries no VARIANT_BOOL conversion.
    /// </summary>
    [DispId(147)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int GotoSignature([In] int nSignatureIndex, [In] int isFirst);

    /// <summary>
    /// strImgBase64 is passed as an ordinary BSTR. The wrapper does not validate the Base64 text or
    /// the width and height, so malformed input is handled only by the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(148)]
    public virtual extern int SetSignImageByStr([In, MarshalAs(UnmanagedType.BStr)] string strImgBase64, [In] int nWidth, [In] int nHeight);

    [DispId(149)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int PDFSign();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(150)]
    public virtual extern int PDFPagingSign();

    /// <summary>
    /// strPages crosses as a single BSTR, so any page list is sent as one string in whatever format
    /// the caller builds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(151)]
    public virtual extern int PDFMultiPageSign([In, MarshalAs(UnmanagedType.BStr)] string strPages);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(152)]
    public virtual extern bool IsPosFinished();

    [DispId(153)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetHash();

    [DispId(154)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int PDFMergeSign([In, MarshalAs(UnmanagedType.BStr)] string strSigData);

    [DispId(155)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int PDFVerify();

    [DispId(156), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool SetPDFViewOnly();

    [DispId(158)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDataToSigned();

    [DispId(159), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int DelSignature([In, MarshalAs(UnmanagedType.BStr)] string strSigData);

    /// <summary>
    /// The six arguments are three ints followed by three BSTRs. Because the three ints, and
    /// likewise the three strings, share a type, putting any two of them in the wrong order still
    /// compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(169)]
    public virtual extern int AddImageText([In] int X, [In] int Y, [In] int FontSize, [In, MarshalAs(UnmanagedType.BStr)] string strFontColor, [In, MarshalAs(UnmanagedType.BStr)] string strFontName, [In, MarshalAs(UnmanagedType.BStr)] string strText);

    [DispId(170)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool ClearImageText();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(171)]
    public virtual extern int SetAreaCode([In, MarshalAs(UnmanagedType.BStr)] string strCode);

    /// <summary>
    /// Pages is sent as one BSTR and SignType as an int, and the int result is the COM method's
    /// result value.
    /// </summary>
    [DispId(173)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int IsPagesSigned([In, MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(174)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetBookMarks();

    [DispId(175)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string CreateToken();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(176)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetRandomId();

    [DispId(177)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int SetSignatureValue([In, MarshalAs(UnmanagedType.BStr)] string strSig, [In, MarshalAs(UnmanagedType.BStr)] string strCert);

    /// <summary>
    /// None of the five parameters has an In attribute, but all are passed by value, so they only
    /// flow into the call. They are matched by position: a BSTR, an int, then three BSTRs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(178)]
    public virtual extern int AddSignature([MarshalAs(UnmanagedType.BStr)] string strPages, int nPosType, [MarshalAs(UnmanagedType.BStr)] string strPos, [MarshalAs(UnmanagedType.BStr)] string strSealData, [MarshalAs(UnmanagedType.BStr)] string strSigData);

    /// <summary>
    /// strSeal crosses as a BSTR like the other string inputs, and the int result comes back
    /// unchanged unless the HRESULT signals failure, in which case a COMException is thrown.
    /// </summary>
    [DispId(179)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int SetSealCursorExt([In, MarshalAs(UnmanagedType.BStr)] string strSeal);
  }
}
