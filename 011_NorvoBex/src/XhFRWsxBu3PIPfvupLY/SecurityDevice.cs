using System.Windows.Forms;

namespace XhFRWsxBu3PIPfvupLY
{
    /// <summary>
    /// Hosts the AXSecurity control for CertificateService.CertificateProvider3, which creates this
    /// form in CAInit, takes the control from PZdMNH4wgr and disposes the form in CAClose.
    /// </summary>
    public class SecurityDevice : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AxAXSECURITYLib.JL.AxAXSecurity PZdMNH4wgr;

        public SecurityDevice()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            components = null;

            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (SecurityDevice));
            this.PZdMNH4wgr = new AxAXSECURITYLib.JL.AxAXSecurity();
            
            ((System.ComponentModel.ISupportInitialize) (this.PZdMNH4wgr)).BeginInit();
            this.SuspendLayout();
            // 
            // PZdMNH4wgr
            // 
            this.PZdMNH4wgr.Enabled = true;
            this.PZdMNH4wgr.Location = new System.Drawing.Point(36, 12);
            this.PZdMNH4wgr.Name = "PZdMNH4wgr";
            this.PZdMNH4wgr.OcxState = ((System.Windows.Forms.AxHost.State) (resources.GetObject("PZdMNH4wgr.OcxState")));
            this.PZdMNH4wgr.Size = new System.Drawing.Size(204, 164);
            this.PZdMNH4wgr.TabIndex = 0;
            // 
            // SecurityDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.PZdMNH4wgr);
            this.Name = "SecurityDevice";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize) (this.PZdMNH4wgr)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
