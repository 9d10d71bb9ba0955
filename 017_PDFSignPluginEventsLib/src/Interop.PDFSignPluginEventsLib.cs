/*
 * Declares the managed interop surface for a COM component. It has two parts: a sealed sink class
 * that implements the event interface, and an imported coclass whose extern members are forwarded
 * by the runtime to the native object instead of running managed code. Constructing
 * PDFSignPluginClass with new makes the runtime create the COM class named by its Guid, and each
 * call on it is routed by the dispatch id on that member. Strings cross the boundary as BSTRs that
 * the marshaler allocates and frees. Switches, page numbers and counts travel as plain 32-bit
 * ints, and coordinates as floats. Warning 1591 is turned off so these public members build
 * without missing-XML-comment warnings.
 */
#pragma warning disable 1591

namespace PDFSignPluginEventsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DPDFSignPluginEvents_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPDFSignPluginEvents_SinkHelper : _DPDFSignPluginEvents
    {
        
        /// <summary>
        /// m_dwCookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Constructs a new instance of the _DPDFSignPluginEvents_SinkHelper class.
        /// </summary>
        internal _DPDFSignPluginEvents_SinkHelper()
        {
            // The cookie starts at zero and is a public field, so code outside the class can
            // record and read it. Because the constructor is internal, only this assembly can
            // create a sink.
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// The source-interface list is a null-separated string ending in a double null, here naming
    /// one interface; the runtime uses it to connect the _DPDFSignPluginEvents_Event members to
    /// that native event interface. ComImport with the Guid makes new PDFSignPluginClass() ask COM
    /// to create the object with that class id, so construction throws at run time if the class is
    /// not registered.
    /// </summary>
    [ComSourceInterfaces("PDFSignPluginEventsLib._DPDFSignPluginEvents\0\0")]
    [Guid("886C53BD-8140-452A-BD73-BCD37D2B4D0F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PDFSignPluginClass : PDFSignPlugin, _DPDFSignPluginEvents_Event, _DPDFSignPlugin {

#pragma warning disable 1591

        /// <summary>
        /// Every member below follows one pattern. extern with InternalCall means no managed body
        /// exists and the runtime routes the call to the COM object. PreserveSig keeps the declared
        /// signature, so the native return value comes back as is instead of an HRESULT being
        /// turned into an exception. DispId gives the dispatch number, which must match the
        /// component's own. Switches such as bShow are plain ints, so any int value passes through
        /// unchecked.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ToggleToolbar([In] int bShow);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ToggleButton_SaveAs([In] int bShow);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ToggleButton_Print([In] int bShow);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EnableCueBanner([In] int bEnable);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EnableSidebar([In] int nPrivilege);

        /// <summary>
        /// The path is copied into a BSTR for the duration of the call and freed afterwards. A null
        /// string is sent as a null BSTR, and nothing checks the path on the managed side.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OpenLocalFile([In] [MarshalAs(UnmanagedType.BStr)] string filePath);

        /// <summary>
        /// Both arguments are marshaled as separate BSTRs in declared order. Swapping the path and
        /// the cookie would not be caught by the compiler, since both are strings.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OpenWebFile([In] [MarshalAs(UnmanagedType.BStr)] string filePath, [In] [MarshalAs(UnmanagedType.BStr)] string strCookie);

        /// <summary>
        /// The marshaler turns the BSTR the component returns into a managed string and releases
        /// it, so callers never free it; a null BSTR comes back as null.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string UploadCurrentFile([In] [MarshalAs(UnmanagedType.BStr)] string strURL, [In] [MarshalAs(UnmanagedType.BStr)] string strCookie);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetFilePath();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseFile();

        /// <summary>
        /// With the signature preserved, the count is the native return value itself, not an out
        /// parameter behind an HRESULT.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPageCount();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCurrentPageNo();

        /// <summary>
        /// nPageNo is passed unchanged, so the page numbering rule belongs to the component; the
        /// width arrives as a 32-bit float.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetPageWidth([In] int nPageNo);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetPageHeight([In] int nPageNo);

        /// <summary>
        /// This navigation call and the four after it return nothing, so a caller that needs the
        /// resulting page must query GetCurrentPageNo afterwards.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GoToPage([In] int nPageNo);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GoToPrevPage();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GoToNextPage();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GoToFirstPage();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GoToLastPage();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GoToBookmark([In] [MarshalAs(UnmanagedType.BStr)] string strTitle);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOut();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomIn();

        /// <summary>
        /// fFactor is marshaled as a 32-bit float, the same type ZoomValue returns.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomTo([In] float fFactor);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float ZoomValue();

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetDefaultPrinter();

        /// <summary>
        /// The printer name and options are two independent BSTRs; the string from
        /// GetDefaultPrinter has the right type to pass here as strPrinterName.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintFile([In] [MarshalAs(UnmanagedType.BStr)] string strPrinterName, [In] [MarshalAs(UnmanagedType.BStr)] string strOptions);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSM2CSPList([In] [MarshalAs(UnmanagedType.BStr)] string strSM2CSPList);

        /// <summary>
        /// The four filter strings are separate BSTR arguments, and their declared order must match
        /// the native signature position by position.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectSignCert([In] [MarshalAs(UnmanagedType.BStr)] string strSubjectFilter, [In] [MarshalAs(UnmanagedType.BStr)] string strIssuerFilter, [In] [MarshalAs(UnmanagedType.BStr)] string strCertSN, [In] [MarshalAs(UnmanagedType.BStr)] string strAlgorithm);

        /// <summary>
        /// The base64 text and the password are marshaled as two BSTRs that exist only for this
        /// call.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSignCert([In] [MarshalAs(UnmanagedType.BStr)] string strBase64PrivCert, [In] [MarshalAs(UnmanagedType.BStr)] string strPassword);

        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetSignCertInfo([In] [MarshalAs(UnmanagedType.BStr)] string strType);

        /// <summary>
        /// Five arguments go in this order: three strings, the bAttached switch as an int, then
        /// strUserParam. The result string is converted from a BSTR the same way as the one from
        /// UploadCurrentFile.
        /// </summary>
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string SignHashPKCS7([In] [MarshalAs(UnmanagedType.BStr)] string strSignAlg, [In] [MarshalAs(UnmanagedType.BStr)] string strHashAlg, [In] [MarshalAs(UnmanagedType.BStr)] string strBase64Hash, [In] int bAttached, [In] [MarshalAs(UnmanagedType.BStr)] string strUserParam);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DragToPlaceSignature();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClickToPlaceSignature([In] [MarshalAs(UnmanagedType.BStr)] string strCursorImage);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ResetMouseAction();

        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string ReadKeyImage();

        /// <summary>
        /// The page number and coordinates go across as an int and two floats, in that order.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddSignaturePosition([In] int nPageNo, [In] float x, [In] float y);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SignFile_Invisible();

        /// <summary>
        /// The corners x0, y0 and x1, y1 follow the page number as four floats, then two text
        /// strings, making seven positional arguments.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SignFile_Text([In] int nPageNo, [In] float x0, [In] float y0, [In] float x1, [In] float y1, [In] [MarshalAs(UnmanagedType.BStr)] string strText1, [In] [MarshalAs(UnmanagedType.BStr)] string strText2);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SignFile_Image([In] int nPageNo, [In] float x, [In] float y, [In] [MarshalAs(UnmanagedType.BStr)] string strImage);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SignFile_KeyImage([In] int nPageNo, [In] float x, [In] float y);

        /// <summary>
        /// Eight arguments mix ints and floats. Because the preserved signature is positional,
        /// reordering or retyping any parameter here would hand values to the wrong native slot;
        /// bDuplex is another int switch.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SignCrossPageSeal([In] int nType, [In] [MarshalAs(UnmanagedType.BStr)] string strImage, [In] int nFirstPage, [In] int nLastPage, [In] float fFirstPiece, [In] float fLastPiece, [In] float fOffset, [In] int bDuplex);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLastSignature();

        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllSignatures();

        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSigFieldCount();

        /// <summary>
        /// Returns the count directly as an int, like GetSigFieldCount just above.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSignatureCount();

        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPKCS11Module([In] [MarshalAs(UnmanagedType.BStr)] string strP11Module);

        /// <summary>
        /// nMilliseconds is a plain int, so the managed side places no bound on it; zero or
        /// negative values reach the component unchanged.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetConnectTimeout([In] int nMilliseconds);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetTimestampServer([In] [MarshalAs(UnmanagedType.BStr)] string strURL);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSignatureHashAlg([In] [MarshalAs(UnmanagedType.BStr)] string strHahAlg);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetImageBehindText([In] int bEnable);

        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion();

        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetLastErrorDesc();

        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowTools([In] int bShow);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SingleSign();

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoreSign();

        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CrossSign();

        /// <summary>
        /// Four strings are passed positionally, each as its own BSTR; keep signId and signUrl in
        /// their slots around the certificate and image arguments when calling.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetMoblieExternalSigner([In] [MarshalAs(UnmanagedType.BStr)] string strBase64PrivCert, [In] [MarshalAs(UnmanagedType.BStr)] string signId, [In] [MarshalAs(UnmanagedType.BStr)] string strImage, [In] [MarshalAs(UnmanagedType.BStr)] string signUrl);

        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ShowMoSealList();

        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetCommunicationURL([In] [MarshalAs(UnmanagedType.BStr)] string signUrl);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void QRcodeSeal();

        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void cstest();

        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetExpertsSealInfo();

        /// <summary>
        /// This is the last member of the class; bShow follows the same unchecked int switch
        /// convention as ToggleToolbar. Any member added after it needs a dispatch id that matches
        /// the component's.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceSeal([In] int bShow);
    }
}
