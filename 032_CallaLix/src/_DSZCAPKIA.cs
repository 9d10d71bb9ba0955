/*
 * Declares the late-bound dispatch surface of a COM component so managed code can call its members
 * by dispatch identifier. Members take text or path strings marshaled as BSTRs, plus a few int or
 * bool flags, and hand back a bool, an int, a string or nothing. The interface has no
 * implementation of its own: an instance has to come from the registered COM object, and every
 * call goes through IDispatch::Invoke using the DispId on the member. For that reason the DispId
 * values, not member names or declaration order, are what must match the component. No member has
 * out or ref parameters, so each call reports back only through its return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CallaLix
{
    /// <summary _version="1.0.0.0">
    ///The managed class for COM interface _DSZCAPKIA.
    ///GUID: 9466B4E7-C611-44AF-9FB6-75A3E607FB1E.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("9466B4E7-C611-44AF-9FB6-75A3E607FB1E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSZCAPKIA
    {

        // Methods:

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool AxInit();
        /// <summary>
        /// DispId 2 takes two BSTR strings, indata then pass, and returns a bool carried as a
        /// VARIANT_BOOL. Dispatch arguments are positional and both are strings, so swapping them
        /// at a call site compiles and marshals without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool AxSetKey([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string pass);
        /// <summary>
        /// Has the same shape as AxSetKey, two strings in and a bool out, but sits at DispId 3 and
        /// declares its first string as a path. Only the DispId tells the component which form the
        /// caller chose, so the member must match whether the caller holds content or a file
        /// location.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool AxSetKeyEx([MarshalAs(UnmanagedType.BStr)] string path, [MarshalAs(UnmanagedType.BStr)] string pass);
        /// <summary>
        /// Takes no arguments and returns a bool, so whatever source it reads from is chosen inside
        /// the component and not by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool AxSetKeyStore();
        /// <summary>
        /// DispId 5 takes a single string and returns a bool. It has the one-argument data form,
        /// next to the two-argument AxSetKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool AxSetCert([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// This is the path-string form beside AxSetCert at the next DispId, with the same bool
        /// result. Passing content here instead of a path still marshals, because both are plain
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool AxSetCertEx([MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Parameterless, like AxSetKeyStore. It is the third member in the certificate group,
        /// after the string and path forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool AxSetCertStore();
        /// <summary>
        /// The return BStr attribute makes the marshaler turn the returned BSTR into a managed
        /// string and free the native copy, so callers hold no native memory afterwards. A null
        /// BSTR comes back as a null string, so callers should test for null as well as for empty.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        string AxSign([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes an input path and an output path and returns only a bool. Unlike AxSign, no string
        /// comes back to managed code, so the bool is the whole result the caller sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool AxSignEx([MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string outpath);
        /// <summary>
        /// Takes one string and returns a bool. AxSign2Final at DispId 11 takes no arguments, so
        /// whatever it returns cannot come from arguments of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool AxSign2Init([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Has no parameters and returns a BSTR converted to a managed string. Its output depends
        /// only on the component's state at the moment of the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        string AxSign2Final();
        /// <summary>
        /// This is the path form beside AxSign2Init, one string in and a bool out, at DispId 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        bool AxSign2InitEx([MarshalAs(UnmanagedType.BStr)] string filepath);
        /// <summary>
        /// Takes one string, declared as an output path, and returns a bool. It is the path form of
        /// the parameterless AxSign2Final, so its result lands outside managed code and only
        /// success or failure comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool AxSign2FinalEx([MarshalAs(UnmanagedType.BStr)] string outpath);
        /// <summary>
        /// DispId 14 takes one string and returns one string. Both directions are BSTRs, so a null
        /// argument travels as a null BSTR and the component decides what that means.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        string AxVerify([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes input and output paths and returns a bool, with the same two-string shape as
        /// AxSignEx at a different DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool AxVerifyEx([MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string outpath);
        /// <summary>
        /// Has the string-in, string-out shape of AxSign and AxVerify, at DispId 16.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        string AxEnvelop([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// This is the two-path, bool-result form paired with AxEnvelop, as AxSignEx is with
        /// AxSign.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool AxEnvelopEx([MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string outpath);
        /// <summary>
        /// DispId 18 takes one string and returns one string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        string AxDecode([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes two path strings and returns a bool. The second parameter's name only labels the
        /// slot: dispatch passes arguments by position, so it has no effect on the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        bool AxDecodeEx([MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string outPaht);
        /// <summary>
        /// Returns the code as a string and not as a number, so callers compare or parse text.
        /// AxGetTsaErrorCode further down returns an int instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        string AxGetErrorCode();
        /// <summary>
        /// Has no arguments and returns a string, next to AxGetErrorCode. It can only report
        /// something the component already holds from an earlier call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        string AxGetErrorMsg();
        /// <summary>
        /// Takes one string and returns one string at DispId 22. AxGetBase64Decode at DispId 23 has
        /// the same shape, so a mix-up between the two would not show at compile time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        string AxGetBase64Encode([MarshalAs(UnmanagedType.BStr)] string SrcData);
        /// <summary>
        /// This is the one-string-in, one-string-out member at DispId 23.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        string AxGetBase64Decode([MarshalAs(UnmanagedType.BStr)] string Base64Data);
        /// <summary>
        /// Takes a string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        string AxGetHash([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Has the same result type as AxGetHash, but its single argument is declared as a file
        /// path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        string AxGetHashEx([MarshalAs(UnmanagedType.BStr)] string filepath);
        /// <summary>
        /// Parameterless and returns a string, so it can only report on something the component
        /// already holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        string AxGetCertData();
        /// <summary>
        /// Takes one string, Sn, and returns a string. It is the argument-taking form beside the
        /// parameterless AxGetCertData.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        string AxGetCertDataBySn([MarshalAs(UnmanagedType.BStr)] string Sn);
        /// <summary>
        /// Takes a directory string and returns only a bool. Anything it produces stays outside the
        /// managed caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        bool AxSaveCerts([MarshalAs(UnmanagedType.BStr)] string outputDir);
        /// <summary>
        /// Has no arguments and returns one string, so any list it reports is packed into that
        /// single BSTR. Splitting it apart is up to the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        string AxGetDnList();
        /// <summary>
        /// Has the same shape as AxGetDnList, no arguments and a single string result, at DispId
        /// 30.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        string AxGetSnList();
        /// <summary>
        /// Takes two strings, Sn and CrlB64, and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        bool AxCheckByCrl([MarshalAs(UnmanagedType.BStr)] string Sn, [MarshalAs(UnmanagedType.BStr)] string CrlB64);
        /// <summary>
        /// This is the path form of AxCheckByCrl: Sn stays a value string while the second argument
        /// is declared as a path, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        bool AxCheckByCrlEx([MarshalAs(UnmanagedType.BStr)] string Sn, [MarshalAs(UnmanagedType.BStr)] string CrlPath);
        /// <summary>
        /// Takes two strings, PubCertB64 then RootCertB64, and returns a bool. Because the order is
        /// positional, passing them the other way round still marshals.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        bool AxCheckByRoot([MarshalAs(UnmanagedType.BStr)] string PubCertB64, [MarshalAs(UnmanagedType.BStr)] string RootCertB64);
        /// <summary>
        /// This is the two-path form of AxCheckByRoot, with the same bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        bool AxCheckByRootEx([MarshalAs(UnmanagedType.BStr)] string PubCertPath, [MarshalAs(UnmanagedType.BStr)] string RootCertPath);
        /// <summary>
        /// Takes a string InfoType and returns a string. The accepted InfoType values are not
        /// constrained by this declaration; any string is passed through.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        string AxGetCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoType);
        /// <summary>
        /// Has the same InfoType argument as AxGetCertInfo, with Sn placed first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        string AxGetCertInfoBySn([MarshalAs(UnmanagedType.BStr)] string Sn, [MarshalAs(UnmanagedType.BStr)] string InfoType);
        /// <summary>
        /// Takes a managed bool and returns nothing, so the caller gets no confirmation of the
        /// setting. Over IDispatch the bool travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        void AxSetDetach(bool bDetach);
        /// <summary>
        /// Takes two strings, indata then SrcData, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        string AxVerifyDetach([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string SrcData);
        /// <summary>
        /// Takes three strings, declared as a file path, a source path and an output path, and
        /// returns a bool. It is the path form of AxVerifyDetach.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        bool AxVerifyDetachEx([MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string srcPath, [MarshalAs(UnmanagedType.BStr)] string outpath);
        /// <summary>
        /// Parameterless, with a bool result, at DispId 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        bool AxEnvelop2Init();
        /// <summary>
        /// Also parameterless with a bool result, at DispId 41. Its signature is identical to
        /// AxEnvelop2Init, so only the DispId separates the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        bool AxEnvelop2InitEx();
        /// <summary>
        /// Takes one string and returns one string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        string AxEnvelop2Final([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes input and output file paths and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        bool AxEnvelop2FinalEx([MarshalAs(UnmanagedType.BStr)] string infilepath, [MarshalAs(UnmanagedType.BStr)] string outfilepath);
        /// <summary>
        /// Has no arguments and returns a bool. AxFinalP1 at DispId 98 returns an int instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        bool AxFinal();
        /// <summary>
        /// Takes three strings in the order filein, fileout, filep7e and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        bool AxEnvelopSymmEx([MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr)] string fileout, [MarshalAs(UnmanagedType.BStr)] string filep7e);
        /// <summary>
        /// Takes three strings in the order filein, filep7e, fileout, which differs from
        /// AxEnvelopSymmEx where the output comes second. Callers moving between the two must
        /// reorder their arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        bool AxDecodeSymmEx([MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr)] string filep7e, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Takes one path string and returns an int carried as a 32-bit dispatch integer. What each
        /// value means is not fixed by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        int AxGetFileTypeEx([MarshalAs(UnmanagedType.BStr)] string filein);
        /// <summary>
        /// Takes two strings, the data and b64key, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        string AxEncryptSymm([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// This is the three-path form, with a bool result, beside AxEncryptSymm.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        bool AxEncryptSymmEx([MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr)] string keyfile, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Has the same two-string-in, string-out shape as AxEncryptSymm, at DispId 50.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        string AxDecryptSymm([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// This is the three-path form beside AxDecryptSymm, in the order filein, keyfile, fileout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        bool AxDecryptSymmEx([MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr)] string keyfile, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        string AxGenkey();
        /// <summary>
        /// Takes one string and returns nothing, like the other void setters here; the caller
        /// cannot tell from the call whether the value was accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        void AxSetCertFilterStr([MarshalAs(UnmanagedType.BStr)] string filterStr);
        /// <summary>
        /// Takes an output path and returns a bool. It is the path form beside AxGenkey.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        bool AxGenkeyEx([MarshalAs(UnmanagedType.BStr)] string outpath);
        /// <summary>
        /// One string in, one string out, at DispId 55.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        string AxDecode2B64([MarshalAs(UnmanagedType.BStr)] string Base64Data);
        /// <summary>
        /// Takes a string and returns an int status instead of a bool. Callers need to know the
        /// component's convention for success values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        int AxSetCSP([MarshalAs(UnmanagedType.BStr)] string cspname);
        /// <summary>
        /// Takes a string and returns an int, with the same result style as AxSetCSP.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        int AxSetPin([MarshalAs(UnmanagedType.BStr)] string csppin);
        /// <summary>
        /// Takes an int and returns an int. Any 32-bit value is passed through unchanged; nothing
        /// here limits the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        int AxSetCipher(int Cipher);
        /// <summary>
        /// Takes a string named OID and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        string AxGetCertExt([MarshalAs(UnmanagedType.BStr)] string OID);
        /// <summary>
        /// Has the same result as AxGetCertExt but with Sn placed before OID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        string AxGetCertExtBySn([MarshalAs(UnmanagedType.BStr)] string Sn, [MarshalAs(UnmanagedType.BStr)] string OID);
        /// <summary>
        /// Takes a bool and returns nothing, like AxSetDetach.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        void AxSetSameSign(bool bSame);
        /// <summary>
        /// Takes two strings, CrlB64 then rootB64, and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        bool AxCheckCrlWithRoot([MarshalAs(UnmanagedType.BStr)] string CrlB64, [MarshalAs(UnmanagedType.BStr)] string rootB64);
        /// <summary>
        /// This is the two-path form beside AxCheckCrlWithRoot, returning a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        bool AxCheckCrlWithRootEx([MarshalAs(UnmanagedType.BStr)] string crlFile, [MarshalAs(UnmanagedType.BStr)] string rootFile);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        string AxGetCrlCreatDate([MarshalAs(UnmanagedType.BStr)] string CrlB64);
        /// <summary>
        /// This is the path form beside AxGetCrlCreatDate, again returning a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        string AxGetCrlCreatDateEx([MarshalAs(UnmanagedType.BStr)] string crlFile);
        /// <summary>
        /// Takes a string and two ints, Port and TimeOut. Both ints are forwarded as they are, so
        /// zero or negative values reach the component unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        bool AxInitTSA([MarshalAs(UnmanagedType.BStr)] string strIP, int Port, int TimeOut);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        string AxReqTimeStamp([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// One string in and one string out, at DispId 68.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        string AxParseTimeStamp([MarshalAs(UnmanagedType.BStr)] string b64data);
        /// <summary>
        /// This is the path form beside AxParseTimeStamp; the result is still a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        string AxParseTimeStampEx([MarshalAs(UnmanagedType.BStr)] string filein);
        /// <summary>
        /// Parameterless, with a bool result. Its shape matches AxOpenTSA at DispId 74.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        bool AxCloseTSA();
        /// <summary>
        /// Takes three strings, an input path, strTime and an output path, and returns a bool.
        /// strTime is passed as text, so its format is whatever the component accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        bool AxAttachTimeTagEx([MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr)] string strTime, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Takes two paths and returns an int, while the neighbouring Ex members return bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        int AxVerifyTimeTagEx([MarshalAs(UnmanagedType.BStr)] string tagP7sFile, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Takes two path strings and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        bool AxVerifyTSACertEx([MarshalAs(UnmanagedType.BStr)] string tsafile, [MarshalAs(UnmanagedType.BStr)] string certfile);
        /// <summary>
        /// Parameterless with a bool result, at DispId 74, after AxCloseTSA at DispId 70.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        bool AxOpenTSA();
        /// <summary>
        /// Takes one string, declared as a file, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        string AxGetTimeTag([MarshalAs(UnmanagedType.BStr)] string tagFile);
        /// <summary>
        /// Has the same first argument as AxGetTimeTag but adds an output path and returns only a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        bool AxGetTimeTagFile([MarshalAs(UnmanagedType.BStr)] string tagFile, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Takes two paths and returns an int. AxFilePem2Der takes its paths in the opposite order,
        /// so the source always comes first in each.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        int AxFileDer2Pem([MarshalAs(UnmanagedType.BStr)] string fileDer, [MarshalAs(UnmanagedType.BStr)] string filePem);
        /// <summary>
        /// Takes two paths and returns an int, with the source first as in AxFileDer2Pem.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        int AxFilePem2Der([MarshalAs(UnmanagedType.BStr)] string filePem, [MarshalAs(UnmanagedType.BStr)] string fileDer);
        /// <summary>
        /// Takes two strings, subfix then finame, and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        bool AxClearTempFile([MarshalAs(UnmanagedType.BStr)] string subfix, [MarshalAs(UnmanagedType.BStr)] string finame);
        /// <summary>
        /// Takes a string, a second string and an int length. The marshaler does not fill srclen
        /// from SrcData, so the caller supplies it, and any value is passed through.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        string AxParseAndVerifyTS([MarshalAs(UnmanagedType.BStr)] string tsB64, [MarshalAs(UnmanagedType.BStr)] string SrcData, int srclen);
        /// <summary>
        /// This is the two-path form of AxParseAndVerifyTS. It has no length argument and still
        /// returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        string AxParseAndVerifyTSEx([MarshalAs(UnmanagedType.BStr)] string b64File, [MarshalAs(UnmanagedType.BStr)] string srcFile);
        /// <summary>
        /// Takes a single path string and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        bool AxDeleteFile([MarshalAs(UnmanagedType.BStr)] string lpFilename);
        /// <summary>
        /// Takes input and output paths and still returns a string, unlike most two-path members,
        /// which return bool or int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        string AxReqTimeStampEx([MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr)] string fileout);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        string AxEnumCertificate();
        /// <summary>
        /// Has no arguments and returns an int, as does AxSCcertNum at DispId 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        int AxECcertNum();
        /// <summary>
        /// Parameterless with an int result, at DispId 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        int AxSCcertNum();
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        string AxGetContName([MarshalAs(UnmanagedType.BStr)] string cspname);
        /// <summary>
        /// Takes four strings: cspname, UKeyPin, SNstr and Cname, in that order. It returns an int,
        /// and since all four are strings, position is the only guard against mixing them up.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        int AxDeleteCert([MarshalAs(UnmanagedType.BStr)] string cspname, [MarshalAs(UnmanagedType.BStr)] string UKeyPin, [MarshalAs(UnmanagedType.BStr)] string SNstr, [MarshalAs(UnmanagedType.BStr)] string Cname);
        /// <summary>
        /// Has no arguments and returns an int, at DispId 89.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        int AxInitP1();
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        string AxEnvelopP1([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// One string in and one string out, at DispId 91.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        string AxDecodeP1([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes two paths and returns an int. It is the path form beside AxEnvelopP1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        int AxEnvelopExP1([MarshalAs(UnmanagedType.BStr)] string infilepath, [MarshalAs(UnmanagedType.BStr)] string outfilepath);
        /// <summary>
        /// This is the two-path form beside AxDecodeP1, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        int AxDecodeExP1([MarshalAs(UnmanagedType.BStr)] string infilepath, [MarshalAs(UnmanagedType.BStr)] string outfilepath);
        /// <summary>
        /// One string in and one string out, at DispId 94.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        string AxAttachSignP1([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes a string named signeddata and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        string AxAttachVerifyP1([MarshalAs(UnmanagedType.BStr)] string signeddata);
        /// <summary>
        /// Takes two paths, plain first and signed second, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        int AxSignExP1([MarshalAs(UnmanagedType.BStr)] string plainfilepath, [MarshalAs(UnmanagedType.BStr)] string signfilepath);
        /// <summary>
        /// Takes plain and signed file paths in the same order as AxSignExP1 and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        int AxVerifyExP1([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string signedFile);
        /// <summary>
        /// Has no arguments and returns an int, unlike AxFinal, which returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        int AxFinalP1();
        /// <summary>
        /// Parameterless with an int result; AxSetKeyStore at DispId 4 returns a bool instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        int AxSetKeyStoreP1();
        /// <summary>
        /// Takes an InfoType string and returns a string, like AxGetCertInfo, at DispId 100.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        string AxGetCertInfoP1([MarshalAs(UnmanagedType.BStr)] string InfoType);
        /// <summary>
        /// Takes one path string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        int AxSetCertExP1([MarshalAs(UnmanagedType.BStr)] string CertFilePath);
        /// <summary>
        /// Takes a string and returns nothing, like AxSetCertFilterStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        void AxSetCertFilterStrP1([MarshalAs(UnmanagedType.BStr)] string filterStr);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        string AxGetCertDataP1();
        /// <summary>
        /// Parameterless with an int result, at DispId 104.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        int AxSetCertStoreP1();
        /// <summary>
        /// Takes one string, OIDValue, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        string AxGetCertExtP1([MarshalAs(UnmanagedType.BStr)] string OIDValue);
        /// <summary>
        /// Takes two paths and returns an int, where AxGetBase64Decode returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        int AxGetBase64DecodeEx([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// Takes an int flag and returns an int. Any value is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        int AxSetJDVerify(int flag);
        /// <summary>
        /// Takes two paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        int AxJDVerifyRet2PlainEx([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// Takes plain and output file paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        int AxBigFileSign([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string sigFile);
        /// <summary>
        /// Takes two paths, in the order sigFile then outFile, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        int AxBigFileVerify([MarshalAs(UnmanagedType.BStr)] string sigFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// One string in and one string out, at DispId 111.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        string AxSignP1([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes two strings, SrcData then signeddata, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        int AxVerifyP1([MarshalAs(UnmanagedType.BStr)] string SrcData, [MarshalAs(UnmanagedType.BStr)] string signeddata);
        /// <summary>
        /// Takes a string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        string AxGetProjectInfo([MarshalAs(UnmanagedType.BStr)] string inProjectName);
        /// <summary>
        /// Takes two paths and returns an int; its counterpart AxVerifyTsaSignEx returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        int AxTsaSignEx([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// Sits at DispId 116, jumping over 115, which AxGetProjectGUID uses further down. Calls
        /// are matched by DispId, so declaration order does not affect dispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        string AxVerifyTsaSignEx([MarshalAs(UnmanagedType.BStr)] string inPlainFile, [MarshalAs(UnmanagedType.BStr)] string inSignFile);
        /// <summary>
        /// Parameterless with a bool result, at DispId 117.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        bool AxInitialTsa();
        /// <summary>
        /// Parameterless with a bool result, at DispId 118.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        bool AxFinalizeTsa();
        /// <summary>
        /// Takes an int selector and returns a string. No range is enforced on the selector here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        string AxGetTsaCertInfo(int nInfoType);
        /// <summary>
        /// Uses DispId 121; no member in this interface uses DispId 120. It returns an int, while
        /// AxGetErrorCode returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        int AxGetTsaErrorCode();
        /// <summary>
        /// Takes an int and returns a string. Its int argument has the same type as the result of
        /// AxGetTsaErrorCode, so that value can be passed straight in.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        string AxGetTsaErrorMessage(int ErrorCode);
        /// <summary>
        /// One string in and one string out, at DispId 123.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        string AxTsaSign([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes two strings, plain data then sign data, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        string AxVerifyTsaSign([MarshalAs(UnmanagedType.BStr)] string inPlainData, [MarshalAs(UnmanagedType.BStr)] string inSignData);
        /// <summary>
        /// Declared here with DispId 115, out of numeric order. No member uses DispId 125, so the
        /// next declared member jumps to 126.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        string AxGetProjectGUID();
        /// <summary>
        /// Takes one string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        int AxDeleteIECert([MarshalAs(UnmanagedType.BStr)] string SNstr);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        string AxGetVersion();
        /// <summary>
        /// Takes a string and returns a string. After this, DispIds 129 and 130 are not used by any
        /// member in this interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        string AxGetCertReq([MarshalAs(UnmanagedType.BStr)] string Subject);
        /// <summary>
        /// Parameterless with a bool result, at DispId 131.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        bool AxSetKeyUsbKey();
        /// <summary>
        /// One string in and one string out, at DispId 132.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        string AxSignP1ForPHP([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// One string in and one string out, at DispId 133.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        string AxVerifyP1ForPHP([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes four strings in a fixed order and returns an int. They are all strings, so only
        /// their position tells them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        int AxDownLoadCerts([MarshalAs(UnmanagedType.BStr)] string signpkcs7, [MarshalAs(UnmanagedType.BStr)] string encSesKey, [MarshalAs(UnmanagedType.BStr)] string encPriKey, [MarshalAs(UnmanagedType.BStr)] string encpkcs7);
        /// <summary>
        /// Takes a string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        int AxLoginKey([MarshalAs(UnmanagedType.BStr)] string UserPin);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(136)]
        int AxLogoutKey();
        /// <summary>
        /// Takes two strings and returns an int. AxFormatKeyEx at DispId 228 takes an additional
        /// string between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(137)]
        int AxFormatKey([MarshalAs(UnmanagedType.BStr)] string lpszTokeName, [MarshalAs(UnmanagedType.BStr)] string lpszUserPin);
        /// <summary>
        /// Takes old and new strings in that order and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(138)]
        int AxChangeUserPin([MarshalAs(UnmanagedType.BStr)] string lpszOldPin, [MarshalAs(UnmanagedType.BStr)] string lpszNewPin);
        /// <summary>
        /// Takes data then a label and returns an int. No member uses DispId 140, so the next one
        /// uses 141.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        int AxWriteDataToKey([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string lpsLabel);
        /// <summary>
        /// Takes a label string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(141)]
        int AxDeleteDataFromKey([MarshalAs(UnmanagedType.BStr)] string lpsLabel);
        /// <summary>
        /// Takes a label and returns a string, the same label argument that AxWriteDataToKey takes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(142)]
        string AxReadDataFromKey([MarshalAs(UnmanagedType.BStr)] string lpsLabel);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        int AxIfKeyExist();
        /// <summary>
        /// Takes one string that its name allows to be either a path or data, and returns a string.
        /// The declaration cannot tell the two apart; both are plain BSTRs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(144)]
        string AxSignHash([MarshalAs(UnmanagedType.BStr)] string theFilePathOrData);
        /// <summary>
        /// Takes a string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(145)]
        int AxInitP11([MarshalAs(UnmanagedType.BStr)] string cspname);
        /// <summary>
        /// Takes a string and returns an int. After this, DispIds 147 and 148 are not used by any
        /// member in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(146)]
        int AxSetCSPName([MarshalAs(UnmanagedType.BStr)] string cspname);
        /// <summary>
        /// Takes one string and returns an int. AxUnlockPinEx at DispId 229 takes an extra string
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(149)]
        int AxUnlockPin([MarshalAs(UnmanagedType.BStr)] string newpin);
        /// <summary>
        /// Takes two strings and two ints and returns a string. The ints are forwarded as they are.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        string AxGetUpdateCertReq([MarshalAs(UnmanagedType.BStr)] string Subject, [MarshalAs(UnmanagedType.BStr)] string oldsigncertSN, int UpdateKeyFlag, int InstallError);
        /// <summary>
        /// Takes four strings and an int and returns an int; the string order matches
        /// AxDownLoadCerts, with the int added last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(151)]
        int AxDownLoadUpdateCerts([MarshalAs(UnmanagedType.BStr)] string SignP7Data, [MarshalAs(UnmanagedType.BStr)] string EncryptedSessionKey, [MarshalAs(UnmanagedType.BStr)] string EncryptedPrivateKey, [MarshalAs(UnmanagedType.BStr)] string EncP7Data, int UpdateKeyFlag);
        /// <summary>
        /// Takes PassWord first and the data second, the reverse of AxEncryptSymm, which takes data
        /// first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(152)]
        string AxEncryptSymmPw([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string SourceData);
        /// <summary>
        /// Takes a password, a source path and an output path, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(153)]
        int AxEncryptSymmPwEx([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string SourceFilePath, [MarshalAs(UnmanagedType.BStr)] string outfilepath);
        /// <summary>
        /// Takes PassWord first, then the data, and returns a string, like AxEncryptSymmPw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(154)]
        string AxDecryptSymmPw([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string EncData);
        /// <summary>
        /// Takes a password, an input path and an output path, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(155)]
        int AxDecryptSymmPwEx([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string EncFilePath, [MarshalAs(UnmanagedType.BStr)] string outfilepath);
        /// <summary>
        /// Takes an int and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(156)]
        void AxSetOldorNewRAsys(int systemtype);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(157)]
        int AxGetUsbKeyType();
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(158)]
        string AxGetCspList();
        /// <summary>
        /// Has no arguments and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(159)]
        bool AxKeyCertAddToStore();
        /// <summary>
        /// Takes old and new strings and returns an int, with the same shape as AxChangeUserPin.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(160)]
        int AxChangeSoPin([MarshalAs(UnmanagedType.BStr)] string lpszOldPin, [MarshalAs(UnmanagedType.BStr)] string lpszNewPin);
        /// <summary>
        /// Takes two paths and returns an int, with the same shape as AxBigFileSign at a different
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(161)]
        int AxBigFileSignEx([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string signFile);
        /// <summary>
        /// Takes two paths and returns an int, the same shape as AxBigFileVerify.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(162)]
        int AxBigFileVerifyEx([MarshalAs(UnmanagedType.BStr)] string sigFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// Takes a path and returns a string, where AxTsaSignEx returns an int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(163)]
        string AxTsaSignEx2Text([MarshalAs(UnmanagedType.BStr)] string inFile);
        /// <summary>
        /// Takes a path and a data string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(164)]
        string AxVerifyTsaSignExFromText([MarshalAs(UnmanagedType.BStr)] string inPlainFile, [MarshalAs(UnmanagedType.BStr)] string inSignData);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(165)]
        string AxGetKeySeriesNumber();
        /// <summary>
        /// Parameterless with a bool result, at DispId 166.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(166)]
        bool AxSetKeyUsbKeyP1();
        /// <summary>
        /// Takes two strings and two ints and returns a string, with the same parameter shape as
        /// AxGetUpdateCertReq.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(167)]
        string AxGetAlterCertReq([MarshalAs(UnmanagedType.BStr)] string lpstrSubject, [MarshalAs(UnmanagedType.BStr)] string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError);
        /// <summary>
        /// Takes four strings and an int and returns an int, the same shape as
        /// AxDownLoadUpdateCerts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(168)]
        int AxDownLoadAlterCerts([MarshalAs(UnmanagedType.BStr)] string lpstrSignP7Data, [MarshalAs(UnmanagedType.BStr)] string lpstrEncryptedSessionKey, [MarshalAs(UnmanagedType.BStr)] string lpstrEncryptedPrivateKey, [MarshalAs(UnmanagedType.BStr)] string lpstrEncP7Data, int UpdateKeyFlag);
        /// <summary>
        /// Takes one string and returns an int, the same shape as AxDeleteIECert at DispId 126.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(169)]
        int AxDeleteIECertNew([MarshalAs(UnmanagedType.BStr)] string SNstr);
        /// <summary>
        /// Takes one string, named as a server URL, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(170)]
        string AxApplyCertPA([MarshalAs(UnmanagedType.BStr)] string bstrServerURL);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(171)]
        string AxSignDataPA([MarshalAs(UnmanagedType.BStr)] string bstrPlainData);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(172)]
        int AxDeleteCertPA();
        /// <summary>
        /// Takes one string and returns an int; AxSaveCerts, by contrast, takes a directory and
        /// returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(173)]
        int AxSaveCert([MarshalAs(UnmanagedType.BStr)] string bstrCertB64);
        /// <summary>
        /// Takes an int size and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(174)]
        string AxGetPubKeyB64(int lKeySize);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(175)]
        int AxKeyExistNum();
        /// <summary>
        /// Takes an int selector and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(176)]
        string AxGetCert(int lCertType);
        /// <summary>
        /// Takes a string and an int selector and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(177)]
        string AxSm2GetCertInfo([MarshalAs(UnmanagedType.BStr)] string bstrBase64Cert, int lType);
        /// <summary>
        /// Takes two paths and an int flag and returns an int. After this, no member uses DispId
        /// 180.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(178)]
        int AxSignFile([MarshalAs(UnmanagedType.BStr)] string bstInputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstOutputFilePath, int lIsPopPin);
        /// <summary>
        /// Takes two paths and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(179)]
        string AxVerifySignFile([MarshalAs(UnmanagedType.BStr)] string bstInputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstOutputFilePath);
        /// <summary>
        /// Takes three strings, data, sign data and cert, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(181)]
        int AxVerifySignDataP1([MarshalAs(UnmanagedType.BStr)] string bstInData, [MarshalAs(UnmanagedType.BStr)] string bstSignData, [MarshalAs(UnmanagedType.BStr)] string bstBase64Cert);
        /// <summary>
        /// Takes two paths and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(182)]
        string AxEncryptFile([MarshalAs(UnmanagedType.BStr)] string bstInputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstOutputFilePath);
        /// <summary>
        /// Takes two paths and a key string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(183)]
        int AxDecryptFile([MarshalAs(UnmanagedType.BStr)] string bstInputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstOutputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstEncKey);
        /// <summary>
        /// Takes an int length and returns a string. Zero or negative values are passed through
        /// unchecked.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(184)]
        string AxGenRanddom(int nKeyLen);
        /// <summary>
        /// Takes two strings and returns an int, where AxCheckByRoot at DispId 33 returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(185)]
        int AxCheckSM2ByRoot([MarshalAs(UnmanagedType.BStr)] string PubCertB64, [MarshalAs(UnmanagedType.BStr)] string RootCertB64);
        /// <summary>
        /// Takes two paths and returns an int, the int-result counterpart to AxCheckByRootEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(186)]
        int AxCheckSM2ByRootEx([MarshalAs(UnmanagedType.BStr)] string PubCertPath, [MarshalAs(UnmanagedType.BStr)] string RootCertPath);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(187)]
        string AxSignFileP1([MarshalAs(UnmanagedType.BStr)] string bstInData);
        /// <summary>
        /// Takes a path, sign data and a cert string, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(188)]
        int AxVerifySignFileP1([MarshalAs(UnmanagedType.BStr)] string bstInPath, [MarshalAs(UnmanagedType.BStr)] string bstSignData, [MarshalAs(UnmanagedType.BStr)] string bstBase64Cert);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(189)]
        int AxSetKeyType(int lKeyType);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(190)]
        int AxGetDevNum();
        /// <summary>
        /// Takes four strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(191)]
        int AxFormatUsbKey([MarshalAs(UnmanagedType.BStr)] string bstAdminPin, [MarshalAs(UnmanagedType.BStr)] string bstUserPin, [MarshalAs(UnmanagedType.BStr)] string bstLable, [MarshalAs(UnmanagedType.BStr)] string bstAppName);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(192)]
        int AxSM2Init();
        /// <summary>
        /// Takes two strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(193)]
        int AxSm2UnLockUserPin([MarshalAs(UnmanagedType.BStr)] string bAdminPin, [MarshalAs(UnmanagedType.BStr)] string bNewUserPin);
        /// <summary>
        /// Takes old then new strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(194)]
        int AxChangeAdminPin([MarshalAs(UnmanagedType.BStr)] string bOldAdminPin, [MarshalAs(UnmanagedType.BStr)] string bNewAdminPin);
        /// <summary>
        /// Takes old then new strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(195)]
        int AxSm2ChangeUserPin([MarshalAs(UnmanagedType.BStr)] string bOldUserPin, [MarshalAs(UnmanagedType.BStr)] string bNewUserPin);
        /// <summary>
        /// Takes a cert string and an InfoType string and returns a string. AxSm2GetCertInfo takes
        /// an int selector instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(196)]
        string AxGetSM2CertInfo([MarshalAs(UnmanagedType.BStr)] string bstrBase64Cert, [MarshalAs(UnmanagedType.BStr)] string InfoType);
        /// <summary>
        /// Takes an int and returns an int. AxGetAlgorithm at DispId 199 returns an int with no
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(197)]
        int AxSetAlgorithm(int lAlgorithm);
        /// <summary>
        /// Takes two strings and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(198)]
        string AxGetCertInfoByOid([MarshalAs(UnmanagedType.BStr)] string bstrBase64Cert, [MarshalAs(UnmanagedType.BStr)] string bstrOid);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(199)]
        int AxGetAlgorithm();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(200)]
        int AxGetKeyType();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(201)]
        int AxInitCSPInfo();
        /// <summary>
        /// Takes a string and an int selector and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(202)]
        string AxGetP7DataInfo([MarshalAs(UnmanagedType.BStr)] string bstrBase64P7, int lType);
        /// <summary>
        /// One string in and one string out, at DispId 203.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(203)]
        string AxSM2EncryptData([MarshalAs(UnmanagedType.BStr)] string bstrPlainData);
        /// <summary>
        /// One string in and one string out, at DispId 204.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(204)]
        string AxSM2DecryptData([MarshalAs(UnmanagedType.BStr)] string bstrEncData);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(205)]
        string AxGenKeyGM();
        /// <summary>
        /// Takes three strings, input path, output path and key, and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(206)]
        string AxSymmEncryptFileGM([MarshalAs(UnmanagedType.BStr)] string bstrInFile, [MarshalAs(UnmanagedType.BStr)] string bstrEncFile, [MarshalAs(UnmanagedType.BStr)] string bstrSymmKey);
        /// <summary>
        /// Takes the same three-string layout as AxSymmEncryptFileGM and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(207)]
        string AxSymmDecryptFileGM([MarshalAs(UnmanagedType.BStr)] string bstrInFile, [MarshalAs(UnmanagedType.BStr)] string bstrDecFile, [MarshalAs(UnmanagedType.BStr)] string bstrSymmKey);
        /// <summary>
        /// Takes five strings in a fixed order and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(208)]
        int AxWriteSealToKey([MarshalAs(UnmanagedType.BStr)] string bstrSealName, [MarshalAs(UnmanagedType.BStr)] string bstrCompanyName, [MarshalAs(UnmanagedType.BStr)] string bstrSealNo, [MarshalAs(UnmanagedType.BStr)] string bstrMakeDate, [MarshalAs(UnmanagedType.BStr)] string sealDataBase64);
        /// <summary>
        /// Has no arguments and returns an int; it is the only member here whose name lacks the Ax
        /// prefix, which has no effect on dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(209)]
        int GetUsbKeyTypeEx();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(210)]
        int AxGetCertAlgorUsbKey();
        /// <summary>
        /// Has no arguments and returns an int, with the same signature as GetUsbKeyTypeEx at a
        /// different DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(211)]
        int AxGetUsbKeyTypeEx();
        /// <summary>
        /// One string in and one string out, at DispId 212.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(212)]
        string AxSignP1FromB64([MarshalAs(UnmanagedType.BStr)] string bstrB64);
        /// <summary>
        /// Takes a path and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(213)]
        int AxIfPKCS7File([MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(214)]
        int AxSetSignFlagForClientAndServer(int lFlag);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(215)]
        int AxCheckCert();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(216)]
        int AxCheckSM2Cert();
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(217)]
        int AxSetUserPinCache(int bCache);
        /// <summary>
        /// Takes a string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(218)]
        string AxGetSignCertReq([MarshalAs(UnmanagedType.BStr)] string Subject);
        /// <summary>
        /// Takes one string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(219)]
        int AxDownLoadSignCert([MarshalAs(UnmanagedType.BStr)] string signpkcs7);
        /// <summary>
        /// Takes two strings and two ints and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(220)]
        string AxGetUpdateSignCertReq([MarshalAs(UnmanagedType.BStr)] string Subject, [MarshalAs(UnmanagedType.BStr)] string oldsigncertSN, int UpdateKeyFlag, int InstallError);
        /// <summary>
        /// Takes a string and an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(221)]
        int AxDownLoadUpdateSignCert([MarshalAs(UnmanagedType.BStr)] string SignP7Data, int UpdateKeyFlag);
        /// <summary>
        /// Takes two strings and two ints and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(222)]
        string AxGetAlterSignCertReq([MarshalAs(UnmanagedType.BStr)] string lpstrSubject, [MarshalAs(UnmanagedType.BStr)] string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError);
        /// <summary>
        /// Takes a string and an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(223)]
        int AxDownLoadAlterSignCert([MarshalAs(UnmanagedType.BStr)] string lpstrSignP7Data, int UpdateKeyFlag);
        /// <summary>
        /// Takes a string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(224)]
        string AxCreateCertReq([MarshalAs(UnmanagedType.BStr)] string certDN);
        /// <summary>
        /// Takes a string and an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(225)]
        int AxInstallCert([MarshalAs(UnmanagedType.BStr)] string certData, int bAllowExport);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(226)]
        int AxDeleteBELVOVIACert();
        /// <summary>
        /// Takes three strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(227)]
        int AxCreatePfxFile([MarshalAs(UnmanagedType.BStr)] string certData, [MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string certPath);
        /// <summary>
        /// Takes three strings and returns an int; the middle one is the extra argument compared
        /// with AxFormatKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(228)]
        int AxFormatKeyEx([MarshalAs(UnmanagedType.BStr)] string lpszTokeName, [MarshalAs(UnmanagedType.BStr)] string lpszSoPin, [MarshalAs(UnmanagedType.BStr)] string lpszUserPin);
        /// <summary>
        /// Takes two strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(229)]
        int AxUnlockPinEx([MarshalAs(UnmanagedType.BStr)] string soPin, [MarshalAs(UnmanagedType.BStr)] string newpin);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(230)]
        int AxSetHashAlg(int alg);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(231)]
        string AxGetCertList();
        /// <summary>
        /// Takes certSN then the data and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(232)]
        string AxSignBySn([MarshalAs(UnmanagedType.BStr)] string certSN, [MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Takes a path and a pass string and returns a bool, the same shape as AxSetKeyEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(233)]
        bool AxSetKeyExP1([MarshalAs(UnmanagedType.BStr)] string path, [MarshalAs(UnmanagedType.BStr)] string pass);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(234)]
        int AxSetSignHashAlg(int alg);
        /// <summary>
        /// One string in and one string out, at DispId 235.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(235)]
        string AxSM2Envelop([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// One string in and one string out, at DispId 236.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(236)]
        string AxSM2DecEnvelop([MarshalAs(UnmanagedType.BStr)] string indata);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(237)]
        int AxInitAll();
        /// <summary>
        /// Takes data and a cert string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(238)]
        string AxSM2EncryptDataEx([MarshalAs(UnmanagedType.BStr)] string bstrPlainData, [MarshalAs(UnmanagedType.BStr)] string bstrPubCert);
        /// <summary>
        /// Takes data and a cert string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(239)]
        string AxSM2EnvelopEx([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string pubCert);
        /// <summary>
        /// Takes two paths and a cert string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(240)]
        int AxSM2EncryptFile([MarshalAs(UnmanagedType.BStr)] string bstInputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstOutputFilePath, [MarshalAs(UnmanagedType.BStr)] string pubCert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(241)]
        int AxSM2DecryptFile([MarshalAs(UnmanagedType.BStr)] string bstInputFilePath, [MarshalAs(UnmanagedType.BStr)] string bstOutputFilePath);
        /// <summary>
        /// Takes data and a key string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(242)]
        string AxSM2EncryptSymm([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Takes data and a key string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(243)]
        string AxSM2DecryptSymm([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Takes four strings and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(244)]
        string AxSignAddTsa([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string tsaURL, [MarshalAs(UnmanagedType.BStr)] string tsaUserName, [MarshalAs(UnmanagedType.BStr)] string tsaPassword);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(245)]
        string AxGetApplication();
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(246)]
        string AxGetDeviceList();
        /// <summary>
        /// Takes an int and a device string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(247)]
        string AxExportUserCert(int lCertType, [MarshalAs(UnmanagedType.BStr)] string deviceSN);
        /// <summary>
        /// Takes a string and an int selector and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(248)]
        string AxGetB64CertInfo([MarshalAs(UnmanagedType.BStr)] string certB64, int InfoType);
        /// <summary>
        /// Takes a pin string and a device string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(249)]
        int AxLogin([MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string deviceSN);
        /// <summary>
        /// Takes a device string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(250)]
        int AxLogout([MarshalAs(UnmanagedType.BStr)] string deviceSN);
        /// <summary>
        /// Takes old then new strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(251)]
        int AxChangePassWd([MarshalAs(UnmanagedType.BStr)] string oldPin, [MarshalAs(UnmanagedType.BStr)] string newpin);
        /// <summary>
        /// Takes two strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(252)]
        int AxUnlockPassWd([MarshalAs(UnmanagedType.BStr)] string soPin, [MarshalAs(UnmanagedType.BStr)] string newpin);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(253)]
        string AxSignData([MarshalAs(UnmanagedType.BStr)] string plainData);
        /// <summary>
        /// Takes three strings, signed data, plain data and cert, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(254)]
        int AxVerifyData([MarshalAs(UnmanagedType.BStr)] string signeddata, [MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string certB64);
        /// <summary>
        /// Takes a string and an int flag and returns a string. The int is not limited to 0 or 1 by
        /// this declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(255)]
        string AxSignMessage([MarshalAs(UnmanagedType.BStr)] string plainData, int bDetach);
        /// <summary>
        /// Takes signed data then plain data and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(256)]
        int AxVerifyMessage([MarshalAs(UnmanagedType.BStr)] string signeddata, [MarshalAs(UnmanagedType.BStr)] string plainData);
        /// <summary>
        /// Takes two paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(257)]
        int AxSignDataFile([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string destFile);
        /// <summary>
        /// Takes two paths and a cert string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(258)]
        int AxVerifyDataFile([MarshalAs(UnmanagedType.BStr)] string destFile, [MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string certB64);
        /// <summary>
        /// Takes two paths and an int flag and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(259)]
        int AxSignMessageFile([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string destFile, int bDetach);
        /// <summary>
        /// Takes two paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(260)]
        int AxVerifyMessageFile([MarshalAs(UnmanagedType.BStr)] string signedFile, [MarshalAs(UnmanagedType.BStr)] string plainFile);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(261)]
        int AxSetTimeStampEnable(int bEnable);
        /// <summary>
        /// Takes three strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(262)]
        int AxSetTimeStamp([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string userName, [MarshalAs(UnmanagedType.BStr)] string PassWord);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(263)]
        string AxCreateSymmKey();
        /// <summary>
        /// Takes data and a key string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(264)]
        string AxSymmEncryptData([MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Takes data and a key string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(265)]
        string AxSymmDecryptData([MarshalAs(UnmanagedType.BStr)] string cipherData, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Takes plain and cipher paths and a key string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(266)]
        int AxSymmEncryptFile([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Takes cipher and plain paths and a key string and returns an int, with the paths in the
        /// opposite order to AxSymmEncryptFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(267)]
        int AxSymmDecryptFile([MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Takes data and a cert string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(268)]
        string AxEnveEncryptData([MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string b64Cert);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(269)]
        string AxEnveDecryptData([MarshalAs(UnmanagedType.BStr)] string cipherData);
        /// <summary>
        /// Takes two paths and a cert string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(270)]
        int AxEnveEncryptFile([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string b64Cert);
        /// <summary>
        /// Takes two paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(271)]
        int AxEnveDecryptFile([MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string plainFile);
        /// <summary>
        /// Takes data and a cert string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(272)]
        string AxAsymmEncryptData([MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string b64Cert);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(273)]
        string AxAsymmDecryptData([MarshalAs(UnmanagedType.BStr)] string cipherData);
        /// <summary>
        /// Takes two paths and a cert string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(274)]
        int AxAsymmEncryptFile([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string b64Cert);
        /// <summary>
        /// Takes two paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(275)]
        int AxAsymmDecryptFile([MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string plainFile);
        /// <summary>
        /// Takes two strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(276)]
        int AxGetCurKeyType([MarshalAs(UnmanagedType.BStr)] string disVID, [MarshalAs(UnmanagedType.BStr)] string disPID);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(277)]
        int AxGetKeyCertAlg();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(278)]
        int AxIsSupportSM2();
        /// <summary>
        /// Takes an int length and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(279)]
        string AxCreateRandom(int randLen);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(280)]
        string AxGetLabelListFromKey();
        /// <summary>
        /// Takes a string and an int selector and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(281)]
        string AxParseSignedData([MarshalAs(UnmanagedType.BStr)] string signeddata, int lType);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(282)]
        int AxGetPinRetryCount(int pinType);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(283)]
        string AxGetContainerList();
        /// <summary>
        /// Takes two paths and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(284)]
        int AxSignFileHash([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string signedFile);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(285)]
        string AxReadSealData();
        /// <summary>
        /// Takes one string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(286)]
        int AxWriteSealData([MarshalAs(UnmanagedType.BStr)] string sealData);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(287)]
        int AxDeleteSealData();
        /// <summary>
        /// Takes indata, an int length, outdata and a key. outdata is passed by value as a BSTR, so
        /// nothing the component does to it reaches the caller; only the returned string carries a
        /// result back.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(288)]
        string AxSM2EncryptSymmSoft([MarshalAs(UnmanagedType.BStr)] string indata, int inLen, [MarshalAs(UnmanagedType.BStr)] string outdata, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Has the same four-argument layout as AxSM2EncryptSymmSoft, so here too the returned
        /// string is the only way a result comes back.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(289)]
        string AxSM2DecryptSymmSoft([MarshalAs(UnmanagedType.BStr)] string indata, int inLen, [MarshalAs(UnmanagedType.BStr)] string outdata, [MarshalAs(UnmanagedType.BStr)] string b64key);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(290)]
        string AxSelectUserKey();
        /// <summary>
        /// Takes two strings and an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(291)]
        int AxSetOCSPAddress([MarshalAs(UnmanagedType.BStr)] string ocspAdd, [MarshalAs(UnmanagedType.BStr)] string rootCert, int nHashAlg);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(292)]
        int AxSetOCSPEnable(int bEnable);
        /// <summary>
        /// Takes one string and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(293)]
        int AxSetCRLAddress([MarshalAs(UnmanagedType.BStr)] string crlAdd);
        /// <summary>
        /// Takes an int and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(294)]
        int AxSetCRLEnable(int bEnable);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(295)]
        string AxGetClientVersion();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(296)]
        int AxUpdateClient();
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(297)]
        int AxSelectCert();
        /// <summary>
        /// Takes data then a label and returns an int, the same shape as AxWriteDataToKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(298)]
        int AxWriteDataToKeyFB64([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string lpsLabel);
        /// <summary>
        /// Takes a label and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(299)]
        string AxReadDataFromKeyFB64([MarshalAs(UnmanagedType.BStr)] string lpsLabel);
        /// <summary>
        /// Has no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(300)]
        int AxClearUserPinCache();
        /// <summary>
        /// Takes a string and an int flag and returns a string, like AxSignMessage.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(301)]
        string AxSignMessageFromB64([MarshalAs(UnmanagedType.BStr)] string plainData, int bDetach);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(302)]
        string AxSignFromB64([MarshalAs(UnmanagedType.BStr)] string plainData);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(303)]
        string AxGetEncCertBySignSN([MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes data and a serial string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(304)]
        string AxEnveDecryptDataBySignSN([MarshalAs(UnmanagedType.BStr)] string cipherData, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes data, a cert string and a serial string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(305)]
        string AxEnveEncryptDataBySignSN([MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string b64Cert, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(306)]
        string AxCreateSymmKeyBySignSN([MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes four strings and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(307)]
        int AxSymmEncryptFileBySignSN([MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string b64key, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes four strings and returns an int, with the paths in the opposite order to
        /// AxSymmEncryptFileBySignSN.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(308)]
        int AxSymmDecryptFileBySignSN([MarshalAs(UnmanagedType.BStr)] string cipherFile, [MarshalAs(UnmanagedType.BStr)] string plainFile, [MarshalAs(UnmanagedType.BStr)] string b64key, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes three strings and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(309)]
        string AxSymmEncryptDataBySignSN([MarshalAs(UnmanagedType.BStr)] string cipherData, [MarshalAs(UnmanagedType.BStr)] string b64key, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes three strings and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(310)]
        string AxSymmDecryptDataBySignSN([MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string b64key, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Takes two strings and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(311)]
        string AxVerifyBySignSN([MarshalAs(UnmanagedType.BStr)] string indata, [MarshalAs(UnmanagedType.BStr)] string signSN);
        /// <summary>
        /// Has no arguments and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(312)]
        string AxGetPCInfo();
        /// <summary>
        /// Takes data and a cert string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(313)]
        string AxAsymmEncryptDataByBase64([MarshalAs(UnmanagedType.BStr)] string plainData, [MarshalAs(UnmanagedType.BStr)] string b64Cert);
        /// <summary>
        /// Takes one string and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(314)]
        string AxAsymmDecryptDataByBase64([MarshalAs(UnmanagedType.BStr)] string cipherData);
        /// <summary>
        /// Takes two strings and two ints and returns a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(315)]
        string AxGetPKCS10([MarshalAs(UnmanagedType.BStr)] string certDN, [MarshalAs(UnmanagedType.BStr)] string UserPin, int keyLen, int bRSA);
        /// <summary>
        /// Takes nine arguments: seven strings followed by two ints, keyLen and bRSA. It returns an
        /// int, and since all the strings share one type, their order is the only safeguard against
        /// passing them in the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(316)]
        int AxInstallP7B([MarshalAs(UnmanagedType.BStr)] string signP7b, [MarshalAs(UnmanagedType.BStr)] string signSN, [MarshalAs(UnmanagedType.BStr)] string encP7b, [MarshalAs(UnmanagedType.BStr)] string encSN, [MarshalAs(UnmanagedType.BStr)] string priKey, [MarshalAs(UnmanagedType.BStr)] string sessKey, [MarshalAs(UnmanagedType.BStr)] string UserPin, int keyLen, int bRSA);
    }
}
