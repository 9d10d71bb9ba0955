/*
 * Declares handler delegates and argument classes for events grouped under the IQPdfViewEvents and
 * IUkeyAdapterEvents names. Every handler uses the usual .NET shape of a sender object plus one
 * argument object. Each argument class here holds one public field, which its constructor sets and
 * the handler reads; the classes hold no logic and share no state.
 */
namespace AxQPdfViewLib
{
    using QPdfViewLib;
    using System.Windows.Forms;


    public delegate void IQPdfViewEvents_openFileEventHandler(object sender, IQPdfViewEvents_openFileEvent e);

    public delegate void IUkeyAdapterEvents_customContextMenuRequestedEventHandler(object sender, IUkeyAdapterEvents_customContextMenuRequestedEvent e);

    public class IUkeyAdapterEvents_customContextMenuRequestedEvent
    {

        /// <summary>
        /// The field is public and not readonly, so a handler may overwrite it after construction.
        /// </summary>
        public QPoint p_pos;

        public IUkeyAdapterEvents_customContextMenuRequestedEvent(QPoint p_pos)
        {
            this.p_pos = p_pos;
        }
    }

    public delegate void IUkeyAdapterEvents_objectNameChangedEventHandler(object sender, IUkeyAdapterEvents_objectNameChangedEvent e);

    public class IUkeyAdapterEvents_objectNameChangedEvent
    {

        /// <summary>
        /// Stored exactly as passed; null is not rejected.
        /// </summary>
        public string p_objectName;

        public IUkeyAdapterEvents_objectNameChangedEvent(string p_objectName)
        {
            this.p_objectName = p_objectName;
        }
    }

    public delegate void IUkeyAdapterEvents_windowTitleChangedEventHandler(object sender, IUkeyAdapterEvents_windowTitleChangedEvent e);

    public class IUkeyAdapterEvents_windowTitleChangedEvent
    {

        public string p_title;

        public IUkeyAdapterEvents_windowTitleChangedEvent(string p_title)
        {
            this.p_title = p_title;
        }
    }

    public delegate void IUkeyAdapterEvents_windowIconTextChangedEventHandler(object sender, IUkeyAdapterEvents_windowIconTextChangedEvent e);

    public class IUkeyAdapterEvents_windowIconTextChangedEvent
    {

        public string p_iconText;

        public IUkeyAdapterEvents_windowIconTextChangedEvent(string p_iconText)
        {
            this.p_iconText = p_iconText;
        }
    }

    
    /// <summary>
    /// These four delegates repeat the IUkeyAdapterEvents shapes above but name distinct argument
    /// types, so a handler for one set cannot be attached to the other.
    /// </summary>
    public delegate void IQPdfViewEvents_customContextMenuRequestedEventHandler(object sender, IQPdfViewEvents_customContextMenuRequestedEvent e);

    public delegate void IQPdfViewEvents_objectNameChangedEventHandler(object sender, IQPdfViewEvents_objectNameChangedEvent e);

    public delegate void IQPdfViewEvents_windowTitleChangedEventHandler(object sender, IQPdfViewEvents_windowTitleChangedEvent e);

    public delegate void IQPdfViewEvents_windowIconTextChangedEventHandler(object sender, IQPdfViewEvents_windowIconTextChangedEvent e);
}
