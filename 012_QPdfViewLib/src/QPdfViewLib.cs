/*
 * Declares the .NET side of a COM PDF viewer control: IQPdfView is the dispatch interface .NET
 * code calls to drive the control, IQPdfViewEvents is the interface the control calls back
 * through, and one delegate per callback lets handlers be written as ordinary .NET delegates. Both
 * interfaces are ComImport, so no member here has a C# body; the runtime forwards each call
 * through IDispatch by the DispId on the member. The GUIDs and DispIds are the binary contract
 * with the registered control, and, unlike a vtable interface, the order of declaration does not
 * matter.
 */
namespace QPdfViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using stdole;

    /// <summary>
    /// Interface the control fires its events through. The Guid must equal the one the control
    /// offers for its connection point, and each DispId must equal the one the control passes when
    /// it raises the event, or the callback is not matched to this method.
    /// </summary>
    [ComImport, Guid("E98F60A4-0617-422B-85AD-2CABF724AFAA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQPdfViewEvents
    {
        /// <summary>
        /// MethodCodeType.Runtime with InternalCall means the interop layer supplies the body.
        /// PreserveSig keeps the void signature as declared. DispId 2 is the only thing that ties
        /// this method to the control's event, so renaming it is harmless but renumbering it is
        /// not.
        /// </summary>
        [DispId(2), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void destroyed_1();
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void objectNameChanged([In, MarshalAs(UnmanagedType.BStr)] string p_objectName);
        [DispId(4), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void windowTitleChanged([In, MarshalAs(UnmanagedType.BStr)] string p_title);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void windowIconTextChanged([In, MarshalAs(UnmanagedType.BStr)] string p_iconText);
        /// <summary>
        /// The point arrives as an [In] value, so a handler gets its own copy and changes to it
        /// never travel back to the control.
        /// </summary>
        [DispId(7), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void customContextMenuRequested([In] QPoint p_pos);
        /// <summary>
        /// The event form of openFile carries the path as an Array, while IQPdfView.openFile at
        /// DispId 0x40 takes a BStr string. The two share a name but not a DispId or a parameter
        /// type, so a handler has to read the path out of the array itself.
        /// </summary>
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(8)]
        void openFile([In] Array p_filePath);
    }

    /// <summary>
    /// Interface for driving the control. Its DispIds run from 0x29 (41) to 0x55 (85) with no gaps,
    /// one for each of its 45 members, written partly in hex and partly in decimal. For example,
    /// DispId(50) is 0x32, which sits between hide at 0x31 and raise at 0x33, and 60, 70 and 80 are
    /// 0x3C, 0x46 and 0x50.
    /// </summary>
    [Guid("BB1AD0C1-6125-41C8-9556-96702345FEF2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IQPdfView
    {
        /// <summary>
        /// setEnabled and setDisabled each take one bool and reach separate DispIds (0x29 and
        /// 0x2a). Any link between the two is up to the control, since nothing here ties them
        /// together.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void setEnabled([In] bool p0);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2a)]
        void setDisabled([In] bool p0);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2b)]
        void setWindowModified([In] bool p0);
        [DispId(0x2c), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void setWindowTitle([In, MarshalAs(UnmanagedType.BStr)] string p0);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2d)]
        void setStyleSheet([In, MarshalAs(UnmanagedType.BStr)] string p_styleSheet);
        [DispId(0x2e), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void setFocus();
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2f)]
        void setVisible([In] bool p_visible);
        [DispId(0x30), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void show();
        [DispId(0x31), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void hide();
        /// <summary>
        /// Among the window members, only close returns a value. The bool is whatever the control
        /// hands back from the dispatched call.
        /// </summary>
        [DispId(50), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool close();
        [DispId(0x33), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void raise();
        [DispId(0x34), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void lower();
        /// <summary>
        /// The rectangle is an optional VARIANT (object marshaled as Struct). When a C# caller
        /// leaves it out, Type.Missing is sent, which reaches the control as a missing argument
        /// rather than as null. The image comes back as an OLE picture typed as
        /// stdole.IPictureDisp.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
        IPictureDisp grab([In, MarshalAs(UnmanagedType.Struct), Optional] object p_rectangle);
        /// <summary>
        /// Members whose names start with on_ are dispatched just like the rest. The call carries
        /// only the DispId and its argument, here a bool, and nothing identifies a sender.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_SealBtn_clicked([In] bool p_checked);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x37)]
        void on_showButton_clicked([In] bool p_checked);
        [DispId(0x38), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_borderSealCheckBox_stateChanged([In] int p_arg1);
        [DispId(0x39), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_insertUkey();
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x3a)]
        void on_removeUkey();
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x3b)]
        void on_SealSuccessCloseBtn_clicked();
        [DispId(60), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_validateCloseBtn_clicked();
        [DispId(0x3d), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_MobileSignCloseBtn_clicked();
        [DispId(0x3e), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_VerifyBtn_clicked([In] bool p_checked);
        [DispId(0x3f), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_MobileSignBtn_clicked([In] bool p_checked);
        /// <summary>
        /// The path is marshaled to a BSTR for the call. Note that the event with the same name
        /// carries an array instead.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void openFile([In, MarshalAs(UnmanagedType.BStr)] string p_filePath);
        /// <summary>
        /// The count is the int the control returns, and nothing on this side checks its range.
        /// </summary>
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x41)]
        int getSignatureCount();
        /// <summary>
        /// savePdf reports its outcome as an int return value rather than through an exception
        /// thrown here, so callers have to inspect the number themselves.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int savePdf([In, MarshalAs(UnmanagedType.BStr)] string p_filePath);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x43)]
        void on_PageNo_textChanged([In, MarshalAs(UnmanagedType.BStr)] string p_arg1);
        [DispId(0x44), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_FirstPageBtn_clicked();
        [DispId(0x45), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_FowardBtn_clicked();
        [DispId(70), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_BackwardBtn_clicked();
        [DispId(0x47), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_LastPageBtn_clicked();
        [DispId(0x48), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_PageNo_returnPressed();
        [DispId(0x49), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_ZoomOutBtn_clicked();
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x4a)]
        void on_ZoomInBtn_clicked();
        [DispId(0x4b), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_ZoomPercentage_currentIndexChanged([In] int p_index);
        [DispId(0x4c), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_setZoomPercentage([In] int p_index);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x4d)]
        void on_ZoomPercentage_returnPressed();
        [DispId(0x4e), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_FullScreenBtn_clicked([In] bool p_checked);
        [DispId(0x4f), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_WholePageBtn_clicked([In] bool p_checked);
        [DispId(80), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_FitWidthBtn_clicked([In] bool p_checked);
        [MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x51)]
        void on_page_change([In] int p_page);
        [DispId(0x52), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_leftPanelIndex_changed([In] int p_index);
        [DispId(0x53), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void on_mobileSignStatus_changed([In] bool p_status);
        /// <summary>
        /// The returned BSTR is marshaled into a managed string, so the caller gets a .NET string
        /// and does not free anything itself.
        /// </summary>
        [DispId(0x54), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][return: MarshalAs(UnmanagedType.BStr)]
        string getFilePath();
        /// <summary>
        /// closePdf is at 0x55, the highest DispId, and is separate from close at 50. A new member
        /// needs a DispId the control actually maps; reusing an existing one would send the call to
        /// a different method.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodCodeType=MethodCodeType.Runtime, MethodImplOptions=MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void closePdf();
    }

    /// <summary>
    /// Each delegate mirrors one IQPdfViewEvents method with the same parameters and marshaling, so
    /// a .NET handler can be attached to that callback. ComVisible(false) keeps the delegates out
    /// of any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_customContextMenuRequestedEventHandler([In] QPoint p_pos);

    [ComVisible(false)]
    public delegate void IQPdfViewEvents_destroyed_1EventHandler();

    [ComVisible(false)]
    public delegate void IQPdfViewEvents_objectNameChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string p_objectName);

    /// <summary>
    /// Matches the openFile event, so the handler receives an Array, not a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_openFileEventHandler([In] Array p_filePath);

    [ComVisible(false)]
    public delegate void IQPdfViewEvents_windowIconTextChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string p_iconText);

    /// <summary>
    /// The title arrives as a BStr marshaled to a managed string, the same way as the other text
    /// callbacks.
    /// </summary>
    [ComVisible(false)]
    public delegate void IQPdfViewEvents_windowTitleChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string p_title);
}
