/*
 * Windows Forms window that creates and sites the signing ActiveX control;
 * CaCertificateProvider.CAInit constructs it and takes the control from axJITDSign2.
 */
using System.Drawing;
using System.Windows.Forms;
using AxJITDSIGNLib_JXCA;
using JITDSIGNLib_JXCA;
using NorvoBex;



namespace NorvoBex.JXCA
{
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components =  null;

        /// <summary>
        /// Public so the provider can reach the control; InitializeComponent creates it and
        /// restores its saved OcxState from resources.
        /// </summary>
        public AxJITDSIGNLib_JXCA.AxJITDSign axJITDSign2;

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
            // Disposes the designer container only on explicit disposal; the base call then
            // disposes child controls, including the ActiveX control.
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
            this.axJITDSign2 = new AxJITDSIGNLib_JXCA.AxJITDSign();
            ((System.ComponentModel.ISupportInitialize)(this.axJITDSign2)).BeginInit();
            this.SuspendLayout();
            // 
            // axJITDSign2
            // 
            this.axJITDSign2.Enabled = true;
            this.axJITDSign2.Location = new System.Drawing.Point(41, 58);
            this.axJITDSign2.Name = "axJITDSign2";
            this.axJITDSign2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axJITDSign2.OcxState")));
            this.axJITDSign2.Size = new System.Drawing.Size(84, 50);
            this.axJITDSign2.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.axJITDSign2);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.axJITDSign2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
