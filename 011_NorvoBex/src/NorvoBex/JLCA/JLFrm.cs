/*
 * Hosts the security ActiveX control on a Windows Forms form so that other code can reach it
 * through the public field. The constructor runs InitializeComponent, which creates the control,
 * restores its saved state from the form's resources, and adds it to the form.
 */
using System.Windows.Forms;

namespace NorvoBex.JLCA
{
    /// <summary>
    /// JLFrm 的摘要说明。
    /// </summary>
    public class JLFrm : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read directly by SecurityCertificateProvider.CAInit.
        /// </summary>
        public AxAXSECURITYLib.JL.AxAXSecurity axAXSecurity1;

        public JLFrm()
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
                new System.ComponentModel.ComponentResourceManager(typeof (JLFrm));
            this.axAXSecurity1 = new AxAXSECURITYLib.JL.AxAXSecurity();
            
            ((System.ComponentModel.ISupportInitialize) (this.axAXSecurity1)).BeginInit();
            this.SuspendLayout();
            // 
            // axAXSecurity1
            // 
            this.axAXSecurity1.Enabled = true;
            this.axAXSecurity1.Location = new System.Drawing.Point(36, 12);
            this.axAXSecurity1.Name = "axAXSecurity1";
            this.axAXSecurity1.OcxState = ((System.Windows.Forms.AxHost.State) (resources.GetObject("axAXSecurity1.OcxState")));
            this.axAXSecurity1.Size = new System.Drawing.Size(204, 164);
            this.axAXSecurity1.TabIndex = 0;
            // 
            // JLFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.axAXSecurity1);
            this.Name = "JLFrm";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize) (this.axAXSecurity1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
