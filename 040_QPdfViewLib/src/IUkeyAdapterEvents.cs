/*
 * Declares the dispatch source interface for events raised by the object behind IUkeyAdapter, with
 * the same DispIds and signatures as IQPdfViewEvents but its own interface id, plus a delegate
 * with matching parameters for each event.
 */
#pragma warning disable 1591

namespace QPdfViewLib
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Event sinks are connected by interface id, so a handler built on this Guid receives only
    /// these events, not IQPdfViewEvents ones, though the methods look identical.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("FAA83D39-7E29-4A2A-A205-DAB9028B0A42")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUkeyAdapterEvents
    {
        [DispId(2)]
        void destroyed_1();

        [DispId(3)]
        void objectNameChanged([In] [MarshalAs(UnmanagedType.BStr)] string p_objectName);

        [DispId(4)]
        void windowTitleChanged([In] [MarshalAs(UnmanagedType.BStr)] string p_title);

        [DispId(6)]
        void windowIconTextChanged([In] [MarshalAs(UnmanagedType.BStr)] string p_iconText);

        [DispId(7)]
        void customContextMenuRequested([In] QPoint p_pos);
    }
    
    /// <summary>
    /// Each delegate has exactly the parameters of the event method whose name it carries.
    /// </summary>
    [ComVisible(false)]
    public delegate void IUkeyAdapterEvents_destroyed_1EventHandler();
    
    [ComVisible(false)]
    public delegate void IUkeyAdapterEvents_objectNameChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string p_objectName);
    
    [ComVisible(false)]
    public delegate void IUkeyAdapterEvents_windowTitleChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string p_title);
    
    [ComVisible(false)]
    public delegate void IUkeyAdapterEvents_windowIconTextChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string p_iconText);
    
    [ComVisible(false)]
    public delegate void IUkeyAdapterEvents_customContextMenuRequestedEventHandler([In] QPoint p_pos);
#pragma warning restore 1591
}
