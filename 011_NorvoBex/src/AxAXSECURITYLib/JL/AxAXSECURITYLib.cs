/*
 * Wraps a COM ActiveX control as a Windows Forms AxHost, so managed code can call its certificate,
 * signing, encryption, Base64 and key-storage methods as ordinary virtual methods. AxHost creates
 * the control from the class identifier and then calls AttachInterfaces, which casts the
 * underlying object to _DAXSecurity and keeps it in a field. It also calls CreateSink, which
 * connects an event sink for _DAXSecurityEvents; DetachSink later breaks that link. Each public
 * method here first checks that the interface field is set, throwing InvalidActiveXStateException
 * if not, and otherwise forwards its arguments and returns the control's result unchanged. Strings
 * cross as BSTRs, and integer parameters are all 16-bit shorts.
 */
namespace AxAXSECURITYLib.JL
{
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{f5a1e785-0d4a-4e07-a3e7-15b1d3af52e6}")]
    public partial class AxAXSecurity : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// AxHost turns this string into the Guid it uses to create the control. The body is empty
        /// because interface attachment and event hookup happen later, through the overridden
        /// AxHost hooks rather than in this constructor.
        /// </summary>
        public AxAXSecurity() : base("f5a1e785-0d4a-4e07-a3e7-15b1d3af52e6")
        {
        }

        /// <summary>
        /// Cookie for the connection-point link made in CreateSink; DetachSink calls Disconnect on
        /// it. It stays null if CreateSink failed before this assignment ran.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie _eventMulticaster;

        /// <summary>
        /// Sink object handed to the connection point, built with a reference to this host. This
        /// field holds a reference to it while the connection exists.
        /// </summary>
        private AxAXSecurityEventMulticaster __eventMulticaster;

        /// <summary>
        /// Typed reference to the live control, assigned in AttachInterfaces. Every wrapper tests
        /// it for null before use, so until attachment succeeds every call throws instead of
        /// reaching COM.
        /// </summary>
        private AXSECURITYLib.JL._DAXSecurity aXSecurity;

        /// <summary>
        /// Forwards to the control's AboutBox with no arguments and no result. NoInlining, present
        /// on every member here, stops the JIT from inlining the wrapper into its callers, so each
        /// call keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void AboutBox()
        {
            // Null here means AttachInterfaces has not run or its cast failed. The same check
            // opens every wrapper below.
            if ((this.aXSecurity == null))
            {
                // The message is the method name, a space, then E_Unknown, giving "AboutBox
                // E_Unknown", with MethodInvoke as the invoke kind. Every other wrapper repeats
                // this pattern with its own name.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("AboutBox" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.aXSecurity.AboutBox();
        }

        /// <summary>
        /// Passes one BSTR input through and returns the control's bool as is. The wrapper neither
        /// checks the string for null or empty nor interprets a false result, so callers must
        /// inspect the return value themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool AddCertEncode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpstrCertEncode)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("AddCertEncode" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.AddCertEncode(lpstrCertEncode);
        }

        /// <summary>
        /// nFindType is a 16-bit value whose meaning is set by the control. The wrapper forwards it
        /// and bstrKey in that order and returns the control's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool AddRecipientCert(short nFindType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("AddRecipientCert" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.AddRecipientCert(nFindType, bstrKey);
        }

        /// <summary>
        /// Parameterless form that sends nothing to the control, so its outcome rests entirely on
        /// the control's own state at call time. The bool result is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool AddRecipientCerts()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("AddRecipientCerts" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.AddRecipientCerts();
        }

        /// <summary>
        /// AxHost override called once the underlying control exists. GetOcx returns that object
        /// and the cast binds it to _DAXSecurity. If the cast throws, the empty catch leaves
        /// aXSecurity unassigned. Later wrapper calls then hit the null guard and throw
        /// InvalidActiveXStateException instead of an invalid cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces()
        {
            try
            {
                // An explicit cast on a COM object asks the object for the interface, so this is
                // the point where a control lacking _DAXSecurity is detected.
                this.aXSecurity = ((AXSECURITYLib.JL._DAXSecurity)(this.GetOcx()));
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Two BSTR paths go in and one bool comes back. The wrapper opens no files itself, so path
        /// existence, permissions and overwriting are entirely up to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool B64DecodeFToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outPath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64DecodeFToFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64DecodeFToFile(inPath, outPath);
        }

        /// <summary>
        /// Takes one path and returns the control's string as the result. A null result reaches the
        /// caller as null, because nothing here substitutes a default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string B64DecodeFToStr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inPath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64DecodeFToStr" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64DecodeFToStr(inPath);
        }

        /// <summary>
        /// Counterpart of B64DecodeFToFile with the input given as text instead of a path. The
        /// arguments are forwarded in the order inStr, outPath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool B64DecodeSToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inStr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outPath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64DecodeSToFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64DecodeSToFile(inStr, outPath);
        }

        /// <summary>
        /// String in, string out. Both sides cross the COM boundary as BSTRs, which carry UTF-16
        /// text, so any conversion to or from bytes happens inside the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string B64DecodeSToStr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inStr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64DecodeSToStr" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64DecodeSToStr(inStr);
        }

        /// <summary>
        /// Named FileToFile, whereas the decode counterpart is named FToFile. The wrapper simply
        /// forwards inPath then outPath and returns the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool B64EncodeFileToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outPath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64EncodeFileToFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64EncodeFileToFile(inPath, outPath);
        }

        /// <summary>
        /// Returns the control's string for the file at inPath. Empty or null results raise no
        /// exception here, so callers must test for them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string B64EncodeFToStr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inPath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64EncodeFToStr" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64EncodeFToStr(inPath);
        }

        /// <summary>
        /// The parameter is named str rather than inStr as in its siblings, but it is forwarded the
        /// same way: first, followed by outPath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool B64EncodeSToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outPath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64EncodeSToFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64EncodeSToFile(str, outPath);
        }

        /// <summary>
        /// Guarded pass-through of one string. Like every method here it is virtual, so a subclass
        /// can override it to add argument checks and still call this base to keep the guard.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string B64EncodeSToStr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inStr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("B64EncodeSToStr" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.B64EncodeSToStr(inStr);
        }

        /// <summary>
        /// validate_type and path are forwarded as a short and a BSTR. The bool is the control's
        /// answer; no caching is done here, so each call reaches the control again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool CheckCRL(short validate_type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string path)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("CheckCRL" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.CheckCRL(validate_type, path);
        }

        /// <summary>
        /// One of the few wrappers returning a short. The value comes straight from the control,
        /// and its range and meaning are not checked or mapped here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual short CheckKey()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("CheckKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.CheckKey();
        }

        /// <summary>
        /// AxHost override that hooks up events. It builds the multicaster around this host, then
        /// connects it through ConnectionPointCookie to the control's connection point for
        /// _DAXSecurityEvents. It reads aXSecurity, so it relies on AttachInterfaces having set
        /// that field. If connecting throws, the exception is discarded and no control events reach
        /// this host.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CreateSink()
        {
            try
            {
                // Assigned before the connection attempt. If the next line fails, this field is
                // set but the cookie stays null, and DetachSink has to cope with that state.
                this.__eventMulticaster = new AxAXSecurityEventMulticaster(this);
                // The third argument names the events interface. ConnectionPointCookie finds the
                // matching connection point on aXSecurity, attaches the sink to it and keeps the
                // cookie needed to undo that later.
                this._eventMulticaster = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.aXSecurity, this.__eventMulticaster, typeof(AXSECURITYLib.JL._DAXSecurityEvents));
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Forwards two paths and two flags in the order given. The result is one bool from the
        /// control; this wrapper surfaces no further detail about what happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool DecryptAndVerifyFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOutFilePath, bool bEncoded, bool bIsCheckedCert)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DecryptAndVerifyFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DecryptAndVerifyFile(bstrInFilePath, bstrOutFilePath, bEncoded, bIsCheckedCert);
        }

        /// <summary>
        /// Unlike the file form, this returns a string. bIsCheckedCert is passed through exactly as
        /// given, with no default applied here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string DecryptAndVerifyString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSignature, bool bIsCheckedCert)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DecryptAndVerifyString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DecryptAndVerifyString(bstrSignature, bIsCheckedCert);
        }

        /// <summary>
        /// Forwards the encrypted path, the output path and bEncoded without change. The two paths
        /// are not compared, so if they are the same string, the control decides what happens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool DecryptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncrypedFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDecryptedFilePath, bool bEncoded)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DecryptFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DecryptFile(bstrEncrypedFilePath, bstrDecryptedFilePath, bEncoded);
        }

        /// <summary>
        /// Single BSTR in and out. Nothing is trimmed, decoded or validated here before the control
        /// sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string DecryptString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncrypedData)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DecryptString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DecryptString(bstrEncrypedData);
        }

        /// <summary>
        /// Takes id and nType as 16-bit shorts, so callers holding int values must narrow them
        /// before calling. The bool comes from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool DeleteFileInKey(short id, short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DeleteFileInKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DeleteFileInKey(id, nType);
        }

        /// <summary>
        /// Same shape as DeleteFileInKey with a third BSTR, lppwd, added. The two are separate COM
        /// methods, and this wrapper does not route one through the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool DeleteFileInKey2(short id, short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lppwd)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DeleteFileInKey2" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DeleteFileInKey2(id, nType, lppwd);
        }

        /// <summary>
        /// AxHost override that undoes CreateSink by disconnecting the cookie. Any exception is
        /// caught and dropped, including the null reference raised when CreateSink never assigned a
        /// cookie, so detaching never fails outward. The fields are not cleared afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void DetachSink()
        {
            try
            {
                // Disconnect releases the link that the cookie's constructor established in
                // CreateSink.
                this._eventMulticaster.Disconnect();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Despite the similar name, this is a control method that takes nType and returns bool. It
        /// is unrelated to DetachSink and does not touch the event cookie.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool DisConnect(short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("DisConnect" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.DisConnect(nType);
        }

        /// <summary>
        /// Forwards the input path, output path and bEncoded. PubKeyEncryptFile has the same
        /// signature but calls a different control method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool EncryptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptedFilePath, bool bEncoded)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("EncryptFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.EncryptFile(bstrInFilePath, bstrEncryptedFilePath, bEncoded);
        }

        /// <summary>
        /// Returns the control's string for bstrMessage. PubKeyEncryptString and
        /// SignAndEncryptString share this exact shape, so choosing among them only changes which
        /// control method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string EncryptString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("EncryptString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.EncryptString(bstrMessage);
        }

        /// <summary>
        /// Accepts and returns managed strings. Both cross as BSTRs, so the result is text produced
        /// by the control, not a byte array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GB2312Encode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string str)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GB2312Encode" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GB2312Encode(str);
        }

        /// <summary>
        /// Takes no arguments and returns a single string, with no splitting or parsing done here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetAllCSPName()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetAllCSPName" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetAllCSPName();
        }

        /// <summary>
        /// Takes nKeyStore, lpOID and nKeyUsage in that order, the same triple as GetExtensions and
        /// the first three arguments of GetOneExtension. Swapping the two shorts at a call site
        /// would still compile, so argument order must be kept by hand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetAllDN(short nKeyStore, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpOID, short nKeyUsage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetAllDN" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetAllDN(nKeyStore, lpOID, nKeyUsage);
        }

        /// <summary>
        /// Returns a string rather than a DateTime. No parsing or culture conversion happens here,
        /// so the text is formatted exactly as the control returns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetCertBeginDate()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetCertBeginDate" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetCertBeginDate();
        }

        /// <summary>
        /// Parameterless getter returning a string. It mirrors AddCertEncode by name, but nothing
        /// in this class links the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetCertEncode()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetCertEncode" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetCertEncode();
        }

        /// <summary>
        /// The count comes back as a short, so the control can report at most 32767 as a positive
        /// value through this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual short GetCertEncodesCount()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetCertEncodesCount" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetCertEncodesCount();
        }

        /// <summary>
        /// Same shape as GetCertBeginDate: no arguments and text returned exactly as the control
        /// formats it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetCertEndDate()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetCertEndDate" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetCertEndDate();
        }

        /// <summary>
        /// Forwards lpstrSerial and then nType, string first. This is the reverse of GetCertInfo,
        /// which takes the short first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetCertFormKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpstrSerial, short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetCertFormKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetCertFormKey(lpstrSerial, nType);
        }

        /// <summary>
        /// nInfoType selects what the control returns. The wrapper has no table of valid values and
        /// passes any short through, including zero and negatives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetCertInfo(short nInfoType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyID)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetCertInfo" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetCertInfo(nInfoType, bstrKeyID);
        }

        /// <summary>
        /// The only wrapper here returning int rather than short or bool. The 32-bit value comes
        /// from the control untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int GetExistCSPCount()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetExistCSPCount" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetExistCSPCount();
        }

        /// <summary>
        /// Takes the same three arguments as GetAllDN, in the same order, and also returns a
        /// string. Only the control method invoked differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetExtensions(short nKeyStore, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpOID, short nKeyUsage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetExtensions" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetExtensions(nKeyStore, lpOID, nKeyUsage);
        }

        /// <summary>
        /// Returns a short for the given id and nType. The two shorts are taken in the order id,
        /// nType, as in ReadFileFromKey and DeleteFileInKey.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual short GetFileRight(short id, short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetFileRight" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetFileRight(id, nType);
        }

        /// <summary>
        /// Forwards nType and two BSTR parameters whose use is defined by the control. Null strings
        /// go across as null BSTRs; they are not replaced with empty ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetKeyPIN(short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpParm1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpParm2)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetKeyPIN" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetKeyPIN(nType, lpParm1, lpParm2);
        }

        /// <summary>
        /// Calls the control's own GetLastError method and returns its string. It does not read the
        /// Win32 error code of the calling thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetLastError()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetLastError" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetLastError();
        }

        /// <summary>
        /// One of the longest argument lists here. The first three match GetAllDN, followed by
        /// nType and lpKeyStr, all passed by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetOneExtension(short nKeyStore, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpOID, short nKeyUsage, short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpKeyStr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetOneExtension" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetOneExtension(nKeyStore, lpOID, nKeyUsage, nType, lpKeyStr);
        }

        /// <summary>
        /// Adds nIndex in front of the arguments that GetSignerCertInfo takes. nIndex is not
        /// range-checked against any count here, so out-of-range values go straight to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetRecipientCertInfo(short nIndex, short nInfoType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyID)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetRecipientCertInfo" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetRecipientCertInfo(nIndex, nInfoType, bstrKeyID);
        }

        /// <summary>
        /// Takes a single nType and returns a string. Which nType values are meaningful is the
        /// control's convention.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetSerial(short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetSerial" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetSerial(nType);
        }

        /// <summary>
        /// Forwards one BSTR and returns a string. HashData has the same shape but calls a
        /// different control method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetSignatureHash([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSignature)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetSignatureHash" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetSignatureHash(bstrSignature);
        }

        /// <summary>
        /// Sends no input, so the returned string depends only on the control's state at the moment
        /// of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetSignedString()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetSignedString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetSignedString();
        }

        /// <summary>
        /// Takes nInfoType and bstrKeyID in the same order as GetCertInfo and returns the control's
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetSignerCertInfo(short nInfoType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyID)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetSignerCertInfo" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetSignerCertInfo(nInfoType, bstrKeyID);
        }

        /// <summary>
        /// Returns bool rather than a number, so a caller gets only the control's true or false for
        /// the given nType and lpstr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool GetUsbCount(short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpstr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("GetUsbCount" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.GetUsbCount(nType, lpstr);
        }

        /// <summary>
        /// Passes inStr through as a BSTR and returns the control's string. No preprocessing of the
        /// text happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string HashData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inStr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("HashData" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.HashData(inStr);
        }

        /// <summary>
        /// The wrapper and interface names differ: this public isFT3000 calls IsFt3000Key on the
        /// control, while its guard message uses the wrapper name, "isFT3000 E_Unknown".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool isFT3000()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("isFT3000" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The only call site of IsFt3000Key here, so renaming the interface member means
            // updating this line.
            return this.aXSecurity.IsFt3000Key();
        }

        /// <summary>
        /// Likewise calls IsHaiTaiKey under a different public name. Renaming either side means
        /// keeping the call and the message string in step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool isHaiTai()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("isHaiTai" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.IsHaiTaiKey();
        }

        /// <summary>
        /// Here the wrapper and the interface share the name IsMWKey, and the bool result is
        /// returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool IsMWKey()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("IsMWKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.IsMWKey();
        }

        /// <summary>
        /// Parameterless bool query forwarded under the same name. Like the other Is checks, it
        /// takes no argument identifying a device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool IsWatchSAFEKey()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("IsWatchSAFEKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.IsWatchSAFEKey();
        }

        /// <summary>
        /// Forwards bstrFileName and then bstrPassword, both as BSTRs, and returns the control's
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool LoadCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("LoadCert" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.LoadCert(bstrFileName, bstrPassword);
        }

        /// <summary>
        /// Takes two shorts, then lpFileName, lpB64Cert and lpCertPWD. nIsFile is typed short
        /// rather than bool, so callers pass a number, and any value is forwarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool LoadCertSpecific(short nCertType, short nIsFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpB64Cert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpCertPWD)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("LoadCertSpecific" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.LoadCertSpecific(nCertType, nIsFile, lpFileName, lpB64Cert, lpCertPWD);
        }

        /// <summary>
        /// Forwards nType and strPWD as given. This method records nothing after a true result, so
        /// any later question about login state has to go to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool LoginKey(short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPWD)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("LoginKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.LoginKey(nType, strPWD);
        }

        /// <summary>
        /// Forwards nFindType, pszCriteria and nKeyUsage in that order. The bool is returned to the
        /// caller and not stored by this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool OpenCert(short nFindType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszCriteria, short nKeyUsage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("OpenCert" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.OpenCert(nFindType, pszCriteria, nKeyUsage);
        }

        /// <summary>
        /// Single-string companion to OpenCert. lpCertStr is forwarded and the control's bool is
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool OpenCertFromB64Str([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpCertStr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("OpenCertFromB64Str" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.OpenCertFromB64Str(lpCertStr);
        }

        /// <summary>
        /// Shares GetKeyPIN's parameter list (nType, lpParm1, lpParm2) but returns bool instead of
        /// a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool OpenDlgPIN(short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpParm1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpParm2)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("OpenDlgPIN" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.OpenDlgPIN(nType, lpParm1, lpParm2);
        }

        /// <summary>
        /// Its signature is identical to EncryptFile; only the control method it reaches differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool PubKeyEncryptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptedFilePath, bool bEncoded)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("PubKeyEncryptFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.PubKeyEncryptFile(bstrInFilePath, bstrEncryptedFilePath, bEncoded);
        }

        /// <summary>
        /// Its signature is identical to EncryptString, and it is routed to the control's
        /// PubKeyEncryptString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string PubKeyEncryptString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("PubKeyEncryptString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.PubKeyEncryptString(bstrMessage);
        }

        /// <summary>
        /// Reads by id and nType and returns the control's string. WriteFileToKey and
        /// DeleteFileInKey use the same two shorts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ReadFileFromKey(short id, short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("ReadFileFromKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.ReadFileFromKey(id, nType);
        }

        /// <summary>
        /// The 2 variant appends lppwd after id and nType, matching DeleteFileInKey2 and, as pwd,
        /// WriteFileToKey2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ReadFileFromKey2(short id, short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lppwd)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("ReadFileFromKey2" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.ReadFileFromKey2(id, nType, lppwd);
        }

        /// <summary>
        /// Parameterless bool call. Nothing cached in this class needs resetting after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool RemoveAllCertEncodes()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("RemoveAllCertEncodes" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.RemoveAllCertEncodes();
        }

        /// <summary>
        /// Forwards nSaveType and then lpFilePath. The wrapper neither checks nor creates the path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SaveCert(short nSaveType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFilePath)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SaveCert" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SaveCert(nSaveType, lpFilePath);
        }

        /// <summary>
        /// Void with no arguments, so an exception is the only signal that can come back from here;
        /// there is no result to test.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SetFilePublic()
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SetFilePublic" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.aXSecurity.SetFilePublic();
        }

        /// <summary>
        /// Also void: nType and lpstr go to the control and nothing comes back, so success cannot
        /// be checked from this method's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SetKeyPWD(short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpstr)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SetKeyPWD" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.aXSecurity.SetKeyPWD(nType, lpstr);
        }

        /// <summary>
        /// nAlgorithmID is forwarded as a short without being checked against any list of values.
        /// The bool comes from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SetSignaureAlgorithm(short nAlgorithmID)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SetSignaureAlgorithm" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SetSignaureAlgorithm(nAlgorithmID);
        }

        /// <summary>
        /// Same parameter list as AddRecipientCert (nFindType, bstrKey), but it calls a different
        /// control method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SetSignerCert(short nFindType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SetSignerCert" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SetSignerCert(nFindType, bstrKey);
        }

        /// <summary>
        /// Takes the input name, output name and bEncoded, the same triple as EncryptFile. The psz
        /// prefix does not change marshalling; the MarshalAs attributes still send both names as
        /// BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SignAndEncryptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszInFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszOutFileName, bool bEncoded)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SignAndEncryptFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SignAndEncryptFile(pszInFileName, pszOutFileName, bEncoded);
        }

        /// <summary>
        /// Takes bstrMessage and returns the control's string, with nothing added around the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string SignAndEncryptString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SignAndEncryptString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SignAndEncryptString(bstrMessage);
        }

        /// <summary>
        /// Two paths, then two bools in the order bDetached, bEncoded. Swapping the flags at a call
        /// site still compiles, so their order must be kept by hand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SignFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOutFileName, bool bDetached, bool bEncoded)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SignFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SignFile(bstrInFileName, bstrOutFileName, bDetached, bEncoded);
        }

        /// <summary>
        /// File path in, string out. It takes bDetached only, with no bEncoded flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string SignFileToString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInFileName, bool bDetached)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SignFileToString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SignFileToString(bstrInFileName, bDetached);
        }

        /// <summary>
        /// Same arguments as SignFileToString, but with the message text in place of a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string SignString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, bool bDetached)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SignString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SignString(bstrMessage, bDetached);
        }

        /// <summary>
        /// Extends SignString with bstrKeyPIN as a third argument, also forwarded as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string SignStringWithPIN([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, bool bDetached, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKeyPIN)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("SignStringWithPIN" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.SignStringWithPIN(bstrMessage, bDetached, bstrKeyPIN);
        }

        /// <summary>
        /// Takes the signed file path, a data file path, then bDetached, bEncoded and
        /// bIsCheckedCert. With three adjacent bools, argument order at call sites needs care.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool VerifyFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSignedFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDataFilePath, bool bDetached, bool bEncoded, bool bIsCheckedCert)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("VerifyFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.VerifyFile(bstrSignedFilePath, bstrDataFilePath, bDetached, bEncoded, bIsCheckedCert);
        }

        /// <summary>
        /// The message comes last here, after the two flags, whereas SignString takes the message
        /// first. The wrapper keeps the interface's order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool VerifyString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSignature, bool bDetached, bool bIsCheckedCert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("VerifyString" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.VerifyString(bstrSignature, bDetached, bIsCheckedCert, bstrMessage);
        }

        /// <summary>
        /// The content string comes first, then id and nType. ReadFileFromKey, by contrast, takes
        /// only id and nType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool WriteFileToKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpstr, short id, short nType)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("WriteFileToKey" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.WriteFileToKey(lpstr, id, nType);
        }

        /// <summary>
        /// Appends pwd after the same three arguments as WriteFileToKey.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool WriteFileToKey2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpstr, short id, short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("WriteFileToKey2" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.WriteFileToKey2(lpstr, id, nType, pwd);
        }

        /// <summary>
        /// Takes nType, then lpParameter and lpText. Unlike the WriteFileToKey pair it has no id,
        /// and the bool result is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool WriteStringToFile(short nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpParameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpText)
        {
            if ((this.aXSecurity == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(("WriteStringToFile" + (" " + "E_Unknown")), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.aXSecurity.WriteStringToFile(nType, lpParameter, lpText);
        }
    }
}
