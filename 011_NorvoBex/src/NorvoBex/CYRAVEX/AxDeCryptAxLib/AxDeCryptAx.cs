/*
 * Hosts an ActiveX control in Windows Forms through AxHost, with the control identified by the
 * CLSID given to the base constructor. AxHost calls AttachInterfaces to cast the created control
 * to _DDeCryptAx. It calls CreateSink and DetachSink to connect and disconnect the event
 * multicaster through a ConnectionPointCookie. Each public method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null.
 */
namespace NorvoBex.CYRAVEX.AxDeCryptAxLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///DeCryptAx Class
    ///</summary>
    [ClsidAttribute("{f87e0652-4ef7-403e-802c-1baf0a74920a}")]
    [DesignTimeVisible(true)]
    public class AxDeCryptAx : AxHost {
        
        public AxDeCryptAx() : 
                base("f87e0652-4ef7-403e-802c-1baf0a74920a") {
        }
        
        /// <summary>
        /// Connection returned when the multicaster is advised. DetachSink uses it to disconnect.
        /// </summary>
        private ConnectionPointCookie eventCookie;
        
        private AxDeCryptAxEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Each forwarding method checks it first.
        /// </summary>
        private NorvoBex.CYRAVEX.DeCryptAxLib._DDeCryptAx ocx;
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces() {
            try {
                // A failed cast is swallowed, which leaves ocx null. Every method call then throws
                // InvalidActiveXStateException instead of a cast error.
                ocx = ((NorvoBex.CYRAVEX.DeCryptAxLib._DDeCryptAx)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDeCryptAxEventMulticaster(this);
                // If this throws, eventCookie stays null. DetachSink's Disconnect then throws
                // NullReferenceException, which its own catch swallows.
                this.eventCookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NorvoBex.CYRAVEX.DeCryptAxLib._DDeCryptAxEvents));
            }
            catch (System.Exception) {
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override void DetachSink() {
            try {
                this.eventCookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual string GetCertFromTwiceEncryptedSK(string bstrEncryptedTwiceSymKey) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCertFromTwiceEncryptedSK", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertFromTwiceEncryptedSK(bstrEncryptedTwiceSymKey);
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual string GetDeCryptSK(string strEncryptedSK) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDeCryptSK", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeCryptSK(strEncryptedSK);
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual string GetLastError() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastError();
        }
    }
}
