/*
 * Defines a form that hosts one AxDeCryptAx control, which CertificateProvider3.CAInit builds in
 * order to obtain it. InitializeComponent creates the control and sets it up between BeginInit and
 * EndInit so that the OcxState saved in the form's resources is applied, then adds it to Controls.
 * Dispose releases components only when the container exists.
 */
namespace NorvoBex.CYRAVEX {
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Form1 类表示窗体或对话框，它是应用程序中所显示用户界面的一部分。
    ///</summary>
    public class Form1 : Form {
        
        private System.ComponentModel.IContainer components;
        
        public NorvoBex.CYRAVEX.AxDeCryptAxLib.AxDeCryptAx axDeCryptAx1;
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Form1() {
            this.components = null;
            this.InitializeComponent();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // components is null unless the designer assigned it, so the check prevents a
            // NullReferenceException when disposing.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axDeCryptAx1 = new NorvoBex.CYRAVEX.AxDeCryptAxLib.AxDeCryptAx();
            ((System.ComponentModel.ISupportInitialize)(this.axDeCryptAx1)).BeginInit();
            this.SuspendLayout();
            // 
            // axDeCryptAx1
            // 
            this.axDeCryptAx1.Enabled = true;
            this.axDeCryptAx1.Location = new System.Drawing.Point(111, 57);
            this.axDeCryptAx1.Name = "axDeCryptAx1";
            this.axDeCryptAx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axDeCryptAx1.OcxState")));
            this.axDeCryptAx1.Size = new System.Drawing.Size(100, 50);
            this.axDeCryptAx1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 261);
            this.Controls.Add(this.axDeCryptAx1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.axDeCryptAx1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
