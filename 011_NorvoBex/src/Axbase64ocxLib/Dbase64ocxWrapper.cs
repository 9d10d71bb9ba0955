/*
 * Hosts a COM ActiveX control inside Windows Forms through AxHost and exposes its _Dbase64ocx
 * members as .NET methods and a property. After AxHost creates the control, AttachInterfaces
 * stores the control's interface in ocx. Every public method and the cspName accessors forward to
 * ocx, and each throws InvalidActiveXStateException while ocx is null. CreateSink connects an
 * Axbase64ocxEventMulticaster to the control's _Dbase64ocxEvents connection point, and DetachSink
 * disconnects it through the stored cookie. These overrides are invoked by the AxHost base class,
 * not by code in this file.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021

namespace Axbase64ocxLib {

    /// <summary>
    /// The CLSID here and the string passed to the base constructor name the same COM class and
    /// must stay in step.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{634adaee-bede-4f10-bb9e-a919cacbd465}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class Axbase64ocx : System.Windows.Forms.AxHost {

        /// <summary>
        /// AxHost takes the CLSID without braces and creates the control instance from it.
        /// </summary>
        public Axbase64ocx() : 
                base("634adaee-bede-4f10-bb9e-a919cacbd465") {
        }

        /// <summary>
        /// Set by CreateSink and disconnected by DetachSink; it stays null if CreateSink threw
        /// before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie eventsCookie;

        private Axbase64ocxEventMulticaster eventMulticaster;

        /// <summary>
        /// Null until AttachInterfaces succeeds; every member below checks it before forwarding.
        /// </summary>
        private base64ocxLib._Dbase64ocx ocx;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void AboutBox() {
            // This guard recurs in every member: the message text comes from StringTable by
            // numeric key, and the invoke kind tells the caller whether a method call or a
            // property get or set failed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270018), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces() {
            try {
                // The cast throws if the control does not implement _Dbase64ocx; the empty catch
                // then leaves ocx null, so later calls raise InvalidActiveXStateException instead
                // of failing here.
                this.ocx = ((base64ocxLib._Dbase64ocx)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CreateSink() {
            try {
                // The multicaster is built first because the cookie constructor needs it as the
                // sink object.
                this.eventMulticaster = new Axbase64ocxEventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for _Dbase64ocxEvents on the
                // control and advises the multicaster; if ocx is null or the lookup fails, the
                // exception is swallowed and eventsCookie stays unset.
                this.eventsCookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(((object)(this.ocx)), ((object)(this.eventMulticaster)), typeof(base64ocxLib._Dbase64ocxEvents));
            }
            catch (System.Exception ) {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void DetachSink() {
            try {
                // If eventsCookie was never assigned this call throws, and the catch absorbs it so
                // detaching never fails.
                this.eventsCookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string EncCert() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270038), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncCert();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetSn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270056), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSn();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string GetTime(string base64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270070), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTime(base64);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string SignCert() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270088), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignCert();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string XJCA_DeByAsymmetric(string base64Str) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270108), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XJCA_DeByAsymmetric(base64Str);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string XJCA_DeStr(string str) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270150), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XJCA_DeStr(str);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string XJCA_EnStr(string str) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270174), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XJCA_EnStr(str);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string XJCA_EnStrBySymmetric(string str) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270198), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XJCA_EnStrBySymmetric(str);
        }

        /// <summary>
        /// DispId 2 is the dispatch id COM uses for this property; Hidden keeps the designer from
        /// writing its value into generated code, so it can only be set at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string cspName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270244), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.cspName;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this.ocx == null)) {
                    // Getter and setter share the same message key and differ only in the reported
                    // invoke kind.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(StringTable.StringTable.AxCC7KspBA(270244), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.cspName = value;
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented _Dbase64ocxEvents interface, not
    /// an automatically generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Axbase64ocxEventMulticaster : base64ocxLib._Dbase64ocxEvents {

        private Axbase64ocx parent;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Axbase64ocxEventMulticaster(Axbase64ocx parent) {
            // The parent reference ties this sink to the hosting control instance that created it
            // in CreateSink.
            this.parent = parent;
        }
    }
}
