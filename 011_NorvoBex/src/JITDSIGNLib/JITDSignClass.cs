/*
 * Declares a managed proxy for a creatable COM control that signs and verifies data, builds and
 * opens envelopes, Base64-encodes data, and reports certificate details. Every method is an extern
 * stub, so each call goes to the native object behind the class GUID through the dispatch id on
 * that member. The `Set*` methods take input but return only an int, so what they pass in is held
 * by the COM instance and shapes later calls on that same instance. Events are raised through
 * `_DJITDSignEvents`, which is exposed to managed code as `_DJITDSignEvents_Event`.
 */
namespace JITDSIGNLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of `ComImport`, `new JITDSignClass()` makes the runtime create the COM object
    /// registered under this GUID, and the call fails if that class is not registered.
    /// `ClassInterfaceType.None` means the class adds no generated interface of its own; callers
    /// reach the object through `JITDSign` and `_DJITDSign`.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("06CA9432-D9BD-4867-8475-770B131E1759"), ComSourceInterfaces(typeof(_DJITDSignEvents))]
    public class JITDSignClass : JITDSign, _DJITDSign, _DJITDSignEvents_Event
    {
        /// <summary>
        /// `PreserveSig` keeps the declared return type as the native return value, so the int is
        /// the value handed back by the control. Each `DispId` must match the control's type
        /// library. Hex and decimal ids share one numbering: 0x1d is 29, which puts `AddData` right
        /// before `AddFile` at 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int AddData([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern int AddFile([MarshalAs(UnmanagedType.BStr)] string bstrSrcFile);
        /// <summary>
        /// Returns the signed result as a string. `lpstrDN` picks the signing certificate by
        /// distinguished name, and `pszSrcData` is the content that gets signed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AttachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        /// <summary>
        /// This is the file form of `AttachSign`. It reads `pszFileName` and takes `pszFileNameOut`
        /// as a second path, while still returning a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AttachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Takes two certificate DNs, one to sign with and one to encrypt to, and returns the
        /// envelope as a string. `CreateSignedEnvelopEx` (0x13) is the variant that works from an
        /// input path and an output path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pVarSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrSignCertDN, [MarshalAs(UnmanagedType.BStr)] string bstrEncCertDN, [MarshalAs(UnmanagedType.BStr)] string pbstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOut);
        /// <summary>
        /// Returns only an int, so whatever content the decryption produces has to be read from the
        /// object afterwards rather than taken from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern int DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszEvpContent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern int DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DetachSign([MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DetachSignEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string pszDN, [MarshalAs(UnmanagedType.BStr)] string pszFileName, [MarshalAs(UnmanagedType.BStr)] string pszFileNameOut);
        /// <summary>
        /// Ids 0x16 to 0x19 are interleaved: encode is 0x16, decode 0x17, the error code 0x18 and
        /// the hash encode 0x19. Keep each id with its method and do not renumber them in
        /// declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBase64Decode([MarshalAs(UnmanagedType.BStr)] string bstrBase64Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBase64Encode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBase64HashEnCode([MarshalAs(UnmanagedType.BStr)] string bstrSrcData);
        /// <summary>
        /// `lInfoType` is a plain int and `pszOID` is a string, both passed straight to the
        /// control. The control decides which values are valid for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertInfo([MarshalAs(UnmanagedType.BStr)] string pszCertType, int lInfoType, [MarshalAs(UnmanagedType.BStr)] string pszOID);
        /// <summary>
        /// Each string argument filters the list by type, DN, serial number, email or issuer.
        /// `lInfoType` selects what is returned for each match, in the same way it does for
        /// `GetCertInfo`.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertList([MarshalAs(UnmanagedType.BStr)] string lpszType, [MarshalAs(UnmanagedType.BStr)] string lpszDN, [MarshalAs(UnmanagedType.BStr)] string lpszSN, [MarshalAs(UnmanagedType.BStr)] string lpszEmail, [MarshalAs(UnmanagedType.BStr)] string lpszIssuer, int lInfoType);
        /// <summary>
        /// Takes no arguments, so the value it returns comes from state held by the object after an
        /// earlier call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetData();
        /// <summary>
        /// Also takes no input, so it reports on the object's current state; read it on the same
        /// instance that made the call being checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern int GetErrorCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorMessage();
        /// <summary>
        /// `bstrFileSavePath` is the only input. The string it returns comes from the control as
        /// well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFile([MarshalAs(UnmanagedType.BStr)] string bstrFileSavePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        /// <summary>
        /// Sets the signing algorithm and the encryption algorithm together, in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern int SetAlgorithm([MarshalAs(UnmanagedType.BStr)] string lpstrSignAlgo, [MarshalAs(UnmanagedType.BStr)] string lpstrEncAlgo);
        /// <summary>
        /// Lets a certificate be identified by DN, serial number, email, issuer DN, or as inline
        /// Base64 text. `lpstrCertType` is passed alongside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int SetCert([MarshalAs(UnmanagedType.BStr)] string lpstrCertType, [MarshalAs(UnmanagedType.BStr)] string lpstrDN, [MarshalAs(UnmanagedType.BStr)] string lpstrSN, [MarshalAs(UnmanagedType.BStr)] string lpstrEmail, [MarshalAs(UnmanagedType.BStr)] string lpstrDNIssuer, [MarshalAs(UnmanagedType.BStr)] string lpstrCertBase64);
        /// <summary>
        /// `lType` is an int passed through unchanged; this declaration does not constrain its
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int SetCertChooseType(int lType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern int SetCSP([MarshalAs(UnmanagedType.BStr)] string pszProvider);
        /// <summary>
        /// Hands the PIN to the control as a BSTR, and it stays with that COM instance for later
        /// operations.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern int SetPIN([MarshalAs(UnmanagedType.BStr)] string pszPIN);
        /// <summary>
        /// Verification methods return only an int. Any detail about the signature has to be read
        /// back later with the parameterless getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int VerifyAttachedSign([MarshalAs(UnmanagedType.BStr)] string bstrSignedData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string bstrFileNameAttached);
        /// <summary>
        /// Detached verification needs both the signature (`pszSignedData`) and the original
        /// content (`pszSrcData`), because the signature does not carry the data.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int VerifyDetachedSign([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszSrcData);
        /// <summary>
        /// The file variant takes the signature plus two file paths. Keep the same order as
        /// `DetachSignEx`, with the DN or signature string first, followed by the paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string pszSignedData, [MarshalAs(UnmanagedType.BStr)] string pszFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string pszFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string bstrEnvelop);
        /// <summary>
        /// The last id in the class is 0x21, for `GetCertList`. A new member needs a dispatch id
        /// that the control actually exposes; picking the next free number here is not enough.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern int VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string bstrEvpFile);
    }
}
