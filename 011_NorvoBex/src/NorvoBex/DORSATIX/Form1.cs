/*
 * Hosts one AxJITDSign ActiveX control; InitializeComponent, run from the constructor, restores
 * its OcxState from the form's resources between BeginInit and EndInit.
 */
using AxJITDSIGNLib;

namespace NorvoBex.DORSATIX
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public AxJITDSIGNLib.AxJITDSign axJITDSign1;

		public Form1()
		{
			components = null;
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			// components is never set to anything but null here, so only the base disposal runs.
			if( disposing && components!= null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Form1));
			this.axJITDSign1 = new AxJITDSIGNLib.AxJITDSign ();
			((System.ComponentModel.ISupportInitialize)(this.axJITDSign1)).BeginInit();
			this.SuspendLayout();
			
			this.axJITDSign1.Enabled = true;
			this.axJITDSign1.Location = new System.Drawing.Point(73, 108);
			this.axJITDSign1.Name = "axJITDSign1";
			this.axJITDSign1.OcxState = ((System.Windows.Forms.AxHost.State) (resources.GetObject ("axJITDSign1.OcxState")));
			this.axJITDSign1.Size = new System.Drawing.Size(100, 50);
			this.axJITDSign1.TabIndex = 0;
		
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add (this.axJITDSign1);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.axJITDSign1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion


	}
}
