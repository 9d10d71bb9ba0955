/*
 * Exposes a native PDF viewing control to managed callers as a COM-imported class, and none of its
 * methods has a managed body. Constructing the class asks COM to create the object registered
 * under the class GUID. The runtime then forwards each extern call to that object through the
 * interfaces the class lists. The class declares no fields, so any state, such as the open
 * document or the current page, lives only in the native object. The methods cover window control,
 * document handling and handlers named after on-screen controls, all reachable through dispatch
 * ids 41 to 85.
 */
namespace QPdfViewLib
{
    /// <summary>
    /// The GUID is the class id COM uses to create the native object, so it and every DispId below
    /// must match what the registered object exposes, or creation or late-bound calls fail. The
    /// source-interface string is a null-separated list naming one event interface, which is why
    /// the class also implements IQPdfViewEvents_Event: managed handlers attached there are hooked
    /// to the object's outgoing events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("7B19460C-48FA-4DAF-83CC-B724E55BACF4")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(1058)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("QPdfViewLib.IQPdfViewEvents\0\0")]
    public class QPdfViewClass : global::QPdfViewLib.IQPdfView, global::QPdfViewLib.QPdfView, global::QPdfViewLib.IQPdfViewEvents_Event
    {
        /// <summary>
        /// Like every method here, this extern is routed by the runtime to the COM object.
        /// Late-bound callers reach it by DispId 41, so renumbering any id breaks those callers
        /// even when the method name stays the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(41)]
        public virtual extern void setEnabled([global::System.Runtime.InteropServices.In] bool p0);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(42)]
        public virtual extern void setDisabled([global::System.Runtime.InteropServices.In] bool p0);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(43)]
        public virtual extern void setWindowModified([global::System.Runtime.InteropServices.In] bool p0);

        /// <summary>
        /// The title crosses as a BSTR that lives only for the call. A null C# string arrives as a
        /// null BSTR, and how that is treated is up to the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(44)]
        public virtual extern void setWindowTitle([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);

        /// <summary>
        /// No parsing happens on the managed side. If a malformed style sheet is reported at all,
        /// only the native object reports it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(45)]
        public virtual extern void setStyleSheet([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(46)]
        public virtual extern void setFocus();

        /// <summary>
        /// Visibility is held only by the native object, and the class keeps no copy to read back.
        /// show and hide below take no argument and carry their own DispIds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(47)]
        public virtual extern void setVisible([global::System.Runtime.InteropServices.In] bool p_visible);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(48)]
        public virtual extern void show();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(49)]
        public virtual extern void hide();

        /// <summary>
        /// The bool result comes back unchanged from the native object with no managed check. A
        /// caller that must know whether closing took place has to test this value itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(50)]
        public virtual extern bool close();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(51)]
        public virtual extern void raise();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(52)]
        public virtual extern void lower();

        /// <summary>
        /// The rectangle travels as a VARIANT, so any value or none can be passed. The Optional
        /// attribute gives C# no default, so C# callers who want to leave it out pass Type.Missing.
        /// The picture comes back as an OLE IPictureDisp, which callers must convert themselves for
        /// managed imaging.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(53)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: global::System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp grab([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object p_rectangle);

        /// <summary>
        /// Handlers from here through DispId 63 are named after controls and take the arguments
        /// those controls would supply, such as a checked flag. Calling one from managed code hands
        /// whatever value is passed straight to the native handler, because no managed check sits
        /// in between.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(54)]
        public virtual extern void on_SealBtn_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(55)]
        public virtual extern void on_showButton_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        /// <summary>
        /// The int is passed through as given. Its meaning as a state value is settled by the
        /// native handler, not here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(56)]
        public virtual extern void on_borderSealCheckBox_stateChanged([global::System.Runtime.InteropServices.In] int p_arg1);

        /// <summary>
        /// This handler and on_removeUkey take no arguments, so no data crosses the boundary with
        /// either call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(57)]
        public virtual extern void on_insertUkey();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(58)]
        public virtual extern void on_removeUkey();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(59)]
        public virtual extern void on_SealSuccessCloseBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(60)]
        public virtual extern void on_validateCloseBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(61)]
        public virtual extern void on_MobileSignCloseBtn_clicked();

        /// <summary>
        /// The checked flag is forwarded unchanged. The managed side does not track whether a
        /// verify or sign action is in progress.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(62)]
        public virtual extern void on_VerifyBtn_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(63)]
        public virtual extern void on_MobileSignBtn_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        /// <summary>
        /// The path crosses as a BSTR. Through this void signature no result or error code comes
        /// back, so this call alone gives the caller no sign that opening failed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(64)]
        public virtual extern void openFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath);

        /// <summary>
        /// The count is the raw int from the native object. Nothing here ties it to a document
        /// being open, so a caller who wants it to describe a file calls openFile first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(65)]
        public virtual extern int getSignatureCount();

        /// <summary>
        /// Unlike openFile, this returns an int from the native side. Its values are not
        /// interpreted here, so callers must read the value by the native object's own contract.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(66)]
        public virtual extern int savePdf([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath);

        /// <summary>
        /// Page handlers run from DispId 67 to 72. Here the page arrives as text, so any parsing
        /// into a number happens natively, whereas on_page_change below takes the page as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(67)]
        public virtual extern void on_PageNo_textChanged([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p_arg1);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(68)]
        public virtual extern void on_FirstPageBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(69)]
        public virtual extern void on_FowardBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(70)]
        public virtual extern void on_BackwardBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(71)]
        public virtual extern void on_LastPageBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(72)]
        public virtual extern void on_PageNo_returnPressed();

        /// <summary>
        /// Zoom handlers run from here to DispId 77. on_ZoomPercentage_currentIndexChanged and
        /// on_setZoomPercentage both take an index, not a percentage, so a caller must map the
        /// wanted zoom to the index the native list uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(73)]
        public virtual extern void on_ZoomOutBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(74)]
        public virtual extern void on_ZoomInBtn_clicked();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(75)]
        public virtual extern void on_ZoomPercentage_currentIndexChanged([global::System.Runtime.InteropServices.In] int p_index);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(76)]
        public virtual extern void on_setZoomPercentage([global::System.Runtime.InteropServices.In] int p_index);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(77)]
        public virtual extern void on_ZoomPercentage_returnPressed();

        /// <summary>
        /// The three view-mode handlers from here to DispId 80 each take a checked flag and pass it
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(78)]
        public virtual extern void on_FullScreenBtn_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(79)]
        public virtual extern void on_WholePageBtn_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(80)]
        public virtual extern void on_FitWidthBtn_clicked([global::System.Runtime.InteropServices.In] bool p_checked);

        /// <summary>
        /// The page number travels as a plain int with no managed range check. Negative or
        /// out-of-range values reach the native handler as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(81)]
        public virtual extern void on_page_change([global::System.Runtime.InteropServices.In] int p_page);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(82)]
        public virtual extern void on_leftPanelIndex_changed([global::System.Runtime.InteropServices.In] int p_index);

        /// <summary>
        /// The status flag is forwarded as is. The managed side keeps no record of it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(83)]
        public virtual extern void on_mobileSignStatus_changed([global::System.Runtime.InteropServices.In] bool p_status);

        /// <summary>
        /// The returned BSTR is converted to a managed string, and a null BSTR becomes null.
        /// Callers should check for null before using the path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(84)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getFilePath();

        /// <summary>
        /// This method ends the contiguous run of ids that starts at 41. Any method added to this
        /// class needs an id and a slot that match the native interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(85)]
        public virtual extern void closePdf();
    }
}
