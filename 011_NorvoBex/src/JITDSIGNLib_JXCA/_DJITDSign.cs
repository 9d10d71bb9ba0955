/*
 * Declares a late-bound COM dispatch interface through which managed code calls a registered
 * signing component for certificate choice, attached and detached signing and verification,
 * envelopes, Base64 helpers and error queries. Each call goes through IDispatch by its DispId, and
 * every string crosses the boundary as a BSTR. Results come back as an int or a string straight
 * from the component. GetErrorCode and GetErrorMessage take no arguments, so what they report
 * comes from the object itself rather than from any input.
 */
namespace JITDSIGNLib_JXCA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime supplies no method bodies, and an instance is obtained by
    /// casting a COM object to this type. The Guid must match the interface ID the component
    /// registers, or that cast fails. InterfaceIsIDispatch sends every call through
    /// IDispatch::Invoke, so the DispId, not the order of members here, chooses what the component
    /// runs.
    /// </summary>
    [ComImport]
    [Guid("BD6E3733-66B4-4BD8-ADA1-64F1F6B508AC")]
    [TypeLibType((TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJITDSign
    {
        /// <summary>
        /// DispIds run without a gap from 1 to 0x21, which is 33 members. Some are written in hex
        /// and some in decimal: 0x10 is 16, 20 is 0x14 and 30 is 0x1e. A new member's number has to
        /// be checked against both forms so that an existing one is not reused.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        /// <summary>
        /// Takes six strings named for certificate type, DN, SN, email, issuer DN and a Base64
        /// certificate. A null managed string marshals as a null BSTR rather than an empty one.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCert([MarshalAs(UnmanagedType.BStr)] string lpstrCertType, [MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string lpstrSN, [MarshalAs(UnmanagedType.BStr)] string lpstrEmail, [MarshalAs(UnmanagedType.BStr)] string lpstrDNIssuer, [MarshalAs(UnmanagedType.BStr)] string lpstrCertBase64);
        /// <summary>
        /// lType passes through as a 32-bit int, and the component decides which values it accepts.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCertChooseType(int lType);
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the runtime then frees the native
        /// one.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfo([MarshalAs(UnmanagedType.BStr)] string pszCertType, int lInfoType, [MarshalAs(UnmanagedType.BStr)] string pszOID);
        /// <summary>
        /// Two string algorithm names are sent in one call, one for signing and one for encryption.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAlgorithm([MarshalAs(UnmanagedType.BStr)] string lpstrSignAlgo, [MarshalAs(UnmanagedType.BStr)] string lpstrEncAlgo);
        /// <summary>
        /// Inline data goes in as a string. Any binary payload has to be carried as text, since no
        /// byte-array parameter exists.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AttachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        /// <summary>
        /// Same first parameter as AttachSign, but it takes an input path and an output path
        /// instead of inline data. The paths are passed as plain strings for the component to open.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string AttachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Returns only an int, so any extra detail has to be read afterwards through GetErrorCode
        /// or GetErrorMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int VerifyAttachedSign([MarshalAs(UnmanagedType.BStr)] string bstrSignedData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string bstrFileNameAttached);
        /// <summary>
        /// The detached form of AttachSign, with the same two string parameters.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DetachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DetachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Needs both the signature and the original data, because detached output alone is not
        /// enough to verify.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyDetachedSign([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        int VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string pszFileName);
        /// <summary>
        /// The certificate DN picks the recipient, and the result comes back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Returns an int rather than the decrypted content. GetData and GetFile take no envelope
        /// argument, so output has to be fetched through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        int DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszEvpContent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        int DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        /// <summary>
        /// Takes two DNs, one for the signing certificate and one for the encryption certificate,
        /// plus the source data.
        /// </summary>
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pVarSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pbstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOut);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        int VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrEnvelop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        int VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        /// <summary>
        /// Encode and decode are separate DispIds, 0x16 and 0x17.
        /// </summary>
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBase64Encode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetBase64Decode([MarshalAs(UnmanagedType.BStr)] string bstrBase64Data);
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetErrorCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBase64HashEnCode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMessage();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetData();
        /// <summary>
        /// The only input is a save path, and a string is returned alongside the write.
        /// </summary>
        [DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetFile([MarshalAs(UnmanagedType.BStr)] string bstrFileSavePath);
        /// <summary>
        /// AddData and AddFile pass their input into the object and return only an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        int AddData([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddFile([MarshalAs(UnmanagedType.BStr)] string bstrSrcFile);
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCSP([MarshalAs(UnmanagedType.BStr)] string pszProvider);
        /// <summary>
        /// The PIN travels as a managed string and then a BSTR, so it sits in process memory on
        /// both sides of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        int SetPIN([MarshalAs(UnmanagedType.BStr)] string pszPIN);
        /// <summary>
        /// Takes the same kind of filter strings as SetCert, minus the Base64 certificate, plus an
        /// lInfoType int like the one GetCertInfo takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertList([MarshalAs(UnmanagedType.BStr)] string lpszType, [MarshalAs(UnmanagedType.BStr)] string lpszDN, [MarshalAs(UnmanagedType.BStr)] string lpszSN, [MarshalAs(UnmanagedType.BStr)] string lpszEmail, [MarshalAs(UnmanagedType.BStr)] string lpszIssuer, int lInfoType);
    }
}
