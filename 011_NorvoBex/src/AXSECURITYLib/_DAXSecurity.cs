/*
 * Declares a dispatch-only COM interface through which managed code drives a native security
 * component. The component signs, verifies, encrypts and decrypts strings and files, selects
 * signer and recipient certificates, Base64-encodes and decodes data, and reads and writes files
 * held on a key. Each call is bound by its DispId through IDispatch, strings cross as BSTRs, and
 * bool values cross as VARIANT_BOOL. Several members take no input yet return data, so their
 * results depend on earlier calls on the same object, such as choosing a certificate before
 * signing or encrypting.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AXSECURITYLib
{
  /// <summary>
  /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so the runtime calls each member
  /// late-bound through IDispatch::Invoke using its DispId. Method order and managed names do not
  /// affect binding, but every DispId and the Guid must match the component's type library, or
  /// calls reach the wrong member or the cast fails.
  /// </summary>
  [InterfaceType((short) 2)]
  [Guid("69902AA6-9813-4F1B-978E-7859BA8FE52D")]
  [TypeLibType((short) 4112)]
  [ComImport]
  public interface _DAXSecurity
  {
    /// <summary>
    /// The marshaler converts the returned BSTR into a managed string and frees the native copy, so
    /// callers own only the managed result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    string SignString([In] [MarshalAs(UnmanagedType.BStr)] string bstrMessage, bool bDetached);

    /// <summary>
    /// nFindType and bstrKey are forwarded unchanged, and the component interprets the short code.
    /// The bool return is the only success signal this call gives.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    bool SetSignerCert(short nFindType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKey);

    /// <summary>
    /// Both strings are positional and have the same type, so swapping the signature and the
    /// message still compiles and fails only at run time. The flags here are ordered bDetached then
    /// bIsCheckedCert.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    bool VerifyString(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrSignature,
      bool bDetached,
      bool bIsCheckedCert,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrMessage);

    /// <summary>
    /// This call takes no input, so the text it returns can only come from what earlier calls left
    /// on the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(4)]
    string GetSignedString();

    /// <summary>
    /// No certificate is passed in, so any key it uses must already be set on the object, for
    /// example by AddRecipientCert, before the call.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string EncryptString([In] [MarshalAs(UnmanagedType.BStr)] string bstrMessage);

    /// <summary>
    /// This is the string counterpart of DecryptFile. The encrypted text goes in and the plain text
    /// comes back as a BSTR.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string DecryptString([In] [MarshalAs(UnmanagedType.BStr)] string bstrEncrypedData);

    /// <summary>
    /// Paths go to the component as raw strings, and managed code does not check or resolve them.
    /// The two adjacent bools are positional, so swapping them compiles silently.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool SignFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrInFileName,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrOutFileName,
      bool bDetached,
      bool bEncoded);

    /// <summary>
    /// Like EncryptString, this takes no recipient argument and depends on certificates already
    /// added to the object.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool EncryptFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrInFilePath,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFilePath,
      bool bEncoded);

    /// <summary>
    /// This mirrors EncryptFile with the same argument shape. The bEncoded value likely has to
    /// match the one used when the file was encrypted.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(9)]
    bool DecryptFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrEncrypedFilePath,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrDecryptedFilePath,
      bool bEncoded);

    /// <summary>
    /// This takes three adjacent bools, bDetached, bEncoded and bIsCheckedCert, in that order.
    /// VerifyString has no bEncoded, so the flag positions differ between the two verify calls.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool VerifyFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrSignedFilePath,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrDataFilePath,
      bool bDetached,
      bool bEncoded,
      bool bIsCheckedCert);

    /// <summary>
    /// This is a dispatch call into the component that returns text. It is unrelated to the Win32
    /// or Marshal error functions.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetLastError();

    /// <summary>
    /// It has the same (short, string) shape as SetSignerCert, and the short find code is
    /// interpreted natively.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool AddRecipientCert(short nFindType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKey);

    /// <summary>
    /// nKeyUsage is passed alongside the find type and criteria, and success comes back as a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(13)]
    bool OpenCert(
      short nFindType,
      [In] [MarshalAs(UnmanagedType.BStr)] string pszCriteria,
      short nKeyUsage);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(14)]
    string GetCertInfo(short nInfoType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

    /// <summary>
    /// nIndex selects which recipient certificate to read. The valid range depends on how many
    /// recipients were added earlier.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(15)]
    string GetRecipientCertInfo(
      short nIndex,
      short nInfoType,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSignerCertInfo(short nInfoType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrKeyID);

    /// <summary>
    /// The file name and the password both travel as BSTRs. The result is only a bool, and
    /// GetLastError supplies the text.
    /// </summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool LoadCert(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DecryptAndVerifyFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrInFilePath,
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrOutFilePath,
      bool bEncoded,
      bool bIsCheckedCert);

    /// <summary>
    /// Unlike VerifyString, this returns a string instead of a bool and takes no message argument.
    /// </summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string DecryptAndVerifyString(
      [In] [MarshalAs(UnmanagedType.BStr)] string bstrSignature,
      bool bIsCheckedCert);

    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool SignAndEncryptFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string pszInFileName,
      [In] [MarshalAs(UnmanagedType.BStr)] string pszOutFileName,
      bool bEncoded);

    /// <summary>
    /// This takes only the message. Signer and recipients must already be set on the object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(21)]
    string SignAndEncryptString([In] [MarshalAs(UnmanagedType.BStr)] string bstrMessage);

    /// <summary>
    /// validate_type and path are forwarded as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(22)]
    bool CheckCRL(short validate_type, [In] [MarshalAs(UnmanagedType.BStr)] string path);

    /// <summary>
    /// This has the same (short, string, short) shape as GetAllDN. The two differ only by DispId.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(23)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetExtensions(
      short nKeyStore,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpOID,
      short nKeyUsage);

    [DispId(24)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string SignFileToString([In] [MarshalAs(UnmanagedType.BStr)] string bstrInFileName, bool bDetached);

    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(25)]
    string GetSignatureHash([In] [MarshalAs(UnmanagedType.BStr)] string bstrSignature);

    /// <summary>
    /// The member name binds nothing because the DispId does. It can be renamed in managed code,
    /// but DispId 26 must stay.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(26)]
    bool SetSignaureAlgorithm(short nAlgorithmID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(27)]
    bool IsMWKey();

    [DispId(28)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool IsWatchSAFEKey();

    /// <summary>
    /// In the B64 family, the F forms take a path (InPath) and the S forms take a string (InStr).
    /// The ToFile forms write to OutPath and return a bool, while the ToStr forms return the text.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(29)]
    bool B64DecodeFToFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string InPath,
      [In] [MarshalAs(UnmanagedType.BStr)] string OutPath);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(30)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string B64DecodeFToStr([In] [MarshalAs(UnmanagedType.BStr)] string InPath);

    [DispId(31)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool B64DecodeSToFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string InStr,
      [In] [MarshalAs(UnmanagedType.BStr)] string OutPath);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(32)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string B64DecodeSToStr([In] [MarshalAs(UnmanagedType.BStr)] string InStr);

    /// <summary>
    /// This is named FileToFile instead of following the F pattern, but it takes the same InPath
    /// and OutPath pair as B64DecodeFToFile.
    /// </summary>
    [DispId(33)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool B64EncodeFileToFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string InPath,
      [In] [MarshalAs(UnmanagedType.BStr)] string OutPath);

    [DispId(34)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string B64EncodeFToStr([In] [MarshalAs(UnmanagedType.BStr)] string InPath);

    [DispId(35)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool B64EncodeSToFile(
      [In] [MarshalAs(UnmanagedType.BStr)] string Str,
      [In] [MarshalAs(UnmanagedType.BStr)] string OutPath);

    [DispId(36)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string B64EncodeSToStr([In] [MarshalAs(UnmanagedType.BStr)] string InStr);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(37)]
    bool OpenCertFromB64Str([In] [MarshalAs(UnmanagedType.BStr)] string lpCertStr);

    /// <summary>
    /// This returns a short instead of a bool, so callers must compare it against a specific value
    /// instead of treating it as a flag.
    /// </summary>
    [DispId(38)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    short CheckKey();

    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(39)]
    string GetAllCSPName();

    /// <summary>
    /// This returns an int count, while GetAllCSPName returns a single string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(40)]
    int GetExistCSPCount();

    [DispId(41)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool SaveCert(short nSaveType, [In] [MarshalAs(UnmanagedType.BStr)] string lpFilePath);

    [DispId(42)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCertEncode();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(43)]
    bool WriteStringToFile(
      short nType,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpParameter,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpText);

    /// <summary>
    /// nIsFile is a short, not a bool. Both lpFileName and lpB64Cert are always passed, so callers
    /// supply a value for each.
    /// </summary>
    [DispId(44)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool LoadCertSpecific(
      short nCertType,
      short nIsFile,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpFileName,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpB64Cert,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpCertPWD);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(45)]
    string GetAllDN(
      short nKeyStore,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpOID,
      short nKeyUsage);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(46)]
    string GB2312Encode([In] [MarshalAs(UnmanagedType.BStr)] string Str);

    /// <summary>
    /// The key file is addressed by id and nType. WriteFileToKey2, DeleteFileInKey2 and
    /// ReadFileFromKey2 take the same pair plus a trailing password string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(47)]
    bool WriteFileToKey(
      [In] [MarshalAs(UnmanagedType.BStr)] string lpstr,
      short id,
      short nType);

    [DispId(48)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ReadFileFromKey(short id, short nType);

    [DispId(49)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DeleteFileInKey(short id, short nType);

    /// <summary>
    /// This returns void, so the caller gets no success value back.
    /// </summary>
    [DispId(50)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetFilePublic();

    [DispId(51)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool WriteFileToKey2(
      [In] [MarshalAs(UnmanagedType.BStr)] string lpstr,
      short id,
      short nType,
      [In] [MarshalAs(UnmanagedType.BStr)] string pwd);

    [DispId(52)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool isFT3000();

    [DispId(53)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool isHaiTai();

    [DispId(54)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool GetUsbCount(short nType, [In] [MarshalAs(UnmanagedType.BStr)] string lpstr);

    /// <summary>
    /// This is also void, so whether the password was accepted cannot be read from this call.
    /// </summary>
    [DispId(55)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetKeyPWD(short nType, [In] [MarshalAs(UnmanagedType.BStr)] string lpstr);

    [DispId(56)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DeleteFileInKey2(short id, short nType, [In] [MarshalAs(UnmanagedType.BStr)] string lppwd);

    /// <summary>
    /// This returns a short for the given id and nType pair, the same addressing used by the read,
    /// write and delete calls.
    /// </summary>
    [DispId(57)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    short GetFileRight(short id, short nType);

    [DispId(58)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ReadFileFromKey2(
      short id,
      short nType,
      [In] [MarshalAs(UnmanagedType.BStr)] string lppwd);

    [DispId(59)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOneExtension(
      short nKeyStore,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpOID,
      short nKeyUsage,
      short nType,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpKeyStr);

    /// <summary>
    /// This returns a bool, while GetKeyPIN with the same argument shape returns a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(60)]
    bool OpenDlgPIN(
      short nType,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpParm1,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpParm2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(61)]
    string GetKeyPIN(
      short nType,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpParm1,
      [In] [MarshalAs(UnmanagedType.BStr)] string lpParm2);

    /// <summary>
    /// nType is forwarded as given, and the result is a bool.
    /// </summary>
    [DispId(62)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DisConnect(short nType);

    /// <summary>
    /// The date comes back as a BSTR, and any parsing is left to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(63)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCertEndDate();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(64)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCertBeginDate();

    /// <summary>
    /// This takes no arguments, so the certificates it adds must come from state already held by
    /// the object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(65)]
    bool AddRecipientCerts();

    [DispId(66)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string PubKeyEncryptString([In] [MarshalAs(UnmanagedType.BStr)] string bstrMessage);

    /// <summary>
    /// This call, RemoveAllCertEncodes and GetCertEncodesCount operate on a collection kept by the
    /// object. The count reflects the adds made since the last remove-all.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(67)]
    bool AddCertEncode([In] [MarshalAs(UnmanagedType.BStr)] string lpstrCertEncode);

    [DispId(68)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool RemoveAllCertEncodes();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(69)]
    short GetCertEncodesCount();

    /// <summary>
    /// DispId -552 is the standard ActiveX DISPID_ABOUTBOX.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AboutBox();
  }
}
