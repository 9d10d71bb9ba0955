/*
 * Declares a late-bound COM contract for a native component whose parameter names point to
 * certificate selection, signing, verification, envelope encryption and Base64 helpers. Each call
 * is sent by DispId through IDispatch, with every string marshaled as a BSTR. The methods take no
 * handle or context argument. Settings made by the Set methods, and data passed in by AddData and
 * AddFile, can therefore only carry over to later calls made on the same COM object instance. Most
 * methods come in pairs: one takes in-memory strings, and an Ex variant takes file paths.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JITDSIGNLib {
    /// <summary>
    /// ComImport with this Guid makes the runtime bind to the existing COM interface with that IID
    /// instead of defining a new one, so the Guid must not be edited.
    /// </summary>
    [ComImport]
    [Guid("BD6E3733-66B4-4BD8-ADA1-64F1F6B508AC")]
    [InterfaceType(2)]
    [TypeLibType(4112)]
    public interface _DJITDSign {
        /// <summary>
        /// The DispIds are the numbers the native object uses to find each method. Changing or
        /// reusing one sends calls to a different method.
        /// </summary>
        [DispId(1)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetVersion();
        /// <summary>
        /// Six BSTR arguments go in and an int status comes back. No handle is returned, so
        /// whatever certificate this selects stays inside this object instance.
        /// </summary>
        [DispId(2)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int SetCert([MarshalAs(UnmanagedType.BStr)] string lpstrCertType, [MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string lpstrSN, [MarshalAs(UnmanagedType.BStr)] string lpstrEmail, [MarshalAs(UnmanagedType.BStr)] string lpstrDNIssuer, [MarshalAs(UnmanagedType.BStr)] string lpstrCertBase64);
        /// <summary>
        /// The int argument is passed through without any checks on this side, so its allowed
        /// values are set by the native component.
        /// </summary>
        [DispId(3)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int SetCertChooseType(int lType);
        [DispId(4)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetCertInfo([MarshalAs(UnmanagedType.BStr)] string pszCertType, int lInfoType, [MarshalAs(UnmanagedType.BStr)] string pszOID);
        [DispId(5)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int SetAlgorithm([MarshalAs(UnmanagedType.BStr)] string lpstrSignAlgo, [MarshalAs(UnmanagedType.BStr)] string lpstrEncAlgo);
        /// <summary>
        /// Returns the result as a BSTR. This signature offers no separate success flag, so a
        /// failure can only show up in the returned string or through GetErrorCode and
        /// GetErrorMessage.
        /// </summary>
        [DispId(6)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string AttachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        /// <summary>
        /// The Ex form takes an input path and an output path instead of the data itself, and still
        /// returns a string.
        /// </summary>
        [DispId(7)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string AttachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Verification returns only an int. Nothing in this signature says which value means
        /// success.
        /// </summary>
        [DispId(8)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int VerifyAttachedSign([MarshalAs(UnmanagedType.BStr)] string bstrSignedData);
        [DispId(9)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string bstrFileNameAttached);
        [DispId(10)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string DetachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [DispId(11)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string DetachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Detached verification needs both the signature and the original data, given in that
        /// order.
        /// </summary>
        [DispId(12)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int VerifyDetachedSign([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        /// <summary>
        /// Takes three paths: the signature, the detached file and the source file.
        /// </summary>
        [DispId(13)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string pszFileName);
        /// <summary>
        /// The envelope methods follow the same string-in, string-out pattern as the signing
        /// methods, with a file-based Ex pair.
        /// </summary>
        [DispId(14)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [DispId(15)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Returns only an int. Any decrypted content would have to be read back in a separate
        /// call, such as GetData or GetFile.
        /// </summary>
        [DispId(16)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszEvpContent);
        [DispId(17)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        /// <summary>
        /// Takes two certificate DNs, one for signing and one for encryption, plus the data.
        /// </summary>
        [DispId(18)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pVarSrcData);
        [DispId(19)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pbstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOut);
        [DispId(20)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrEnvelop);
        [DispId(21)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        /// <summary>
        /// The Base64 helpers need no certificate arguments.
        /// </summary>
        [DispId(22)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetBase64Encode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(23)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetBase64Decode([MarshalAs(UnmanagedType.BStr)] string bstrBase64Data);
        /// <summary>
        /// Takes no arguments. It can only report state kept by this object instance from an
        /// earlier call.
        /// </summary>
        [DispId(24)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int GetErrorCode();
        [DispId(25)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetBase64HashEnCode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(26)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetErrorMessage();
        /// <summary>
        /// GetData and GetFile take no input data, so they return whatever an earlier call on this
        /// instance left in the object.
        /// </summary>
        [DispId(27)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetData();
        [DispId(28)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetFile([MarshalAs(UnmanagedType.BStr)] string bstrFileSavePath);
        /// <summary>
        /// AddData and AddFile return only an int status. Anything they add is held in the object
        /// for later calls.
        /// </summary>
        [DispId(29)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int AddData([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(30)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int AddFile([MarshalAs(UnmanagedType.BStr)] string bstrSrcFile);
        /// <summary>
        /// SetCSP and SetPIN return only an int. Any provider name or PIN they set stays in this
        /// object instance.
        /// </summary>
        [DispId(31)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int SetCSP([MarshalAs(UnmanagedType.BStr)] string pszProvider);
        [DispId(32)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] int SetPIN([MarshalAs(UnmanagedType.BStr)] string pszPIN);
        /// <summary>
        /// The five string filters and the info-type int are passed straight to the native object,
        /// which returns the matching list as a single BSTR.
        /// </summary>
        [DispId(33)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return:MarshalAs(UnmanagedType.BStr)] string GetCertList([MarshalAs(UnmanagedType.BStr)] string lpszType, [MarshalAs(UnmanagedType.BStr)] string lpszDN, [MarshalAs(UnmanagedType.BStr)] string lpszSN, [MarshalAs(UnmanagedType.BStr)] string lpszEmail, [MarshalAs(UnmanagedType.BStr)] string lpszIssuer, int lInfoType);
    }
}
