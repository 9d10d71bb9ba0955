using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex.GDZQCA {
    /// <summary>
    /// Hosts the CertControl for SignatureBridge.CaSignProvider, which creates this form in CAInit
    /// and takes the control from signControl.
    /// </summary>
    public class Form1 : Form {
        private IContainer components = null;
        public CertControl signControl;
    
        public Form1() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.signControl = new CertControl();
            ((System.ComponentModel.ISupportInitialize)(this.signControl)).BeginInit();
            this.SuspendLayout();
            // signControl
            this.signControl.Enabled = true;
            this.signControl.Location = new System.Drawing.Point(57, 58);
            this.signControl.Name = "signControl";
            this.signControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("signControl.OcxState")));
            this.signControl.Size = new System.Drawing.Size(100, 50);
            this.signControl.TabIndex = 0;
            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.signControl);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.signControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
