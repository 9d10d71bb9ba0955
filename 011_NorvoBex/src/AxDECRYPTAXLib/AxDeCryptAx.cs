/*
 * Wraps a COM control so Windows Forms can host it. The constructor hands the class id to AxHost,
 * which later calls AttachInterfaces to cast the created control to _DDeCryptAx, and then
 * CreateSink to connect an event sink. The public methods forward to that interface and throw
 * InvalidActiveXStateException while it is null, so they only work once the control has been
 * created and attached. DetachSink undoes the event connection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxDECRYPTAXLib
{
    //此类包含当主机控件在打开的窗体上显示时：
    //  1)托管和 ActiveX 控件之间转换属性值的功能。
    //  2)客户端 ActiveX 事件处理方法。
    [System.Windows.Forms.AxHost.ClsidAttribute("{701e42ac-2274-4703-8ce4-68d74c61315c}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class AxDeCryptAx : System.Windows.Forms.AxHost
    {
        public AxDeCryptAx() : base("701e42ac-2274-4703-8ce4-68d74c61315c")
        {
        }

        /// <summary>
        /// Event sink handed to the connection point; it keeps a back reference to this host.
        /// </summary>
        private AxDeCryptAxEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's event source. It stays null if CreateSink failed, and then
        /// DetachSink's Disconnect call throws and the catch ignores it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Typed interface to the running control. It stays null until AttachInterfaces succeeds,
        /// and every forwarding method checks it first.
        /// </summary>
        private DECRYPTAXLib._DDeCryptAx ocx;

        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();

        }

        //创建此控件的 ActiveX 控件接口。
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed creation or cast is swallowed and leaves ocx null, so later calls raise
                // InvalidActiveXStateException instead of failing here.
                this.ocx = (DECRYPTAXLib._DDeCryptAx)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        //为此控件创建事件定向器和连接点 cookie。
        protected override void CreateSink()
        {
            try
            {// 创建事件定向器的新实例
                this.eventMulticaster = new AxDeCryptAxEventMulticaster(this);
                // 创建一个连接点 cookie
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DECRYPTAXLib._DDeCryptAxEvents));
            }
            catch (System.Exception)
            {
            }

        }

        //分离连接点并销毁事件定向器。
        protected override void DetachSink()
        {
            try
            {
                // 断开连接点 cookie
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        public virtual string GetDeCryptSK(string strEncryptSK)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("strEncryptSK", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string comes straight from the control with no conversion here.
            return this.ocx.GetDeCryptSK(strEncryptSK);
        }

        public virtual string GetCertFromTwiceEncryptedSK(string strEncryptSK)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("strEncryptSK", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertFromTwiceEncryptedSK(strEncryptSK);
        }

        //获取最后一次错误
        public virtual string GetLastError()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastError();
        }
    }

    /// <summary>
    /// ClassInterfaceType.None exposes this sink to COM only through the _DDeCryptAxEvents
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDeCryptAxEventMulticaster : DECRYPTAXLib._DDeCryptAxEvents
    {
        private AxDeCryptAx parent;
        // 为连接点定向器创建事件调用者
        public AxDeCryptAxEventMulticaster(AxDeCryptAx parent)
        {
            this.parent = parent;
        }
    }
}
