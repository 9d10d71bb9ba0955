/*
 * Form hosting one CertControl whose ActiveX state is loaded from the resource key
 * axSZCAPKIA1.OcxState.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex.BELVOVIA {
    public class Form1 : Form {
        private IContainer components = null;
        public CertControl PkiControl;
    
        public Form1() {
            InitializeComponent();
        }
        /// <summary>
        /// Releases the designer container only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.PkiControl = new CertControl();
            ((System.ComponentModel.ISupportInitialize)(this.PkiControl)).BeginInit();
            this.SuspendLayout();
            // PkiControl
            this.PkiControl.Enabled = true;
            this.PkiControl.Location = new System.Drawing.Point(57, 58);
            this.PkiControl.Name = "axSZCAPKIA1";
            this.PkiControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSZCAPKIA1.OcxState")));
            this.PkiControl.Size = new System.Drawing.Size(100, 50);
            this.PkiControl.TabIndex = 0;
            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.PkiControl);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.PkiControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
