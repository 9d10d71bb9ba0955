/*
 * Turns the events of the QPdfViewLib.IQPdfViewEvents callback interface into .NET events on the
 * owning AxQPdfView control. Each callback that carries a value wraps its arguments in a small
 * event class of its own and passes it, with the parent as sender, to the matching Raise method on
 * the parent. Warning 1591, for missing XML doc comments, is switched off for the whole file.
 */
#pragma warning disable 1591

namespace AxQPdfViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    /// <summary>
    /// Argument classes like this one expose the callback's value as a public field, set once in
    /// the constructor.
    /// </summary>
    public class IQPdfViewEvents_objectNameChangedEvent {
        
        public string p_objectName;
        
        public IQPdfViewEvents_objectNameChangedEvent(string p_objectName)  {
            this.p_objectName = p_objectName;
        }
    }

    public class IQPdfViewEvents_windowTitleChangedEvent {
        
        public string p_title;
        
        public IQPdfViewEvents_windowTitleChangedEvent(string p_title)  {
            this.p_title = p_title;
        }
    }

    public class IQPdfViewEvents_windowIconTextChangedEvent {
        
        public string p_iconText;
        
        public IQPdfViewEvents_windowIconTextChangedEvent(string p_iconText)  {
            this.p_iconText = p_iconText;
        }
    }

    public class IQPdfViewEvents_customContextMenuRequestedEvent {
        
        public QPdfViewLib.QPoint p_pos;
        
        public IQPdfViewEvents_customContextMenuRequestedEvent(QPdfViewLib.QPoint p_pos)  {
            this.p_pos = p_pos;
        }
    }

    /// <summary>
    /// The path arrives as an untyped System.Array and is stored by reference, with no check of its
    /// element type or length.
    /// </summary>
    public class IQPdfViewEvents_openFileEvent {
        
        public System.Array p_filePath;
        
        public IQPdfViewEvents_openFileEvent(System.Array p_filePath)  {
            this.p_filePath = p_filePath;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so callers reach this
    /// object only through IQPdfViewEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxQPdfViewEventMulticaster : QPdfViewLib.IQPdfViewEvents {
        
        /// <summary>
        /// Set only in the constructor; every callback dereferences it, so a null parent fails when
        /// the first event fires.
        /// </summary>
        private AxQPdfView parent;
        
        public AxQPdfViewEventMulticaster(AxQPdfView parent)  {
            this.parent = parent;
        }
        
        /// <summary>
        /// This event carries no data, so it sends an empty System.EventArgs.
        /// </summary>
        public virtual void destroyed_1() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOndestroyed_1(parent, e);
        }
        
        public virtual void objectNameChanged(string p_objectName) {
            IQPdfViewEvents_objectNameChangedEvent e = new IQPdfViewEvents_objectNameChangedEvent(p_objectName);
            parent.RaiseOnobjectNameChanged(parent, e);
        }
        
        public virtual void windowTitleChanged(string p_title) {
            IQPdfViewEvents_windowTitleChangedEvent e = new IQPdfViewEvents_windowTitleChangedEvent(p_title);
            parent.RaiseOnwindowTitleChanged(parent, e);
        }
        
        public virtual void windowIconTextChanged(string p_iconText) {
            IQPdfViewEvents_windowIconTextChangedEvent e = new IQPdfViewEvents_windowIconTextChangedEvent(p_iconText);
            parent.RaiseOnwindowIconTextChanged(parent, e);
        }
        
        public virtual void customContextMenuRequested(QPdfViewLib.QPoint p_pos) {
            IQPdfViewEvents_customContextMenuRequestedEvent e = new IQPdfViewEvents_customContextMenuRequestedEvent(p_pos);
            parent.RaiseOncustomContextMenuRequested(parent, e);
        }
        
        public virtual void openFile(System.Array p_filePath) {
            IQPdfViewEvents_openFileEvent e = new IQPdfViewEvents_openFileEvent(p_filePath);
            parent.RaiseOnopenFileEvent(parent, e);
        }
    }
}

#pragma warning restore 1591
