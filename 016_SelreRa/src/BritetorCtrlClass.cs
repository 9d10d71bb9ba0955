/*
 * Gives managed code access to a native security control through COM, as one wrapper class whose
 * every member is an extern stub carrying a DispId. A call flows from the caller's arguments into
 * the native object, marshaled as BSTR text, signed 32-bit integers or, in one place, an unsigned
 * 32-bit integer. The result comes back as a BSTR converted to a managed string, or as a 32-bit
 * int, or as nothing for the two void members. The class declares no fields, so anything one call
 * leaves behind for a later call is held inside the native object. No managed code orders the
 * calls, checks arguments or reads results, so the caller alone sequences pairs such as
 * SM2SignInit and SM2SignFinal, or TSALogin and TSALogout.
 */
namespace SelreRa
{
    /// <summary>
    /// Runtime-callable wrapper for the native security control. ComImport means the COM object
    /// implements every member, and no managed code runs for any of them. Constructing this class
    /// asks COM to create the object registered under the Guid below. On a machine without that
    /// registration, the constructor throws COMException rather than the first call. TypeLibType 2
    /// is TypeLibTypeFlags.FCanCreate. ClassInterfaceType.None means no class interface is
    /// generated, so the object is reached only through the interfaces this class implements. The
    /// ComSourceInterfaces argument is a null-separated list that must end in a double null. A
    /// misspelled interface name or a missing terminator breaks event hookup through
    /// _DBritetorCtrlEvents_Event. Every call below runs synchronously on the calling thread. A
    /// device, file or network operation started from a form handler therefore holds the UI until
    /// the control returns.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.Guid("990AC2E1-4439-436A-823A-F96855361CB3")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("SelreRa._DBritetorCtrlEvents\0\0")]
    public class BritetorCtrlClass : _DBritetorCtrl, BritetorCtrl, _DBritetorCtrlEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE control identifier for showing an about box. The method
        /// returns void, so the caller gets no status value back from it. TSASetServerUrl is the
        /// only other void member in the class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
        /// <summary>
        /// nType crosses as a signed 32-bit integer (I4) and reaches the native object unchanged.
        /// No enum or range check exists here, so zero, negative and out-of-range values all pass
        /// through. The int result is produced natively, and no managed code tests it, so the
        /// caller has to.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SetCertChooseType([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int nType);
        /// <summary>
        /// Takes the same six strings as SetCert, in the same order, followed by strAlg. Every
        /// parameter is a string, so two swapped arguments still compile and marshal. A null string
        /// crosses as a null BSTR and an empty string as an allocated zero-length one. This wrapper
        /// does not decide which of the two the native object expects for an unset field.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SetCertEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertType, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEmail, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDNIssuer, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strAlg);
        /// <summary>
        /// The returned BSTR is copied into a new managed string and the native copy is freed by
        /// the marshaler, so the caller owns nothing to release. A null BSTR arrives as a null
        /// string, so test for null as well as empty before parsing. nInfoType is an I4 and strOID
        /// a BSTR, and which combinations are accepted is not defined in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCertInfo([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int nInfoType, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOID);
        /// <summary>
        /// strSignType and strEncType are passed in that order as BSTRs. This class keeps no copy
        /// of them, so any effect on later calls exists only if the native object stores them
        /// itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SetAlgorithm([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignType, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncType);
        /// <summary>
        /// The six-string form of SetCertEx, without strAlg. strCertBase64 is passed as text, and
        /// nothing here encodes, decodes or validates Base64. A certificate held as bytes must
        /// therefore be encoded by the caller first, for example with Convert.ToBase64String.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SetCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertType, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEmail, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDNIssuer, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// strSrcData is marshaled as a BSTR, which is UTF-16 text. Binary input has to be turned
        /// into text by the caller, and the native object receives that text, not the original
        /// bytes. A null or empty result is returned as is and is not turned into an exception
        /// here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DetachSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes strSignedData and strSrcData and returns an int with no mapping to bool. Nothing
        /// in this class remembers data from an earlier call, so both strings must be supplied
        /// again in full.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifyDetachedSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Has the same parameter shape and return type as DetachSign: strDN, then strSrcData,
        /// returning a string. A call to the wrong one of the two compiles and marshals the same
        /// way, and only the name and DispId, 8 here against 6, tell them apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string AttachSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes only strSignedData, unlike VerifyDetachedSign, which also takes strSrcData.
        /// GetAttachedSignSource takes no arguments and returns a string. This wrapper does not tie
        /// that call to this one, so any link between the two lives in the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifyAttachedSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData);
        /// <summary>
        /// Identifies the signer with strSN, where DetachSign and AttachSign take strDN. Both are
        /// plain strings, so passing a distinguished name where a serial number belongs compiles
        /// and marshals without complaint.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Sign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Three BSTR inputs: strSignedData, strSrcData and strCertBase64. The certificate text
        /// travels with every call and is never cached here. Verifying ten signatures against one
        /// certificate therefore builds ten BSTR copies of the same certificate string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifySign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// A fresh BSTR is allocated for each argument and freed after the call. Strings are
        /// immutable and the parameters are marked In, so the caller's strData and strCertBase64
        /// are never changed by the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes only strEnvelop and no certificate or key argument. Whatever key the native object
        /// uses to open the envelope is therefore not chosen through this call's parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DecryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnvelop);
        /// <summary>
        /// Takes only strSrcData, with no DN or serial number argument. Unlike SM2Sign, this call
        /// does not name the signer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2SignEx2([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Uses the same three-string order as VerifySign and GMSM2VerifySign: signature, source
        /// data, certificate. A signature string made by one family of members and passed to
        /// another still marshals, and only the native object can reject it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2Verify([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// size is an I4 passed unchanged, so zero and negative values are not rejected here. No
        /// managed code relates size to the length of the returned string. GenRandomEx, DispId 44,
        /// has exactly the same signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GenRandom([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int size);
        /// <summary>
        /// Despite its suffix, this method takes data text and certificate text, the same as
        /// SM2EncryptEnvelop, and no file paths. When choosing among the plain, Ex, Ex2 and Ex3
        /// members, go by the parameter list rather than the suffix.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2EncryptEnvelopEx2([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes strEnvelop as text and returns text, like SM2DecryptEnvelop. The file-based
        /// SM2DecryptEnvelopEx and SM2DecryptEnvelopEx3 take two paths and return an int instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2DecryptEnvelopEx2([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnvelop);
        /// <summary>
        /// The certificate text sits between the two path strings: input path, certificate, output
        /// path. Paths are passed as given, and no managed code checks that they exist, normalizes
        /// them or resolves relative paths. How a relative path is read is up to the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Returns an int, while EncryptEnvelopEx returns a string. The two file operations report
        /// their outcome in different forms, so one result check cannot serve both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int DecryptEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameIn, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes strDN, then two path strings, and returns a string. The second and third arguments
        /// are paths, not the data itself, so passing file contents here sends the wrong text
        /// without any error from this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DetachSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes three strings of the same type: strSignedData, strFileNameDetached and
        /// strFileName. Only their position keeps them in order, and the compiler cannot catch a
        /// swap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifyDetachedSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameDetached, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Has the same three-string shape and string result as DetachSignEx and SM2AttachSignEx.
        /// In managed code they differ only in name and DispId, which is 23 here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string AttachSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes one path argument and returns an int. No data or certificate text is passed, so
        /// whatever the check relies on besides the file comes from the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifyAttachedSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameAttached);
        /// <summary>
        /// Takes strSN, an input path and an output path. Paths are copied into BSTRs as UTF-16
        /// text, so characters outside any single code page cross this layer without loss.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes four strings: strSignedData, strFileNameSigned, strFileName and strCertBase64. The
        /// wrapper does not decide which of the first three may be empty. Null ones reach the
        /// native object as null BSTRs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifySignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameSigned, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes an input path and an output path but no DN or serial number. As far as the
        /// parameters show, this is the file counterpart of SM2SignEx2.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(27)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2SignEx3([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Its parameter list is identical to VerifySignEx and GMSM2VerifySignEx, so to the
        /// compiler the three are interchangeable. DispId 28 selects this one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2VerifySignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameSigned, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Uses the same order as EncryptEnvelopEx: input path, certificate text, output path, with
        /// a string result. The certificate is not between the paths in CreateSignedEnvelopEx, so
        /// check the order for each member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2EncryptEnvelopEx3([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes two paths and returns an int. DecryptEnvelopEx, SM2DecryptEnvelopEx and
        /// GMSM2DecryptEnvelopEx have the same shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2DecryptEnvelopEx3([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameIn, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes no arguments. The class holds no error state, so the value returned reflects the
        /// native object at the moment of this call, not a value captured by the wrapper after an
        /// earlier one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(31)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int GetErrorCode();
        /// <summary>
        /// A null BSTR comes back as a null string. PfxGetErrorMessage and TSAGetLastErrorMsg are
        /// separate members with their own DispIds. The wrapper does not merge these accessors, so
        /// the native object decides which one describes a given failure.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorMessage();
        /// <summary>
        /// DispId 34 is declared before 33, and DispIds across this class follow no numeric order.
        /// Find a member by its number, not by its position. pPwd is an ordinary string, copied
        /// into a BSTR for the call like every other argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LoadSealFromKey([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pPwd);
        /// <summary>
        /// nType is the only parameter in the class marshaled as U4, an unsigned 32-bit integer. An
        /// int variable must be cast to uint first. An unchecked cast turns -1 into 4294967295, and
        /// a checked context throws OverflowException instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(33)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBmpFromSealData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncSeal, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U4)] uint nType);
        /// <summary>
        /// DispIds jump from 33 to 64 here. The numbers 64 to 69 cover SignSeal through
        /// GetSealForSM2 as sign, verify and get members, first in the plain form and then in the
        /// SM2 form.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(64)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignSeal([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes strSignedData and strSrcData and returns an int. GetSeal also takes an int
        /// argument, but nothing here passes this result to it, so any such chaining is done by the
        /// caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(65)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifySeal([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// lVerifyRet is an I4 taken from the caller, not read by the wrapper from an earlier call.
        /// Passing a value that did not come from the native side is not prevented here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(66)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSeal([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSealData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lVerifyRet);
        /// <summary>
        /// Has the same parameters and return type as SignSeal. The name and DispId, 67 rather than
        /// 64, are the only differences visible in managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(67)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignSealForSM2([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Has the same two-string shape and int result as VerifySeal, and is selected by DispId
        /// 68.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(68)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifySealForSM2([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Has the same shape as GetSeal: the seal data string plus an I4 passed through unchanged.
        /// DispId 69 selects it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(69)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSealForSM2([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSealData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lVerifyRet);
        /// <summary>
        /// Takes no arguments and returns a string. Because it receives nothing from the caller,
        /// anything it returns depends on state inside the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAttachedSignSource();
        /// <summary>
        /// Takes one string, strCertCN, and returns an int. The wrapper performs no certificate
        /// store lookup of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(36)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CheckPfxCertInIE([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertCN);
        /// <summary>
        /// strCertSN and strAuthCode are passed as text. PfxCertDownLoadEx, DispId 101, takes the
        /// same two strings plus filePath as a third.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int PfxCertDownLoad([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strAuthCode);
        /// <summary>
        /// Takes strCorName, strPath and an I4 flag. No accepted values for flag are defined in
        /// this class, so 0 and every other int reach the native object unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(51)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int MakeSeal([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCorName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPath, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int flag);
        /// <summary>
        /// Takes no arguments and returns an int under DispId 71. That number sits between
        /// CheckFile's 70 and SM2SignForPIN's 72, though it is declared far from both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(71)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CheckCA();
        /// <summary>
        /// strJson is passed as an opaque string. The wrapper builds, validates and escapes no
        /// JSON, so malformed text reaches the native object as is, and the returned string is not
        /// parsed either.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(148)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSealIndata([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strJson);
        /// <summary>
        /// Has the same single-JSON-string shape as GetSealIndata and GenSealData, under DispId
        /// 149. The three differ only in which native member runs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(149)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSealData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strJson);
        /// <summary>
        /// Takes strSN and strSeal and returns an int. ReadSealData, DispId 151, takes only strSN
        /// and returns a string. No managed cache sits between a write and a later read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(150)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int WriteSealData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSeal);
        /// <summary>
        /// Each call returns a new managed string. A null BSTR arrives as null, which callers
        /// should keep apart from an empty string if the native object returns both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(151)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadSealData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN);
        /// <summary>
        /// Mirrors WriteSealData in shape, taking strSN plus one data string and returning an int,
        /// under DispId 152.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(152)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int WriteLicenceData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strLicence);
        /// <summary>
        /// Mirrors ReadSealData: strSN in, a new managed string out, under DispId 153.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(153)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadLicenceData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN);
        /// <summary>
        /// bstrJSON is the only parameter here with a bstr prefix, but it marshals exactly like the
        /// str-prefixed ones, as a BSTR built from a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(154)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GenSealData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJSON);
        /// <summary>
        /// state is an I4 handed over unchanged. No managed enum limits it, so 2 or -1 pass as
        /// readily as 0 or 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(155)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2SetClearSecureState([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int state);
        /// <summary>
        /// Adds filePath after the two strings that PfxCertDownLoad takes. It is a separate native
        /// member, DispId 101, not an overload, so both names stay callable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(101)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int PfxCertDownLoadEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strAuthCode, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// Takes one path string and returns an int. The path is not checked or opened in managed
        /// code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(102)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int PfxCertInstallIE([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPfxCertPath);
        /// <summary>
        /// Takes a path and returns an int. Any time comparison happens in native code; no DateTime
        /// value is read or compared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(103)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int PfxTimeValidity([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pfxCertPath);
        /// <summary>
        /// Takes no arguments. PfxCreateP10, DispId 122, takes a type string instead. Both return a
        /// managed string copied from the native BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(114)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PfxCreateRSAP10();
        /// <summary>
        /// p7Base64Encode is text, so binary content must be Base64-encoded by the caller before
        /// the call, for example with Convert.ToBase64String.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(115)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int MakePfxAndInstall([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p7Base64Encode);
        /// <summary>
        /// A second error-code accessor, separate from GetErrorCode, DispId 31, and
        /// TSAGetLastErrorCode, DispId 144. The wrapper stores none of these values itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(116)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int PfxGetErrorCode();
        /// <summary>
        /// The string partner of PfxGetErrorCode. Like every string result here, it can come back
        /// null, as well as empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(117)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PfxGetErrorMessage();
        /// <summary>
        /// type is a BSTR, while most selector arguments in this class, such as nType or certType,
        /// are I4 integers. Pass it as text; an int variable will not compile here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(122)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PfxCreateP10([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string type);
        /// <summary>
        /// jsonStr is forwarded untouched. Serialize it with a JSON library before the call,
        /// because nothing here escapes quotes or backslashes inside values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(123)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PfxSaveCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonStr);
        /// <summary>
        /// processTitleName is passed as text and an int is returned. The wrapper does not look up
        /// any window or process itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(124)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int NotifyHCTFlush([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string processTitleName);
        /// <summary>
        /// inData crosses as UTF-16 BSTR text, and the native object decides which bytes it hashes
        /// from it. Two strings that look alike but differ in Unicode normalization are different
        /// input at this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(105)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTI_SM3HashData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inData);
        /// <summary>
        /// Takes a path rather than data. The file is opened by native code, so the managed side
        /// holds no handle and nothing needs disposing after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(106)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTI_SM3HashFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sInFilePath);
        /// <summary>
        /// srcLen is an I4 passed separately from srcData. The wrapper neither computes it from
        /// srcData.Length nor checks that the two agree, so the caller keeps them consistent in
        /// whatever unit the native object expects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(107)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_WriteFileToKey([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string certSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int srcLen, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// certSN and fileName match the names of two parameters of CTI_WriteFileToKey. Only the
        /// native side links a write to a later read; no managed store sits between them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(108)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTI_ReadFileFromKey([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string certSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// strDN comes first and the path second. Both are strings, so the compiler will not catch
        /// a swapped pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(109)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFileHashByCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sInFilePath);
        /// <summary>
        /// Takes six strings in fixed order: szURL, appcode, sourcedata, signdata, signcert and
        /// szEncoding. There is no timeout parameter, so how long the call waits is bounded only by
        /// the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(110)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int DoPostVerify([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string appcode, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcedata, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signdata, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signcert, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szEncoding);
        /// <summary>
        /// DispId 104 is declared after 110. The method takes strCertSN and returns the native
        /// string as is. GetGMSealPicBase64FromDev, DispId 98, has the same signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(104)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string BRITETOR_ReadSealPicBase64FromKeyByCertSN([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN);
        /// <summary>
        /// Takes no arguments and returns a string, under DispId 127. No format for the result is
        /// defined in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(127)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetInKeyTypeName();
        /// <summary>
        /// Takes strDN, strCertBase64 and strSrcData in that order. GMSM2CreateSignedEnvelop takes
        /// the same three strings, in the same order, under DispId 87.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreateSignedEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Returns a string, not the int that most verify members return, so its outcome has to be
        /// read from the text. VerifySignedEnvelopEx returns an int instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(39)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string VerifySignedEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnvelop);
        /// <summary>
        /// Takes four strings: strDN, strCertBase64, an input path and an output path. Here both
        /// paths come last, unlike EncryptEnvelopEx, where the certificate sits between them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(40)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreateSignedEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes two paths and returns an int. It pairs by name with CreateSignedEnvelopEx, but the
        /// wrapper does not connect their files.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int VerifySignedEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameIn, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Its name pairs it with SM2SignFinal, DispId 43, and nothing more links them here. No
        /// managed code stops Final being called without Init, or Init twice, and the native object
        /// alone decides what either does then.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2SignInit([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN);
        /// <summary>
        /// Takes no data and returns only an int. It has no string result, so any output it
        /// produces does not come back through this member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(43)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2SignFinal();
        /// <summary>
        /// Has the same signature as GenRandom: an I4 size passed unchanged, with a string result.
        /// Neither method checks size in managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(44)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GenRandomEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int size);
        /// <summary>
        /// Both arguments are passed as text, and the wrapper decodes neither. Handing over raw
        /// bytes cast into a string would send the wrong characters without any error at this
        /// layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(45)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DESCbcEncrypt([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string randomBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcDataBase64);
        /// <summary>
        /// randomBase64 sits in the same first position as in DESCbcEncrypt. The caller must supply
        /// it again, because nothing here stores it between the two calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(46)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DESCbcDecrypt([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string randomBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncryptDataBase64);
        /// <summary>
        /// Takes randomBase64, then strPubKeyBase64. PubCertToPubKey, DispId 62, returns a string
        /// from a certificate; passing its result into this call is up to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(47)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RSAEncrypt([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string randomBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPubKeyBase64);
        /// <summary>
        /// Takes a single string with no key argument. Whatever key is used is not named through
        /// this call's parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(48)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RSADecrypt([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncryptDataBase64);
        /// <summary>
        /// Takes keyBase64, an input path and an output path, and returns an int. The key is passed
        /// as text with each call and is not kept by the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(111)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int DESCbcEncryptEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string keyBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName);
        /// <summary>
        /// Has the same three-string shape and int result as DESCbcEncryptEx, EncryptAesFile and
        /// DecryptAesFile. Only the name and DispId tell the four apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(112)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int DESCbcDecryptEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string keyBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName);
        /// <summary>
        /// Takes a key string and two paths and returns an int, under DispId 113. The key and the
        /// paths are forwarded unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(113)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int EncryptAesFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string keyBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName);
        /// <summary>
        /// DispId 118, not 114; the numbers from 114 to 117 belong to the Pfx members declared
        /// earlier.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(118)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int DecryptAesFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string keyBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName);
        /// <summary>
        /// Takes data text and certificate text and returns a string. GMSM2EncryptEnvelop and
        /// SoftEncryptEnvelop have the same shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(119)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2SoftEncryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes strSrcData, then strCertBase64, and returns a string. GetHash has the same shape
        /// but takes strDN where this method takes a certificate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(120)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSM3HashByCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes one certSN string and returns a new managed string. A null result is not replaced
        /// by an empty string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(121)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTIReadGMSealData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string certSN);
        /// <summary>
        /// Returns the version as a string. CompareHCTVersion takes a string to compare against,
        /// and this class supplies no parsing rules of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(125)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetHCTVersion();
        /// <summary>
        /// versionCompare is passed as text and compared in native code. The sign and meaning of
        /// the int result are not defined in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(126)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CompareHCTVersion([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string versionCompare);
        /// <summary>
        /// Takes strDN and strSrcData. Many members share this two-string, string-returning shape,
        /// including GMSM2Sign, GMSM2Signhash, SM2DetachSign, SM2AttachSign, SM2SignForLoginIn and
        /// GetHash. A call to the wrong one compiles cleanly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2Sign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes a DN, an input path and an output path. SM2SignExForPIN takes strPIN in front of
        /// the same three.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(50)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2SignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes no arguments and returns an int. Like SM2SignInit, its pairing with a Final member
        /// exists only in the names; this class enforces no order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(52)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2EncryptInit();
        /// <summary>
        /// Returns only an int and takes no data. Nothing here requires SM2EncryptInit to have run
        /// first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(53)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2EncryptFinal();
        /// <summary>
        /// Takes data text and certificate text and returns a string. The Ex2 member, DispId 17,
        /// takes the same two arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(54)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2EncryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes an input path, certificate text and an output path, and returns a string. It has
        /// the same order as SM2EncryptEnvelopEx3 and GMSM2EncryptEnvelopEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(55)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2EncryptEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes no arguments and returns an int. No managed code pairs it with SM2DecryptFinal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(56)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2DecryptInit();
        /// <summary>
        /// Takes no data, and its int result is the only value it reports. Any order relative to
        /// SM2DecryptInit is left to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(57)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2DecryptFinal();
        /// <summary>
        /// Takes strEnvelop and returns a string, with no key argument. It has the same shape as
        /// DecryptEnvelop and GMSM2DecryptEnvelop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(58)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2DecryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnvelop);
        /// <summary>
        /// Takes two paths and returns an int. The output file named by the second argument is
        /// handled entirely by native code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(59)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2DecryptEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameIn, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// DispIds 82 to 100 form an unbroken run, starting with this member and ending with
        /// GMSM2Signhash.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(82)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2DecryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnvelop);
        /// <summary>
        /// Takes strSrcData, then strCertBase64, and returns a string. This is the same order as
        /// SM2EncryptEnvelop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(83)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2EncryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes strFileNameIn and strFileNameOut and returns an int. The wrapper does not check
        /// that the two paths differ.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(84)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int GMSM2DecryptEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameIn, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes an input path, certificate text and an output path, and returns a string under
        /// DispId 85.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(85)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2EncryptEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes one string and returns a string, like VerifySignedEnvelop, so its outcome must be
        /// read from the text rather than an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(86)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2VerifySignedEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnvelop);
        /// <summary>
        /// Takes strDN, strCertBase64 and strSrcData, the same order as CreateSignedEnvelop, under
        /// DispId 87.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(87)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2CreateSignedEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes two paths and returns an int, the same shape as VerifySignedEnvelopEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(88)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int GMSM2VerifySignedEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameIn, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes DN, certificate, input path and output path, with both paths last, the same order
        /// as CreateSignedEnvelopEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(89)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2CreateSignedEnvelopEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes strDN and strSrcData and returns a string. Any hash is computed natively, not with
        /// a managed hash class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(90)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetHash([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Has the same two-string shape as SM2Sign and is selected by DispId 91.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(91)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2SignForLoginIn([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// strPIN comes first and strDN second. TSALoginByCert takes its DN before its PIN, so the
        /// two orders differ, and a swap compiles in both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(92)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CheckUkey([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN);
        /// <summary>
        /// Its four strings follow the same order as VerifySignEx: signature, signed file path,
        /// file path, certificate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(93)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int GMSM2VerifySignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameSigned, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes signature, source data and certificate, the same order as SM2Verify and
        /// VerifySign.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(94)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int GMSM2VerifySign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes a DN, an input path and an output path, and returns a string under DispId 95.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(95)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2SignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes strDN and strSrcData and returns a string under DispId 96.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(96)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2Sign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes three strings: strCertSN, strFileaddr and fileName. The wrapper does not combine
        /// or check the last two as a path.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(97)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetGMSealPicFromDev([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileaddr, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Takes strCertSN and returns the native string as is. A null result stays null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(98)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetGMSealPicBase64FromDev([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN);
        /// <summary>
        /// Takes no arguments and returns a string whose format is not defined in this class. Parse
        /// it only by the native object's own rules.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(99)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUselist();
        /// <summary>
        /// Has the same two-string shape as GMSM2Sign, and is told apart only by its name and
        /// DispId 100.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(100)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GMSM2Signhash([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// randomBase64 is followed by strCertBase64, whereas RSAEncrypt takes a public key string
        /// in that position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(60)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2Encrypt([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string randomBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes one Base64 string and returns a string. No key is named through the parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(61)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2Decrypt([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncryptDataBase64);
        /// <summary>
        /// Takes certificate text and returns a string. The wrapper extracts nothing itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(62)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PubCertToPubKey([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// strFileDataBase64 is data text, not a path, unlike CTI_SM3HashFile and CheckFile, which
        /// take paths.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(63)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetMD5Base64([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileDataBase64);
        /// <summary>
        /// Takes one path and returns an int, under DispId 70. The file is not touched in managed
        /// code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(70)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CheckFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);
        /// <summary>
        /// strPIN is the first of three strings, ahead of strDN and strSrcData. All three are
        /// marshaled identically, so their order is kept by position alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(72)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2SignForPIN([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Has SM2SignEx's DN, input path and output path, with strPIN added in front.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(73)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2SignExForPIN([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes strDN and strSrcData. It has the same shape as DetachSign, separated only by name
        /// and DispId 74.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(74)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2DetachSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes no certificate argument, unlike SM2Verify, which takes one as its third string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(75)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2VerifyDetachSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes strDN and strSrcData and returns a string under DispId 76.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(76)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2AttachSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes only strSignedData and returns an int, the same shape as VerifyAttachedSign.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(77)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2VerifyAttachSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData);
        /// <summary>
        /// Takes a DN, an input path and an output path. It has the same shape as DetachSignEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(78)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2DetachSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Its name reads Detached where SM2VerifyDetachSign reads Detach. Both members exist, so
        /// check the exact name when calling. It takes the same three strings as
        /// VerifyDetachedSignEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(79)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2VerifyDetachedSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameDetached, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Takes a DN, an input path and an output path, and returns a string under DispId 80.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(80)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SM2AttachSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameOut);
        /// <summary>
        /// Takes one path and returns an int, the same shape as VerifyAttachedSignEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(81)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int SM2VerifyAttachedSignEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileNameAttached);
        /// <summary>
        /// algHash is an I4 placed between the two strings. No values for it are defined here, and
        /// it is passed unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(128)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignHash([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int algHash, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData);
        /// <summary>
        /// Takes ukeyNumber and pinCheck as text and returns an int. The wrapper keeps no retry
        /// count of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(129)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTICheckUkeyPin([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ukeyNumber, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pinCheck);
        /// <summary>
        /// Takes ukeyNumber and pinUnlock and returns an int. It has the same shape as
        /// CTICheckUkeyPin, so a call to the wrong one compiles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(130)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTIUnlockUkeyPin([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ukeyNumber, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pinUnlock);
        /// <summary>
        /// Takes one ukeyID string and returns a string. What the string holds is not defined in
        /// this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(131)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTIGenKeyPair([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ukeyID);
        /// <summary>
        /// Takes ukeyID, then sourcedata, and returns a string under DispId 132.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(132)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTISM2KeyPairSign([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ukeyID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcedata);
        /// <summary>
        /// Takes ukeyID and returns text, which the wrapper does not decode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(133)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTIGetSm2PubBase64Data([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ukeyID);
        /// <summary>
        /// Takes no arguments and returns a string list in a native format that this class does not
        /// split.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(134)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTIGetDevKeyIDList();
        /// <summary>
        /// Takes signdata, certData and srcData in that order. All three are strings, so their
        /// position alone keeps them apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(135)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTIPackSM2P7SignData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signdata, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string certData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcData);
        /// <summary>
        /// Returns void, so the caller gets no status value. The URL is forwarded as text without
        /// any managed Uri parsing or validation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(136)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void TSASetServerUrl([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerUrl);
        /// <summary>
        /// strUserName and strPassword cross as plain BSTRs like every other argument. The int
        /// result is not checked here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(137)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSALogin([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// Takes strCertDN, then strPIN, the reverse of CheckUkey's order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(138)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSALoginByCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertDN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN);
        /// <summary>
        /// strSrc and HashAlg are both text. The algorithm is named by a string here, where
        /// SignHash takes an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(139)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TSAGetTsa([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrc, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HashAlg);
        /// <summary>
        /// Takes a file path in place of strSrc, and HashAlg stays text. It returns a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(140)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TSAGetTsaEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcFileAddr, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HashAlg);
        /// <summary>
        /// Takes strSrc, HashAlg and strTsaBase64 and returns an int. The stamp text is passed back
        /// in full; none is kept from TSAGetTsa.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(141)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSAVerifyTsa([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrc, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HashAlg, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTsaBase64);
        /// <summary>
        /// The path form of TSAVerifyTsa, taking the same three-argument order with a file path
        /// first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(142)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSAVerifyTsaEx([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcFileAddr, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HashAlg, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTsaBase64);
        /// <summary>
        /// type is an I4 passed unchanged. No values for it are defined in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(143)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TSAGetTimeStampInfo([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTsaBase64, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int type);
        /// <summary>
        /// The TSA members' own error-code accessor, separate from GetErrorCode and
        /// PfxGetErrorCode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(144)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSAGetLastErrorCode();
        /// <summary>
        /// Returns text that may come back null. It is the string partner of TSAGetLastErrorCode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(145)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TSAGetLastErrorMsg();
        /// <summary>
        /// Takes no arguments and returns an int. Nothing in managed code tracks whether TSALogin
        /// ran first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(146)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSALogout();
        /// <summary>
        /// Takes no arguments and returns an int under DispId 147. It is not tied to TSALogin by
        /// this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(147)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int TSAChecktoken();
        /// <summary>
        /// Has the same shape as GMSM2SoftEncryptEnvelop, taking data text and certificate text,
        /// under DispId 156.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(156)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SoftEncryptEnvelop([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSrcData, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertBase64);
        /// <summary>
        /// Takes strSN and returns a string. ReadSealPicDataCad adds strSealName as a second
        /// argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(157)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadSealPicData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN);
        /// <summary>
        /// Takes strKeyId, strOldPin and strNewPin in that order. The two PIN strings have the same
        /// type, so swapping them compiles and marshals.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(158)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int ChangeDevicePin([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeyId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOldPin, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewPin);
        /// <summary>
        /// Takes a certificate serial number string and returns a new managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(159)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUkeySerialNumberByCertSN([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN);
        /// <summary>
        /// Adds strSealName after the two strings that WriteSealData takes, and returns an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(160)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int WriteSealDataCAD([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSeal, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSealName);
        /// <summary>
        /// Takes strSN and strSealName. The name given here is matched against stored data only by
        /// native code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(161)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadSealPicDataCad([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSealName);
        /// <summary>
        /// Takes a label string and a data string and returns an int. The label is not checked here
        /// for length or characters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(162)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int WriteDataToKeyByLabel([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strLabelName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);
        /// <summary>
        /// Takes only the label and returns the stored text as a new managed string, or null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(163)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadDataFromKeyByLabel([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strLabelName);
        /// <summary>
        /// Takes one label and returns an int. The wrapper keeps no list of labels.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(164)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int DeleteDataFromKeyByLabel([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strLabelName);
        /// <summary>
        /// Returns an int count. This class does not tell zero apart from a negative failure value,
        /// so the caller must decide how to read each.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(165)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_GetDeviceCount();
        /// <summary>
        /// Takes no arguments and returns an int, under DispId 166. It has the same shape as
        /// CTI_GetDeviceCount.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(166)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_GetCertCount();
        /// <summary>
        /// Takes no arguments and returns a string list that is not split in managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(167)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTI_GetUkeyList();
        /// <summary>
        /// slotID is a string while certType is an I4. Pass the slot as text, even if it looks
        /// numeric.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(168)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CTI_GetCertData([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string slotID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] int certType);
        /// <summary>
        /// Takes slotID as text and returns an int. It has the same shape as CTI_UngeristerCert,
        /// DispId 170.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(169)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_RegisterCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string slotID);
        /// <summary>
        /// Takes one slotID string and returns an int, under DispId 170.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(170)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_UngeristerCert([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string slotID);
        /// <summary>
        /// Takes slotID and checkPIN as text. The int result is the only outcome reported.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(171)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_VerifyPIN([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string slotID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string checkPIN);
        /// <summary>
        /// Takes slotID, oldPIN and newPIN in that order, the same layout as ChangeDevicePin with a
        /// slot in place of a key id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(172)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_ChangePIN([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string slotID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string oldPIN, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string newPIN);
        /// <summary>
        /// Takes slotID and returns an int. The count is read from the native object on each call
        /// and never cached.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(173)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_GetRetryCount([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string slotID);
        /// <summary>
        /// Takes no arguments and returns an int, under DispId 174.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(174)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_CheckEnVironment();
        /// <summary>
        /// DispId 175 is the highest in the class. The method takes certificate text and returns an
        /// int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(175)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall| global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern int CTI_ShowCertDetail([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string certBase64);
    }
}
