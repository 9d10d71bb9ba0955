/*
 * Declares the dispatch interface of a COM object as 76 members: signing, verifying, encryption
 * and Base64 calls on strings and files, certificate lookup and export, and reads and writes keyed
 * by id and type. Every call is late-bound. The runtime turns each method into IDispatch::Invoke
 * with that member's DispId and marshals strings as BSTRs, bool as VARIANT_BOOL, and short and int
 * as 2- and 4-byte integers. No member takes a certificate or session handle. So choices made
 * through SetSignerCert, AddRecipientCert, OpenCert, LoadCert or SetKeyPWD can reach later calls
 * only through the object's own state, and the same holds for GetLastError and GetSignedString,
 * which take no input.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AXSECURITYLib.JL
{
    /// <summary>
    /// ComImport means the runtime never builds this type: it is only a view of a COM object
    /// created elsewhere, and the Guid is the interface identifier the server must recognise.
    /// Because the interface is IDispatch-only, each member's DispId and argument list must match
    /// the server, while the order of members in this file does not matter.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("69902AA6-9813-4F1B-978E-7859BA8FE52D")]
    public interface _DAXSecurity
    {
        /// <summary>
        /// InternalCall marks that the runtime, not managed code, supplies every body here. A
        /// returned BSTR is copied into a managed string and freed by the marshaller, so callers
        /// hold no native memory.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignString([MarshalAs(UnmanagedType.BStr)] string bstrMessage, bool bDetached);

        /// <summary>
        /// The bool result is the only success signal this call returns; the meaning of each
        /// nFindType value is decided by the server.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SetSignerCert(short nFindType, [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        /// <summary>
        /// Invoke passes arguments by position: signature, bDetached, bIsCheckedCert, then the
        /// message last. Swapping the two strings still compiles, since both are string, but sends
        /// the message as the signature.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool VerifyString([MarshalAs(UnmanagedType.BStr)] string bstrSignature, bool bDetached, bool bIsCheckedCert, [MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        /// <summary>
        /// Takes no input, so its value can only come from state left by earlier calls on the same
        /// object.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignedString();

        /// <summary>
        /// Takes only the message, so any recipient choice has to come from earlier calls such as
        /// AddRecipientCert rather than from arguments.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptString([MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptString([MarshalAs(UnmanagedType.BStr)] string bstrEncrypedData);

        /// <summary>
        /// Both flags are plain bools in the order bDetached then bEncoded, so a reversed call
        /// compiles and changes behaviour silently.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SignFile([MarshalAs(UnmanagedType.BStr)] string bstrInFileName, [MarshalAs(UnmanagedType.BStr)] string bstrOutFileName, bool bDetached, bool bEncoded);

        /// <summary>
        /// EncryptFile and DecryptFile share the shape input path, output path, bEncoded.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool EncryptFile([MarshalAs(UnmanagedType.BStr)] string bstrInFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFilePath, bool bEncoded);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool DecryptFile([MarshalAs(UnmanagedType.BStr)] string bstrEncrypedFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrDecryptedFilePath, bool bEncoded);

        /// <summary>
        /// The three bools run bDetached, bEncoded, bIsCheckedCert, whereas VerifyString puts
        /// bIsCheckedCert straight after bDetached; copying argument order from one call to the
        /// other misplaces a flag.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool VerifyFile([MarshalAs(UnmanagedType.BStr)] string bstrSignedFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrDataFilePath, bool bDetached, bool bEncoded, bool bIsCheckedCert);

        /// <summary>
        /// The bool-returning members give no detail of their own; this member returns text with no
        /// input, read from the object's state.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();

        /// <summary>
        /// Adds one certificate chosen by nFindType and bstrKey; AddRecipientCerts (DispId 65)
        /// takes no arguments and is a separate dispatch member.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool AddRecipientCert(short nFindType, [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool OpenCert(short nFindType, [MarshalAs(UnmanagedType.BStr)] string pszCriteria, short nKeyUsage);

        /// <summary>
        /// GetCertInfo, GetRecipientCertInfo and GetSignerCertInfo share nInfoType and bstrKeyID;
        /// the recipient form adds a leading nIndex to pick among several.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfo(short nInfoType, [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecipientCertInfo(short nIndex, short nInfoType, [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

        [DispId(16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignerCertInfo(short nInfoType, [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

        /// <summary>
        /// The password crosses as an ordinary BSTR argument.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool LoadCert([MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

        /// <summary>
        /// The combined members (DispIds 18 to 21) take no separate flags for detached signing,
        /// only bEncoded and bIsCheckedCert where present.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool DecryptAndVerifyFile([MarshalAs(UnmanagedType.BStr)] string bstrInFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrOutFilePath, bool bEncoded, bool bIsCheckedCert);

        [DispId(19), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptAndVerifyString([MarshalAs(UnmanagedType.BStr)] string bstrSignature, bool bIsCheckedCert);

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SignAndEncryptFile([MarshalAs(UnmanagedType.BStr)] string pszInFileName, [MarshalAs(UnmanagedType.BStr)] string pszOutFileName, bool bEncoded);

        [DispId(21), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignAndEncryptString([MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        [DispId(22), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CheckCRL(short validate_type, [MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// GetExtensions, GetAllDN and GetOneExtension begin with the same nKeyStore, lpOID,
        /// nKeyUsage triple; GetOneExtension appends nType and lpKeyStr.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExtensions(short nKeyStore, [MarshalAs(UnmanagedType.BStr)] string lpOID, short nKeyUsage);

        [DispId(24), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFileToString([MarshalAs(UnmanagedType.BStr)] string bstrInFileName, bool bDetached);

        [DispId(25), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureHash([MarshalAs(UnmanagedType.BStr)] string bstrSignature);

        /// <summary>
        /// Callers must use the member name exactly as spelled here; nAlgorithmID travels as a
        /// 2-byte integer.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SetSignaureAlgorithm(short nAlgorithmID);

        /// <summary>
        /// IsMWKey, IsWatchSAFEKey, IsFt3000Key and IsHaiTaiKey all take no arguments and return
        /// only a bool.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsMWKey();

        [DispId(28), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsWatchSAFEKey();

        /// <summary>
        /// The eight Base64 members pair F (path) or S (string) input with File or Str output;
        /// B64EncodeFileToFile spells out File where the others write F.
        /// </summary>
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool B64DecodeFToFile([MarshalAs(UnmanagedType.BStr)] string InPath, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [DispId(30), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string B64DecodeFToStr([MarshalAs(UnmanagedType.BStr)] string InPath);

        [DispId(31), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool B64DecodeSToFile([MarshalAs(UnmanagedType.BStr)] string InStr, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [DispId(32), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string B64DecodeSToStr([MarshalAs(UnmanagedType.BStr)] string InStr);

        [DispId(33), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool B64EncodeFileToFile([MarshalAs(UnmanagedType.BStr)] string InPath, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [DispId(34), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string B64EncodeFToStr([MarshalAs(UnmanagedType.BStr)] string InPath);

        [DispId(35), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool B64EncodeSToFile([MarshalAs(UnmanagedType.BStr)] string Str, [MarshalAs(UnmanagedType.BStr)] string OutPath);

        [DispId(36), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string B64EncodeSToStr([MarshalAs(UnmanagedType.BStr)] string InStr);

        [DispId(37), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool OpenCertFromB64Str([MarshalAs(UnmanagedType.BStr)] string lpCertStr);

        /// <summary>
        /// Returns a short, not a bool, so callers compare against numeric results rather than
        /// testing true or false.
        /// </summary>
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short CheckKey();

        [DispId(39), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllCSPName();

        /// <summary>
        /// This is the interface's only int return, marshalled as a 4-byte integer;
        /// GetCertEncodesCount returns a short instead.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetExistCSPCount();

        [DispId(41), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SaveCert(short nSaveType, [MarshalAs(UnmanagedType.BStr)] string lpFilePath);

        [DispId(42), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertEncode();

        [DispId(43), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool WriteStringToFile(short nType, [MarshalAs(UnmanagedType.BStr)] string lpParameter, [MarshalAs(UnmanagedType.BStr)] string lpText);

        /// <summary>
        /// nIsFile is a short, not a bool, and sits before both lpFileName and lpB64Cert, so both
        /// strings are always passed whichever one is used.
        /// </summary>
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool LoadCertSpecific(short nCertType, short nIsFile, [MarshalAs(UnmanagedType.BStr)] string lpFileName, [MarshalAs(UnmanagedType.BStr)] string lpB64Cert, [MarshalAs(UnmanagedType.BStr)] string lpCertPWD);

        [DispId(45), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllDN(short nKeyStore, [MarshalAs(UnmanagedType.BStr)] string lpOID, short nKeyUsage);

        [DispId(46), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GB2312Encode([MarshalAs(UnmanagedType.BStr)] string Str);

        /// <summary>
        /// WriteFileToKey takes the data string first, then id and nType; ReadFileFromKey and
        /// DeleteFileInKey start with id and nType, so the order differs between writing and
        /// reading.
        /// </summary>
        [DispId(47), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool WriteFileToKey([MarshalAs(UnmanagedType.BStr)] string lpstr, short id, short nType);

        [DispId(48), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadFileFromKey(short id, short nType);

        [DispId(49), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool DeleteFileInKey(short id, short nType);

        /// <summary>
        /// SetFilePublic, SetKeyPWD and AboutBox return void, so a caller gets no result from these
        /// calls themselves.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetFilePublic();

        /// <summary>
        /// Each member ending in 2 repeats its counterpart's arguments and appends a password
        /// string as the last argument.
        /// </summary>
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool WriteFileToKey2([MarshalAs(UnmanagedType.BStr)] string lpstr, short id, short nType, [MarshalAs(UnmanagedType.BStr)] string pwd);

        [DispId(52), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsFt3000Key();

        [DispId(53), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsHaiTaiKey();

        [DispId(54), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool GetUsbCount(short nType, [MarshalAs(UnmanagedType.BStr)] string lpstr);

        [DispId(55), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetKeyPWD(short nType, [MarshalAs(UnmanagedType.BStr)] string lpstr);

        [DispId(56), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool DeleteFileInKey2(short id, short nType, [MarshalAs(UnmanagedType.BStr)] string lppwd);

        /// <summary>
        /// Returns a short, keyed by the same id and nType pair the read, write and delete members
        /// use.
        /// </summary>
        [DispId(57), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short GetFileRight(short id, short nType);

        [DispId(58), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadFileFromKey2(short id, short nType, [MarshalAs(UnmanagedType.BStr)] string lppwd);

        [DispId(59), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOneExtension(short nKeyStore, [MarshalAs(UnmanagedType.BStr)] string lpOID, short nKeyUsage, short nType, [MarshalAs(UnmanagedType.BStr)] string lpKeyStr);

        /// <summary>
        /// OpenDlgPIN and GetKeyPIN take identical arguments; one returns a bool, the other a
        /// string.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool OpenDlgPIN(short nType, [MarshalAs(UnmanagedType.BStr)] string lpParm1, [MarshalAs(UnmanagedType.BStr)] string lpParm2);

        [DispId(61), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyPIN(short nType, [MarshalAs(UnmanagedType.BStr)] string lpParm1, [MarshalAs(UnmanagedType.BStr)] string lpParm2);

        [DispId(62), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool DisConnect(short nType);

        /// <summary>
        /// The end and begin dates come back as strings whose format is set by the server, not
        /// parsed here.
        /// </summary>
        [DispId(63), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertEndDate();

        [DispId(64), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertBeginDate();

        [DispId(65), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool AddRecipientCerts();

        [DispId(66), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PubKeyEncryptString([MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        /// <summary>
        /// AddCertEncode, RemoveAllCertEncodes and GetCertEncodesCount act on a collection held by
        /// the object; the count is a short, capping what it can report at 32767.
        /// </summary>
        [DispId(67), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool AddCertEncode([MarshalAs(UnmanagedType.BStr)] string lpstrCertEncode);

        [DispId(68), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool RemoveAllCertEncodes();

        [DispId(69), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short GetCertEncodesCount();

        [DispId(70), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerial(short nType);

        /// <summary>
        /// Takes a serial string and a type; a serial can come from GetSerial (DispId 70), which
        /// takes only the type.
        /// </summary>
        [DispId(71), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertFormKey([MarshalAs(UnmanagedType.BStr)] string lpstrSerial, short nType);

        [DispId(72), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HashData([MarshalAs(UnmanagedType.BStr)] string InStr);

        /// <summary>
        /// Has the same shape as EncryptFile: input path, output path, bEncoded.
        /// </summary>
        [DispId(73), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool PubKeyEncryptFile([MarshalAs(UnmanagedType.BStr)] string bstrInFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFilePath, bool bEncoded);

        [DispId(74), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool LoginKey(short nType, [MarshalAs(UnmanagedType.BStr)] string strPWD);

        /// <summary>
        /// Takes SignString's two arguments with a PIN string appended as the third.
        /// </summary>
        [DispId(75), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignStringWithPIN([MarshalAs(UnmanagedType.BStr)] string bstrMessage, bool bDetached, [MarshalAs(UnmanagedType.BStr)] string bstrKeyPIN);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their About
        /// box.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }



}
