/*
 * Hosts an ActiveX control, identified by a fixed CLSID, as a Windows Forms AxHost so that forms
 * can place it and call its methods from managed code. AxHost drives the lifecycle.
 * AttachInterfaces casts the created control into the ocx field. CreateSink connects an
 * AxBritetorCtrlEventMulticaster to the control's _DBritetorCtrlEvents connection point, and
 * DetachSink disconnects it again. Every public method throws InvalidActiveXStateException while
 * ocx is null; otherwise it forwards its arguments unchanged and returns the control's result. The
 * three lifecycle overrides swallow their exceptions, so a failed cast leaves ocx null and shows
 * up only at the first method call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using SelreRa;

namespace AxSelreRa
{
    /// <summary>
    /// Sink object handed to the control's connection point in CreateSink. ClassInterfaceType.None
    /// means COM sees only the interfaces it implements, here _DBritetorCtrlEvents, and no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBritetorCtrlEventMulticaster : _DBritetorCtrlEvents
    {
        /// <summary>
        /// Set once by the constructor to the AxBritetorCtrl whose CreateSink built this sink.
        /// </summary>
        private AxBritetorCtrl parent;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AxBritetorCtrlEventMulticaster(AxBritetorCtrl parent)
        {
            this.parent = parent;
        }
    }

    /// <summary>
    /// The ClsidAttribute and the string given to the base constructor carry the same class
    /// identifier and must be kept equal when either is edited. DesignTimeVisible(true) lets the
    /// designer offer the control.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{990ac2e1-4439-436a-823a-f96855361cb3}")]
    public class AxBritetorCtrl : AxHost
    {
        /// <summary>
        /// AxHost receives the CLSID here, but the wrapper cannot reach the COM object until
        /// AttachInterfaces has set ocx.
        /// </summary>
        public AxBritetorCtrl() : base("990ac2e1-4439-436a-823a-f96855361cb3")
        {
        }

        /// <summary>
        /// Created in CreateSink and disconnected in DetachSink; it stays null if CreateSink
        /// failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// A new sink is created on each CreateSink call; it is not reused across calls.
        /// </summary>
        private AxBritetorCtrlEventMulticaster eventMulticaster;
        /// <summary>
        /// Typed view of the underlying control. It is null until AttachInterfaces succeeds, and
        /// every public wrapper checks it before forwarding.
        /// </summary>
        private _DBritetorCtrl ocx;

        /// <summary>
        /// The null check turns an absent control into InvalidActiveXStateException, which carries
        /// the member name and the MethodInvoke kind, instead of a NullReferenceException. COM
        /// errors raised by the call itself are not caught and reach the caller, as in every
        /// wrapper below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this after creating the control and before CreateSink. GetOcx returns the
        /// underlying object, and the cast throws if that object does not implement _DBritetorCtrl.
        /// The empty catch leaves ocx null in that case, so creation carries on and the failure
        /// surfaces only when a wrapper is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (_DBritetorCtrl)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AttachSign and DetachSign take strDN plus in-memory data. Their Ex variants take an
        /// input file name and an output file name instead and pass them through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string AttachSign(string strDN, string strSrcData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AttachSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AttachSign(strDN, strSrcData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string AttachSignEx(string strDN, string strFileName, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AttachSignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AttachSignEx(strDN, strFileName, strFileNameOut);
        }

        /// <summary>
        /// Runs after AttachInterfaces, so ocx is normally set by now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxBritetorCtrlEventMulticaster(this);
                // The cookie constructor looks up the _DBritetorCtrlEvents connection point on ocx
                // and advises the multicaster. If ocx is null or no such point exists, the
                // exception is discarded and cookie stays null.
                cookie = new AxHost.ConnectionPointCookie((object)ocx, (object)eventMulticaster, typeof(_DBritetorCtrlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The in-memory form returns the control's string, while DecryptEnvelopEx below returns an
        /// int; both results are passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string DecryptEnvelop(string strEnvelop)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptEnvelop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptEnvelop(strEnvelop);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int DecryptEnvelopEx(string strFileNameIn, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptEnvelopEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptEnvelopEx(strFileNameIn, strFileNameOut);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string DetachSign(string strDN, string strSrcData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DetachSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DetachSign(strDN, strSrcData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string DetachSignEx(string strDN, string strFileName, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DetachSignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DetachSignEx(strDN, strFileName, strFileNameOut);
        }

        /// <summary>
        /// AxHost calls this during teardown. If CreateSink failed, cookie is null, and that
        /// exception is discarded along with any error from Disconnect, so teardown continues.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This wrapper does no decoding or validation of strCertBase64; the string goes to the
        /// control as received.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string EncryptEnvelop(string strSrcData, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EncryptEnvelop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptEnvelop(strSrcData, strCertBase64);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string EncryptEnvelopEx(string strFileName, string strCertBase64, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EncryptEnvelopEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptEnvelopEx(strFileName, strCertBase64, strFileNameOut);
        }

        /// <summary>
        /// size is forwarded without a range check, so zero or negative values reach the control as
        /// given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GenRandom(int size)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GenRandom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GenRandom(size);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetCertInfo(int nInfoType, string strOID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertInfo(nInfoType, strOID);
        }

        /// <summary>
        /// Takes no arguments and queries the same ocx instance that all the other wrappers call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetErrorCode()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetErrorMessage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetErrorMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorMessage();
        }

        /// <summary>
        /// Returns the control's int unchanged. The wrapper stores none of the settings itself, so
        /// any state lives in the control instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetAlgorithm(string strSignType, string strEncType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAlgorithm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAlgorithm(strSignType, strEncType);
        }

        /// <summary>
        /// All six strings are forwarded in order. SetCertEx below differs only by the extra
        /// trailing strAlg argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetCert(string strCertType, string strDN, string strSN, string strEmail, string strDNIssuer, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCert(strCertType, strDN, strSN, strEmail, strDNIssuer, strCertBase64);
        }

        /// <summary>
        /// nType is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetCertChooseType(int nType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCertChooseType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCertChooseType(nType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetCertEx(string strCertType, string strDN, string strSN, string strEmail, string strDNIssuer, string strCertBase64, string strAlg)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCertEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCertEx(strCertType, strDN, strSN, strEmail, strDNIssuer, strCertBase64, strAlg);
        }

        /// <summary>
        /// Sign and SignEx take strSN as their first argument, where AttachSign, DetachSign,
        /// SM2Sign and SM2SignEx take strDN.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string Sign(string strSN, string strSrcData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Sign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Sign(strSN, strSrcData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SignEx(string strSN, string strFileName, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignEx(strSN, strFileName, strFileNameOut);
        }

        /// <summary>
        /// The SM2 methods match DecryptEnvelop, EncryptEnvelop, Sign and VerifySign, and their Ex
        /// forms, in parameter types and return types. They differ only in which control method
        /// they call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SM2DecryptEnvelop(string strEnvelop)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2DecryptEnvelop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2DecryptEnvelop(strEnvelop);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SM2DecryptEnvelopEx(string strFileNameIn, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2DecryptEnvelopEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2DecryptEnvelopEx(strFileNameIn, strFileNameOut);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SM2EncryptEnvelop(string strSrcData, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2EncryptEnvelop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2EncryptEnvelop(strSrcData, strCertBase64);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SM2EncryptEnvelopEx(string strFileName, string strCertBase64, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2EncryptEnvelopEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2EncryptEnvelopEx(strFileName, strCertBase64, strFileNameOut);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SM2Sign(string strDN, string strSrcData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2Sign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2Sign(strDN, strSrcData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SM2SignEx(string strDN, string strFileName, string strFileNameOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2SignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2SignEx(strDN, strFileName, strFileNameOut);
        }

        /// <summary>
        /// The int result is returned as is; the wrapper neither maps it to a bool nor throws on
        /// any particular value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SM2Verify(string strSignData, string strSrcData, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2Verify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2Verify(strSignData, strSrcData, strCertBase64);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SM2VerifySignEx(string strSignedData, string strFileNameSigned, string strFileName, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SM2VerifySignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM2VerifySignEx(strSignedData, strFileNameSigned, strFileName, strCertBase64);
        }

        /// <summary>
        /// Takes only the signed data. VerifyDetachedSign also takes strSrcData, and VerifySign
        /// adds strCertBase64 as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifyAttachedSign(string strSignedData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyAttachedSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyAttachedSign(strSignedData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifyAttachedSignEx(string strFileNameAttached)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyAttachedSignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyAttachedSignEx(strFileNameAttached);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifyDetachedSign(string strSignedData, string strSrcData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyDetachedSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyDetachedSign(strSignedData, strSrcData);
        }

        /// <summary>
        /// Forwards the signed data string followed by two file names, in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifyDetachedSignEx(string strSignedData, string strFileNameDetached, string strFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyDetachedSignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyDetachedSignEx(strSignedData, strFileNameDetached, strFileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifySign(string strSignedData, string strSrcData, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifySign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySign(strSignedData, strSrcData, strCertBase64);
        }

        /// <summary>
        /// Like every wrapper, it adds nothing beyond the null check, so empty or null arguments
        /// get whatever result or exception the control produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifySignEx(string strSignedData, string strFileNameSigned, string strFileName, string strCertBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifySignEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignEx(strSignedData, strFileNameSigned, strFileName, strCertBase64);
        }
    }
}
