namespace AxQPdfViewLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using QPdfViewLib;
    
    
    /// <summary>
    ///  events interface implemented by the ActiveX host.  When the COM object
    ///  wants to send events to the COMSource, it calls the corresponding method
    ///  on this interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxUkeyAdapterEventMulticaster : QPdfViewLib.IUkeyAdapterEvents {

         /// <summary>
         /// Host control that every callback forwards to. It is also passed as the sender, so
         /// handlers receive the control rather than this multicaster.
         /// </summary>
         private AxUkeyAdapter parent;
         
         public AxUkeyAdapterEventMulticaster(AxUkeyAdapter parent) {
             // There is no null check, so a null parent makes every later callback throw
             // NullReferenceException inside the COM call.
             this.parent = parent;
         }

         /// <summary>
         ///  method called when the COM object wants to send
         ///  the destroyed_1 event.
         /// </summary>
         public virtual void destroyed_1() {
             System.EventArgs e = new System.EventArgs();
             // destroyed_1 carries no data, so an empty EventArgs is raised.
             parent.RaiseOndestroyed_1(parent, e);
         }

         /// <summary>
         ///  method called when the COM object wants to send
         ///  the objectNameChanged event.
         /// </summary>
         public virtual void objectNameChanged(string p_objectName) {
             // The name from the COM side is passed on with no check for null or empty.
             IUkeyAdapterEvents_objectNameChangedEvent e = new IUkeyAdapterEvents_objectNameChangedEvent(p_objectName);
             parent.RaiseOnobjectNameChanged(parent, e);
         }

         /// <summary>
         ///  method called when the COM object wants to send
         ///  the windowTitleChanged event.
         /// </summary>
         public virtual void windowTitleChanged(string p_title) {
             IUkeyAdapterEvents_windowTitleChangedEvent e = new IUkeyAdapterEvents_windowTitleChangedEvent(p_title);
             parent.RaiseOnwindowTitleChanged(parent, e);
         }

         /// <summary>
         ///  method called when the COM object wants to send
         ///  the windowIconTextChanged event.
         /// </summary>
         public virtual void windowIconTextChanged(string p_iconText) {
             IUkeyAdapterEvents_windowIconTextChangedEvent e = new IUkeyAdapterEvents_windowIconTextChangedEvent(p_iconText);
             parent.RaiseOnwindowIconTextChanged(parent, e);
         }

         /// <summary>
         ///  method called when the COM object wants to send
         ///  the customContextMenuRequested event.
         /// </summary>
         public virtual void customContextMenuRequested(QPdfViewLib.QPoint p_pos) {
             // p_pos keeps its QPdfViewLib.QPoint form; nothing here converts it to a Windows
             // Forms point.
             IUkeyAdapterEvents_customContextMenuRequestedEvent e = new IUkeyAdapterEvents_customContextMenuRequestedEvent(p_pos);
             parent.RaiseOncustomContextMenuRequested(parent, e);
         }
    }
}
