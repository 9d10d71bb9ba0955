/*
 * Wraps a COM ActiveX control in a Windows Forms host so managed code can call its methods. The
 * host's lifecycle calls AttachInterfaces to cast the control to its dispatch interface and store
 * it in a field, then CreateSink to register an event sink; DetachSink disconnects that sink. Each
 * public method first checks the stored interface and throws an invalid-state exception if it is
 * missing; otherwise it forwards the call and returns the control's result. Failures during
 * attach, sink creation and detach are swallowed, so a failed attach surfaces later as that
 * exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxDECRYPTAXLib.CALBERO
{
	[DesignTimeVisible(true)]
	[AxHost.Clsid("{701e42ac-2274-4703-8ce4-68d74c61315c}")]
	public class AxDeCryptAx : AxHost
	{
		/// <summary>
		/// The identifier passed to the base must match the Clsid attribute, since the host uses it
		/// to create the control.
		/// </summary>
		public AxDeCryptAx() : base("701e42ac-2274-4703-8ce4-68d74c61315c")
		{
		}

		private AxHost.ConnectionPointCookie cookie;

		private AxDeCryptAxEventMulticaster eventMulticaster;

		/// <summary>
		/// Stays null until AttachInterfaces succeeds.
		/// </summary>
		private DECRYPTAXLib._DDeCryptAx ocx;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void AboutBox()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException(global::StringTable.StringTable.Get(270018), AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (DECRYPTAXLib._DDeCryptAx)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxDeCryptAxEventMulticaster(this);
				// Relies on ocx having already been set by AttachInterfaces.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DECRYPTAXLib._DDeCryptAxEvents));
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null, and the resulting exception is caught
				// here.
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetDeCryptSK(string strEncryptSK)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException(global::StringTable.StringTable.Get(281134), AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDeCryptSK(strEncryptSK);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetCertFromTwiceEncryptedSK(string strEncryptSK)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException(global::StringTable.StringTable.Get(281162), AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetCertFromTwiceEncryptedSK(strEncryptSK);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetLastError()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException(global::StringTable.StringTable.Get(281220), AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetLastError();
		}
	}
	/// <summary>
	/// The sink object registered with the control's event connection point keeps a reference to
	/// its owning host.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxDeCryptAxEventMulticaster : DECRYPTAXLib._DDeCryptAxEvents
	{
		private AxDeCryptAx parent;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AxDeCryptAxEventMulticaster(AxDeCryptAx parent)
		{
			this.parent = parent;
		}
	}
}
