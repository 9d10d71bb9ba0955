/*
 * Hosts an ActiveX control, chosen by its class ID, in Windows Forms and forwards its three
 * methods to managed callers. AttachInterfaces casts the created control to its dispatch interface
 * and stores it in ocx. Each public method throws InvalidActiveXStateException while ocx is null,
 * then forwards the call. CreateSink connects an event multicaster to the control's event
 * interface and keeps the cookie that DetachSink uses to disconnect it.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using AxHost = System.Windows.Forms.AxHost;
namespace AxRemoteUnlockToolsLib {
    /// <summary>
    /// The class ID here and the one passed to the base constructor name the same control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{f4bf9e73-8a14-4630-b102-d91d2bf6923b}")]
    [DesignTimeVisible(true)]
    public class AxRemoteUnlockTools : AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds; a failed cast is swallowed, so it remains
        /// null.
        /// </summary>
        private RemoteUnlockToolsLib._DRemoteUnlockTools ocx;
        
        private AxRemoteUnlockToolsEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxRemoteUnlockTools() : 
                base("f4bf9e73-8a14-4630-b102-d91d2bf6923b") {
            // Routes the host's About command to the control's own about box.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        public virtual void AboutBox() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        public virtual string GetChallenge() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChallenge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetChallenge();
            return returnValue;
        }
        
        /// <summary>
        /// The response string goes to the control unchanged, and its integer result is returned as
        /// is.
        /// </summary>
        public virtual int Unlock(string szResponse_rece) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Unlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Unlock(szResponse_rece);
            return returnValue;
        }
        
        protected override void CreateSink() {
            // Any failure is swallowed, so the control still works without event delivery.
            try {
                this.eventMulticaster = new AxRemoteUnlockToolsEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(RemoteUnlockToolsLib._DRemoteUnlockToolsEvents));
            } catch (System.Exception) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // Exceptions are swallowed, including when CreateSink never set the cookie.
                this.cookie.Disconnect();
            } catch (System.Exception) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((RemoteUnlockToolsLib._DRemoteUnlockTools)(this.GetOcx()));
            } catch (System.Exception) {
            }
        }
    }
    /// <summary>
    /// With no class interface, COM sees only the event interface this class implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxRemoteUnlockToolsEventMulticaster : RemoteUnlockToolsLib._DRemoteUnlockToolsEvents {
        
        private AxRemoteUnlockTools parent;
        
        public AxRemoteUnlockToolsEventMulticaster(AxRemoteUnlockTools parent) {
            this.parent = parent;
        }
    }
}
