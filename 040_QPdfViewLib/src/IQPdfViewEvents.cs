/*
 * Declares the dispatch source interface whose methods the COM object calls as events, plus one
 * delegate per event with matching parameters for managed handlers.
 */
#pragma warning disable 1591

namespace QPdfViewLib
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Callbacks arrive by DispId, so these ids, not the method names, must match what the object
    /// fires.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E98F60A4-0617-422B-85AD-2CABF724AFAA")]
    public interface IQPdfViewEvents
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
    /// ComVisible(false) keeps these delegates out of any type library exported from this assembly,
    /// so they serve only managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_destroyed_1EventHandler();
    
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_objectNameChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string p_objectName);
    
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_windowTitleChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string p_title);
    
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_windowIconTextChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string p_iconText);
    
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_customContextMenuRequestedEventHandler([In] QPoint p_pos);
#pragma warning restore 1591
}
