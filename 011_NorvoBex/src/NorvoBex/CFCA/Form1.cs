/*
 * Windows Forms window that hosts the DeCryptAx ActiveX control, loading the control's saved
 * OcxState from the form resources between BeginInit and EndInit.
 */
using AxDECRYPTAXLib;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace NorvoBex.CFCA
{
	public class Form1 : Form
	{
		private IContainer components;

		public AxDeCryptAx axDeCryptAx1;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Form1()
		{
			this.components = null;
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only on an explicit Dispose call, not from the
			// finalizer path.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form1));
			this.axDeCryptAx1 = new AxDeCryptAx();
			this.axDeCryptAx1.BeginInit();
			base.SuspendLayout();
			this.axDeCryptAx1.Enabled = true;
			this.axDeCryptAx1.Location = new Point(143, 122);
			this.axDeCryptAx1.Name = "axDeCryptAx1";
			this.axDeCryptAx1.OcxState = (AxHost.State)componentResourceManager.GetObject("axDeCryptAx1.OcxState");
			this.axDeCryptAx1.Size = new Size(100, 50);
			this.axDeCryptAx1.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(402, 334);
			base.Controls.Add(this.axDeCryptAx1);
			base.Name = "Form1";
			this.Text = "Form1";
			this.axDeCryptAx1.EndInit();
			base.ResumeLayout(false);
		}
	}
}
