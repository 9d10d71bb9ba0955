/*
 * Declares a COM dispatch interface through which managed code drives an external PDF viewing and
 * signing control. The control opens, navigates, zooms, prints and uploads documents, chooses or
 * loads signing certificates, places and removes signatures, and reports counts and error text.
 * Being imported, the interface has no managed implementation: every call is forwarded to the COM
 * object that a caller casts to it. Members are bound by their DispId rather than by their
 * position, so each id must keep matching the id the control's type library gives that member.
 */
namespace PDFSignPluginEventsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch means each call goes through IDispatch::Invoke using the member's
    /// DispId. Renaming or reordering members here is harmless, but changing an id makes the call
    /// reach a different member of the control or fail to bind.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("477F4AA4-CBA2-443D-8EB0-FBF269A4173B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPDFSignPlugin
    {
        /// <summary>
        /// InternalCall leaves the method without a managed body, since the runtime routes the call
        /// to the COM object. Show and enable switches are typed as int rather than bool, so each
        /// value crosses as a plain 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ToggleToolbar(int bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ToggleButton_SaveAs(int bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ToggleButton_Print(int bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void EnableCueBanner(int bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void EnableSidebar(int nPrivilege);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OpenLocalFile([MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OpenWebFile([MarshalAs(UnmanagedType.BStr)] string filePath, [MarshalAs(UnmanagedType.BStr)] string strCookie);
        /// <summary>
        /// Both the URL and the cookie go to the control as BSTRs, and the string that comes back
        /// is returned to managed code as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)][return: MarshalAs(UnmanagedType.BStr)]
        string UploadCurrentFile([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strCookie);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)][return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void CloseFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        int GetPageCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        int GetCurrentPageNo();
        /// <summary>
        /// Width and height are asked for per page, so pages of different sizes can be measured one
        /// at a time with nPageNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        float GetPageWidth(int nPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        float GetPageHeight(int nPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void GoToPage(int nPageNo);
        /// <summary>
        /// Ids switch between hex and decimal but form one sequence: 0x10 is 16, which follows the
        /// 15 above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void GoToPrevPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void GoToNextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void GoToFirstPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        void GoToLastPage();
        /// <summary>
        /// DispId(20) equals 0x14, which continues the run after 0x13.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void GoToBookmark([MarshalAs(UnmanagedType.BStr)] string strTitle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void ZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void ZoomIn();
        /// <summary>
        /// ZoomTo sets a zoom factor directly, while ZoomValue reads the current one back as a
        /// float.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        void ZoomTo(float fFactor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        float ZoomValue();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)][return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultPrinter();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void PrintFile([MarshalAs(UnmanagedType.BStr)] string strPrinterName, [MarshalAs(UnmanagedType.BStr)] string strOptions);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void SetSM2CSPList([MarshalAs(UnmanagedType.BStr)] string strSM2CSPList);
        /// <summary>
        /// The four string arguments are passed straight through to the control, which uses them to
        /// choose a certificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        void SelectSignCert([MarshalAs(UnmanagedType.BStr)] string strSubjectFilter, [MarshalAs(UnmanagedType.BStr)] string strIssuerFilter, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm);
        /// <summary>
        /// The certificate goes in as a Base64 string together with its password string, both as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        void SetSignCert([MarshalAs(UnmanagedType.BStr)] string strBase64PrivCert, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// DispId(30) equals 0x1e, which keeps the sequence unbroken between 0x1d and 0x1f.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)][return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string strType);
        /// <summary>
        /// The hash goes in as Base64 text and the result comes back as a BSTR. bAttached is an int
        /// switch, in the same form as the other flags in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)][return: MarshalAs(UnmanagedType.BStr)]
        string SignHashPKCS7([MarshalAs(UnmanagedType.BStr)] string strSignAlg, [MarshalAs(UnmanagedType.BStr)] string strHashAlg, [MarshalAs(UnmanagedType.BStr)] string strBase64Hash, int bAttached, [MarshalAs(UnmanagedType.BStr)] string strUserParam);
        /// <summary>
        /// These three members set how the mouse behaves over the page, and ResetMouseAction sits
        /// alongside them to clear that mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void DragToPlaceSignature();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        void ClickToPlaceSignature([MarshalAs(UnmanagedType.BStr)] string strCursorImage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        void ResetMouseAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)][return: MarshalAs(UnmanagedType.BStr)]
        string ReadKeyImage();
        /// <summary>
        /// The position is given as a page number plus x and y floats, the same coordinate form
        /// that SignFile_Image and SignFile_KeyImage take.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void AddSignaturePosition(int nPageNo, float x, float y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        void SignFile_Invisible();
        /// <summary>
        /// The rectangle is given as two corners, (x0, y0) and (x1, y1), on page nPageNo, and
        /// strText1 and strText2 carry the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        void SignFile_Text(int nPageNo, float x0, float y0, float x1, float y1, [MarshalAs(UnmanagedType.BStr)] string strText1, [MarshalAs(UnmanagedType.BStr)] string strText2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        void SignFile_Image(int nPageNo, float x, float y, [MarshalAs(UnmanagedType.BStr)] string strImage);
        /// <summary>
        /// DispId(40) equals 0x28, which follows the 0x27 above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void SignFile_KeyImage(int nPageNo, float x, float y);
        /// <summary>
        /// The seal covers the pages from nFirstPage to nLastPage. fFirstPiece, fLastPiece and
        /// fOffset are floats, and bDuplex is an int switch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        void SignCrossPageSeal(int nType, [MarshalAs(UnmanagedType.BStr)] string strImage, int nFirstPage, int nLastPage, float fFirstPiece, float fLastPiece, float fOffset, int bDuplex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        void RemoveLastSignature();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        void RemoveAllSignatures();
        /// <summary>
        /// GetSigFieldCount and GetSignatureCount are separate calls with separate DispIds, and
        /// each returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        int GetSigFieldCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        int GetSignatureCount();
        /// <summary>
        /// The ids jump here from 0x2d to 0x31 (49). Because binding uses ids and not position, the
        /// members that follow keep their ids whatever comes between.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        void SetPKCS11Module([MarshalAs(UnmanagedType.BStr)] string strP11Module);
        /// <summary>
        /// DispId(50) equals 0x32, and the timeout is passed as an int count of milliseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        void SetConnectTimeout(int nMilliseconds);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        void SetTimestampServer([MarshalAs(UnmanagedType.BStr)] string strURL);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        void SetSignatureHashAlg([MarshalAs(UnmanagedType.BStr)] string strHahAlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        void SetImageBehindText(int bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)][return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        /// <summary>
        /// The description comes back as a BSTR that managed code receives as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)][return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorDesc();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        void ShowTools(int bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        void SingleSign();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        void MoreSign();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        void CrossSign();
        /// <summary>
        /// DispId(60) equals 0x3c. All four arguments are passed to the control as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        void SetMoblieExternalSigner([MarshalAs(UnmanagedType.BStr)] string strBase64PrivCert, [MarshalAs(UnmanagedType.BStr)] string signId, [MarshalAs(UnmanagedType.BStr)] string strImage, [MarshalAs(UnmanagedType.BStr)] string signUrl);
        /// <summary>
        /// The result is handed back to the caller as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        int ShowMoSealList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        void SetCommunicationURL([MarshalAs(UnmanagedType.BStr)] string signUrl);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        void QRcodeSeal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        void cstest();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)][return: MarshalAs(UnmanagedType.BStr)]
        string GetExpertsSealInfo();
        /// <summary>
        /// This member carries the highest id in the interface, 0x42, which is 66.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        void SetSequenceSeal(int bShow);
    }
}
