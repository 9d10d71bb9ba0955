/*
 * Exposes a COM control to .NET code so it can be created with new and its methods called like
 * ordinary instance methods. The class holds no logic of its own: every member is an extern method
 * that the runtime forwards into the COM object registered under the class Guid, and string
 * arguments and results cross as BSTRs. Several methods take no arguments yet return a result, and
 * many return only a bool. Whatever those results depend on lives inside the COM object, so any
 * required call order is set by that object rather than by anything declared here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AXSECURITYLib
{
    /// <summary>
    /// The Guid is the class id used to create the COM object when this class is constructed; if
    /// nothing is registered under it, construction throws a COMException. ComSourceInterfaces
    /// names the event interface, and the string ends in \0 because the attribute takes a
    /// null-separated list. ClassInterface None means no class interface is generated, so the
    /// members are reached through the interfaces the class lists. ComImport requires every member
    /// to be extern with no managed body, which is why none of the methods below contain code.
    /// </summary>
    [Guid("F5A1E785-0D4A-4E07-A3E7-15B1D3AF52E6")]
    [ComSourceInterfaces("AXSECURITYLib._DAXSecurityEvents\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AXSecurityClass : AXSecurity, _DAXSecurity, _DAXSecurityEvents_Event
    {
        /// <summary>
        /// -552 is the standard dispatch id for an About box. The positive DispIds on the other
        /// members run 1 through 69, each used once, and late-bound callers reach a member by this
        /// number, so changing one sends those calls to a different member. InternalCall with
        /// extern lets the runtime supply the call into the COM object, and PreserveSig takes the
        /// signature as written rather than reshaping it around an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Takes one BSTR and returns only a bool, so any data it keeps stays inside the COM
        /// object. GetCertEncodesCount and RemoveAllCertEncodes take no arguments and can only work
        /// on what that object already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern bool AddCertEncode([MarshalAs(UnmanagedType.BStr)] string lpstrCertEncode);

        /// <summary>
        /// nFindType is a 16-bit short whose codes are interpreted by the COM object. An int
        /// variable must be cast to short, while an in-range constant converts implicitly.
        /// SetSignerCert takes the same pair of parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool AddRecipientCert(short nFindType, [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        /// <summary>
        /// Takes no arguments, so what it acts on is whatever the COM object already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern bool AddRecipientCerts();

        /// <summary>
        /// The eight B64 members, DispIds 29 to 36, pair a path or string input with a file or
        /// string output. The ...ToFile forms take an output path and return a bool, and the
        /// ...ToStr forms return their result as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern bool B64DecodeFToFile([MarshalAs(UnmanagedType.BStr)] string InPath, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, so the
        /// caller holds only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string B64DecodeFToStr([MarshalAs(UnmanagedType.BStr)] string InPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern bool B64DecodeSToFile([MarshalAs(UnmanagedType.BStr)] string InStr, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string B64DecodeSToStr([MarshalAs(UnmanagedType.BStr)] string InStr);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern bool B64EncodeFileToFile([MarshalAs(UnmanagedType.BStr)] string InPath, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string B64EncodeFToStr([MarshalAs(UnmanagedType.BStr)] string InPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern bool B64EncodeSToFile([MarshalAs(UnmanagedType.BStr)] string Str, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string B64EncodeSToStr([MarshalAs(UnmanagedType.BStr)] string InStr);

        /// <summary>
        /// validate_type is forwarded unchanged as a short code, and the single bool result carries
        /// no detail about why a check returned false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool CheckCRL(short validate_type, [MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// Returns a short rather than a bool, so callers must compare the number with values
        /// defined by the COM object instead of testing for true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern short CheckKey();

        /// <summary>
        /// Under default COM interop marshaling the two bool flags cross as VARIANT_BOOL, so the
        /// COM object sees -1 for true and 0 for false. bEncoded sits third, before bIsCheckedCert,
        /// and the compiler accepts the two swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern bool DecryptAndVerifyFile([MarshalAs(UnmanagedType.BStr)] string bstrInFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrOutFilePath, bool bEncoded, bool bIsCheckedCert);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptAndVerifyString([MarshalAs(UnmanagedType.BStr)] string bstrSignature, bool bIsCheckedCert);

        /// <summary>
        /// Has the same three-argument shape as EncryptFile: an input path, an output path and the
        /// bEncoded flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool DecryptFile([MarshalAs(UnmanagedType.BStr)] string bstrEncrypedFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrDecryptedFilePath, bool bEncoded);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptString([MarshalAs(UnmanagedType.BStr)] string bstrEncrypedData);

        /// <summary>
        /// DeleteFileInKey, ReadFileFromKey and WriteFileToKey each have a ...2 form that adds one
        /// trailing string argument. id and nType are shorts passed straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern bool DeleteFileInKey(short id, short nType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern bool DeleteFileInKey2(short id, short nType, [MarshalAs(UnmanagedType.BStr)] string lppwd);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern bool DisConnect(short nType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool EncryptFile([MarshalAs(UnmanagedType.BStr)] string bstrInFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFilePath, bool bEncoded);

        /// <summary>
        /// One string in and one string out. PubKeyEncryptString and SignAndEncryptString share
        /// this shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptString([MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GB2312Encode([MarshalAs(UnmanagedType.BStr)] string Str);

        /// <summary>
        /// Returns everything as one BSTR, so any list arrives packed into a single string whose
        /// layout is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCSPName();

        /// <summary>
        /// GetAllDN, GetExtensions and GetOneExtension all begin with a short, an OID string and
        /// another short. GetOneExtension then adds a short and a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllDN(short nKeyStore, [MarshalAs(UnmanagedType.BStr)] string lpOID, short nKeyUsage);

        /// <summary>
        /// Returns a string rather than a DateTime, so any parsing depends on the text the COM
        /// object produces. GetCertEndDate is the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertBeginDate();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertEncode();

        /// <summary>
        /// The count is a 16-bit short, so it cannot exceed 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern short GetCertEncodesCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertEndDate();

        /// <summary>
        /// GetCertInfo, GetRecipientCertInfo and GetSignerCertInfo all end with the nInfoType and
        /// bstrKeyID parameters. Only GetRecipientCertInfo adds a leading nIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertInfo(short nInfoType, [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

        /// <summary>
        /// The only member that returns an int. The other numeric results are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int GetExistCSPCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExtensions(short nKeyStore, [MarshalAs(UnmanagedType.BStr)] string lpOID, short nKeyUsage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern short GetFileRight(short id, short nType);

        /// <summary>
        /// Takes the same nType, lpParm1 and lpParm2 as OpenDlgPIN, but returns a string where
        /// OpenDlgPIN returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyPIN(short nType, [MarshalAs(UnmanagedType.BStr)] string lpParm1, [MarshalAs(UnmanagedType.BStr)] string lpParm2);

        /// <summary>
        /// A member of this class with no arguments, not the Win32 GetLastError, so the text it
        /// returns comes entirely from the COM object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOneExtension(short nKeyStore, [MarshalAs(UnmanagedType.BStr)] string lpOID, short nKeyUsage, short nType, [MarshalAs(UnmanagedType.BStr)] string lpKeyStr);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRecipientCertInfo(short nIndex, short nInfoType, [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignatureHash([MarshalAs(UnmanagedType.BStr)] string bstrSignature);

        /// <summary>
        /// Takes no arguments, so the string it returns depends only on state inside the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignedString();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignerCertInfo(short nInfoType, [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

        /// <summary>
        /// Returns a bool, not a number. nType and lpstr are forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern bool GetUsbCount(short nType, [MarshalAs(UnmanagedType.BStr)] string lpstr);

        /// <summary>
        /// This and the members at DispIds 27, 28 and 53 are no-argument bool probes. They differ
        /// only in which dispatch id the COM object answers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern bool isFT3000();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern bool isHaiTai();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern bool IsMWKey();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern bool IsWatchSAFEKey();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool LoadCert([MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

        /// <summary>
        /// nIsFile is declared short, not bool, so callers pass a number here rather than true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern bool LoadCertSpecific(short nCertType, short nIsFile, [MarshalAs(UnmanagedType.BStr)] string lpFileName, [MarshalAs(UnmanagedType.BStr)] string lpB64Cert, [MarshalAs(UnmanagedType.BStr)] string lpCertPWD);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool OpenCert(short nFindType, [MarshalAs(UnmanagedType.BStr)] string pszCriteria, short nKeyUsage);

        /// <summary>
        /// Takes the certificate as one BSTR instead of the find-type and key pair that OpenCert
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern bool OpenCertFromB64Str([MarshalAs(UnmanagedType.BStr)] string lpCertStr);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern bool OpenDlgPIN(short nType, [MarshalAs(UnmanagedType.BStr)] string lpParm1, [MarshalAs(UnmanagedType.BStr)] string lpParm2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PubKeyEncryptString([MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        /// <summary>
        /// Returns the data as a string. ReadFileFromKey2 adds a trailing string argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadFileFromKey(short id, short nType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadFileFromKey2(short id, short nType, [MarshalAs(UnmanagedType.BStr)] string lppwd);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern bool RemoveAllCertEncodes();

        /// <summary>
        /// nSaveType is a short code forwarded unchanged together with the output path, and the
        /// result is a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern bool SaveCert(short nSaveType, [MarshalAs(UnmanagedType.BStr)] string lpFilePath);

        /// <summary>
        /// Returns void, so nothing reports whether the call took effect. SetKeyPWD and AboutBox
        /// are the only other void members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void SetFilePublic();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void SetKeyPWD(short nType, [MarshalAs(UnmanagedType.BStr)] string lpstr);

        /// <summary>
        /// nAlgorithmID is a short code forwarded unchanged. Its accepted values are set by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern bool SetSignaureAlgorithm(short nAlgorithmID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool SetSignerCert(short nFindType, [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        /// <summary>
        /// Takes the same path, path and bEncoded shape as EncryptFile, but has its own dispatch
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern bool SignAndEncryptFile([MarshalAs(UnmanagedType.BStr)] string pszInFileName, [MarshalAs(UnmanagedType.BStr)] string pszOutFileName, bool bEncoded);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignAndEncryptString([MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        /// <summary>
        /// bDetached comes before bEncoded here and in VerifyFile. Swapping the two bools still
        /// compiles, so argument order must be checked by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool SignFile([MarshalAs(UnmanagedType.BStr)] string bstrInFileName, [MarshalAs(UnmanagedType.BStr)] string bstrOutFileName, bool bDetached, bool bEncoded);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFileToString([MarshalAs(UnmanagedType.BStr)] string bstrInFileName, bool bDetached);

        /// <summary>
        /// bDetached is the second argument. VerifyString also takes it second but puts the message
        /// last, after bIsCheckedCert.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignString([MarshalAs(UnmanagedType.BStr)] string bstrMessage, bool bDetached);

        /// <summary>
        /// Three adjacent bools follow the two paths: bDetached, bEncoded and bIsCheckedCert, in
        /// that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool VerifyFile([MarshalAs(UnmanagedType.BStr)] string bstrSignedFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrDataFilePath, bool bDetached, bool bEncoded, bool bIsCheckedCert);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool VerifyString([MarshalAs(UnmanagedType.BStr)] string bstrSignature, bool bDetached, bool bIsCheckedCert, [MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        /// <summary>
        /// The string comes first and id and nType follow, unlike ReadFileFromKey and
        /// DeleteFileInKey, where id leads.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern bool WriteFileToKey([MarshalAs(UnmanagedType.BStr)] string lpstr, short id, short nType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern bool WriteFileToKey2([MarshalAs(UnmanagedType.BStr)] string lpstr, short id, short nType, [MarshalAs(UnmanagedType.BStr)] string pwd);

        /// <summary>
        /// nType comes first, followed by two strings, and the result is a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern bool WriteStringToFile(short nType, [MarshalAs(UnmanagedType.BStr)] string lpParameter, [MarshalAs(UnmanagedType.BStr)] string lpText);
    }
}
