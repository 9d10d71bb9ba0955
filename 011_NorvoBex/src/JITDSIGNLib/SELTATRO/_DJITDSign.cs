/*
 * Declares a COM dispatch interface through which managed code calls a native object. Each call is
 * routed by its DispId through IDispatch::Invoke rather than by vtable slot. Every string argument
 * and string result is marshaled as a BSTR. Callers cast a COM object, wrapped by the runtime, to
 * this interface, and the cast asks the object for the IID given in the Guid attribute. Each
 * method returns either a BSTR or an int, and what those ints and the numeric selector arguments
 * mean is decided by the native object, not here.
 */
using System;
using System.Runtime.InteropServices;

namespace JITDSIGNLib.SELTATRO
{
    /// <summary>
    /// ComImport marks the interface as defined in COM, not implemented in .NET, so the runtime
    /// uses the Guid as its IID; if the Guid no longer matches what the object supports, the cast
    /// fails with InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("BD6E3733-66B4-4BD8-ADA1-64F1F6B508AC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DJITDSign
    {
        /// <summary>
        /// Because the interface is IDispatch-only, members are found by these DispId numbers, not
        /// by declaration order, so reordering members is harmless but each number must match the
        /// one the native object expects.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        /// <summary>
        /// The six certificate strings are passed positionally as BSTRs; a null C# string is
        /// marshaled as a null BSTR, and how the native side treats that is up to it.
        /// </summary>
        [DispId(2)]
        int SetCert([MarshalAs(UnmanagedType.BStr)]string lpstrCertType
                                , [MarshalAs(UnmanagedType.BStr)]string lpstrDN
                                , [MarshalAs(UnmanagedType.BStr)]string lpstrSN
                                , [MarshalAs(UnmanagedType.BStr)]string lpstrEmail
                                , [MarshalAs(UnmanagedType.BStr)]string lpstrDNIssuer         
                                , [MarshalAs(UnmanagedType.BStr)]string lpstrCertBase64);
        /// <summary>
        /// The int is passed by value as a 32-bit integer; the values it accepts are set by the
        /// native object.
        /// </summary>
        [DispId(3)]
        int SetCertChooseType(int lType);
        /// <summary>
        /// Mixes two BSTR arguments with an int selector in the middle, so argument order matters
        /// when calling by position.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfo([MarshalAs(UnmanagedType.BStr)] string pszCertType,int lInfoType,[MarshalAs(UnmanagedType.BStr)] string pszOID);
        [DispId(5)]
        int SetAlgorithm([MarshalAs(UnmanagedType.BStr)] string lpstrSignAlgo, [MarshalAs(UnmanagedType.BStr)] string lpstrEncAlgo);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AttachSign([MarshalAs(UnmanagedType.BStr)]string lpstrDN, [MarshalAs(UnmanagedType.BStr)]string pszSrcData);
        /// <summary>
        /// The Ex variants take file names as BSTR text in place of the data strings that the
        /// non-Ex methods take.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AttachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// A failing HRESULT from Invoke surfaces as a COMException rather than as a return value,
        /// so an int or string result is only seen when the call itself succeeded.
        /// </summary>
        [DispId(8)]
        int VerifyAttachedSign([MarshalAs(UnmanagedType.BStr)]string bstrSignedData);
        [DispId(9)]
        int VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string bstrFileNameAttached);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DetachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DetachSignEx([MarshalAs(UnmanagedType.BStr)]string pszDN, [MarshalAs(UnmanagedType.BStr)]string pszFileName, [MarshalAs(UnmanagedType.BStr)]string pszFileNameOut);
        [DispId(12)]
        int VerifyDetachedSign([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [DispId(13)]
        int VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string pszFileName);
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)]string pszFileNameOut);
        [DispId(16)]
        int DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszEvpContent);
        [DispId(17)]
        int DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pVarSrcData);
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pbstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOut);
        [DispId(20)]
        int VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrEnvelop);
        [DispId(21)]
        int VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBase64Encode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBase64Decode([MarshalAs(UnmanagedType.BStr)] string bstrBase64Data);
        /// <summary>
        /// GetErrorCode, GetErrorMessage and GetData take no arguments, so what they return comes
        /// from the COM object itself, not from anything passed in the call.
        /// </summary>
        [DispId(24)]
        int GetErrorCode();
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBase64HashEnCode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMessage();
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetData();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFile([MarshalAs(UnmanagedType.BStr)] string bstrFileSavePath);
        [DispId(29)]
        int AddData([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [DispId(30)]
        int AddFile([MarshalAs(UnmanagedType.BStr)] string bstrSrcFile);
        [DispId(31)]
        int SetCSP([MarshalAs(UnmanagedType.BStr)] string pszProvider);
        [DispId(32)]
        int SetPIN([MarshalAs(UnmanagedType.BStr)] string pszPIN);
        /// <summary>
        /// lInfoType is an int selector as in GetCertInfo; the five string filters all go over as
        /// BSTRs and the whole result comes back as a single BSTR.
        /// </summary>
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertList([MarshalAs(UnmanagedType.BStr)] string lpszType,[MarshalAs(UnmanagedType.BStr)] string lpszDN,[MarshalAs(UnmanagedType.BStr)] string lpszSN,[MarshalAs(UnmanagedType.BStr)] string lpszEmail,[MarshalAs(UnmanagedType.BStr)] string lpszIssuer,int lInfoType);
    }
}
