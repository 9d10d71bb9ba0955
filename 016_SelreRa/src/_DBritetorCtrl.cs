/*
 * Declares the COM dispatch interface, identified by its GUID, through which managed code calls an
 * external ActiveX control. No member has a managed body: each call goes through IDispatch::Invoke
 * to the number in its DispId attribute, and its arguments are packed as BSTR strings, signed
 * 32-bit integers or, in one place, an unsigned integer. Results come back either as a BSTR, which
 * the runtime copies into a managed string, or as an int whose meaning the control defines.
 * Members without parameters can only report or act on state the control keeps between calls, so
 * call order on one instance matters for them. Declaration order has no effect on dispatch; only
 * the DispId values must match the control.
 */
namespace SelreRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// When a managed reference is cast to this interface, the runtime queries the COM object for
    /// this GUID, so a changed character makes the cast fail instead of reaching a different
    /// interface. Because the interface is dispatch-only, each member is found by its DispId and
    /// the method name itself is never sent. A member added here needs a DispId the control
    /// actually defines and that is not already used below, or two members would run the same
    /// control method.
    /// </summary>
    [GuidAttribute("0F955941-B668-4EB0-B655-05F854C1E6BF")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBritetorCtrl
    {
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about dialog;
        /// COM reserves negative DispIds for such stock members, so this value must stay fixed
        /// while the rest of the numbering is positive. It returns nothing, so the caller gets no
        /// status from it.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// nType is passed as a four-byte signed integer with no range check on the managed side;
        /// which values the control accepts, and what the int result means, are decided by the
        /// control.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCertChooseType(int nType);
        
        /// <summary>
        /// Takes the same six strings as SetCert under DispId 5, in the same order, plus a trailing
        /// strAlg. Each argument is converted to a BSTR for the call, so arguments in the wrong
        /// order reach the control unchanged and are not caught here.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCertEx([MarshalAs(UnmanagedType.BStr)] string strCertType, [MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strEmail, [MarshalAs(UnmanagedType.BStr)] string strDNIssuer, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strAlg);
        
        /// <summary>
        /// Returned BSTRs are copied into a managed string and freed by the marshaler, so the
        /// caller owns the string and has nothing to release; this applies to every
        /// string-returning member below. nInfoType and strOID are both forwarded as given.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfo(int nInfoType, [MarshalAs(UnmanagedType.BStr)] string strOID);
        
        /// <summary>
        /// Takes its two settings as plain strings and returns only an int. Because the setting is
        /// passed in this call while the signing members take no algorithm argument, any effect it
        /// has persists in the control object and applies only to later calls on the same instance.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAlgorithm([MarshalAs(UnmanagedType.BStr)] string strSignType, [MarshalAs(UnmanagedType.BStr)] string strEncType);
        
        /// <summary>
        /// Declared after SetAlgorithm but reached through DispId 5. Moving members within this
        /// interface never changes which control method a call runs; only editing the DispId does.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCert([MarshalAs(UnmanagedType.BStr)] string strCertType, [MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strEmail, [MarshalAs(UnmanagedType.BStr)] string strDNIssuer, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        /// <summary>
        /// The produced signature comes back as the string result, and a failure can only show up
        /// in that string or through the error accessors at DispIds 31 and 32, because there is no
        /// separate status output.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DetachSign([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Returns only an int, so the outcome of the check reaches the caller as that number and
        /// nothing else; its meaning, including which value means success, is defined by the
        /// control.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyDetachedSign([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AttachSign([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Unlike VerifyDetachedSign, this takes no source data argument, so whatever it checks
        /// must come from strSignedData itself or from state inside the control.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyAttachedSign([MarshalAs(UnmanagedType.BStr)] string strSignedData);
        
        /// <summary>
        /// Identifies the signer with strSN, where DetachSign and AttachSign take strDN; the string
        /// is forwarded without conversion, so passing a value of the other kind is not caught
        /// here.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Sign([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Takes the certificate as a third string argument instead of looking it up by DN or SN,
        /// so a caller can check against any certificate it holds as a string.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifySign([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        /// <summary>
        /// The plain and SM2 envelope members keep the same shape: a data string and a certificate
        /// string in, one string out. Swapping the two string arguments compiles without error
        /// because both are plain strings.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        /// <summary>
        /// Takes just the envelope string, so whatever it needs beyond that, such as the key to
        /// open it, must come from state inside the control or the device it reaches.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strEnvelop);
        
        /// <summary>
        /// Has neither a signer nor a certificate parameter, so which key signs the data depends on
        /// state already set in the control, for example by SetCert or SM2SignInit.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2SignEx2([MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2Verify([MarshalAs(UnmanagedType.BStr)] string strSignData, [MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        /// <summary>
        /// size goes out as a signed 32-bit value, so zero or a negative number is not rejected
        /// here; what the control returns for such sizes is decided on its side.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenRandom(int size);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2EncryptEnvelopEx2([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2DecryptEnvelopEx2([MarshalAs(UnmanagedType.BStr)] string strEnvelop);
        
        /// <summary>
        /// Although it takes a file name and an output file name, this member still returns a
        /// string, while its counterpart DecryptEnvelopEx returns an int; each file-based member's
        /// own return type has to be checked, not assumed from its partner.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Returns only an int, so any decrypted output reaches the caller through the file named
        /// by strFileNameOut, not through the return value.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileNameIn, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DetachSignEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// The file-based verifiers pass strSignedData as a string and the other inputs as file
        /// names; all of them are forwarded as BSTRs, and nothing here checks that the files exist.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AttachSignEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Takes one file name and nothing else, matching VerifyAttachedSign, which takes one
        /// string.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string strFileNameAttached);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignEx([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Has the same four-string shape as SM2VerifySignEx at DispId 28 and GMSM2VerifySignEx at
        /// DispId 93; calling one in place of another compiles but reaches a different control
        /// method.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifySignEx([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strFileNameSigned, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2SignEx3([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2VerifySignEx([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strFileNameSigned, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2EncryptEnvelopEx3([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2DecryptEnvelopEx3([MarshalAs(UnmanagedType.BStr)] string strFileNameIn, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Takes no arguments, so the code can only reflect state the control holds from earlier
        /// calls. The interface has three separate error pairs (this one with DispId 32,
        /// PfxGetErrorCode/PfxGetErrorMessage, TSAGetLastErrorCode/TSAGetLastErrorMsg); which calls
        /// update which pair is decided by the control.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetErrorCode();
        
        /// <summary>
        /// String partner of GetErrorCode; since it also takes nothing, it must be read on the same
        /// control instance whose call is being diagnosed.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMessage();
        
        /// <summary>
        /// Carries DispId 34 although it is declared before DispId 33; as with every member here,
        /// only the number matters. pPwd is marshaled as an ordinary BSTR like every other string
        /// argument.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LoadSealFromKey([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string pPwd);
        
        /// <summary>
        /// nType is the only unsigned parameter in the interface: it is sent as an unsigned 32-bit
        /// value, so a C# caller holding an int needs an explicit cast, and a negative int cast to
        /// uint arrives as a large positive number, e.g. -1 becomes 4294967295.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBmpFromSealData([MarshalAs(UnmanagedType.BStr)] string strEncSeal, uint nType);
        
        /// <summary>
        /// The seal members with DispIds 64 to 69 are declared here, ahead of DispId 35; the order
        /// is irrelevant to dispatch.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignSeal([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Returns an int whose type matches the lVerifyRet parameter of GetSeal at DispId 66, so
        /// the result of this call can be passed straight in.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifySeal([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// lVerifyRet is an int input of the same type as VerifySeal's result; the pairing holds
        /// only by type, nothing here checks that the value really came from a verify call on the
        /// same data.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSeal([MarshalAs(UnmanagedType.BStr)] string strSealData, int lVerifyRet);
        
        /// <summary>
        /// Same two-string shape as SignSeal, reached through its own DispId 67; the two are not
        /// interchangeable even though their signatures match.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignSealForSM2([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifySealForSM2([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Mirrors GetSeal for the SM2 members: lVerifyRet has the same int type as
        /// VerifySealForSM2's result, and only convention links the two.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealForSM2([MarshalAs(UnmanagedType.BStr)] string strSealData, int lVerifyRet);
        
        /// <summary>
        /// Takes no arguments, so the string it returns comes from state the control holds, most
        /// plausibly left by an earlier attached-signature call; called on a fresh instance it can
        /// only report whatever that state starts as.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAttachedSignSource();
        
        /// <summary>
        /// strCertCN is forwarded as given; the int result is the only answer the caller receives.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckPfxCertInIE([MarshalAs(UnmanagedType.BStr)] string strCertCN);
        
        /// <summary>
        /// strAuthCode travels as an ordinary BSTR argument. The Ex form at DispId 101 takes a
        /// third filePath argument and is a separate control method.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PfxCertDownLoad([MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAuthCode);
        
        /// <summary>
        /// flag is an int passed unchanged; the combinations the control accepts are defined on its
        /// side.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MakeSeal([MarshalAs(UnmanagedType.BStr)] string strCorName, [MarshalAs(UnmanagedType.BStr)] string strPath, int flag);
        
        /// <summary>
        /// Has no inputs at all, so its result depends only on the control and its environment, not
        /// on anything the caller passes.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckCA();
        
        /// <summary>
        /// The JSON here, and in GetSealData and GenSealData, is handed over as a raw string;
        /// nothing on the managed side parses or validates it, so a malformed document is first
        /// seen by the control.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealIndata([MarshalAs(UnmanagedType.BStr)] string strJson);
        
        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealData([MarshalAs(UnmanagedType.BStr)] string strJson);
        
        /// <summary>
        /// Write and read are keyed by the same strSN argument: WriteSealData returns an int
        /// status, and ReadSealData at DispId 151 returns the stored string for that key.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int WriteSealData([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strSeal);
        
        [DispId(151)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSealData([MarshalAs(UnmanagedType.BStr)] string strSN);
        
        /// <summary>
        /// Same write/read pairing as the seal data members: an int from the write, a string from
        /// ReadLicenceData at DispId 153 under the same strSN.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int WriteLicenceData([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strLicence);
        
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadLicenceData([MarshalAs(UnmanagedType.BStr)] string strSN);
        
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenSealData([MarshalAs(UnmanagedType.BStr)] string bstrJSON);
        
        /// <summary>
        /// state is a plain int; this interface shows no matching getter, so the caller cannot read
        /// the setting back through it.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2SetClearSecureState(int state);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PfxCertDownLoadEx([MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAuthCode, [MarshalAs(UnmanagedType.BStr)] string filePath);
        
        /// <summary>
        /// Takes a path string and returns an int; PfxTimeValidity below has the same shape and is
        /// a different control method.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PfxCertInstallIE([MarshalAs(UnmanagedType.BStr)] string strPfxCertPath);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PfxTimeValidity([MarshalAs(UnmanagedType.BStr)] string pfxCertPath);
        
        /// <summary>
        /// Takes no arguments and returns a string. PfxCreateP10 at DispId 122 is the variant that
        /// accepts a type string.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PfxCreateRSAP10();
        
        /// <summary>
        /// p7Base64Encode is passed as a string, and the int result is the only status;
        /// PfxGetErrorCode and PfxGetErrorMessage are the accessors dedicated to this group.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MakePfxAndInstall([MarshalAs(UnmanagedType.BStr)] string p7Base64Encode);
        
        /// <summary>
        /// Pfx-group error accessor with no inputs; like GetErrorCode it can only report state held
        /// inside the control.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PfxGetErrorCode();
        
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PfxGetErrorMessage();
        
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PfxCreateP10([MarshalAs(UnmanagedType.BStr)] string type);
        
        /// <summary>
        /// Takes a single JSON string, forwarded as is, and returns a string.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PfxSaveCert([MarshalAs(UnmanagedType.BStr)] string jsonStr);
        
        /// <summary>
        /// processTitleName is forwarded as given; the int result is the caller's only feedback.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NotifyHCTFlush([MarshalAs(UnmanagedType.BStr)] string processTitleName);
        
        /// <summary>
        /// Hashes the string content passed in, while CTI_SM3HashFile at DispId 106 takes a path
        /// instead; passing a path here would hash the path text itself.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SM3HashData([MarshalAs(UnmanagedType.BStr)] string inData);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_SM3HashFile([MarshalAs(UnmanagedType.BStr)] string sInFilePath);
        
        /// <summary>
        /// srcLen travels as a separate int next to srcData and nothing here derives it from
        /// srcData.Length, so the caller must supply a length consistent with the data, in whatever
        /// unit the control expects; a BSTR already carries its own length, so a mismatch is
        /// resolved by the control.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_WriteFileToKey([MarshalAs(UnmanagedType.BStr)] string certSN, [MarshalAs(UnmanagedType.BStr)] string srcData, int srcLen, [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Read partner of CTI_WriteFileToKey, keyed by the same certSN and fileName pair; it
        /// returns a string instead of writing a file.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_ReadFileFromKey([MarshalAs(UnmanagedType.BStr)] string certSN, [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Combines a signer DN with a file path; unlike CTI_SM3HashFile it selects a certificate,
        /// so the hash depends on strDN as well as on the file.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileHashByCert([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string sInFilePath);
        
        /// <summary>
        /// Sends the six strings, including szURL and szEncoding, unchanged; the int result is the
        /// caller's only information about the outcome.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DoPostVerify([MarshalAs(UnmanagedType.BStr)] string szURL, [MarshalAs(UnmanagedType.BStr)] string appcode, [MarshalAs(UnmanagedType.BStr)] string sourcedata, [MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string signcert, [MarshalAs(UnmanagedType.BStr)] string szEncoding);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BRITETOR_ReadSealPicBase64FromKeyByCertSN([MarshalAs(UnmanagedType.BStr)] string strCertSN);
        
        /// <summary>
        /// Takes no arguments and returns a string describing state inside the control.
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInKeyTypeName();
        
        /// <summary>
        /// Takes both a signer DN and a recipient certificate string, so one call both signs and
        /// encrypts; VerifySignedEnvelop at DispId 39 takes only the envelope and returns a string.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string strEnvelop);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// File form of VerifySignedEnvelop; it returns an int, so any recovered content goes to
        /// strFileNameOut.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileNameIn, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Opens a two-call sequence with SM2SignFinal at DispId 43. The calls are independent
        /// dispatch calls with no shared argument, so their link exists only inside the control,
        /// and both must go to the same instance.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2SignInit([MarshalAs(UnmanagedType.BStr)] string strDN);
        
        /// <summary>
        /// Takes no arguments, so its effect can only depend on state in the control object, such
        /// as what SM2SignInit left there; calling it without that earlier call cannot supply the
        /// missing input.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2SignFinal();
        
        /// <summary>
        /// Same signature as GenRandom at DispId 16 but reached through DispId 44, so the two run
        /// different control methods despite identical shapes.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenRandomEx(int size);
        
        /// <summary>
        /// Both arguments are strings named as Base64; they pass through without encoding or
        /// decoding here, so raw bytes must be converted by the caller first.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DESCbcEncrypt([MarshalAs(UnmanagedType.BStr)] string randomBase64, [MarshalAs(UnmanagedType.BStr)] string strSrcDataBase64);
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DESCbcDecrypt([MarshalAs(UnmanagedType.BStr)] string randomBase64, [MarshalAs(UnmanagedType.BStr)] string strEncryptDataBase64);
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RSAEncrypt([MarshalAs(UnmanagedType.BStr)] string randomBase64, [MarshalAs(UnmanagedType.BStr)] string strPubKeyBase64);
        
        /// <summary>
        /// Takes only the encrypted data string, so the key used must come from inside the control,
        /// unlike RSAEncrypt, which takes a public key argument.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RSADecrypt([MarshalAs(UnmanagedType.BStr)] string strEncryptDataBase64);
        
        /// <summary>
        /// File-based DES members return an int and write their result to outFileName; keyBase64 is
        /// passed as a string like the in-memory forms.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DESCbcEncryptEx([MarshalAs(UnmanagedType.BStr)] string keyBase64, [MarshalAs(UnmanagedType.BStr)] string inFileName, [MarshalAs(UnmanagedType.BStr)] string outFileName);
        
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DESCbcDecryptEx([MarshalAs(UnmanagedType.BStr)] string keyBase64, [MarshalAs(UnmanagedType.BStr)] string inFileName, [MarshalAs(UnmanagedType.BStr)] string outFileName);
        
        /// <summary>
        /// Same three-string shape as the DES file members; each of the four is a separate DispId,
        /// so a mix-up between them compiles cleanly.
        /// </summary>
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EncryptAesFile([MarshalAs(UnmanagedType.BStr)] string keyBase64, [MarshalAs(UnmanagedType.BStr)] string inFileName, [MarshalAs(UnmanagedType.BStr)] string outFileName);
        
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DecryptAesFile([MarshalAs(UnmanagedType.BStr)] string keyBase64, [MarshalAs(UnmanagedType.BStr)] string inFileName, [MarshalAs(UnmanagedType.BStr)] string outFileName);
        
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2SoftEncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSM3HashByCert([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTIReadGMSealData([MarshalAs(UnmanagedType.BStr)] string certSN);
        
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHCTVersion();
        
        /// <summary>
        /// versionCompare is a string, and comparing it is done by the control; the int result's
        /// sign or value convention is defined there.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CompareHCTVersion([MarshalAs(UnmanagedType.BStr)] string versionCompare);
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2Sign([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2SignEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Parameterless, like SM2EncryptFinal at DispId 53 and the decrypt pair at DispIds 56 and
        /// 57; all four can only act on state held by the control between calls.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2EncryptInit();
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2EncryptFinal();
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2DecryptInit();
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2DecryptFinal();
        
        /// <summary>
        /// In-memory decrypt returns the content as a string; the file form SM2DecryptEnvelopEx at
        /// DispId 59 returns an int instead.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strEnvelop);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileNameIn, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// The GMSM2 envelope members repeat the SM2 shapes under DispIds 82 to 89; matching
        /// signatures do not make them interchangeable, since each number reaches a different
        /// control method.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2DecryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strEnvelop);
        
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2EncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GMSM2DecryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileNameIn, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2EncryptEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2VerifySignedEnvelop([MarshalAs(UnmanagedType.BStr)] string strEnvelop);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2CreateSignedEnvelop([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GMSM2VerifySignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strFileNameIn, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2CreateSignedEnvelopEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strCertBase64, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        /// <summary>
        /// Takes the signer DN along with the data, so the result can depend on the selected
        /// certificate, not just on strSrcData.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHash([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2SignForLoginIn([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Takes the PIN as an ordinary string argument together with a DN; the int result is the
        /// only outcome.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckUkey([MarshalAs(UnmanagedType.BStr)] string strPIN, [MarshalAs(UnmanagedType.BStr)] string strDN);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GMSM2VerifySignEx([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strFileNameSigned, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GMSM2VerifySign([MarshalAs(UnmanagedType.BStr)] string strSignData, [MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2SignEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2Sign([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGMSealPicFromDev([MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strFileaddr, [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGMSealPicBase64FromDev([MarshalAs(UnmanagedType.BStr)] string strCertSN);
        
        /// <summary>
        /// Takes no arguments; the string it returns depends only on the control's state and
        /// environment.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUselist();
        
        /// <summary>
        /// Same two-string shape as GMSM2Sign at DispId 96; the two are distinct control methods.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GMSM2Signhash([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2Encrypt([MarshalAs(UnmanagedType.BStr)] string randomBase64, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        /// <summary>
        /// Takes just the encrypted string, so the decrypting key must come from within the
        /// control, while SM2Encrypt takes a certificate string.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2Decrypt([MarshalAs(UnmanagedType.BStr)] string strEncryptDataBase64);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PubCertToPubKey([MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMD5Base64([MarshalAs(UnmanagedType.BStr)] string strFileDataBase64);
        
        /// <summary>
        /// strFilePath is forwarded unchanged; nothing on the managed side checks that the file
        /// exists first.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        /// <summary>
        /// The ForPIN signing members take the PIN as their first argument, ahead of the DN;
        /// swapping the two strings compiles without error.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2SignForPIN([MarshalAs(UnmanagedType.BStr)] string strPIN, [MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2SignExForPIN([MarshalAs(UnmanagedType.BStr)] string strPIN, [MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2DetachSign([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2VerifyDetachSign([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2AttachSign([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2VerifyAttachSign([MarshalAs(UnmanagedType.BStr)] string strSignedData);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2DetachSignEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2VerifyDetachedSignEx([MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strFileNameDetached, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM2AttachSignEx([MarshalAs(UnmanagedType.BStr)] string strDN, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileNameOut);
        
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SM2VerifyAttachedSignEx([MarshalAs(UnmanagedType.BStr)] string strFileNameAttached);
        
        /// <summary>
        /// algHash sits between two strings as an int, so argument order is checked by type only at
        /// that position; its accepted values are defined by the control.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignHash([MarshalAs(UnmanagedType.BStr)] string strSN, int algHash, [MarshalAs(UnmanagedType.BStr)] string strSrcData);
        
        /// <summary>
        /// Check and unlock share the same (ukeyNumber, string) shape under DispIds 129 and 130;
        /// calling one for the other compiles and reaches the wrong operation.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTICheckUkeyPin([MarshalAs(UnmanagedType.BStr)] string ukeyNumber, [MarshalAs(UnmanagedType.BStr)] string pinCheck);
        
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTIUnlockUkeyPin([MarshalAs(UnmanagedType.BStr)] string ukeyNumber, [MarshalAs(UnmanagedType.BStr)] string pinUnlock);
        
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTIGenKeyPair([MarshalAs(UnmanagedType.BStr)] string ukeyID);
        
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTISM2KeyPairSign([MarshalAs(UnmanagedType.BStr)] string ukeyID, [MarshalAs(UnmanagedType.BStr)] string sourcedata);
        
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTIGetSm2PubBase64Data([MarshalAs(UnmanagedType.BStr)] string ukeyID);
        
        /// <summary>
        /// Parameterless list query; the string it returns is in whatever layout the control
        /// produces, and nothing here parses it.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTIGetDevKeyIDList();
        
        /// <summary>
        /// Takes three separate strings, signature, certificate and source, and returns one string;
        /// it does not sign anything itself, since it has no key or DN argument.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTIPackSM2P7SignData([MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string certData, [MarshalAs(UnmanagedType.BStr)] string srcData);
        
        /// <summary>
        /// Returns nothing, so a bad URL is not reported by this call; the only status channel for
        /// the TSA group is TSAGetLastErrorCode and TSAGetLastErrorMsg. The URL is kept by the
        /// control for the TSA calls that follow.
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSASetServerUrl([MarshalAs(UnmanagedType.BStr)] string strServerUrl);
        
        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSALogin([MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSALoginByCert([MarshalAs(UnmanagedType.BStr)] string strCertDN, [MarshalAs(UnmanagedType.BStr)] string strPIN);
        
        /// <summary>
        /// HashAlg is passed as a string, not an int like SignHash's algHash, so the two groups use
        /// different forms for the algorithm argument.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TSAGetTsa([MarshalAs(UnmanagedType.BStr)] string strSrc, [MarshalAs(UnmanagedType.BStr)] string HashAlg);
        
        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TSAGetTsaEx([MarshalAs(UnmanagedType.BStr)] string strSrcFileAddr, [MarshalAs(UnmanagedType.BStr)] string HashAlg);
        
        /// <summary>
        /// Must receive the same HashAlg string used when the token was obtained, because the
        /// algorithm is not recovered from strTsaBase64 on this side.
        /// </summary>
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSAVerifyTsa([MarshalAs(UnmanagedType.BStr)] string strSrc, [MarshalAs(UnmanagedType.BStr)] string HashAlg, [MarshalAs(UnmanagedType.BStr)] string strTsaBase64);
        
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSAVerifyTsaEx([MarshalAs(UnmanagedType.BStr)] string strSrcFileAddr, [MarshalAs(UnmanagedType.BStr)] string HashAlg, [MarshalAs(UnmanagedType.BStr)] string strTsaBase64);
        
        /// <summary>
        /// type is an int that selects among outputs defined by the control; the token goes in as
        /// the same Base64 string that TSAGetTsa returns.
        /// </summary>
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TSAGetTimeStampInfo([MarshalAs(UnmanagedType.BStr)] string strTsaBase64, int type);
        
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSAGetLastErrorCode();
        
        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TSAGetLastErrorMsg();
        
        /// <summary>
        /// TSALogout and TSAChecktoken take no arguments, so they act on session state that
        /// TSALogin or TSALoginByCert left in the same control instance.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSALogout();
        
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TSAChecktoken();
        
        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SoftEncryptEnvelop([MarshalAs(UnmanagedType.BStr)] string strSrcData, [MarshalAs(UnmanagedType.BStr)] string strCertBase64);
        
        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSealPicData([MarshalAs(UnmanagedType.BStr)] string strSN);
        
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ChangeDevicePin([MarshalAs(UnmanagedType.BStr)] string strKeyId, [MarshalAs(UnmanagedType.BStr)] string strOldPin, [MarshalAs(UnmanagedType.BStr)] string strNewPin);
        
        [DispId(159)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUkeySerialNumberByCertSN([MarshalAs(UnmanagedType.BStr)] string strSN);
        
        /// <summary>
        /// Adds strSealName to WriteSealData's arguments; ReadSealPicDataCad at DispId 161 reads
        /// back by the same strSN and strSealName.
        /// </summary>
        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int WriteSealDataCAD([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strSeal, [MarshalAs(UnmanagedType.BStr)] string strSealName);
        
        [DispId(161)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSealPicDataCad([MarshalAs(UnmanagedType.BStr)] string strSN, [MarshalAs(UnmanagedType.BStr)] string strSealName);
        
        /// <summary>
        /// Write, read and delete are keyed by the same strLabelName, under DispIds 162 to 164;
        /// only the write carries data.
        /// </summary>
        [DispId(162)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int WriteDataToKeyByLabel([MarshalAs(UnmanagedType.BStr)] string strLabelName, [MarshalAs(UnmanagedType.BStr)] string strData);
        
        [DispId(163)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadDataFromKeyByLabel([MarshalAs(UnmanagedType.BStr)] string strLabelName);
        
        [DispId(164)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteDataFromKeyByLabel([MarshalAs(UnmanagedType.BStr)] string strLabelName);
        
        /// <summary>
        /// Count queries with no inputs; each int reflects the devices and certificates present
        /// when the call is made, so it can change between calls.
        /// </summary>
        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_GetDeviceCount();
        
        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_GetCertCount();
        
        [DispId(167)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetUkeyList();
        
        /// <summary>
        /// slotID is a string here, not an int; certType is an int whose values the control
        /// defines.
        /// </summary>
        [DispId(168)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CTI_GetCertData([MarshalAs(UnmanagedType.BStr)] string slotID, int certType);
        
        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_RegisterCert([MarshalAs(UnmanagedType.BStr)] string slotID);
        
        /// <summary>
        /// Reached through DispId 170; with a DispId present the runtime dispatches by number, so
        /// the member name could change without affecting which control method runs.
        /// </summary>
        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_UngeristerCert([MarshalAs(UnmanagedType.BStr)] string slotID);
        
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_VerifyPIN([MarshalAs(UnmanagedType.BStr)] string slotID, [MarshalAs(UnmanagedType.BStr)] string checkPIN);
        
        [DispId(172)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_ChangePIN([MarshalAs(UnmanagedType.BStr)] string slotID, [MarshalAs(UnmanagedType.BStr)] string oldPIN, [MarshalAs(UnmanagedType.BStr)] string newPIN);
        
        /// <summary>
        /// Takes the slot as a string and returns the count as an int.
        /// </summary>
        [DispId(173)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_GetRetryCount([MarshalAs(UnmanagedType.BStr)] string slotID);
        
        /// <summary>
        /// Takes no arguments; its result depends only on the machine and the control.
        /// </summary>
        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_CheckEnVironment();
        
        /// <summary>
        /// certBase64 is a plain string forwarded unchanged; the int result is the caller's only
        /// feedback.
        /// </summary>
        [DispId(175)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CTI_ShowCertDetail([MarshalAs(UnmanagedType.BStr)] string certBase64);
    }
}
