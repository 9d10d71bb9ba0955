/*
 * Receives COM event callbacks from the viewer and adapter components and hands each one to a .NET
 * delegate. Each sink helper implements its event interface method by method. Each method checks
 * the matching public delegate field, calls it with the same argument when it is set, and does
 * nothing otherwise, so an event that arrives before its handler is stored is lost. The two
 * helpers share no state, and the viewer helper differs only in also forwarding openFile.
 * FocusPolicy gives named integer values for focus settings.
 */
namespace QPdfViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients reach
    /// this object only through IQPdfViewEvents; FHidden hides the class from type library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IQPdfViewEvents_SinkHelper : IQPdfViewEvents
    {
        /// <summary>
        /// Holds an integer that starts at zero; nothing in this class reads or changes it after
        /// construction.
        /// </summary>
        public int m_dwCookie;
        public IQPdfViewEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;
        public IQPdfViewEvents_destroyed_1EventHandler m_destroyed_1Delegate;
        public IQPdfViewEvents_objectNameChangedEventHandler m_objectNameChangedDelegate;
        public IQPdfViewEvents_openFileEventHandler m_openFileDelegate;
        public IQPdfViewEvents_windowIconTextChangedEventHandler m_windowIconTextChangedDelegate;
        public IQPdfViewEvents_windowTitleChangedEventHandler m_windowTitleChangedDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every field is set to zero or
        /// null, so each event is ignored until its delegate field is assigned.
        /// </summary>
        internal IQPdfViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_destroyed_1Delegate = null;
            m_objectNameChangedDelegate = null;
            m_windowTitleChangedDelegate = null;
            m_windowIconTextChangedDelegate = null;
            m_customContextMenuRequestedDelegate = null;
            m_openFileDelegate = null;
        }

        /// <summary>
        /// The QPoint from COM goes to the handler unchanged; with no handler stored the call
        /// returns without effect.
        /// </summary>
        public void customContextMenuRequested(QPoint a)
        {
            if (m_customContextMenuRequestedDelegate != null)
            {
                m_customContextMenuRequestedDelegate(a);
            }
        }

        public void destroyed_1()
        {
            if (m_destroyed_1Delegate != null)
            {
                m_destroyed_1Delegate();
            }
        }

        public void objectNameChanged(string a)
        {
            if (m_objectNameChangedDelegate != null)
            {
                m_objectNameChangedDelegate(a);
            }
        }

        /// <summary>
        /// The Array from COM is passed to the handler unchanged; its element type and bounds are
        /// not checked here.
        /// </summary>
        public void openFile(Array a)
        {
            if (m_openFileDelegate != null)
            {
                m_openFileDelegate(a);
            }
        }

        public void windowIconTextChanged(string a)
        {
            if (m_windowIconTextChangedDelegate != null)
            {
                m_windowIconTextChangedDelegate(a);
            }
        }

        public void windowTitleChanged(string a)
        {
            if (m_windowTitleChangedDelegate != null)
            {
                m_windowTitleChangedDelegate(a);
            }
        }
    }

    /// <summary>
    /// Mirrors the viewer sink, with one delegate field per IUkeyAdapterEvents method and no
    /// openFile member.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IUkeyAdapterEvents_SinkHelper : IUkeyAdapterEvents
    {
        /// <summary>
        /// Starts at zero and is otherwise untouched here, like its counterpart in the viewer sink.
        /// </summary>
        public int m_dwCookie;
        public IUkeyAdapterEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;
        public IUkeyAdapterEvents_destroyed_1EventHandler m_destroyed_1Delegate;
        public IUkeyAdapterEvents_objectNameChangedEventHandler m_objectNameChangedDelegate;
        public IUkeyAdapterEvents_windowIconTextChangedEventHandler m_windowIconTextChangedDelegate;
        public IUkeyAdapterEvents_windowTitleChangedEventHandler m_windowTitleChangedDelegate;

        internal IUkeyAdapterEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_destroyed_1Delegate = null;
            m_objectNameChangedDelegate = null;
            m_windowTitleChangedDelegate = null;
            m_windowIconTextChangedDelegate = null;
            m_customContextMenuRequestedDelegate = null;
        }

        public void customContextMenuRequested(QPoint a)
        {
            if (m_customContextMenuRequestedDelegate != null)
            {
                m_customContextMenuRequestedDelegate(a);
            }
        }

        /// <summary>
        /// destroyed_1 carries no argument, so its delegate is invoked with none.
        /// </summary>
        public void destroyed_1()
        {
            if (m_destroyed_1Delegate != null)
            {
                m_destroyed_1Delegate();
            }
        }

        public void objectNameChanged(string a)
        {
            if (m_objectNameChangedDelegate != null)
            {
                m_objectNameChangedDelegate(a);
            }
        }

        public void windowIconTextChanged(string a)
        {
            if (m_windowIconTextChangedDelegate != null)
            {
                m_windowIconTextChangedDelegate(a);
            }
        }

        public void windowTitleChanged(string a)
        {
            if (m_windowTitleChangedDelegate != null)
            {
                m_windowTitleChangedDelegate(a);
            }
        }
    }

    /// <summary>
    /// Members are not in numeric order. StrongFocus (11) has both the TabFocus bit 1 and the
    /// ClickFocus bit 2 set, and WheelFocus (15) is 11 with bit 4 added. A bitwise AND of either of
    /// these with TabFocus or ClickFocus is therefore nonzero.
    /// </summary>
    public enum FocusPolicy
    {
        ClickFocus = 2,
        NoFocus = 0,
        StrongFocus = 11,
        TabFocus = 1,
        WheelFocus = 15
    }
}
