/*
 * Declares the managed view of three existing COM interfaces: one for a PDF viewing control, one
 * for the events that control sends out, and one for the UkeyAdapter control. ComImport marks each
 * interface as a description of an interface that already exists, not a new one.
 * InterfaceIsIDispatch means each bodiless member makes the runtime look up its DispId and call
 * IDispatch::Invoke, with the arguments packed as VARIANTs. Strings travel as BSTRs, bools as
 * VARIANT_BOOL, ints as VT_I4, arrays as SAFEARRAYs, and the grab result as an OLE picture
 * interface. Six delegates match the six event methods parameter for parameter and are hidden from
 * COM.
 */
namespace QPdfViewLib
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispatch interface for QPdfView Control
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BB1AD0C1-6125-41C8-9556-96702345FEF2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial interface IQPdfView
    {
        
        /// <summary>
        /// Calls are routed by id, not by position. The runtime passes 41 to Invoke, so changing
        /// this number points the call at a different control member, while reordering the
        /// declarations changes nothing. The bool is sent as VARIANT_BOOL, with true becoming -1
        /// and false 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setEnabled(
                    [System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// Takes the same single bool as setEnabled but under id 42. The two are separate control
        /// members, so swapping their ids would swap which one the control runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setDisabled(
                    [System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The In attribute here and on every parameter in this file marks data as flowing only
        /// toward the control. Nothing the control writes back is copied into the caller's
        /// variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setWindowModified(
                    [System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The string is converted to a BSTR for the call. A null string goes across as a null BSTR
        /// rather than as an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setWindowTitle(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);
        
        /// <summary>
        /// Takes one BSTR. The text is handed to the control exactly as given, because no managed
        /// code inspects or checks it on the way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setStyleSheet(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet);
        
        /// <summary>
        /// Takes no arguments, so Invoke is called with an empty argument list under id 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setFocus();
        
        /// <summary>
        /// Id 47 is shared with IUkeyAdapter's setVisible. The same holds for every id from 41
        /// through 53, which carry the same names and parameters on both interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setVisible(
                    [System.Runtime.InteropServices.InAttribute()] bool p_visible);
        
        /// <summary>
        /// Takes nothing and returns nothing, so the call itself gives the caller no sign of
        /// whether the control's state changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void show();
        
        /// <summary>
        /// Id 49, with the same empty shape as show. The pair differs only by id, and that id is
        /// what selects the behaviour.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void hide();
        
        /// <summary>
        /// This is the only member among ids 41 to 53 that returns a value. The VT_BOOL in the
        /// result VARIANT is converted to a managed bool, with 0 reading as false and -1 as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool close();
        
        /// <summary>
        /// Shares the empty, no-result shape of lower at the next id, 52.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void raise();
        
        /// <summary>
        /// Identical in shape to raise, so only the id 52 tells the control which of the two to
        /// run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void lower();
        
        /// <summary>
        /// The rectangle is typed object and marshaled as a VARIANT (UnmanagedType.Struct), so its
        /// VARIANT type follows the runtime type of the value passed. OptionalAttribute lets
        /// callers leave it out. The result is an OLE picture interface pointer, wrapped so it can
        /// be held like any other COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp grab(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object p_rectangle);
        
        /// <summary>
        /// From id 54 onward the ids belong to this interface alone. On IUkeyAdapter, id 54 is
        /// GetVersion, so an object must be cast to the right interface, or the same number reaches
        /// an unrelated member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_SealBtn_clicked(
                    [System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// Like the other handlers named with p_checked, it sends one bool flag. Handlers without
        /// that parameter, such as on_FirstPageBtn_clicked, send nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_showButton_clicked(
                    [System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// The state arrives as a plain int sent as VT_I4. No range is applied on this side, so any
        /// int, negative values included, reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_borderSealCheckBox_stateChanged(
                    [System.Runtime.InteropServices.InAttribute()] int p_arg1);
        
        /// <summary>
        /// Takes nothing. Although named like a handler, it sits on the dispatch interface, so it
        /// is a call into the control, not a notification raised by it; notifications live on
        /// IQPdfViewEvents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_insertUkey();
        
        /// <summary>
        /// Matches on_insertUkey in shape under the adjacent id 58, with no arguments and no
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_removeUkey();
        
        /// <summary>
        /// The close-button handlers at ids 59 and 60 take no arguments, unlike the seal and verify
        /// button handlers at 54 and 61, which each take a checked flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_SealSuccessCloseBtn_clicked();
        
        /// <summary>
        /// Id 60, parameterless like on_SealSuccessCloseBtn_clicked. Neither returns anything the
        /// caller can inspect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_validateCloseBtn_clicked();
        
        /// <summary>
        /// p_checked is sent as VARIANT_BOOL like every bool in this file, so false is 0 and true
        /// is -1 on the control's side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_VerifyBtn_clicked(
                    [System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// The path goes across as a BSTR with no managed-side validation, so an empty, relative or
        /// null path reaches the control as given. This is separate from the openFile event at id 8
        /// on IQPdfViewEvents, which carries an array rather than a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void openFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath);
        
        /// <summary>
        /// Returns the int the control places in the result VARIANT. Nothing on the managed side
        /// caches it, so each call asks the control again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getSignatureCount();
        
        /// <summary>
        /// Returns an int whose values the managed side does not interpret. Callers that need to
        /// tell success from failure must compare the number themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int savePdf(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath);
        
        /// <summary>
        /// Receives the page-number text as a BSTR, not as an int. Parsing and range handling of
        /// text such as "0" or "abc" are therefore left to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_PageNo_textChanged(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_arg1);
        
        /// <summary>
        /// Ids 66 through 69 cover four parameterless navigation handlers. Because each is looked
        /// up by its own id, their order in this declaration carries no meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_FirstPageBtn_clicked();
        
        /// <summary>
        /// Id 67, with no arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_FowardBtn_clicked();
        
        /// <summary>
        /// Id 68, with the same empty shape as the neighbouring navigation handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_BackwardBtn_clicked();
        
        /// <summary>
        /// Id 69 ends the run of navigation handlers that started at 66.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_LastPageBtn_clicked();
        
        /// <summary>
        /// Unlike on_PageNo_textChanged at id 65, this carries no text. The two share a prefix but
        /// are separate members dispatched by different ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_PageNo_returnPressed();
        
        /// <summary>
        /// Ids 71 and 72 are the parameterless zoom handlers. The index-taking zoom members follow
        /// at 73 and 74.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_ZoomOutBtn_clicked();
        
        /// <summary>
        /// Same shape as on_ZoomOutBtn_clicked under the next id, 72.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_ZoomInBtn_clicked();
        
        /// <summary>
        /// The index is a plain int sent as VT_I4 with no bounds check here. A value such as -1, or
        /// one past the end of any list, reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_ZoomPercentage_currentIndexChanged(
                    [System.Runtime.InteropServices.InAttribute()] int p_index);
        
        /// <summary>
        /// Has the same int-index signature as on_ZoomPercentage_currentIndexChanged but its own
        /// id, 74. The control therefore sees the two as different members even when given the same
        /// index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_setZoomPercentage(
                    [System.Runtime.InteropServices.InAttribute()] int p_index);
        
        /// <summary>
        /// Id 75 takes no value, in contrast to the two index-taking zoom members just before it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_ZoomPercentage_returnPressed();
        
        /// <summary>
        /// Ids 76 to 78 are three handlers that each take one checked flag, sent as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_FullScreenBtn_clicked(
                    [System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// Id 77, with the same single-bool shape as its neighbours at 76 and 78.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_WholePageBtn_clicked(
                    [System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// Id 78 is the last of the three checked-flag handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_FitWidthBtn_clicked(
                    [System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// p_page is an int with no range applied on this side, so zero or negative values pass
        /// through to the control as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void on_page_change(
                    [System.Runtime.InteropServices.InAttribute()] int p_page);
        
        /// <summary>
        /// The control returns a BSTR that the marshaler copies into a new managed string. The
        /// result therefore stays usable after later calls on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getFilePath();
        
        /// <summary>
        /// Id 81 is the last on this interface. It takes and returns nothing, and it is a different
        /// member from close at id 50, which returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void closePdf();
    }
    
    /// <summary>
    /// delegate for OpenFile
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IQPdfViewEvents_openFileEventHandler([System.Runtime.InteropServices.InAttribute()] System.Array p_filePath);
    
    /// <summary>
    /// delegate for destroyed
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IQPdfViewEvents_destroyed_1EventHandler();
    
    /// <summary>
    /// delegate for objectNameChanged
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IQPdfViewEvents_objectNameChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_objectName);
    
    /// <summary>
    /// delegate for windowTitleChanged
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IQPdfViewEvents_windowTitleChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_title);
    
    /// <summary>
    /// delegate for windowIconTextChanged
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IQPdfViewEvents_windowIconTextChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_iconText);
    
    /// <summary>
    /// delegate for customContextMenuRequested
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IQPdfViewEvents_customContextMenuRequestedEventHandler([System.Runtime.InteropServices.InAttribute()] QPoint p_pos);
    
    /// <summary>
    /// Event interface for QPdfView Control
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E98F60A4-0617-422B-85AD-2CABF724AFAA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IQPdfViewEvents
    {
        
        /// <summary>
        /// These ids are the ones the control passes to a sink's Invoke, so a managed sink must
        /// keep 2, 3, 4, 6, 7 and 8 exactly; no member here uses 5. This event carries no
        /// arguments, matching IQPdfViewEvents_destroyed_1EventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void destroyed_1();
        
        /// <summary>
        /// The name arrives as a BSTR and reaches a managed sink as a string. The objectNameChanged
        /// delegate declares the same single string parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void objectNameChanged(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_objectName);
        
        /// <summary>
        /// Has the same single-BSTR shape as objectNameChanged, under id 4. The title string is the
        /// only data sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void windowTitleChanged(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_title);
        
        /// <summary>
        /// Id 6. Like the other string events, it carries one BSTR, which is converted to a managed
        /// string before a sink sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void windowIconTextChanged(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_iconText);
        
        /// <summary>
        /// Carries a QPoint marked In only, so a sink cannot send a changed point back to the
        /// control through this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void customContextMenuRequested(
                    [System.Runtime.InteropServices.InAttribute()] QPoint p_pos);
        
        /// <summary>
        /// Unlike IQPdfView.openFile, the payload here is a System.Array, that is, a SAFEARRAY
        /// whose element type this declaration does not fix. A sink has to check the element type
        /// and the length, which may be zero, before reading it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void openFile(
                    [System.Runtime.InteropServices.InAttribute()] System.Array p_filePath);
    }
    
    /// <summary>
    /// Dispatch interface for UkeyAdapter Control
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DEC0BC99-D013-4159-B911-9B11DD5B5DD1")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IUkeyAdapter
    {
        
        /// <summary>
        /// Ids 41 through 53 repeat the shared members of IQPdfView with the same names and
        /// parameters. The two interfaces still have no common base, so code cannot hold either one
        /// through a single shared type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setEnabled(
                    [System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// Same bool parameter as setEnabled, under id 42, as on IQPdfView.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setDisabled(
                    [System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// Id 43. The bool is passed as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setWindowModified(
                    [System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The string goes as a BSTR, and a null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setWindowTitle(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);
        
        /// <summary>
        /// Id 45. The text is not checked before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setStyleSheet(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet);
        
        /// <summary>
        /// Takes no arguments and is dispatched by id 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setFocus();
        
        /// <summary>
        /// Id 47, with one bool argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setVisible(
                    [System.Runtime.InteropServices.InAttribute()] bool p_visible);
        
        /// <summary>
        /// Id 48, with no arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void show();
        
        /// <summary>
        /// Id 49, with no arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void hide();
        
        /// <summary>
        /// Returns a bool converted from the VT_BOOL result, with 0 reading as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool close();
        
        /// <summary>
        /// Id 51, with the same empty shape as lower.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void raise();
        
        /// <summary>
        /// Id 52, with the same empty shape as raise.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void lower();
        
        /// <summary>
        /// Same optional VARIANT rectangle and picture result as IQPdfView.grab. The returned
        /// picture is a COM object the caller holds through its runtime wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp grab(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object p_rectangle);
        
        /// <summary>
        /// From id 54 on, the ids mean different members than on IQPdfView; on this interface, id
        /// 54 reaches GetVersion. The version comes back as a BSTR copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVersion();
        
        /// <summary>
        /// Takes four BSTR filters plus an int type code. Each string may be null or empty, and the
        /// managed side neither checks nor combines them before Invoke. The returned BSTR is passed
        /// back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SelectCert(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSubjectDNFilter, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrIssuerDNFilter, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSerialNumFilter, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrCSPName, 
                    [System.Runtime.InteropServices.InAttribute()] int p_lCertType);
        
        /// <summary>
        /// Takes a base64 certificate and an info-type string, both as BSTRs. Any decoding of the
        /// base64 text happens in the control, not on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCertInfo(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_certBase64, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrInfoType);
        
        /// <summary>
        /// The source data is passed as a BSTR, so binary input has to be turned into text by the
        /// caller before the call. The result also comes back as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSourceData);
        
        /// <summary>
        /// Takes only the signature string and returns a string, not a bool. The caller, not the
        /// marshaler, decides what counts as success.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string VerifySignData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSignature);
        
        /// <summary>
        /// The data and the base64 certificate are both BSTRs. The string it returns has the same
        /// type that DecryptData accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EncryptData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrData, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrBase64Cert);
        
        /// <summary>
        /// One BSTR in and one out. Nothing on the managed side checks that the input was produced
        /// by EncryptData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrEnvelope);
        
        /// <summary>
        /// The key is a System.Array marshaled as a SAFEARRAY whose element type follows the array
        /// passed; for example, a byte[] becomes an array of VT_UI1. It has the same declared type
        /// that GenKey returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SymmetricEncryptData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrData, 
                    [System.Runtime.InteropServices.InAttribute()] System.Array p_bstrKey);
        
        /// <summary>
        /// Takes base64 text and the same Array-typed key as SymmetricEncryptData. A key whose
        /// element type or length differs from the one used for encryption is not caught on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SymmetricDecryptData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_pbstrEncrypedDataBase64, 
                    [System.Runtime.InteropServices.InAttribute()] System.Array p_bstrKey);
        
        /// <summary>
        /// Takes no arguments and returns a BSTR copied into a managed string. Nothing here stores
        /// the text, so each call reads it from the control again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastErrorDesc();
        
        /// <summary>
        /// Returns a System.Array converted from a SAFEARRAY result. The element type and length
        /// are not declared, so callers must inspect the array, which may be empty; it can be
        /// passed straight to the symmetric methods, whose key parameter has this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Array GenKey();
        
        /// <summary>
        /// Takes a signature string and an int data-type selector sent as VT_I4. No range is
        /// applied to the selector before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDataInfo(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSignature, 
                    [System.Runtime.InteropServices.InAttribute()] int p_ulDataType);
        
        /// <summary>
        /// The PIN travels as a BSTR. The int result is returned without conversion, so callers
        /// must interpret its values themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int VerifyPin(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_pin);
    }
}
