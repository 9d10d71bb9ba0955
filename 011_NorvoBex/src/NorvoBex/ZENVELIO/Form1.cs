/*
 * Form whose job here is to create and host one Axbase64ocx control, restoring the control's saved
 * state from the form's resources; CertificateProvider3 builds it to reach that control through
 * the public axbase64ocx1 field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex.ZENVELIO
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Axbase64ocxLib.Axbase64ocx axbase64ocx1;

        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 重写Dispose,用此来释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axbase64ocx1 = new Axbase64ocxLib.Axbase64ocx();
            ((System.ComponentModel.ISupportInitialize)(this.axbase64ocx1)).BeginInit();
            this.SuspendLayout();
            // 
            // axbase64ocx1
            // 
            this.axbase64ocx1.Enabled = true;
            this.axbase64ocx1.Location = new System.Drawing.Point(110, 84);
            this.axbase64ocx1.Name = "axbase64ocx1";
            this.axbase64ocx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axbase64ocx1.OcxState")));
            this.axbase64ocx1.Size = new System.Drawing.Size(100, 50);
            this.axbase64ocx1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.axbase64ocx1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.axbase64ocx1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
