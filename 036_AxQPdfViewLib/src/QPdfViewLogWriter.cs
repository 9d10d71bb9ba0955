/*
 * Relays COM events from an ActiveX control into .NET events. AxUkeyAdapterEventMulticaster
 * implements the IUkeyAdapterEvents sink interface. Each callback wraps its arguments in a small
 * event object and hands it to the matching Raise method on the AxUkeyAdapter given to the
 * constructor. The event classes hold each callback argument in a public field. The delegates
 * define handler signatures that take a sender plus one of those objects, for both the UkeyAdapter
 * and the QPdfView event sets.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;

namespace AxQPdfViewLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the IUkeyAdapterEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxUkeyAdapterEventMulticaster : QPdfViewLib.IUkeyAdapterEvents
    {
        /// <summary>
        /// Each callback passes this control as both the target and the sender, so handlers see the
        /// AxUkeyAdapter rather than this sink object.
        /// </summary>
        private AxQPdfViewLib.AxUkeyAdapter parent;

        public AxUkeyAdapterEventMulticaster(AxQPdfViewLib.AxUkeyAdapter parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// This callback carries no data, so handlers get a fresh, empty EventArgs.
        /// </summary>
        public virtual void destroyed_1()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOndestroyed_1(parent, e);
        }

        public virtual void objectNameChanged(System.String p_objectName)
        {
            AxQPdfViewLib.IUkeyAdapterEvents_objectNameChangedEvent e = new AxQPdfViewLib.IUkeyAdapterEvents_objectNameChangedEvent(p_objectName);
            parent.RaiseOnobjectNameChanged(parent, e);
        }

        public virtual void windowTitleChanged(System.String p_title)
        {
            AxQPdfViewLib.IUkeyAdapterEvents_windowTitleChangedEvent e = new AxQPdfViewLib.IUkeyAdapterEvents_windowTitleChangedEvent(p_title);
            parent.RaiseOnwindowTitleChanged(parent, e);
        }

        public virtual void windowIconTextChanged(System.String p_iconText)
        {
            AxQPdfViewLib.IUkeyAdapterEvents_windowIconTextChangedEvent e = new AxQPdfViewLib.IUkeyAdapterEvents_windowIconTextChangedEvent(p_iconText);
            parent.RaiseOnwindowIconTextChanged(parent, e);
        }

        /// <summary>
        /// The QPoint is forwarded as the COM callback delivered it, with no conversion to a
        /// System.Drawing point.
        /// </summary>
        public virtual void customContextMenuRequested(QPdfViewLib.QPoint p_pos)
        {
            AxQPdfViewLib.IUkeyAdapterEvents_customContextMenuRequestedEvent e = new AxQPdfViewLib.IUkeyAdapterEvents_customContextMenuRequestedEvent(p_pos);
            parent.RaiseOncustomContextMenuRequested(parent, e);
        }
    }

    public class IUkeyAdapterEvents_objectNameChangedEvent
    {
        /// <summary>
        /// Set only by the constructor from the COM callback argument; it is a public field rather
        /// than a property.
        /// </summary>
        public System.String p_objectName;

        public IUkeyAdapterEvents_objectNameChangedEvent(System.String p_objectName)
        {
            this.p_objectName = p_objectName;
        }
    }

    public class IUkeyAdapterEvents_windowTitleChangedEvent
    {
        public System.String p_title;

        public IUkeyAdapterEvents_windowTitleChangedEvent(System.String p_title)
        {
            this.p_title = p_title;
        }
    }

    public class IUkeyAdapterEvents_windowIconTextChangedEvent
    {
        public System.String p_iconText;

        public IUkeyAdapterEvents_windowIconTextChangedEvent(System.String p_iconText)
        {
            this.p_iconText = p_iconText;
        }
    }

    public class IUkeyAdapterEvents_customContextMenuRequestedEvent
    {
        public QPdfViewLib.QPoint p_pos;

        public IUkeyAdapterEvents_customContextMenuRequestedEvent(QPdfViewLib.QPoint p_pos)
        {
            this.p_pos = p_pos;
        }
    }

    // Next sections define delegates for each event.
    public delegate void IUkeyAdapterEvents_objectNameChangedEventHandler(object sender, IUkeyAdapterEvents_objectNameChangedEvent e);


    public delegate void IUkeyAdapterEvents_windowTitleChangedEventHandler(object sender, IUkeyAdapterEvents_windowTitleChangedEvent e);


    public delegate void IUkeyAdapterEvents_windowIconTextChangedEventHandler(object sender, IUkeyAdapterEvents_windowIconTextChangedEvent e);

    public delegate void IUkeyAdapterEvents_customContextMenuRequestedEventHandler(object sender, IUkeyAdapterEvents_customContextMenuRequestedEvent e);


    /// <summary>
    /// The QPdfView delegates follow the same pattern as the UkeyAdapter ones but take
    /// IQPdfViewEvents_* argument types.
    /// </summary>
    public delegate void IQPdfViewEvents_objectNameChangedEventHandler(object sender, IQPdfViewEvents_objectNameChangedEvent e);


    public delegate void IQPdfViewEvents_windowTitleChangedEventHandler(object sender, IQPdfViewEvents_windowTitleChangedEvent e);


    public delegate void IQPdfViewEvents_windowIconTextChangedEventHandler(object sender, IQPdfViewEvents_windowIconTextChangedEvent e);

    public delegate void IQPdfViewEvents_customContextMenuRequestedEventHandler(object sender, IQPdfViewEvents_customContextMenuRequestedEvent e);

}
