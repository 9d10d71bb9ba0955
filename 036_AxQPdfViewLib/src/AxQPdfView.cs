/*
 * Relays callbacks from the IQPdfViewEvents interface to an AxQPdfView. Each callback packs its
 * arguments into a small event object and passes it to the matching Raise method on the parent,
 * with the parent as sender. The event classes only carry those arguments in public fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using QPdfViewLib;



namespace AxQPdfViewLib
{
	/// <summary>
	/// With ClassInterfaceType.None, COM interop generates no class interface, so the class is
	/// exposed only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxQPdfViewEventMulticaster : QPdfViewLib.IQPdfViewEvents
	{
		/// <summary>
		/// Set once by the constructor and used by every callback, so a null parent makes each
		/// callback throw NullReferenceException.
		/// </summary>
		AxQPdfView parent;

		public AxQPdfViewEventMulticaster(AxQPdfView parent)
		{
			this.parent = parent;
		}

		virtual public void destroyed_1()
		{
			// The destroyed_1 callback carries no data, so a plain EventArgs is passed.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOndestroyed_1(parent, e);
		}

		virtual public void objectNameChanged(string p_objectName)
		{
			IQPdfViewEvents_objectNameChangedEvent e = new IQPdfViewEvents_objectNameChangedEvent(p_objectName);
			parent.RaiseOnobjectNameChanged(parent, e);
		}

		virtual public void windowTitleChanged(string p_title)
		{
			IQPdfViewEvents_windowTitleChangedEvent e = new IQPdfViewEvents_windowTitleChangedEvent(p_title);
			parent.RaiseOnwindowTitleChanged(parent, e);
		}

		virtual public void windowIconTextChanged(string p_iconText)
		{
			IQPdfViewEvents_windowIconTextChangedEvent e = new IQPdfViewEvents_windowIconTextChangedEvent(p_iconText);
			parent.RaiseOnwindowIconTextChanged(parent, e);
		}

		virtual public void customContextMenuRequested(QPdfViewLib.QPoint p_pos)
		{
			IQPdfViewEvents_customContextMenuRequestedEvent e = new IQPdfViewEvents_customContextMenuRequestedEvent(p_pos);
			parent.RaiseOncustomContextMenuRequested(parent, e);
		}
	}

	// End of event multicaster

	public class IQPdfViewEvents_objectNameChangedEvent
	{
		public string p_objectName;

		public IQPdfViewEvents_objectNameChangedEvent(string p_objectName)
		{
			this.p_objectName = p_objectName;
		}
	}

	public class IQPdfViewEvents_windowTitleChangedEvent
	{
		public string p_title;

		public IQPdfViewEvents_windowTitleChangedEvent(string p_title)
		{
			this.p_title = p_title;
		}
	}

	public class IQPdfViewEvents_windowIconTextChangedEvent
	{
		public string p_iconText;

		public IQPdfViewEvents_windowIconTextChangedEvent(string p_iconText)
		{
			this.p_iconText = p_iconText;
		}
	}

	public class IQPdfViewEvents_customContextMenuRequestedEvent
	{
		/// <summary>
		/// Holds the position given to customContextMenuRequested; nothing checks or changes it on
		/// the way to handlers.
		/// </summary>
		public QPdfViewLib.QPoint p_pos;

		public IQPdfViewEvents_customContextMenuRequestedEvent(QPdfViewLib.QPoint p_pos)
		{
			this.p_pos = p_pos;
		}
	}
}
