/*
 * Hosts an ActiveX control in Windows Forms and exposes its licensing, key, PIN and MAC methods as
 * .NET calls. AxHost creates the control, then calls AttachInterfaces, which casts the live object
 * to ILicensedCtrl and stores it in ocx. Every public method checks ocx and forwards to it.
 * CreateSink then subscribes an AxLicensedCtrlEventMulticaster to the control's
 * ILicensedCtrlEvents connection point and keeps the cookie, which DetachSink later uses to
 * disconnect.
 */
namespace AxMakeLicensed
{ 
    /// <summary>
    /// This CLSID must match the string passed to the base constructor, or the attribute and the
    /// object actually created would refer to different controls.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{f8378e30-1cc1-4fa0-a206-aa279149b95e}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxLicensedCtrl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control; it stays null until AttachInterfaces succeeds,
        /// and while it is null every wrapper method throws InvalidActiveXStateException.
        /// </summary>
        private MakeLicensed.ILicensedCtrl ocx;
        /// <summary>
        /// Receives callbacks from the control's event connection point; created in CreateSink.
        /// </summary>
        private AxMakeLicensed.AxLicensedCtrlEventMulticaster eventMulticaster;
        /// <summary>
        /// Subscription handle from CreateSink; DetachSink calls Disconnect on it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// AxHost creates the COM object from this CLSID when the control's handle is created.
        /// </summary>
        public AxLicensedCtrl() : 
                base("f8378e30-1cc1-4fa0-a206-aa279149b95e")
        {
        }
        /// <summary>
        /// Short overload: passes lic plus System.Reflection.Missing.Value for both reserved
        /// parameters, so COM sees them as omitted; the boxed int result of Invoke is unboxed by
        /// the cast.
        /// </summary>
        public virtual int WriteLicensed(object lic)
        {
            // Calling any method before the control is created, or after the cast in
            // AttachInterfaces failed, lands here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteLicensed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    lic,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            System.Type t = typeof(MakeLicensed.ILicensedCtrl);
            // GetMethod looks the method up by name on the interface type, not on the AxHost
            // class, so Invoke targets the COM object held in ocx.
            System.Reflection.MethodInfo mi = t.GetMethod("WriteLicensed");
            return ((int)(mi.Invoke(this.ocx, args)));
        }
        /// <summary>
        /// Full overload: calls the interface directly with caller-supplied reserved values instead
        /// of Missing.
        /// </summary>
        public virtual int WriteLicensed(object lic, object reserved1, object reserved2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteLicensed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WriteLicensed(lic, reserved1, reserved2);
        }
        public virtual int ReadLicensed()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadLicensed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadLicensed();
        }
        public virtual object GetLicensed()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLicensed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLicensed();
        }
        /// <summary>
        /// Same pattern as the short WriteLicensed: lic and format are forwarded, and the two
        /// trailing reserved slots get Missing.Value.
        /// </summary>
        public virtual int InitLicensed(object lic, object format)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitLicensed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    lic,
                    format,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            System.Type t = typeof(MakeLicensed.ILicensedCtrl);
            System.Reflection.MethodInfo mi = t.GetMethod("InitLicensed");
            return ((int)(mi.Invoke(this.ocx, args)));
        }
        public virtual int InitLicensed(object lic, object format, object reserved1, object reserved2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitLicensed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitLicensed(lic, format, reserved1, reserved2);
        }
        public virtual string GetLocalMac(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLocalMac", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLocalMac(index);
        }
        public virtual object QueryFunctionSupport(int moduleIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QueryFunctionSupport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.QueryFunctionSupport(moduleIndex);
        }
        public virtual object GetLicName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLicName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLicName();
        }
        /// <summary>
        /// Same reflection pattern: lic and formate pass through, and the two reserved arguments
        /// are sent as Missing.Value.
        /// </summary>
        public virtual int WriteLicensedForSN(object lic, object formate)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteLicensedForSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    lic,
                    formate,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            System.Type t = typeof(MakeLicensed.ILicensedCtrl);
            System.Reflection.MethodInfo mi = t.GetMethod("WriteLicensedForSN");
            return ((int)(mi.Invoke(this.ocx, args)));
        }
        public virtual int WriteLicensedForSN(object lic, object formate, object reserved1, object reserved2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteLicensedForSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WriteLicensedForSN(lic, formate, reserved1, reserved2);
        }
        public virtual object WebGetKeySN()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetKeySN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebGetKeySN();
        }
        public virtual object WebVerifyPin(object pin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebVerifyPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebVerifyPin(pin);
        }
        public virtual int GetKeyType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetKeyType();
        }
        /// <summary>
        /// Runs after AttachInterfaces, because the cookie is built on ocx. If ocx is null or the
        /// control has no matching connection point, the exception is caught, no events arrive, and
        /// cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMakeLicensed.AxLicensedCtrlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MakeLicensed.ILicensedCtrlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// If CreateSink failed, cookie is null; the resulting exception is caught, so teardown
        /// continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// GetOcx returns the created COM object; if it does not implement ILicensedCtrl, the cast
        /// exception is caught and ocx stays null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((MakeLicensed.ILicensedCtrl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented events interface, which is what
    /// the connection point expects.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLicensedCtrlEventMulticaster : MakeLicensed.ILicensedCtrlEvents
    {
        /// <summary>
        /// Owning control, set once in the constructor.
        /// </summary>
        private AxMakeLicensed.AxLicensedCtrl parent;
        public AxLicensedCtrlEventMulticaster(AxMakeLicensed.AxLicensedCtrl parent)
        {
            this.parent = parent;
        }
    }
}
