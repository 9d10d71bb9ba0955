namespace AxQPdfViewLib
{
    // The wrapper of the UkeyAdapter control that AxUkeyAdapterEventMulticaster forwards to, modelled on
    // AxQPdfView, with only the events and raise methods that the multicaster calls.
    [System.Windows.Forms.AxHost.ClsidAttribute("{f292d236-0f3d-4efb-96ec-bc25e2f4777f}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxUkeyAdapter : System.Windows.Forms.AxHost
    {
        private QPdfViewLib.IUkeyAdapter ocx;

        private AxUkeyAdapterEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public event System.EventHandler destroyed_1;

        public event IUkeyAdapterEvents_objectNameChangedEventHandler objectNameChanged;

        public event IUkeyAdapterEvents_windowTitleChangedEventHandler windowTitleChanged;

        public event IUkeyAdapterEvents_windowIconTextChangedEventHandler windowIconTextChanged;

        public event IUkeyAdapterEvents_customContextMenuRequestedEventHandler customContextMenuRequested;

        public AxUkeyAdapter() :
            base("f292d236-0f3d-4efb-96ec-bc25e2f4777f")
        {
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxUkeyAdapterEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(QPdfViewLib.IUkeyAdapterEvents));
            }
            catch (System.Exception)
            {
            }
        }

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

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((QPdfViewLib.IUkeyAdapter)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        internal void RaiseOndestroyed_1(object sender, System.EventArgs e)
        {
            if ((this.destroyed_1 != null))
            {
                this.destroyed_1(sender, e);
            }
        }

        internal void RaiseOnobjectNameChanged(object sender, IUkeyAdapterEvents_objectNameChangedEvent e)
        {
            if ((this.objectNameChanged != null))
            {
                this.objectNameChanged(sender, e);
            }
        }

        internal void RaiseOnwindowTitleChanged(object sender, IUkeyAdapterEvents_windowTitleChangedEvent e)
        {
            if ((this.windowTitleChanged != null))
            {
                this.windowTitleChanged(sender, e);
            }
        }

        internal void RaiseOnwindowIconTextChanged(object sender, IUkeyAdapterEvents_windowIconTextChangedEvent e)
        {
            if ((this.windowIconTextChanged != null))
            {
                this.windowIconTextChanged(sender, e);
            }
        }

        internal void RaiseOncustomContextMenuRequested(object sender, IUkeyAdapterEvents_customContextMenuRequestedEvent e)
        {
            if ((this.customContextMenuRequested != null))
            {
                this.customContextMenuRequested(sender, e);
            }
        }
    }
}
