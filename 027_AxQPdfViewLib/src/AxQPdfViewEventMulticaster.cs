/*
 * Receives the viewer's callbacks through QPdfViewLib.IQPdfViewEvents and forwards each one to the
 * AxQPdfView given to the constructor. Each callback wraps its arguments in the matching
 * IQPdfViewEvents_*Event object, or a plain EventArgs when it has none. It then passes that object
 * to the parent's corresponding Raise method. The parent reference is the only state.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxQPdfViewLib;
namespace AxQPdfViewLib
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
	/// object only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxQPdfViewEventMulticaster : QPdfViewLib.IQPdfViewEvents
	{
		AxQPdfView parent;
		public AxQPdfViewEventMulticaster(AxQPdfView parent)
		{
			this.parent = parent;
		}

	#region IQPdfViewEvents Members
	
	        public virtual void destroyed_1()
	        {
	            System.EventArgs e = new System.EventArgs();
	            // Passing parent rather than this makes the control, not the multicaster, the
	            // sender that handlers see.
	            parent.RaiseOndestroyed_1(parent, e);
	        }
	        public virtual void objectNameChanged(string p_objectName)
	        {
	            IQPdfViewEvents_objectNameChangedEvent e = new IQPdfViewEvents_objectNameChangedEvent(p_objectName);
	            parent.RaiseOnobjectNameChanged(parent, e);
	        }
	        public virtual void windowTitleChanged(string p_title)
	        {
	            IQPdfViewEvents_windowTitleChangedEvent e = new IQPdfViewEvents_windowTitleChangedEvent(p_title);
	            parent.RaiseOnwindowTitleChanged(parent, e);
	        }
	        public virtual void windowIconTextChanged(string p_iconText)
	        {
	            IQPdfViewEvents_windowIconTextChangedEvent e = new IQPdfViewEvents_windowIconTextChangedEvent(p_iconText);
	            parent.RaiseOnwindowIconTextChanged(parent, e);
	        }
	        public virtual void customContextMenuRequested(QPdfViewLib.QPoint p_pos)
	        {
	            IQPdfViewEvents_customContextMenuRequestedEvent e = new IQPdfViewEvents_customContextMenuRequestedEvent(p_pos);
	            parent.RaiseOncustomContextMenuRequested(parent, e);
	        }
	        public virtual void openFile(System.Array p_filePath)
	        {
	            IQPdfViewEvents_openFileEvent e = new IQPdfViewEvents_openFileEvent(p_filePath);
	            parent.RaiseOnopenFileEvent(parent, e);
	        }
	#endregion

	}
}
