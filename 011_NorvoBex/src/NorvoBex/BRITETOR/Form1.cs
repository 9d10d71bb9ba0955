/*
 * Windows Forms window holding one AxBritetorCtrl at a fixed position; the control's initial state
 * is loaded from the form's resources during InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace NorvoBex.BRITETOR
{
    public class Form1 : System.Windows.Forms.Form
	{
		public AxSelreRa.AxBritetorCtrl axBritetorCtrl1;
		private System.ComponentModel.IContainer components = null;
		
		public Form1()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.axBritetorCtrl1 = new AxSelreRa.AxBritetorCtrl();
			((System.ComponentModel.ISupportInitialize)(this.axBritetorCtrl1)).BeginInit();
			this.SuspendLayout();
			// 
			// axBritetorCtrl1
			// 
			this.axBritetorCtrl1.Enabled = true;
			this.axBritetorCtrl1.Location = new System.Drawing.Point(110, 79);
			this.axBritetorCtrl1.Name = "axBritetorCtrl1";
			this.axBritetorCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBritetorCtrl1.OcxState")));
			this.axBritetorCtrl1.Size = new System.Drawing.Size(100, 50);
			this.axBritetorCtrl1.TabIndex = 0;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(363, 262);
			this.Controls.Add(this.axBritetorCtrl1);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.axBritetorCtrl1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
