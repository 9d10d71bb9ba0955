using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AxJITDSIGNLib.SELTATRO;

namespace NorvoBex.SDLYCA
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public AxJITDSign axJITDSign1;

		public Form1()
		{
			components = null;
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.axJITDSign1 = new AxJITDSign();
			((System.ComponentModel.ISupportInitialize)(this.axJITDSign1)).BeginInit();
			this.SuspendLayout();
			// 
			// axJITDSign1
			// 
			this.axJITDSign1.Enabled = true;
			this.axJITDSign1.Location = new System.Drawing.Point(82, 108);
			this.axJITDSign1.Name = "axJITDSign1";
			this.axJITDSign1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axJITDSign1.OcxState")));
			this.axJITDSign1.Size = new System.Drawing.Size(100, 50);
			this.axJITDSign1.TabIndex = 0;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Controls.Add(this.axJITDSign1);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.axJITDSign1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
