/*
 * Exposes a COM coclass to managed code. Creating a JITDSignClass makes the runtime instantiate
 * the COM object registered under the class's GUID. Every member is an extern method with no
 * managed body, so each call is forwarded to that object through COM interop. Strings cross the
 * boundary as BSTRs and ints go by value, and because each method is marked PreserveSig, its
 * native return value reaches the caller as it is rather than an HRESULT being turned into an
 * exception. Each method's DispId identifies it to late-bound IDispatch callers, and the class
 * also implements the event interface named in ComSourceInterfaces so managed handlers can
 * subscribe to the object's events.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JITDSIGNLib.SELTATRO
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("JITDSIGNLib._DJITDSignEvents\0")]
    [Guid("06CA9432-D9BD-4867-8475-770B131E1759")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public partial class JITDSignClass : JITDSign, _DJITDSign, _DJITDSignEvents_Event
    {
        /// <summary>
        /// The runtime copies the managed string into a newly allocated BSTR for the duration of
        /// the call. The int result is handed back exactly as the COM method returned it, so the
        /// caller has to inspect it, because no exception is raised on its behalf.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int AddData([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);

        /// <summary>
        /// A null argument is marshalled as a null BSTR rather than an empty one, so null and ""
        /// reach the COM object as different inputs, and its handling of each is decided on that
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int AddFile([MarshalAs(UnmanagedType.BStr)] string bstrSrcFile);

        /// <summary>
        /// With a BStr return, the runtime converts the BSTR handed back by the COM object into a
        /// managed string and frees the native copy, so the caller never releases anything itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AttachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AttachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);

        /// <summary>
        /// Members are listed alphabetically while their DispIds follow another sequence (18 here,
        /// 29 and 30 at the top). Late-bound callers locate a member only by its DispId, so editing
        /// one of these numbers sends such calls to a different member or to none.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pVarSrcData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pbstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOut);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszEvpContent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DetachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DetachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);

        /// <summary>
        /// Each of the two string arguments is marshalled into its own BSTR, so the order of the
        /// managed parameters must match the COM signature exactly. Swapping the DN and data
        /// arguments would still compile and run but pass the wrong values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBase64Decode([MarshalAs(UnmanagedType.BStr)] string bstrBase64Data);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBase64Encode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBase64HashEnCode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);

        /// <summary>
        /// lInfoType is passed as a plain 32-bit int by value and needs no conversion. Only the two
        /// surrounding strings are turned into BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertInfo([MarshalAs(UnmanagedType.BStr)] string pszCertType, int lInfoType, [MarshalAs(UnmanagedType.BStr)] string pszOID);

        /// <summary>
        /// This method takes five string arguments and one int. Each string becomes a separate BSTR
        /// that the runtime frees once the call returns, whether or not the COM side succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertList([MarshalAs(UnmanagedType.BStr)] string lpszType, [MarshalAs(UnmanagedType.BStr)] string lpszDN, [MarshalAs(UnmanagedType.BStr)] string lpszSN, [MarshalAs(UnmanagedType.BStr)] string lpszEmail, [MarshalAs(UnmanagedType.BStr)] string lpszIssuer, int lInfoType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetData();

        /// <summary>
        /// Because PreserveSig is set, this int comes straight from the COM method's return value.
        /// It is not derived from an HRESULT translated by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int GetErrorCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorMessage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFile([MarshalAs(UnmanagedType.BStr)] string bstrFileSavePath);

        /// <summary>
        /// DispId 1 is the lowest number in this class. Late-bound callers invoke it by that
        /// number, not by the name GetVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int SetAlgorithm([MarshalAs(UnmanagedType.BStr)] string lpstrSignAlgo, [MarshalAs(UnmanagedType.BStr)] string lpstrEncAlgo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int SetCert([MarshalAs(UnmanagedType.BStr)] string lpstrCertType, [MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string lpstrSN, [MarshalAs(UnmanagedType.BStr)] string lpstrEmail, [MarshalAs(UnmanagedType.BStr)] string lpstrDNIssuer, [MarshalAs(UnmanagedType.BStr)] string lpstrCertBase64);

        /// <summary>
        /// The int matches a 32-bit COM long and is passed by value. Values outside what the COM
        /// object accepts are not checked on the managed side, so any range rule lives in the
        /// native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SetCertChooseType(int lType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int SetCSP([MarshalAs(UnmanagedType.BStr)] string pszProvider);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int SetPIN([MarshalAs(UnmanagedType.BStr)] string pszPIN);

        /// <summary>
        /// The single string is marshalled to a BSTR. The int result is returned unchanged, so the
        /// caller must know which values the COM object uses for success and which for failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int VerifyAttachedSign([MarshalAs(UnmanagedType.BStr)] string bstrSignedData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string bstrFileNameAttached);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int VerifyDetachedSign([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string pszFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrEnvelop);

        /// <summary>
        /// Like every int-returning member here, this method gives back the raw value produced by
        /// the COM method. PreserveSig stops the runtime from throwing on it, so the number itself
        /// is the outcome to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
    }
}
