/*
 * Hosts one AxJITSecurityTool ActiveX control, built the same way: the constructor runs
 * InitializeComponent, which loads the control's OcxState resource between BeginInit and EndInit
 * before adding it.
 */
using AxJITSECURITYTOOLLib;
 
namespace NorvoBex.DORSATIX
{
	using System.ComponentModel;
	using System.Windows.Forms;
	public class Form2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public AxJITSECURITYTOOLLib.AxJITSecurityTool axJITSecurityTool1;
		public Form2()
		{
			components = null;
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if( disposing && components!= null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Form2));
			this.axJITSecurityTool1 = new AxJITSECURITYTOOLLib.AxJITSecurityTool ();
			((System.ComponentModel.ISupportInitialize)(this.axJITSecurityTool1)).BeginInit();
			this.SuspendLayout();
			
			this.axJITSecurityTool1.Enabled = true;
			this.axJITSecurityTool1.Location = new System.Drawing.Point(115, 108);
			this.axJITSecurityTool1.Name = "axJITSecurityTool1";
			this.axJITSecurityTool1.OcxState = ((System.Windows.Forms.AxHost.State) (resources.GetObject ("axJITSecurityTool1.OcxState")));
			this.axJITSecurityTool1.Size = new System.Drawing.Size(100, 50);
			this.axJITSecurityTool1.TabIndex = 0;
		
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add (this.axJITSecurityTool1);
			this.Name = "Form2";
			this.Text = "Form2";
			((System.ComponentModel.ISupportInitialize)(this.axJITSecurityTool1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
