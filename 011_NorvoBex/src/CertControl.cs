/*
 * Wraps a COM ActiveX control as a Windows Forms control, so managed code can call the control's
 * methods and receive its events. The control is identified by the CLSID given in both the
 * attribute and the constructor. AxHost creates the COM object and then calls AttachInterfaces,
 * which stores the object, cast to CallaLix._DSZCAPKIA, in ocx. Every public method checks ocx and
 * either throws InvalidActiveXStateException or forwards its arguments unchanged to the control
 * member of the same name, returning the result as is. CreateSink connects an
 * AxSZCAPKIAEventMulticaster to the control's _DSZCAPKIAEvents connection point, and DetachSink
 * disconnects it through the saved cookie. No data is kept on the managed side between calls, so
 * any sequence a caller follows, such as an init call before a final call, is held only inside the
 * COM object.
 */
using System.Diagnostics;
using AxCallaLix2;

[System.ComponentModel.DesignTimeVisibleAttribute(true)]
[System.Windows.Forms.AxHost.ClsidAttribute("{31d9c2d1-3bec-4b25-87d6-16f6c3d75de6}")]
public partial class CertControl : System.Windows.Forms.AxHost
{
    /// <summary>
    /// The GUID string passed to AxHost is what it uses to create the COM instance, so it has to
    /// stay identical to the ClsidAttribute value above. If the two differ, the host creates a
    /// class other than the one the attribute advertises.
    /// </summary>
    public CertControl() : base("31d9c2d1-3bec-4b25-87d6-16f6c3d75de6")
    {
    }

    #region member

    /// <summary>
    /// Cookie for the event connection made in CreateSink; DetachSink needs it to disconnect. It
    /// stays null if CreateSink failed, in which case DetachSink's Disconnect call throws and that
    /// exception is swallowed.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cpCookie;

    /// <summary>
    /// Sink object that the control's connection point calls when it raises events. CreateSink
    /// builds it with a reference to this host.
    /// </summary>
    private AxSZCAPKIAEventMulticaster eventMulticaster;

    /// <summary>
    /// Typed interface to the hosted COM object. It is null until AttachInterfaces succeeds, and
    /// each public method tests it before calling through, so it is the single readiness flag for
    /// the whole class.
    /// </summary>
    private CallaLix._DSZCAPKIA ocx;

    #endregion


    #region Methods

    /// <summary>
    /// AxHost calls this override once the underlying COM object exists. GetOcx returns that
    /// object, and the cast binds it to the _DSZCAPKIA interface that all the wrappers below call
    /// through.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void AttachInterfaces()
    {
        // Any failure here, including an InvalidCastException when the object does not implement
        // the interface, is swallowed and leaves ocx null. The problem then surfaces on the first
        // wrapper call as InvalidActiveXStateException rather than during creation.
        try
        {
            this.ocx = ((CallaLix._DSZCAPKIA)(this.GetOcx()));
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// EditorBrowsable Advanced hides the wrapper from default IntelliSense lists, and
    /// DebuggerStepThrough makes the debugger step over its body. Both attributes are repeated on
    /// every public method below and have no effect on run-time behaviour.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxApplyCertPA(string bstrServerURL)
    {
        // This guard is shared by all public methods. A call made before the control is created,
        // or after the cast in AttachInterfaces failed, raises InvalidActiveXStateException naming
        // this member and marking it as a method invocation.
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxApplyCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The control's string result is handed back untouched. An empty or null result is not
        // turned into an exception here, so callers must inspect it themselves.
        return this.ocx.AxApplyCertPA(bstrServerURL);
    }

    /// <summary>
    /// One string in, one string out. indata is forwarded exactly as given, so a null or empty
    /// value reaches the control and its handling is decided there.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxAttachSignP1(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxAttachSignP1(indata);
    }

    /// <summary>
    /// The three strings go through in the order filein, strTime, fileout. strTime is passed as
    /// text and is not parsed or validated as a time here. A false result comes back as false with
    /// no exception.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxAttachTimeTagEx(string filein, string strTime, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxAttachTimeTagEx(filein, strTime, fileout);
    }

    /// <summary>
    /// Same one-string-in, one-string-out shape as AxAttachSignP1, with the same null guard and no
    /// processing of the returned text.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxAttachVerifyP1(string signeddata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxAttachVerifyP1(signeddata);
    }

    /// <summary>
    /// The int is the control's own status value, returned unchanged. No code, zero or otherwise,
    /// is mapped to an exception by this wrapper, so callers must test the value.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxBigFileSign(string plainFile, string sigFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxBigFileSign(plainFile, sigFile);
    }

    /// <summary>
    /// Same parameter list and int result as AxBigFileSign, but it calls a separate control member.
    /// Choosing one or the other changes which control code runs, not how this wrapper behaves.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxBigFileSignEx(string plainFile, string signFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxBigFileSignEx(plainFile, signFile);
    }

    /// <summary>
    /// The argument order is sigFile, then outFile. Because both parameters are plain strings,
    /// swapped arguments compile and are forwarded without any check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxBigFileVerify(string sigFile, string outFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxBigFileVerify(sigFile, outFile);
    }

    /// <summary>
    /// Identical parameter list to AxBigFileVerify, routed to a different control member; the int
    /// result is likewise passed back unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxBigFileVerifyEx(string sigFile, string outFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxBigFileVerifyEx(sigFile, outFile);
    }

    /// <summary>
    /// Both PIN strings go straight to the control. This wrapper neither stores, logs nor compares
    /// them, so an old PIN equal to the new one is still forwarded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxChangeAdminPin(string bOldAdminPin, string bNewAdminPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeAdminPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxChangeAdminPin(bOldAdminPin, bNewAdminPin);
    }

    /// <summary>
    /// Same two-string, int-result pattern as AxChangeAdminPin, forwarded to a different control
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxChangeSoPin(string lpszOldPin, string lpszNewPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeSoPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxChangeSoPin(lpszOldPin, lpszNewPin);
    }

    /// <summary>
    /// Same shape again. AxSm2ChangeUserPin further down has an equivalent signature but calls a
    /// distinct member, so picking one selects which path the control takes.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxChangeUserPin(string lpszOldPin, string lpszNewPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxChangeUserPin(lpszOldPin, lpszNewPin);
    }

    /// <summary>
    /// The second argument is named crlB64 here and crlPath in AxCheckByCrlEx. Both methods pass sn
    /// first and return the control's bool unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCheckByCrl(string sn, string crlB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckByCrl(sn, crlB64);
    }

    /// <summary>
    /// Variant of AxCheckByCrl taking crlPath. The wrapper does not check that the path exists
    /// before forwarding it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCheckByCrlEx(string sn, string crlPath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrlEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckByCrlEx(sn, crlPath);
    }

    /// <summary>
    /// Returns bool, while AxCheckSM2ByRoot, with the same parameter names, returns int. Results
    /// from the two therefore cannot be tested the same way.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCheckByRoot(string pubCertB64, string rootCertB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckByRoot(pubCertB64, rootCertB64);
    }

    /// <summary>
    /// Variant of AxCheckByRoot taking pubCertPath and rootCertPath, with the same bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCheckByRootEx(string pubCertPath, string rootCertPath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckByRootEx(pubCertPath, rootCertPath);
    }

    /// <summary>
    /// Takes no arguments, so whatever it evaluates comes from state already held inside the
    /// control instance. The int is returned as given.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxCheckCert()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckCert();
    }

    /// <summary>
    /// The CRL text comes first and the root text second. A false result is returned without any
    /// exception from this layer.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCheckCrlWithRoot(string crlB64, string rootB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckCrlWithRoot(crlB64, rootB64);
    }

    /// <summary>
    /// Variant of AxCheckCrlWithRoot taking crlFile and rootFile, with the same bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCheckCrlWithRootEx(string crlFile, string rootFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckCrlWithRootEx(crlFile, rootFile);
    }

    /// <summary>
    /// Same parameter names as AxCheckByRoot but an int result. Callers must read it as the
    /// control's status value, not as a boolean.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxCheckSM2ByRoot(string pubCertB64, string rootCertB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckSM2ByRoot(pubCertB64, rootCertB64);
    }

    /// <summary>
    /// Variant of AxCheckSM2ByRoot taking pubCertPath and rootCertPath, also returning int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxCheckSM2ByRootEx(string pubCertPath, string rootCertPath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckSM2ByRootEx(pubCertPath, rootCertPath);
    }

    /// <summary>
    /// No-argument check like AxCheckCert, and like it returns an int as the control produced it;
    /// no particular value is given special meaning in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxCheckSM2Cert()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2Cert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCheckSM2Cert();
    }

    /// <summary>
    /// subfix and finame are passed in that order. Any file work is done inside the control; this
    /// method makes no file-system call of its own.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxClearTempFile(string subfix, string finame)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxClearTempFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxClearTempFile(subfix, finame);
    }

    /// <summary>
    /// This class keeps no open or closed flag, so calling this without a prior AxOpenTSA is not
    /// blocked here. The control alone decides the outcome.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxCloseTSA()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCloseTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxCloseTSA();
    }

    /// <summary>
    /// One string in and one out, with no encoding conversion on either side. Any decoding happens
    /// inside the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxDecode(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecode(indata);
    }

    /// <summary>
    /// The base64Data argument is forwarded as text. Whether it is well-formed is not checked
    /// before the call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxDecode2B64(string base64Data)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode2B64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecode2B64(base64Data);
    }

    /// <summary>
    /// Takes filepath and outPaht and returns the control's bool. A false value is returned as is,
    /// with no exception raised here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxDecodeEx(string filepath, string outPaht)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecodeEx(filepath, outPaht);
    }

    /// <summary>
    /// Same two-path parameter shape as AxDecodeEx but returns int, so success is reported as a
    /// status value rather than a flag.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDecodeExP1(string infilepath, string outfilepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecodeExP1(infilepath, outfilepath);
    }

    /// <summary>
    /// String-to-string call with the same null guard. The returned text is not trimmed or checked.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxDecodeP1(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecodeP1(indata);
    }

    /// <summary>
    /// The argument order here is filein, filep7e, fileout, while AxEnvelopSymmEx takes filein,
    /// fileout, filep7e. The last two swap places between the two calls, and the compiler cannot
    /// catch a mix-up.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxDecodeSymmEx(string filein, string filep7e, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecodeSymmEx(filein, filep7e, fileout);
    }

    /// <summary>
    /// The three strings go through as input path, output path, then key. The int status is not
    /// interpreted here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDecryptFile(string bstInputFilePath, string bstOutputFilePath, string bstEncKey)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecryptFile(bstInputFilePath, bstOutputFilePath, bstEncKey);
    }

    /// <summary>
    /// Takes data first and the key second, the same order as AxEncryptSymm. b64key is forwarded as
    /// text and is not decoded or length-checked here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxDecryptSymm(string indata, string b64key)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecryptSymm(indata, b64key);
    }

    /// <summary>
    /// Takes filein, keyfile and fileout and returns bool. The key is passed by path rather than as
    /// text, unlike AxDecryptSymm.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxDecryptSymmEx(string filein, string keyfile, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecryptSymmEx(filein, keyfile, fileout);
    }

    /// <summary>
    /// The password comes first and the data second, the reverse of AxDecryptSymm, where the key is
    /// the second argument.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxDecryptSymmPw(string passWord, string encData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecryptSymmPw(passWord, encData);
    }

    /// <summary>
    /// File form of AxDecryptSymmPw: password, input path, output path, with an int status instead
    /// of a string result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDecryptSymmPwEx(string passWord, string encFilePath, string outfilepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDecryptSymmPwEx(passWord, encFilePath, outfilepath);
    }

    /// <summary>
    /// Four strings passed by position. Since all share the type string, a swapped argument
    /// compiles and reaches the control unnoticed.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDeleteCert(string cspname, string uKeyPin, string sNstr, string cname)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDeleteCert(cspname, uKeyPin, sNstr, cname);
    }

    /// <summary>
    /// Takes no arguments, so the target is whatever the control currently holds. Returns the
    /// control's int as is.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDeleteCertPA()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDeleteCertPA();
    }

    /// <summary>
    /// Shares the lpsLabel parameter with AxReadDataFromKey and AxWriteDataToKey. The label string
    /// is forwarded without any normalisation.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDeleteDataFromKey(string lpsLabel)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDeleteDataFromKey(lpsLabel);
    }

    /// <summary>
    /// Any deletion is done by the control. This method performs no file-system call itself, and a
    /// false result is not turned into an exception.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxDeleteFile(string lpFilename)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDeleteFile(lpFilename);
    }

    /// <summary>
    /// Takes only sNstr and returns the control's int unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDeleteIECert(string sNstr)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDeleteIECert(sNstr);
    }

    /// <summary>
    /// Same signature as AxDeleteIECert but a separate control member, so the two cannot be assumed
    /// to behave alike.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDeleteIECertNew(string sNstr)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECertNew", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDeleteIECertNew(sNstr);
    }

    /// <summary>
    /// Four strings and then an int flag. updateKeyFlag is forwarded with no range check, in the
    /// same layout as AxDownLoadUpdateCerts.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDownLoadAlterCerts(string lpstrSignP7Data, string lpstrEncryptedSessionKey, string lpstrEncryptedPrivateKey, string lpstrEncP7Data, int updateKeyFlag)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadAlterCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDownLoadAlterCerts(lpstrSignP7Data, lpstrEncryptedSessionKey, lpstrEncryptedPrivateKey, lpstrEncP7Data, updateKeyFlag);
    }

    /// <summary>
    /// Four string inputs in a fixed order, with no flag argument, unlike the Alter and Update
    /// variants.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDownLoadCerts(string signpkcs7, string encSesKey, string encPriKey, string encpkcs7)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDownLoadCerts(signpkcs7, encSesKey, encPriKey, encpkcs7);
    }

    /// <summary>
    /// Same five-parameter layout as AxDownLoadAlterCerts. updateKeyFlag is forwarded without
    /// validation.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxDownLoadUpdateCerts(string signP7Data, string encryptedSessionKey, string encryptedPrivateKey, string encP7Data, int updateKeyFlag)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadUpdateCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxDownLoadUpdateCerts(signP7Data, encryptedSessionKey, encryptedPrivateKey, encP7Data, updateKeyFlag);
    }

    /// <summary>
    /// Count-style int result with no inputs; compare AxSCcertNum, which has the same shape. A
    /// negative value is not filtered out here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxECcertNum()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxECcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxECcertNum();
    }

    /// <summary>
    /// Unlike AxDecryptFile, which takes a third key argument and returns int, this takes two paths
    /// and returns a string. That string is the only value the caller gets back.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEncryptFile(string bstInputFilePath, string bstOutputFilePath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEncryptFile(bstInputFilePath, bstOutputFilePath);
    }

    /// <summary>
    /// Takes data and then a base64 key, the same order as AxDecryptSymm. Neither argument is
    /// checked here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEncryptSymm(string indata, string b64key)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEncryptSymm(indata, b64key);
    }

    /// <summary>
    /// Takes filein, keyfile and fileout, the same order as AxDecryptSymmEx, and returns the
    /// control's bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxEncryptSymmEx(string filein, string keyfile, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEncryptSymmEx(filein, keyfile, fileout);
    }

    /// <summary>
    /// Password first, then source data, matching AxDecryptSymmPw's order; the string result is
    /// returned untouched.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEncryptSymmPw(string passWord, string sourceData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEncryptSymmPw(passWord, sourceData);
    }

    /// <summary>
    /// Password, source path, output path, returning an int status that this wrapper does not
    /// interpret.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxEncryptSymmPwEx(string passWord, string sourceFilePath, string outfilepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEncryptSymmPwEx(passWord, sourceFilePath, outfilepath);
    }

    /// <summary>
    /// No inputs. The returned string is passed back as a whole and is not split or parsed here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEnumCertificate()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnumCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnumCertificate();
    }

    /// <summary>
    /// Single string in and out, the plain counterpart of AxEnvelopP1, with the same guard.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEnvelop(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelop(indata);
    }

    /// <summary>
    /// Takes indata even though it is the Final step. This class holds nothing between
    /// AxEnvelop2Init and this call; any link between them lives in the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEnvelop2Final(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelop2Final(indata);
    }

    /// <summary>
    /// Takes infilepath and outfilepath and returns bool. Like the other Envelop2 calls, it depends
    /// on no managed-side state.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxEnvelop2FinalEx(string infilepath, string outfilepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelop2FinalEx(infilepath, outfilepath);
    }

    /// <summary>
    /// No arguments and a bool result. No flag is kept here, so whether a Final call without this
    /// Init succeeds is decided entirely by the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxEnvelop2Init()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelop2Init();
    }

    /// <summary>
    /// Argument-free like AxEnvelop2Init, but calls a separate control member and returns its own
    /// bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxEnvelop2InitEx()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelop2InitEx();
    }

    /// <summary>
    /// Takes filepath and outpath with a bool result, the same shape as AxSignEx and AxDecodeEx.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxEnvelopEx(string filepath, string outpath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelopEx(filepath, outpath);
    }

    /// <summary>
    /// Same two-path shape as AxEnvelopEx but returns an int status instead of a bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxEnvelopExP1(string infilepath, string outfilepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelopExP1(infilepath, outfilepath);
    }

    /// <summary>
    /// String-to-string call. The result is returned unchanged, including when it is empty.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxEnvelopP1(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelopP1(indata);
    }

    /// <summary>
    /// Takes filein, fileout, filep7e in that order. See AxDecodeSymmEx, where the last two
    /// parameters appear in the opposite order.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxEnvelopSymmEx(string filein, string fileout, string filep7e)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxEnvelopSymmEx(filein, fileout, filep7e);
    }

    /// <summary>
    /// The source file comes first and the target second. AxFilePem2Der reverses both the name and
    /// the parameter order.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxFileDer2Pem(string fileDer, string filePem)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFileDer2Pem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFileDer2Pem(fileDer, filePem);
    }

    /// <summary>
    /// Mirror of AxFileDer2Pem, with the int status returned as the control reports it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxFilePem2Der(string filePem, string fileDer)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFilePem2Der", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFilePem2Der(filePem, fileDer);
    }

    /// <summary>
    /// Returns bool, whereas AxFinalP1 returns int. No state tracked here ties either one to AxInit
    /// or AxInitP1.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxFinal()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFinal();
    }

    /// <summary>
    /// Pairs by name with AxInitialTsa. This class does not record whether that was called first.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxFinalizeTsa()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalizeTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFinalizeTsa();
    }

    /// <summary>
    /// Int-returning counterpart of AxFinal, with no arguments and no managed-side bookkeeping.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxFinalP1()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFinalP1();
    }

    /// <summary>
    /// Token name and user PIN are forwarded without inspection. Whatever this does to the device
    /// is carried out entirely by the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxFormatKey(string lpszTokeName, string lpszUserPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFormatKey(lpszTokeName, lpszUserPin);
    }

    /// <summary>
    /// Four strings in the order admin PIN, user PIN, label, application name. All are strings, so
    /// a swapped order compiles unnoticed.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxFormatUsbKey(string bstAdminPin, string bstUserPin, string bstLable, string bstAppName)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxFormatUsbKey(bstAdminPin, bstUserPin, bstLable, bstAppName);
    }

    /// <summary>
    /// No inputs. The string result is whatever the control produces and is returned unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGenkey()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGenkey();
    }

    /// <summary>
    /// Takes an output path and returns bool instead of the string that AxGenkey returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxGenkeyEx(string outpath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGenkeyEx(outpath);
    }

    /// <summary>
    /// Argument-free, string-returning call to a separate control member from AxGenkey.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGenKeyGM()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenKeyGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGenKeyGM();
    }

    /// <summary>
    /// nKeyLen is forwarded unchecked, so zero or a negative length reaches the control as is.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGenRanddom(int nKeyLen)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenRanddom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGenRanddom(nKeyLen);
    }

    /// <summary>
    /// Reads the value back from the control on each call; nothing set through AxSetAlgorithm is
    /// cached in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetAlgorithm()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetAlgorithm();
    }

    /// <summary>
    /// Two strings followed by two int flags. The flags are passed as plain ints with no range
    /// check, in the same layout as AxGetUpdateCertReq.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetAlterCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlterCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetAlterCertReq(lpstrSubject, lpstrOldSignCertSN, bUpdateKeyFlag, bInstallError);
    }

    /// <summary>
    /// String-to-string call. Malformed input is not screened here, so any error comes from the
    /// control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetBase64Decode(string base64Data)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetBase64Decode(base64Data);
    }

    /// <summary>
    /// File form of the base64 decode, returning an int status rather than the decoded text.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetBase64DecodeEx(string inFile, string outFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64DecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetBase64DecodeEx(inFile, outFile);
    }

    /// <summary>
    /// String-to-string call forwarded unchanged. Its counterpart is AxGetBase64Decode.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetBase64Encode(string srcData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetBase64Encode(srcData);
    }

    /// <summary>
    /// lCertType is an int forwarded as is. Which values the control accepts is not checked in this
    /// class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCert(int lCertType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCert(lCertType);
    }

    /// <summary>
    /// No inputs and an int result, read from the control on each call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetCertAlgorUsbKey()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertAlgorUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertAlgorUsbKey();
    }

    /// <summary>
    /// No arguments, so the result depends on what the control currently holds. The string comes
    /// back unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertData()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertData();
    }

    /// <summary>
    /// Variant of AxGetCertData that takes an sn argument. An empty or unknown sn is forwarded
    /// without a check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertDataBySn(string sn)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertDataBySn(sn);
    }

    /// <summary>
    /// No-argument, string-returning call to a separate member from AxGetCertData.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertDataP1()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertDataP1();
    }

    /// <summary>
    /// oID is forwarded as text and not validated in format here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertExt(string oID)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertExt(oID);
    }

    /// <summary>
    /// Takes sn first and oID second, combining the inputs of AxGetCertDataBySn and AxGetCertExt.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertExtBySn(string sn, string oID)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertExtBySn(sn, oID);
    }

    /// <summary>
    /// Single-argument form, with oIDValue forwarded unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertExtP1(string oIDValue)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertExtP1(oIDValue);
    }

    /// <summary>
    /// infoType is a string here, and the accepted values are known only to the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertInfo(string infoType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertInfo(infoType);
    }

    /// <summary>
    /// Takes the certificate text and an OID, so it works on a supplied certificate rather than one
    /// held by the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertInfoByOid(string bstrBase64Cert, string bstrOid)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertInfoByOid(bstrBase64Cert, bstrOid);
    }

    /// <summary>
    /// Takes sn first, then infoType, and returns the control's string unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertInfoBySn(string sn, string infoType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertInfoBySn(sn, infoType);
    }

    /// <summary>
    /// Same string infoType parameter as AxGetCertInfo but routed to a separate member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertInfoP1(string infoType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertInfoP1(infoType);
    }

    /// <summary>
    /// subject is forwarded as given, and the returned string is not parsed here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCertReq(string subject)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCertReq(subject);
    }

    /// <summary>
    /// Takes cspname, the same parameter name used by AxSetCSP, AxSetCSPName and AxInitP11.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetContName(string cspname)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetContName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetContName(cspname);
    }

    /// <summary>
    /// Takes the CRL as text. The date comes back as a string and is not converted to DateTime
    /// here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCrlCreatDate(string crlB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCrlCreatDate(crlB64);
    }

    /// <summary>
    /// Variant of AxGetCrlCreatDate taking crlFile, also returning the date as a string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCrlCreatDateEx(string crlFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDateEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCrlCreatDateEx(crlFile);
    }

    /// <summary>
    /// No inputs. The list arrives as one string, and any splitting is left to the caller.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetCspList()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCspList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetCspList();
    }

    /// <summary>
    /// Int count with no inputs; a zero value is returned like any other.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetDevNum()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDevNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetDevNum();
    }

    /// <summary>
    /// Returns the list as a single string, in the same form as AxGetSnList.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetDnList()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetDnList();
    }

    /// <summary>
    /// The error code comes back as a string, unlike AxGetTsaErrorCode, which returns int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetErrorCode()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetErrorCode();
    }

    /// <summary>
    /// Argument-free string getter. Whatever it reports is held by the control, not by this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetErrorMsg()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetErrorMsg();
    }

    /// <summary>
    /// Takes one path and returns an int that is not interpreted here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetFileTypeEx(string filein)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetFileTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetFileTypeEx(filein);
    }

    /// <summary>
    /// String-to-string call with no hashing done on the managed side.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetHash(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetHash(indata);
    }

    /// <summary>
    /// Takes filepath instead of data, with the same string result type as AxGetHash.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetHashEx(string filepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHashEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetHashEx(filepath);
    }

    /// <summary>
    /// No inputs and a string result, fetched fresh on each call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetKeySeriesNumber()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeySeriesNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetKeySeriesNumber();
    }

    /// <summary>
    /// Read counterpart to AxSetKeyType. Both use int, and nothing is cached here between them.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetKeyType()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetKeyType();
    }

    /// <summary>
    /// Takes the data text and an int lType; lType is forwarded with no check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetP7DataInfo(string bstrBase64P7, int lType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetP7DataInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetP7DataInfo(bstrBase64P7, lType);
    }

    /// <summary>
    /// Argument-free string getter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetProjectGUID()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetProjectGUID();
    }

    /// <summary>
    /// inProjectName is passed through unchanged, and the string result is returned as is.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetProjectInfo(string inProjectName)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetProjectInfo(inProjectName);
    }

    /// <summary>
    /// lKeySize is an int forwarded without validation.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetPubKeyB64(int lKeySize)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetPubKeyB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetPubKeyB64(lKeySize);
    }

    /// <summary>
    /// Takes infoType as a string, whereas AxSm2GetCertInfo takes an int lType for the same
    /// certificate argument. The two calls are not interchangeable.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetSM2CertInfo(string bstrBase64Cert, string infoType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSM2CertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetSM2CertInfo(bstrBase64Cert, infoType);
    }

    /// <summary>
    /// Returns its list as one string, like AxGetDnList.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetSnList()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetSnList();
    }

    /// <summary>
    /// Takes tagFile and returns a string, where AxGetTimeTagFile writes to fileout and returns
    /// bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetTimeTag(string tagFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetTimeTag(tagFile);
    }

    /// <summary>
    /// File-output form of AxGetTimeTag, with a bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxGetTimeTagFile(string tagFile, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTagFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetTimeTagFile(tagFile, fileout);
    }

    /// <summary>
    /// nInfoType is an int forwarded unchecked.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetTsaCertInfo(int nInfoType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetTsaCertInfo(nInfoType);
    }

    /// <summary>
    /// Returns an int, and its type matches the errorCode parameter of AxGetTsaErrorMessage, so the
    /// value can be passed straight back in.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetTsaErrorCode()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetTsaErrorCode();
    }

    /// <summary>
    /// Takes an int code and returns a string, without consulting anything held in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetTsaErrorMessage(int errorCode)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetTsaErrorMessage(errorCode);
    }

    /// <summary>
    /// Same layout as AxGetAlterCertReq: two strings and then two int flags, forwarded as given.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetUpdateCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUpdateCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetUpdateCertReq(subject, oldsigncertSN, updateKeyFlag, installError);
    }

    /// <summary>
    /// Int result with no inputs. The Ex variant and GetUsbKeyTypeEx at the end call other members.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetUsbKeyType()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetUsbKeyType();
    }

    /// <summary>
    /// Same shape as AxGetUsbKeyType. Note that GetUsbKeyTypeEx, without the Ax prefix, is a
    /// separate control member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxGetUsbKeyTypeEx()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetUsbKeyTypeEx();
    }

    /// <summary>
    /// No inputs. The version string is returned exactly as the control gives it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxGetVersion()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxGetVersion();
    }

    /// <summary>
    /// Int result with no inputs; the value is not turned into a bool here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxIfKeyExist()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfKeyExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxIfKeyExist();
    }

    /// <summary>
    /// Takes a path and returns an int, not a bool, despite the If in the name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxIfPKCS7File(string bstrFilePath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfPKCS7File", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxIfPKCS7File(bstrFilePath);
    }

    /// <summary>
    /// Returns bool, while AxInitP1 returns int. Neither records anything in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxInit()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxInit();
    }

    /// <summary>
    /// No arguments and an int result that is not interpreted here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxInitCSPInfo()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitCSPInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxInitCSPInfo();
    }

    /// <summary>
    /// Argument-free bool call that pairs by name with AxFinalizeTsa. Nothing enforces the order
    /// between them here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxInitialTsa()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitialTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxInitialTsa();
    }

    /// <summary>
    /// Int-returning, argument-free call, distinct from AxInit.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxInitP1()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxInitP1();
    }

    /// <summary>
    /// Takes cspname and returns an int, using the same parameter name as AxSetCSP.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxInitP11(string cspname)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP11", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxInitP11(cspname);
    }

    /// <summary>
    /// strIP, port and timeOut are forwarded with no range or format check. A port outside the
    /// valid range or a zero timeout reaches the control unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxInitTSA(string strIP, int port, int timeOut)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxInitTSA(strIP, port, timeOut);
    }

    /// <summary>
    /// Takes inFile and outFile and returns the control's int as is.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxJDVerifyRet2PlainEx(string inFile, string outFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxJDVerifyRet2PlainEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxJDVerifyRet2PlainEx(inFile, outFile);
    }

    /// <summary>
    /// No inputs and a bool result, with no managed-side work.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxKeyCertAddToStore()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyCertAddToStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxKeyCertAddToStore();
    }

    /// <summary>
    /// Int result with no inputs, fetched on each call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxKeyExistNum()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyExistNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxKeyExistNum();
    }

    /// <summary>
    /// The PIN is forwarded without being stored here, so no logged-in state exists in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxLoginKey(string userPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLoginKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxLoginKey(userPin);
    }

    /// <summary>
    /// No state is cleared here because none was kept by AxLoginKey. The int comes from the
    /// control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxLogoutKey()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLogoutKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxLogoutKey();
    }

    /// <summary>
    /// Opens by name only. Nothing in this class records that it was called before AxCloseTSA or a
    /// request call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxOpenTSA()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxOpenTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxOpenTSA();
    }

    /// <summary>
    /// srclen is passed separately from srcData and is not computed from or checked against
    /// srcData.Length. The caller must supply a value consistent with the data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxParseAndVerifyTS(string tsB64, string srcData, int srclen)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxParseAndVerifyTS(tsB64, srcData, srclen);
    }

    /// <summary>
    /// File form taking b64File and srcFile, with no length argument, unlike AxParseAndVerifyTS.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxParseAndVerifyTSEx(string b64File, string srcFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTSEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxParseAndVerifyTSEx(b64File, srcFile);
    }

    /// <summary>
    /// String-to-string call; the parsed result is returned as text.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxParseTimeStamp(string b64data)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxParseTimeStamp(b64data);
    }

    /// <summary>
    /// Takes filein and returns a string, like AxParseTimeStamp.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxParseTimeStampEx(string filein)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxParseTimeStampEx(filein);
    }

    /// <summary>
    /// Takes the same lpsLabel parameter as AxDeleteDataFromKey and returns a string that is not
    /// checked here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxReadDataFromKey(string lpsLabel)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReadDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxReadDataFromKey(lpsLabel);
    }

    /// <summary>
    /// One string in, one string out, forwarded directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxReqTimeStamp(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxReqTimeStamp(indata);
    }

    /// <summary>
    /// Takes filein and fileout but still returns a string, unlike most Ex variants, which return
    /// bool or int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxReqTimeStampEx(string filein, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxReqTimeStampEx(filein, fileout);
    }

    /// <summary>
    /// Takes certificate text and returns an int status.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSaveCert(string bstrCertB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSaveCert(bstrCertB64);
    }

    /// <summary>
    /// Takes outputDir and returns bool. The directory is not created or checked here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSaveCerts(string outputDir)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSaveCerts(outputDir);
    }

    /// <summary>
    /// Same argument-free int shape as AxECcertNum.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSCcertNum()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSCcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSCcertNum();
    }

    /// <summary>
    /// lAlgorithm is an int forwarded unchecked, and AxGetAlgorithm reads the value back from the
    /// control, not from this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetAlgorithm(int lAlgorithm)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetAlgorithm(lAlgorithm);
    }

    /// <summary>
    /// Takes certificate data as text and returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetCert(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCert(indata);
    }

    /// <summary>
    /// Variant of AxSetCert taking path, with the same bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetCertEx(string path)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCertEx(path);
    }

    /// <summary>
    /// Takes certFilePath and returns int, while AxSetCertEx returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetCertExP1(string certFilePath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCertExP1(certFilePath);
    }

    /// <summary>
    /// Returns nothing, so the only sign of failure a caller can see is an exception thrown out of
    /// the control call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual void AxSetCertFilterStr(string filterStr)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AxSetCertFilterStr(filterStr);
    }

    /// <summary>
    /// Void like AxSetCertFilterStr, with the same filterStr parameter, but calls a separate
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual void AxSetCertFilterStrP1(string filterStr)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStrP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AxSetCertFilterStrP1(filterStr);
    }

    /// <summary>
    /// No inputs and a bool result. Any effect is on state inside the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetCertStore()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCertStore();
    }

    /// <summary>
    /// Int-returning counterpart of AxSetCertStore.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetCertStoreP1()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCertStoreP1();
    }

    /// <summary>
    /// cipher is an int forwarded with no check on its value.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetCipher(int cipher)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCipher", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCipher(cipher);
    }

    /// <summary>
    /// Takes cspname and returns int. AxSetCSPName has the identical signature but calls a separate
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetCSP(string cspname)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCSP(cspname);
    }

    /// <summary>
    /// Same signature as AxSetCSP, routed to a different control member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetCSPName(string cspname)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSPName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetCSPName(cspname);
    }

    /// <summary>
    /// Void setter taking a bool. Nothing is stored here, so its effect exists only inside the
    /// control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual void AxSetDetach(bool bDetach)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AxSetDetach(bDetach);
    }

    /// <summary>
    /// flag is an int forwarded unchecked, with an int status returned.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetJDVerify(int flag)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetJDVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetJDVerify(flag);
    }

    /// <summary>
    /// Key data and then pass, both as text. Neither is retained by this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetKey(string indata, string pass)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKey(indata, pass);
    }

    /// <summary>
    /// Takes path in place of AxSetKey's indata, with the same pass argument and bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetKeyEx(string path, string pass)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKeyEx(path, pass);
    }

    /// <summary>
    /// Argument-free bool call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetKeyStore()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKeyStore();
    }

    /// <summary>
    /// Int-returning counterpart of AxSetKeyStore.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetKeyStoreP1()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKeyStoreP1();
    }

    /// <summary>
    /// lKeyType is an int forwarded without a range check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetKeyType(int lKeyType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKeyType(lKeyType);
    }

    /// <summary>
    /// No inputs and a bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetKeyUsbKey()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKeyUsbKey();
    }

    /// <summary>
    /// Returns bool, unlike AxSetCertStoreP1 and AxSetKeyStoreP1, which return int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSetKeyUsbKeyP1()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKeyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetKeyUsbKeyP1();
    }

    /// <summary>
    /// Void setter taking an int. No value check is made, and there is no result to inspect.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual void AxSetOldorNewRAsys(int systemtype)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetOldorNewRAsys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AxSetOldorNewRAsys(systemtype);
    }

    /// <summary>
    /// The PIN string is forwarded without being kept in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetPin(string csppin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetPin(csppin);
    }

    /// <summary>
    /// Void setter taking a bool, like AxSetDetach; any effect lives only in the control.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual void AxSetSameSign(bool bSame)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSameSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AxSetSameSign(bSame);
    }

    /// <summary>
    /// lFlag is an int forwarded unchecked.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSetSignFlagForClientAndServer(int lFlag)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSignFlagForClientAndServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSetSignFlagForClientAndServer(lFlag);
    }

    /// <summary>
    /// Single string in and signed output out, with no encoding applied here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSign(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSign(indata);
    }

    /// <summary>
    /// Takes no data; any input must have reached the control earlier, since this class holds none
    /// between AxSign2Init and this call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSign2Final()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSign2Final();
    }

    /// <summary>
    /// Takes outpath and returns bool, instead of the string that AxSign2Final returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSign2FinalEx(string outpath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSign2FinalEx(outpath);
    }

    /// <summary>
    /// Takes indata and returns bool. This class keeps no record that it ran, so calling a Final
    /// method without it is not prevented here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSign2Init(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSign2Init(indata);
    }

    /// <summary>
    /// Variant of AxSign2Init taking filepath, with the same bool result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSign2InitEx(string filepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSign2InitEx(filepath);
    }

    /// <summary>
    /// String-to-string call to a separate member from AxSign.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignData(string bstInData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignData(bstInData);
    }

    /// <summary>
    /// Takes bstrPlainData and returns a string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignDataPA(string bstrPlainData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignDataPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignDataPA(bstrPlainData);
    }

    /// <summary>
    /// Takes filepath and outpath and returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxSignEx(string filepath, string outpath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignEx(filepath, outpath);
    }

    /// <summary>
    /// Same two-path shape as AxSignEx but returns int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSignExP1(string plainfilepath, string signfilepath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignExP1(plainfilepath, signfilepath);
    }

    /// <summary>
    /// lIsPopPin is an int, not a bool, and is forwarded as is.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSignFile(string bstInputFilePath, string bstOutputFilePath, int lIsPopPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignFile(bstInputFilePath, bstOutputFilePath, lIsPopPin);
    }

    /// <summary>
    /// Despite its name, this takes one string and returns one string; no file is opened here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignFileP1(string bstInData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignFileP1(bstInData);
    }

    /// <summary>
    /// The wrapper does not distinguish between a path and raw data in this argument; the single
    /// string goes to the control as given.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignHash(string theFilePathOrData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignHash(theFilePathOrData);
    }

    /// <summary>
    /// String-to-string call with the shared null guard.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignP1(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignP1(indata);
    }

    /// <summary>
    /// Same shape as AxSignP1, calling a separate member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignP1ForPHP(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignP1ForPHP(indata);
    }

    /// <summary>
    /// Takes bstrB64 as text and returns a string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSignP1FromB64(string bstrB64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1FromB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSignP1FromB64(bstrB64);
    }

    /// <summary>
    /// Same signature as AxChangeUserPin but calls a different member; PINs are passed through
    /// unstored.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSm2ChangeUserPin(string bOldUserPin, string bNewUserPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2ChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSm2ChangeUserPin(bOldUserPin, bNewUserPin);
    }

    /// <summary>
    /// String-to-string call whose counterpart is AxSM2EncryptData.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSM2DecryptData(string bstrEncData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSM2DecryptData(bstrEncData);
    }

    /// <summary>
    /// Takes plain data and returns a string result unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSM2EncryptData(string bstrPlainData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSM2EncryptData(bstrPlainData);
    }

    /// <summary>
    /// Takes an int lType where AxGetSM2CertInfo takes a string infoType.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSm2GetCertInfo(string bstrBase64Cert, int lType)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSm2GetCertInfo(bstrBase64Cert, lType);
    }

    /// <summary>
    /// Argument-free call returning an int, unlike AxInit, which returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSM2Init()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSM2Init();
    }

    /// <summary>
    /// Takes the admin PIN and the new user PIN in that order, where AxUnlockPin takes only the new
    /// PIN.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxSm2UnLockUserPin(string bAdminPin, string bNewUserPin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2UnLockUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSm2UnLockUserPin(bAdminPin, bNewUserPin);
    }

    /// <summary>
    /// Takes input path, output path and key, and returns a string instead of a status int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSymmDecryptFileGM(string bstrInFile, string bstrDecFile, string bstrSymmKey)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmDecryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSymmDecryptFileGM(bstrInFile, bstrDecFile, bstrSymmKey);
    }

    /// <summary>
    /// Same parameter layout as AxSymmDecryptFileGM, also returning a string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxSymmEncryptFileGM(string bstrInFile, string bstrEncFile, string bstrSymmKey)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmEncryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxSymmEncryptFileGM(bstrInFile, bstrEncFile, bstrSymmKey);
    }

    /// <summary>
    /// String-to-string call; any timestamp service setup is handled by the control, not this
    /// class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxTsaSign(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxTsaSign(indata);
    }

    /// <summary>
    /// Takes inFile and outFile and returns int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxTsaSignEx(string inFile, string outFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxTsaSignEx(inFile, outFile);
    }

    /// <summary>
    /// Takes only inFile and returns the result as text instead of writing an output file.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxTsaSignEx2Text(string inFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx2Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxTsaSignEx2Text(inFile);
    }

    /// <summary>
    /// Takes only the new PIN; compare AxSm2UnLockUserPin, which also requires the admin PIN.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxUnlockPin(string newpin)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxUnlockPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxUnlockPin(newpin);
    }

    /// <summary>
    /// One string in and out, the counterpart of AxSign.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerify(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerify(indata);
    }

    /// <summary>
    /// Takes the signed data first and the source second.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerifyDetach(string indata, string srcData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyDetach(indata, srcData);
    }

    /// <summary>
    /// Three paths in the order filepath, srcPath, outpath, returning bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxVerifyDetachEx(string filepath, string srcPath, string outpath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetachEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyDetachEx(filepath, srcPath, outpath);
    }

    /// <summary>
    /// Takes filepath and outpath and returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxVerifyEx(string filepath, string outpath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyEx(filepath, outpath);
    }

    /// <summary>
    /// Takes plainFile first and signedFile second, the reverse role order of AxBigFileVerify's
    /// sigFile, outFile.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxVerifyExP1(string plainFile, string signedFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyExP1(plainFile, signedFile);
    }

    /// <summary>
    /// Takes srcData then signeddata and returns int, while AxAttachVerifyP1 takes only signeddata
    /// and returns a string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxVerifyP1(string srcData, string signeddata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyP1(srcData, signeddata);
    }

    /// <summary>
    /// Same shape as AxVerify, calling a separate member.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerifyP1ForPHP(string indata)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyP1ForPHP(indata);
    }

    /// <summary>
    /// Data, signature and certificate text in that order, returning an int status.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxVerifySignDataP1(string bstInData, string bstSignData, string bstBase64Cert)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifySignDataP1(bstInData, bstSignData, bstBase64Cert);
    }

    /// <summary>
    /// Takes two paths but returns a string rather than a bool or int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerifySignFile(string bstInputFilePath, string bstOutputFilePath)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifySignFile(bstInputFilePath, bstOutputFilePath);
    }

    /// <summary>
    /// Input path, signature text and certificate text, returning int; compare AxVerifySignDataP1,
    /// which takes data in place of the path.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxVerifySignFileP1(string bstInPath, string bstSignData, string bstBase64Cert)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifySignFileP1(bstInPath, bstSignData, bstBase64Cert);
    }

    /// <summary>
    /// Returns int, while AxAttachTimeTagEx returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxVerifyTimeTagEx(string tagP7sFile, string fileout)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyTimeTagEx(tagP7sFile, fileout);
    }

    /// <summary>
    /// Takes tsafile and certfile and returns bool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual bool AxVerifyTSACertEx(string tsafile, string certfile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTSACertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyTSACertEx(tsafile, certfile);
    }

    /// <summary>
    /// Plain data first, signature second, with a string result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerifyTsaSign(string inPlainData, string inSignData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyTsaSign(inPlainData, inSignData);
    }

    /// <summary>
    /// File form of AxVerifyTsaSign, still returning a string.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerifyTsaSignEx(string inPlainFile, string inSignFile)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyTsaSignEx(inPlainFile, inSignFile);
    }

    /// <summary>
    /// A plain file path with signature text, mixing the two forms of AxVerifyTsaSign and
    /// AxVerifyTsaSignEx.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual string AxVerifyTsaSignExFromText(string inPlainFile, string inSignData)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignExFromText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxVerifyTsaSignExFromText(inPlainFile, inSignData);
    }

    /// <summary>
    /// The label comes second here, whereas it is the only argument of AxReadDataFromKey and
    /// AxDeleteDataFromKey.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxWriteDataToKey(string indata, string lpsLabel)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteDataToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxWriteDataToKey(indata, lpsLabel);
    }

    /// <summary>
    /// Five strings in a fixed order. bstrMakeDate is text and is not parsed as a date here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int AxWriteSealToKey(string bstrSealName, string bstrCompanyName, string bstrSealNo, string bstrMakeDate, string sealDataBase64)
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteSealToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.AxWriteSealToKey(bstrSealName, bstrCompanyName, bstrSealNo, bstrMakeDate, sealDataBase64);
    }

    /// <summary>
    /// Depends on ocx, so it needs AttachInterfaces to have succeeded first. With ocx null, the
    /// cookie construction fails and the catch below leaves no event connection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void CreateSink()
    {
        // Any failure here is swallowed, so the control still works for method calls and only
        // event delivery is lost.
        try
        {
            // The multicaster is built before the cookie because the cookie constructor needs it
            // as the sink object.
            this.eventMulticaster = new AxSZCAPKIAEventMulticaster(this);
            // Registers the sink with the control's connection point for the _DSZCAPKIAEvents
            // interface. The cookie is kept so DetachSink can disconnect it later.
            this.cpCookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CallaLix._DSZCAPKIAEvents));
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Undoes CreateSink. A null cpCookie or a failed disconnect is swallowed by the catch below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void DetachSink()
    {
        try
        {
            // Disconnect tells the control to stop calling the multicaster; eventMulticaster
            // itself is not cleared here.
            this.cpCookie.Disconnect();
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Lacks the Ax prefix but follows the same guard-and-forward pattern. It calls a different
    /// member from AxGetUsbKeyTypeEx, with the same int result type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public virtual int GetUsbKeyTypeEx()
    {
        if ((this.ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.GetUsbKeyTypeEx();
    }

    #endregion
}
