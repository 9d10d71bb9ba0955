using System;
using System.Windows.Forms;

namespace AxGallaLio
{
	// The other half of AxActiveX, as aximp writes it: attaching the control's interface, the event sink,
	// the About box, and raising the events. The control's event interface shows parameters only for the
	// events that take none (the System.EventHandler ones); the others' parameters are not in the code,
	// so their event classes carry no fields and the sink forwards none of them.
	public partial class AxActiveX
	{
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
		}

		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxActiveXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GallaLio._DXSPDFComSDKEpEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (GallaLio._DXSPDFComSDKEp)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		internal void RaiseOnAfterOpenFile(object sender, EventArgs e)
		{
			if (a != null)
			{
				a(sender, e);
			}
		}

		internal void RaiseOnAfterCloseFile(object sender, EventArgs e)
		{
			if (b != null)
			{
				b(sender, e);
			}
		}

		internal void RaiseOnAfterControlReady(object sender, EventArgs e)
		{
			if (c != null)
			{
				c(sender, e);
			}
		}

		internal void RaiseOnAfterUploadFile(object sender, EventArgs e)
		{
			if (d != null)
			{
				d(sender, e);
			}
		}

		internal void RaiseOnAfterDelSignature(object sender, EventArgs e)
		{
			if (f != null)
			{
				f(sender, e);
			}
		}

		internal void RaiseOnAfterSignPDF(object sender, EventArgs e)
		{
			if (g != null)
			{
				g(sender, e);
			}
		}

		internal void RaiseOnAfterAutoChageView(object sender, EventArgs e)
		{
			if (h != null)
			{
				h(sender, e);
			}
		}

		internal void RaiseOnAfterNormalSealBtnDown(object sender, EventArgs e)
		{
			if (i != null)
			{
				i(sender, e);
			}
		}

		internal void RaiseOnAfterShow(object sender, EventArgs e)
		{
			if (j != null)
			{
				j(sender, e);
			}
		}

		internal void RaiseOnEp_AfterDelSignature(object sender, EventArgs e)
		{
			if (l != null)
			{
				l(sender, e);
			}
		}

		internal void RaiseOnEp_AfterSignPDF(object sender, EventArgs e)
		{
			if (m != null)
			{
				m(sender, e);
			}
		}


		internal void RaiseOnEp_AfterControlReady(object sender, EventArgs e)
		{
			if (p != null)
			{
				p(sender, e);
			}
		}

		internal void RaiseOnEp_AfterUpload(object sender, EventArgs e)
		{
			if (q != null)
			{
				q(sender, e);
			}
		}





	}

	public delegate void _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent e);

	public class _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent e);

	public class _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent e);

	public class _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler(object sender, _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEvent e);

	public class _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_AfterSignPDF_ParamEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterSignPDF_ParamEvent e);

	public class _DXSPDFComSDKEpEvents_AfterSignPDF_ParamEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_AfterYZCDlgClickedEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterYZCDlgClickedEvent e);

	public class _DXSPDFComSDKEpEvents_AfterYZCDlgClickedEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterAddCommentEvent e);

	public class _DXSPDFComSDKEpEvents_AfterAddCommentEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent e);

	public class _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent
	{
	}

	public delegate void _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent e);

	public class _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent
	{
	}

	public class AxActiveXEventMulticaster : GallaLio._DXSPDFComSDKEpEvents
	{
		private AxActiveX parent;

		public AxActiveXEventMulticaster(AxActiveX parent)
		{
			this.parent = parent;
		}

		public virtual void AfterOpenFile()
		{
			parent.RaiseOnAfterOpenFile(parent, EventArgs.Empty);
		}

		public virtual void AfterCloseFile()
		{
			parent.RaiseOnAfterCloseFile(parent, EventArgs.Empty);
		}

		public virtual void AfterControlReady()
		{
			parent.RaiseOnAfterControlReady(parent, EventArgs.Empty);
		}

		public virtual void AfterUploadFile()
		{
			parent.RaiseOnAfterUploadFile(parent, EventArgs.Empty);
		}

		public virtual void AfterDelSignature()
		{
			parent.RaiseOnAfterDelSignature(parent, EventArgs.Empty);
		}

		public virtual void AfterSignPDF()
		{
			parent.RaiseOnAfterSignPDF(parent, EventArgs.Empty);
		}

		public virtual void AfterAutoChageView()
		{
			parent.RaiseOnAfterAutoChageView(parent, EventArgs.Empty);
		}

		public virtual void AfterNormalSealBtnDown()
		{
			parent.RaiseOnAfterNormalSealBtnDown(parent, EventArgs.Empty);
		}

		public virtual void AfterShow()
		{
			parent.RaiseOnAfterShow(parent, EventArgs.Empty);
		}

		public virtual void Ep_AfterDelSignature()
		{
			parent.RaiseOnEp_AfterDelSignature(parent, EventArgs.Empty);
		}

		public virtual void Ep_AfterSignPDF()
		{
			parent.RaiseOnEp_AfterSignPDF(parent, EventArgs.Empty);
		}

		public virtual void Ep_AfterControlReady()
		{
			parent.RaiseOnEp_AfterControlReady(parent, EventArgs.Empty);
		}

		public virtual void Ep_AfterUpload()
		{
			parent.RaiseOnEp_AfterUpload(parent, EventArgs.Empty);
		}
	}
}
