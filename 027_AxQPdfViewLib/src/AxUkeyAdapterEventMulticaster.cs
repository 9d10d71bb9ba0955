/*
 * Forwards callbacks from the QPdfViewLib.IUkeyAdapterEvents interface to an AxUkeyAdapter
 * instance as .NET-style events. Each callback wraps its arguments in a small argument object and
 * calls the matching Raise method on the parent, passing the parent as the sender.
 * ClassInterfaceType.None stops COM interop from generating a class interface, so only the
 * implemented event interface is exposed. The delegates and argument classes declared below give
 * handlers typed access to each callback's data.
 */
namespace AxQPdfViewLib
{


  /// <summary>
  /// The following class provides a Multicaster event implementation
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class AxUkeyAdapterEventMulticaster : QPdfViewLib.IUkeyAdapterEvents {
    /// <summary>
    /// The adapter that receives every callback, set once in the constructor; if it is null, each
    /// callback throws NullReferenceException at its Raise call.
    /// </summary>
    private AxUkeyAdapter parent;

    public AxUkeyAdapterEventMulticaster(AxUkeyAdapter parent) {
      this.parent = parent;
    }

    /// <summary>
    /// The callback carries no data, so a plain System.EventArgs is raised instead of a dedicated
    /// argument class.
    /// </summary>
    public virtual void destroyed_1() {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOndestroyed_1(parent, e);
    }

    public virtual void objectNameChanged(string p_objectName) {
      IUkeyAdapterEvents_objectNameChangedEvent e = new IUkeyAdapterEvents_objectNameChangedEvent(p_objectName);
      parent.RaiseOnobjectNameChanged(parent, e);
    }

    public virtual void windowTitleChanged(string p_title) {
      IUkeyAdapterEvents_windowTitleChangedEvent e = new IUkeyAdapterEvents_windowTitleChangedEvent(p_title);
      parent.RaiseOnwindowTitleChanged(parent, e);
    }

    public virtual void windowIconTextChanged(string p_iconText) {
      IUkeyAdapterEvents_windowIconTextChangedEvent e = new IUkeyAdapterEvents_windowIconTextChangedEvent(p_iconText);
      parent.RaiseOnwindowIconTextChanged(parent, e);
    }

    /// <summary>
    /// The QPoint is handed through as received, with no conversion.
    /// </summary>
    public virtual void customContextMenuRequested(QPdfViewLib.QPoint p_pos) {
      IUkeyAdapterEvents_customContextMenuRequestedEvent e = new IUkeyAdapterEvents_customContextMenuRequestedEvent(p_pos);
      parent.RaiseOncustomContextMenuRequested(parent, e);
    }

  }



  /// <summary>
  /// Four delegates, one per data-carrying callback; destroyed_1 has none here because it raises
  /// plain EventArgs.
  /// </summary>
  public delegate void IUkeyAdapterEvents_objectNameChangedEventHandler(object sender, IUkeyAdapterEvents_objectNameChangedEvent e);
  public delegate void IUkeyAdapterEvents_windowTitleChangedEventHandler(object sender, IUkeyAdapterEvents_windowTitleChangedEvent e);
  public delegate void IUkeyAdapterEvents_windowIconTextChangedEventHandler(object sender, IUkeyAdapterEvents_windowIconTextChangedEvent e);
  public delegate void IUkeyAdapterEvents_customContextMenuRequestedEventHandler(object sender, IUkeyAdapterEvents_customContextMenuRequestedEvent e);

  /// <summary>
  /// Values are stored in public fields, so every handler of one raise shares and can modify the
  /// same object.
  /// </summary>
  public class IUkeyAdapterEvents_objectNameChangedEvent {

    public string p_objectName;


    public IUkeyAdapterEvents_objectNameChangedEvent(string p_objectName) {
      this.p_objectName = p_objectName;
    }
  }

  public class IUkeyAdapterEvents_windowTitleChangedEvent {

    public string p_title;


    public IUkeyAdapterEvents_windowTitleChangedEvent(string p_title) {
      this.p_title = p_title;
    }
  }

  public class IUkeyAdapterEvents_windowIconTextChangedEvent {

    public string p_iconText;


    public IUkeyAdapterEvents_windowIconTextChangedEvent(string p_iconText) {
      this.p_iconText = p_iconText;
    }
  }

  public class IUkeyAdapterEvents_customContextMenuRequestedEvent {

    public QPdfViewLib.QPoint p_pos;


    public IUkeyAdapterEvents_customContextMenuRequestedEvent(QPdfViewLib.QPoint p_pos) {
      this.p_pos = p_pos;
    }
  }
}
