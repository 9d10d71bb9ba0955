/*
 * Wraps a COM ActiveX control as a Windows Forms control. AxJITDSign hosts the control through
 * AxHost, which creates the object from its CLSID. AxHost then calls AttachInterfaces to store the
 * object's _DJITDSign interface in ocx, and calls CreateSink and DetachSink to connect and
 * disconnect an AxJITDSignEventMulticaster as the event sink. Each public method checks ocx first
 * and throws InvalidActiveXStateException when it is null. Otherwise it passes its arguments
 * unchanged to the same-named method on the control and returns that result without interpreting
 * it. Callers must wait until AxHost has created the underlying object before calling any method.
 */
namespace AxJITDSIGNLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// With no class interface generated, COM clients see only the implemented _DJITDSignEvents
    /// interface, which is the interface ConnectionPointCookie hands to the control as the sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxJITDSignEventMulticaster : JITDSIGNLib._DJITDSignEvents
    {
        /// <summary>
        /// Back reference to the hosting wrapper, set once by the constructor and never reassigned
        /// here.
        /// </summary>
        private AxJITDSign parent;

        public AxJITDSignEventMulticaster(AxJITDSign parent)
        {
            this.parent = parent;
        }
    }

    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor below must name
    /// the same class, since AxHost creates the COM object from it. DesignTimeVisible lets the
    /// Forms designer offer the control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{06ca9432-d9bd-4867-8475-770b131e1759}")]
    public class AxJITDSign : AxHost
    {
        /// <summary>
        /// Sink object built in CreateSink, held so the same instance stays the one registered with
        /// the control.
        /// </summary>
        private AxJITDSignEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle to the event connection, used by DetachSink to disconnect. It stays null if
        /// CreateSink's connection attempt threw.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Typed interface to the hosted control, null until AttachInterfaces succeeds. Every
        /// public method's guard tests this field.
        /// </summary>
        private JITDSIGNLib._DJITDSign ocx;

        /// <summary>
        /// The CLSID is passed without braces; AxHost parses it as a Guid to create the object.
        /// </summary>
        public AxJITDSign() : base("06ca9432-d9bd-4867-8475-770b131e1759")
        {
        }

        /// <summary>
        /// Shows the guard-then-forward pattern every method below repeats. A null ocx throws
        /// InvalidActiveXStateException with the MethodInvoke kind; otherwise the control's int
        /// result is returned without any check on its value.
        /// </summary>
        public virtual int AddData(string bstrSrcData)
        {
            if (this.ocx == null)
            {
                // The message comes from StringTable by a key that differs per method, so each
                // method reports its own text.
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(518954), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddData(bstrSrcData);
        }

        public virtual int AddFile(string bstrSrcFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(518972), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddFile(bstrSrcFile);
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// fails if it does not implement _DJITDSign.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Any exception here is swallowed, leaving ocx null. The failure therefore
                // surfaces later as InvalidActiveXStateException from whichever method is called
                // first, not at creation time.
                this.ocx = (JITDSIGNLib._DJITDSign) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both strings go to the control in the order given, and its string result is returned as
        /// is.
        /// </summary>
        public virtual string AttachSign(string lpstrDN, string pszSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416444), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AttachSign(lpstrDN, pszSrcData);
        }

        /// <summary>
        /// Same as AttachSign, with a third string forwarded as the last argument.
        /// </summary>
        public virtual string AttachSignEx(string pszDN, string pszFileName, string pszFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416468), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AttachSignEx(pszDN, pszFileName, pszFileNameOut);
        }

        /// <summary>
        /// All three strings are forwarded positionally, so swapping the two certificate arguments
        /// changes what the control receives.
        /// </summary>
        public virtual string CreateSignedEnvelop(string bstrSignCertDN, string bstrEncCertDN, string pVarSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(518990), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateSignedEnvelop(bstrSignCertDN, bstrEncCertDN, pVarSrcData);
        }

        public virtual string CreateSignedEnvelopEx(string bstrSignCertDN, string bstrEncCertDN, string pbstrFileName, string bstrFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519032), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateSignedEnvelopEx(bstrSignCertDN, bstrEncCertDN, pbstrFileName, bstrFileNameOut);
        }

        /// <summary>
        /// This uses ocx, so it depends on AttachInterfaces having set it first. If ocx is null or
        /// the control offers no matching connection point, the exception is swallowed and the
        /// control runs with no sink connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxJITDSignEventMulticaster(this);
                // ConnectionPointCookie looks up the control's connection point for
                // _DJITDSignEvents and registers the multicaster there. The cookie it returns is
                // what DetachSink later disconnects.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(JITDSIGNLib._DJITDSignEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The int result is passed back unchanged; its meaning is decided by the control.
        /// </summary>
        public virtual int DecryptEnvelop(string pszEvpContent)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416496), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptEnvelop(pszEvpContent);
        }

        public virtual int DecryptEnvelopEx(string bstrEvpFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416528), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptEnvelopEx(bstrEvpFile);
        }

        public virtual string DetachSign(string lpstrDN, string pszSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416564), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DetachSign(lpstrDN, pszSrcData);
        }

        public virtual string DetachSignEx(string pszDN, string pszFileName, string pszFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416588), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DetachSignEx(pszDN, pszFileName, pszFileNameOut);
        }

        /// <summary>
        /// AxHost calls this during teardown to undo CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never produced a cookie, the exception raised here is caught, so
                // teardown continues regardless.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The control's string result is returned directly, with no null or empty check in this
        /// wrapper.
        /// </summary>
        public virtual string EncryptEnvelop(string pszDN, string pszSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416616), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptEnvelop(pszDN, pszSrcData);
        }

        public virtual string EncryptEnvelopEx(string pszDN, string pszFileName, string pszFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416648), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptEnvelopEx(pszDN, pszFileName, pszFileNameOut);
        }

        /// <summary>
        /// Decoding is done entirely by the control; this method only guards ocx and forwards.
        /// </summary>
        public virtual string GetBase64Decode(string bstrBase64Data)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519078), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64Decode(bstrBase64Data);
        }

        public virtual string GetBase64Encode(string bstrSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519112), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64Encode(bstrSrcData);
        }

        public virtual string GetBase64HashEnCode(string bstrSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519146), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64HashEnCode(bstrSrcData);
        }

        /// <summary>
        /// The int selector is forwarded as given, with no range check here.
        /// </summary>
        public virtual string GetCertInfo(string pszCertType, int lInfoType, string pszOID)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(246854), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertInfo(pszCertType, lInfoType, pszOID);
        }

        /// <summary>
        /// Six arguments are forwarded positionally, and their order must match the control's
        /// signature exactly.
        /// </summary>
        public virtual string GetCertList(string lpszType, string lpszDN, string lpszSN, string lpszEmail, string lpszIssuer, int lInfoType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519188), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertList(lpszType, lpszDN, lpszSN, lpszEmail, lpszIssuer, lInfoType);
        }

        public virtual string GetData()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519214), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetData();
        }

        /// <summary>
        /// This value is read from the control at call time. It uses the same guard, so asking for
        /// the error after creation failed throws instead of returning a code.
        /// </summary>
        public virtual int GetErrorCode()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416706), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorCode();
        }

        /// <summary>
        /// Like GetErrorCode, this throws InvalidActiveXStateException when ocx is null rather than
        /// returning a message.
        /// </summary>
        public virtual string GetErrorMessage()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416734), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorMessage();
        }

        public virtual string GetFile(string bstrFileSavePath)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519232), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFile(bstrFileSavePath);
        }

        public virtual string GetVersion()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519250), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersion();
        }

        /// <summary>
        /// Both algorithm strings go to the control in one call, and the int it returns is passed
        /// back untouched.
        /// </summary>
        public virtual int SetAlgorithm(string lpstrSignAlgo, string lpstrEncAlgo)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416768), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAlgorithm(lpstrSignAlgo, lpstrEncAlgo);
        }

        /// <summary>
        /// Six strings are forwarded in declared order, and the control's int result is returned as
        /// is.
        /// </summary>
        public virtual int SetCert(string lpstrCertType, string lpstrDN, string lpstrSN, string lpstrEmail, string lpstrDNIssuer, string lpstrCertBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416796), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCert(lpstrCertType, lpstrDN, lpstrSN, lpstrEmail, lpstrDNIssuer, lpstrCertBase64);
        }

        /// <summary>
        /// The int is passed straight through; this wrapper defines no allowed values.
        /// </summary>
        public virtual int SetCertChooseType(int lType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(416814), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCertChooseType(lType);
        }

        public virtual int SetCSP(string pszProvider)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519274), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCSP(pszProvider);
        }

        /// <summary>
        /// The string goes to the control as given; this wrapper neither stores nor clears it.
        /// </summary>
        public virtual int SetPIN(string pszPIN)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519290), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPIN(pszPIN);
        }

        /// <summary>
        /// Like the other Verify methods, this returns the control's int unchanged and leaves its
        /// interpretation to the caller.
        /// </summary>
        public virtual int VerifyAttachedSign(string bstrSignedData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(417146), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyAttachedSign(bstrSignedData);
        }

        public virtual int VerifyAttachedSignEx(string bstrFileNameAttached)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(417186), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyAttachedSignEx(bstrFileNameAttached);
        }

        public virtual int VerifyDetachedSign(string pszSignedData, string pszSrcData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(417230), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyDetachedSign(pszSignedData, pszSrcData);
        }

        /// <summary>
        /// Three strings are forwarded in the order given, and the int result is returned
        /// unmodified.
        /// </summary>
        public virtual int VerifyDetachedSignEx(string pszSignedData, string pszFileNameDetached, string pszFileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(417270), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyDetachedSignEx(pszSignedData, pszFileNameDetached, pszFileName);
        }

        public virtual int VerifySignedEnvelop(string bstrEnvelop)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519306), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignedEnvelop(bstrEnvelop);
        }

        /// <summary>
        /// This is the last wrapper and follows the same guard: it throws when ocx is null and
        /// otherwise returns the control's int directly.
        /// </summary>
        public virtual int VerifySignedEnvelopEx(string bstrEvpFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(StringTable.StringTable.Get(519348), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignedEnvelopEx(bstrEvpFile);
        }
    }
}
