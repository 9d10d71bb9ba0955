/*
 * Wraps a COM/ActiveX control, identified by a fixed CLSID, as a Windows Forms control, so .NET
 * code can call its members and receive its events. AxHost creates the underlying object and calls
 * AttachInterfaces, which stores the control's _DJITSecurityTool interface in ocx. CreateSink then
 * links an AxJITSecurityToolEventMulticaster to the control's _DJITSecurityToolEvents connection
 * point, and DetachSink breaks that link through the stored cookie. Every public method and
 * property accessor is a pass-through: while ocx is null it throws InvalidActiveXStateException
 * with a message fetched from StringTable by a numeric key, and otherwise it forwards its
 * arguments and returns the control's result unchanged. The three private fields are the only
 * state, and only the AxHost lifecycle overrides assign them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using JITSECURITYTOOLLib;
namespace AxJITSECURITYTOOLLib
{
    using StringTable = global::StringTable.StringTable;
    /// <summary>
    /// DesignTimeVisible lets the class show in designer toolboxes. The Clsid attribute carries the
    /// same GUID as the base constructor call below, so keep the two identical when either changes.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true), System.Windows.Forms.AxHost.Clsid("{f1fdd7d2-0192-4f66-a015-4fc6235e8b74}")]
    public class AxJITSecurityTool : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// AxHost uses this CLSID string when it later instantiates the COM object. The constructor
        /// does nothing else, so ocx is still null until AxHost calls AttachInterfaces.
        /// </summary>
        public AxJITSecurityTool() : base("f1fdd7d2-0192-4f66-a015-4fc6235e8b74")
        {
        }

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AboutBox()
        {
            // This guard is repeated in every member. A null ocx means AttachInterfaces has not
            // run yet or its cast failed, and calling through it would throw a bare
            // NullReferenceException instead of this AxHost exception.
            if (this.ocx == null)
            {
                // StringTable.Get turns the numeric key into the exception's message text.
                // MethodInvoke records that a method call failed, not a property read or write.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(270018), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
            return;
        }

        /// <summary>
        /// AxHost calls this after creating the COM object. GetOcx returns that object, and the
        /// cast asks it for the _DJITSecurityTool interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces()
        {
            // Any failure here is swallowed, including a cast to an interface the object lacks.
            // ocx then stays null, so the error surfaces later as InvalidActiveXStateException
            // from whichever member is called first.
            try
            {
                this.ocx = (_DJITSecurityTool)(this.GetOcx());
            }
            catch (System.Exception)
            {
            }
            return;
        }

        /// <summary>
        /// Both PIN strings and their lengths go to the control exactly as given. The wrapper never
        /// compares oldPinLen or newPinLen with the strings' actual lengths, and it returns the
        /// control's int without interpreting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ChangePin(string pOldPin, int oldPinLen, string pNewPin, int newPinLen)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(615908), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangePin(pOldPin, oldPinLen, pNewPin, newPinLen);
        }

        /// <summary>
        /// AxHost calls this to hook up events. It reads ocx, so it depends on AttachInterfaces
        /// having stored it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper instance. It is assigned before the
                // cookie, so it can exist even when the connection below fails.
                this.eventMulticaster = new AxJITSecurityToolEventMulticaster(this);
                // This advises the control's connection point for _DJITSecurityToolEvents with the
                // multicaster as the sink. The returned cookie is what DetachSink needs to undo
                // the link. If ocx is null or the connection fails, the exception is swallowed,
                // cookie stays unset and no events arrive.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DJITSecurityToolEvents));
            }
            catch (System.Exception)
            {
            }
            return;
        }

        /// <summary>
        /// Three strings are forwarded in order. The wrapper neither opens cryptCertPath nor
        /// decodes decmsgbase64; the control receives the raw strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int decEnvelop(string cryptCertPath, string cryptcertpwd, string decmsgbase64)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(615930), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.decEnvelop(cryptCertPath, cryptcertpwd, decmsgbase64);
        }

        /// <summary>
        /// Every parameter is a string, so swapping two arguments would still compile. The order
        /// here must match the control's own signature, because nothing in the wrapper catches a
        /// mismatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int decryptverify(string encryptCertPath, string encryptCertPasswd, string sendSignCert64, string cipherData64)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(615954), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.decryptverify(encryptCertPath, encryptCertPasswd, sendSignCert64, cipherData64);
        }

        /// <summary>
        /// This has the same four leading arguments as decryptverify, with filePath passed last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int decryptverifyEX(string encryptCertPath, string encryptCertPwd, string sendSignCert64, string cipherData64, string filePath)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(615984), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.decryptverifyEX(encryptCertPath, encryptCertPwd, sendSignCert64, cipherData64, filePath);
        }

        /// <summary>
        /// inFilePath takes the place of cipherData64 and is followed by filePath. Neither path is
        /// checked for existence before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int decryptverifyF2F(string encryptCertPath, string encryptCertPwd, string sendSignCert64, string inFilePath, string filePath)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616018), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.decryptverifyF2F(encryptCertPath, encryptCertPwd, sendSignCert64, inFilePath, filePath);
        }

        /// <summary>
        /// AxHost calls this to disconnect events. If CreateSink never assigned cookie, the
        /// Disconnect call throws NullReferenceException, and the catch absorbs it along with any
        /// disconnect failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DetachSink()
        {
            try
            {
                // cookie is not cleared afterwards, so a second DetachSink call reaches Disconnect
                // on the same cookie again.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
            return;
        }

        /// <summary>
        /// The message arrives as a string plus an explicit length, msgRawLen, which is forwarded
        /// unchanged. Only the control's int result comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int digest(string msgRaw, int msgRawLen)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616054), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.digest(msgRaw, msgRawLen);
        }

        /// <summary>
        /// This takes only two strings. The certificate parameter is named for PEM text, unlike
        /// encryptsign, which takes a certificate path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int encEnvelop(string cryptcertpem, string msgRaw)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616070), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.encEnvelop(cryptcertpem, msgRaw);
        }

        /// <summary>
        /// The four strings are the signer's certificate path and password, then recvEncryptCert64
        /// and msgRaw. No length argument travels with msgRaw here, unlike signdata.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int encryptsign(string signCertPath, string signKeyPasswd, string recvEncryptCert64, string msgRaw)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616094), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.encryptsign(signCertPath, signKeyPasswd, recvEncryptCert64, msgRaw);
        }

        /// <summary>
        /// This uses encryptsign's four-string form, with filePath in the last position where
        /// msgRaw was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int encryptsignEX(string signCertPath, string signcertpwd, string recvEncryptCert64, string filePath)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616120), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.encryptsignEX(signCertPath, signcertpwd, recvEncryptCert64, filePath);
        }

        /// <summary>
        /// outFilePath is added after filePath, and all five strings are forwarded in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int encryptsignF2F(string signCertPath, string signcertpwd, string recvEncryptCert64, string filePath, string outFilePath)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616150), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.encryptsignF2F(signCertPath, signcertpwd, recvEncryptCert64, filePath, outFilePath);
        }

        /// <summary>
        /// This is the first of the string-returning getters. Whatever string the control returns
        /// comes back unaltered and is not cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetAppInf()
        {
            if (null == this.ocx)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616182), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAppInf();
        }

        /// <summary>
        /// Differs from GetAppInf by taking appID, which is passed through without validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetAppInfo(string appID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616204), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAppInfo(appID);
        }

        /// <summary>
        /// Each call crosses into the COM object again. No earlier result is kept in the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getconten()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616228), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getconten();
        }

        /// <summary>
        /// This asks the control directly. The value is not computed from the string getconten
        /// returns, so the two come from separate calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getcontenlen()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616250), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getcontenlen();
        }

        /// <summary>
        /// The string comes straight from the control with no parsing or caching on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getcryptcert()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616278), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getcryptcert();
        }

        /// <summary>
        /// This is the control's own member, not the Win32 GetLastError or
        /// Marshal.GetLastWin32Error. Its int comes straight from ocx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetLastError()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(281220), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastError();
        }

        /// <summary>
        /// Takes no arguments and returns the control's string as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetLice()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616306), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLice();
        }

        /// <summary>
        /// Another parameterless string getter forwarded to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetLiceGSID()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616324), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLiceGSID();
        }

        /// <summary>
        /// liceID is handed over unchecked. A null or empty value goes to the control as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetLiceInfo(string liceID)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616350), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLiceInfo(liceID);
        }

        /// <summary>
        /// Returns the control's string unchanged, mirroring getcryptcert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getsigncert()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616376), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getsigncert();
        }

        /// <summary>
        /// Another pass-through string getter; the wrapper keeps no copy of the path it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getSingleCertPath()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616402), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getSingleCertPath();
        }

        /// <summary>
        /// Returns the control's string. This wrapper does not read the value from the .NET
        /// environment itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getTempPath()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616440), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getTempPath();
        }

        /// <summary>
        /// Forwarded with no arguments; the control's string is returned as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getUnit()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616466), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getUnit();
        }

        /// <summary>
        /// certSN and certtype are both forwarded. certtype is not range-checked, and the int
        /// result is not interpreted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetUserCert(string certSN, int certtype)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616484), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserCert(certSN, certtype);
        }

        /// <summary>
        /// Returns the control's int unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetValidp()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616510), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValidp();
        }

        /// <summary>
        /// Another string getter forwarded straight to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getWorkPath()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616532), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getWorkPath();
        }

        /// <summary>
        /// Three strings, picpath, signdata and nszsigncert, are passed in that order; the
        /// control's int is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int Hermit(string picpath, string signdata, string nszsigncert)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616558), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Hermit(picpath, signdata, nszsigncert);
        }

        /// <summary>
        /// Takes no arguments. Nothing in this class calls it, so whether and when it runs is up to
        /// the code using the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int initcontrol()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616574), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.initcontrol();
        }

        /// <summary>
        /// Two strings and two ints. sealtype and rgbflag pass through without range checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int MakeSeal(string maintext, string picpath, int sealtype, int rgbflag)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616600), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MakeSeal(maintext, picpath, sealtype, rgbflag);
        }

        /// <summary>
        /// Six arguments in two groups, each a path, an int type and a password. The wrapper keeps
        /// none of them in its fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int readcert(string cryptCertPath, int cryptCertType, string cryptCertPasswd, string signCertPath, int signCertType, string signCertPasswd)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616620), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.readcert(cryptCertPath, cryptCertType, cryptCertPasswd, signCertPath, signCertType, signCertPasswd);
        }

        /// <summary>
        /// Follows the same path, int, password order as each group of readcert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int readSingleCert(string singleCertPath, int appType, string singleCertPwd)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616640), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.readSingleCert(singleCertPath, appType, singleCertPwd);
        }

        /// <summary>
        /// A single path string is forwarded, and the control's int comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int Recover(string picpath)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616672), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Recover(picpath);
        }

        /// <summary>
        /// This is the only method returning bool, and the value is the control's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ServerTime()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616690), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ServerTime();
        }

        /// <summary>
        /// Three strings are forwarded in order: keypwd first, then the two picture paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ShowPic(string keypwd, string compicpath, string aupicpath)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616714), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowPic(keypwd, compicpath, aupicpath);
        }

        /// <summary>
        /// picindex and rgbflag are forwarded without bounds checks, between and after the string
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ShowSinglePic(string keypwd, int picindex, string picpath, int rgbflag)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616732), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowSinglePic(keypwd, picindex, picpath, rgbflag);
        }

        /// <summary>
        /// msgRaw travels with an explicit msgRawLen, as in digest and verifySign, and the length
        /// is not checked against the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int signdata(string signCertPath, string signcertpwd, string msgRaw, int msgRawLen)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616762), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.signdata(signCertPath, signcertpwd, msgRaw, msgRawLen);
        }

        /// <summary>
        /// This is the file form of signdata: filePath replaces msgRaw, and no length argument is
        /// needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int signdataEX(string signCertPath, string signcertpwd, string filePath)
        {
            if (null == this.ocx)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616782), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.signdataEX(signCertPath, signcertpwd, filePath);
        }

        /// <summary>
        /// Three strings: certificate path, password and the raw message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int signEnvelop(string signCertPath, string signcertpwd, string msgRaw)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616806), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.signEnvelop(signCertPath, signcertpwd, msgRaw);
        }

        /// <summary>
        /// Two strings are passed in the same cert-then-data order used by encEnvelop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int verifyEnvelop(string signcertpem, string verifymsgbase64)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616832), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifyEnvelop(signcertpem, verifymsgbase64);
        }

        /// <summary>
        /// len is passed as given and is not compared with pPin's length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int VerifyPin(string pPin, int len)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616862), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyPin(pPin, len);
        }

        /// <summary>
        /// msgRawLen sits between msgRaw and signdata. A caller swapping the two strings would
        /// still compile, because both are strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int verifySign(string signcertder, string msgRaw, int msgRawLen, string signdata)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616884), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifySign(signcertder, msgRaw, msgRawLen, signdata);
        }

        /// <summary>
        /// This is the file form of verifySign: filePath replaces msgRaw and msgRawLen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int verifySignEX(string signcertder, string filePath, string signdata)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616908), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifySignEX(signcertder, filePath, signdata);
        }

        /// <summary>
        /// Takes no arguments and returns the control's int unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int whichDevice()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616936), AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.whichDevice();
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual string Email
        {
            // DispId(1) binds Email to dispatch member 1 of the control. The Hidden serialization
            // setting keeps the designer from writing its value into form code, so the value
            // exists only at run time through ocx.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // PropertyGet marks the failure as a read. The setter below uses the same message
                // key with PropertySet.
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616962), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Email;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616962), AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control. The wrapper keeps no copy, so a later
                // read returns whatever the control reports.
                this.ocx.Email = value;
                return;
            }
        }

        /// <summary>
        /// DispId(7). Across the seven properties, dispatch IDs 1 to 7 are each used once, and each
        /// must match the control's own numbering.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual string EncCertSN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616976), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read directly from the control on every access.
                return this.ocx.EncCertSN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616976), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EncCertSN = value;
                return;
            }
        }

        /// <summary>
        /// DispId(5). The value is a string, and no date parsing happens in the wrapper.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string EndTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616998), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EndTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(616998), AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The string is handed to the control unvalidated.
                this.ocx.EndTime = value;
                return;
            }
        }

        /// <summary>
        /// DispId(2), with the same null guard and message key for get and set.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Issuer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(96548), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Issuer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(96548), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Issuer = value;
                return;
            }
        }

        /// <summary>
        /// DispId(6), the counterpart of EncCertSN. Both serial numbers are plain strings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual string SignCertSN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(617016), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SignCertSN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(617016), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SignCertSN = value;
                return;
            }
        }

        /// <summary>
        /// DispId(4). As with EndTime, the wrapper treats the value as an opaque string.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string StartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(617040), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(617040), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartTime = value;
                return;
            }
        }

        /// <summary>
        /// DispId(3). Like the other properties, its value is never stored on this side.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Subject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null == this.ocx)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(459948), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Subject;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.Get(459948), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Subject = value;
                return;
            }
        }

        // Fields
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// This field is assigned in CreateSink just before the connection is made. It holds the
        /// sink object that the cookie connects to the control.
        /// </summary>
        private AxJITSecurityToolEventMulticaster eventMulticaster;
        /// <summary>
        /// This field is set only by AttachInterfaces and read by every member. It stays null when
        /// creation or the cast failed, which is what the guard in each member checks.
        /// </summary>
        private _DJITSecurityTool ocx;
    }
}
