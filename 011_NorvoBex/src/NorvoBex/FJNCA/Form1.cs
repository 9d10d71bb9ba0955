using System.Drawing;
using System.Windows.Forms;
using AxFJCA_FUN_GTLib;

namespace NorvoBex.FJNCA
{
    /// <summary>
    /// Hosts the FJCA_FUN_GT control for CertProviderBridge.CertificateProvider3, which creates this
    /// form in CAInit and takes the control from axFJCA_FUN_GT1.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AxFJCA_FUN_GTLib.AxFJCA_FUN_GT axFJCA_FUN_GT1;

        public Form1()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axFJCA_FUN_GT1 = new AxFJCA_FUN_GTLib.AxFJCA_FUN_GT();
            ((System.ComponentModel.ISupportInitialize)(this.axFJCA_FUN_GT1)).BeginInit();
            this.SuspendLayout();
            // 
            // axFJCA_FUN_GT1
            // 
            this.axFJCA_FUN_GT1.Enabled = true;
            this.axFJCA_FUN_GT1.Location = new System.Drawing.Point(41, 58);
            this.axFJCA_FUN_GT1.Name = "axFJCA_FUN_GT1";
            this.axFJCA_FUN_GT1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFJCA_FUN_GT1.OcxState")));
            this.axFJCA_FUN_GT1.Size = new System.Drawing.Size(100, 50);
            this.axFJCA_FUN_GT1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.axFJCA_FUN_GT1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.axFJCA_FUN_GT1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
