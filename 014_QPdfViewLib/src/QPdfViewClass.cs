/*
 * Declares the managed view of a COM ActiveX PDF viewer control so that .NET code can create it,
 * call it and receive its callbacks. QPoint, QRect and QSize are plain int records whose field
 * order and packing must match the native layout, because they are copied across the boundary by
 * value. QPdfViewClass is a ComImport coclass. Constructing it asks COM for the object registered
 * under its GUID, and each extern member hands the call to the runtime, which forwards it to that
 * native object with strings converted to BSTRs. IUkeyAdapterEvents is an IDispatch callback
 * interface, and the five delegate types at the end mirror its five members, with the same
 * parameters and marshaling, for managed handlers.
 */
namespace QPdfViewLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sequential layout with Pack = 4 places x at offset 0 and y at offset 4, which gives an
    /// 8-byte record with no padding. Reordering, retyping or adding a field would move the offsets
    /// the native side reads. The GUID identifies this record type to COM and carries no data.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    [System.Runtime.InteropServices.GuidAttribute("3BE838A3-3FAC-BFC4-4C6C-37C44D030252")]
    public struct QPoint {
        
        /// <summary>
        /// 32-bit signed horizontal coordinate, at the start of the record.
        /// </summary>
        public int x;
        
        /// <summary>
        /// 32-bit signed vertical coordinate, 4 bytes after x.
        /// </summary>
        public int y;
    }
    
    /// <summary>
    /// The four ints lie at offsets 0, 4, 8 and 12 in left, top, right, bottom order, which makes a
    /// 16-byte record. Every field already falls on a 4-byte boundary, so Pack = 4 adds no padding.
    /// The record stores edges rather than an origin and a size, so any width or height must be
    /// derived from two fields.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    [System.Runtime.InteropServices.GuidAttribute("34030F30-E359-4FE6-AB82-39766F5D91EE")]
    public struct QRect {
        
        /// <summary>
        /// Left edge, the first int in the record.
        /// </summary>
        public int left;
        
        public int top;
        
        public int right;
        
        /// <summary>
        /// Bottom edge, the last int in the record. It must stay after right to keep the 16-byte
        /// layout in order.
        /// </summary>
        public int bottom;
    }
    
    /// <summary>
    /// width then height at offsets 0 and 4, 8 bytes in all. It has the same shape as QPoint but is
    /// a separate type, so C# will not accept one where the other is expected without an explicit
    /// copy.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    [System.Runtime.InteropServices.GuidAttribute("CB5F84B3-29E5-491D-BA18-5472488EEFBA")]
    public struct QSize {
        
        public int width;
        
        public int height;
    }
    
    /// <summary>
    /// ComImport means the interface is only declared here and is implemented elsewhere.
    /// InterfaceIsIDispatch makes calls go through IDispatch::Invoke, so a native call reaches a
    /// member by its DispIdAttribute value rather than by its name or position. Renaming a method
    /// in C# is harmless, but changing an ID breaks the match.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FAA83D39-7E29-4A2A-A205-DAB9028B0A42")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUkeyAdapterEvents {
        
        /// <summary>
        /// Takes no arguments. The IDs in this interface are 2, 3, 4, 6 and 7, with no member on 5,
        /// so a new member must not reuse any of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void destroyed_1();
        
        /// <summary>
        /// The name arrives as a BSTR and is converted to a managed string before the handler runs.
        /// InAttribute marks it as input only, so assigning to the parameter sends nothing back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void objectNameChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_objectName);
        
        /// <summary>
        /// Same marshaling as objectNameChanged: one input-only BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void windowTitleChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_title);
        
        /// <summary>
        /// ID 6 follows ID 4 directly in this interface, so IDs here do not track declaration order
        /// one to one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void windowIconTextChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_iconText);
        
        /// <summary>
        /// QPoint is passed by value, so the caller's 8 bytes are copied into the struct using its
        /// sequential layout, x then y. Any change to QPoint's fields would make this argument be
        /// read wrongly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void customContextMenuRequested([System.Runtime.InteropServices.InAttribute()] QPoint p_pos);
    }
    
    /// <summary>
    /// Every member has an explicit value from 0 to 16 with no gaps. Inserting or reordering names
    /// therefore does not shift existing numbers, and a new name needs a value not already taken.
    /// </summary>
    public enum MousePointer {
        /// <summary>
        /// Value 0 is also what default(MousePointer) yields, so an unset field of this type reads
        /// as ArrowCursor.
        /// </summary>
        ArrowCursor = 0,
        UpArrowCursor = 1,
        CrossCursor = 2,
        WaitCursor = 3,
        IBeamCursor = 4,
        SizeVerCursor = 5,
        SizeHorCursor = 6,
        SizeBDiagCursor = 7,
        SizeFDiagCursor = 8,
        SizeAllCursor = 9,
        BlankCursor = 10,
        SplitVCursor = 11,
        SplitHCursor = 12,
        PointingHandCursor = 13,
        ForbiddenCursor = 14,
        WhatsThisCursor = 15,
        /// <summary>
        /// Highest value, 16. Casting any int outside 0 to 16 to this enum still compiles but
        /// matches no name.
        /// </summary>
        BusyCursor = 16,
    }
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.GuidAttribute("7B19460C-48FA-4DAF-83CC-B724E55BACF4")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("QPdfViewLib.IQPdfViewEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class QPdfViewClass : IQPdfView, QPdfView, IQPdfViewEvents_Event {
        
        /// <summary>
        /// Members of this class have no managed body: extern with InternalCall gives the call to
        /// the runtime, which forwards it to the native instance behind this object. Their IDs run
        /// from 41 to 81 without gaps, and a new one needs an ID that the native side defines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void setEnabled([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// Separate member with its own ID. Nothing on the managed side links its bool to the one
        /// passed to setEnabled, so the two calls are not checked against each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void setDisabled([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void setWindowModified([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The title is converted to a BSTR for the call. By standard string marshaling, a null
        /// managed string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void setWindowTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);
        
        /// <summary>
        /// The style sheet text goes across as a single BSTR with no parsing or validation in
        /// managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void setStyleSheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet);
        
        /// <summary>
        /// Takes and returns nothing, so no result or status comes back to the managed caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void setFocus();
        
        /// <summary>
        /// One bool argument under ID 47. Its relation to show and hide, under IDs 48 and 49, is
        /// decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void setVisible([System.Runtime.InteropServices.InAttribute()] bool p_visible);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void show();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void hide();
        
        /// <summary>
        /// The only member here whose result is a bool. The value comes back from the native object
        /// as marshaled, and no managed code turns false into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool close();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void raise();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void lower();
        
        /// <summary>
        /// p_rectangle is an object marshaled as a VARIANT (UnmanagedType.Struct), so its type is
        /// not restricted to QRect. OptionalAttribute lets callers leave it out. The result is
        /// marshaled as an interface pointer, and its type library alias is stdole.IPictureDisp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp grab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object p_rectangle);
        
        /// <summary>
        /// One input bool passed through unchanged, with no managed check before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void on_SealBtn_clicked([System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void on_showButton_clicked([System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// Takes an int rather than a bool, so any 32-bit value is forwarded with no range check on
        /// this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void on_borderSealCheckBox_stateChanged([System.Runtime.InteropServices.InAttribute()] int p_arg1);
        
        /// <summary>
        /// No arguments and no result, so the caller learns nothing back from this call. The same
        /// is true of the next three members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void on_insertUkey();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void on_removeUkey();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void on_SealSuccessCloseBtn_clicked();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void on_validateCloseBtn_clicked();
        
        /// <summary>
        /// Same shape as the other bool-taking members: one input flag and no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void on_VerifyBtn_clicked([System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// The path is converted to a BSTR. No managed check of existence, length or format runs
        /// first, so only the native side can react to a bad path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern void openFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath);
        
        /// <summary>
        /// Returns a plain int from the native object, with no marshaling beyond the 32-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int getSignatureCount();
        
        /// <summary>
        /// Takes a BSTR path and returns an int. Nothing here maps that int to an exception, so
        /// callers have to inspect the value themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern int savePdf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath);
        
        /// <summary>
        /// The page text is passed as a string, not an int, so converting it to a page number is
        /// left to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern void on_PageNo_textChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_arg1);
        
        /// <summary>
        /// No arguments. The four page-navigation members that follow, IDs 66 to 69, share this
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern void on_FirstPageBtn_clicked();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void on_FowardBtn_clicked();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void on_BackwardBtn_clicked();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern void on_LastPageBtn_clicked();
        
        /// <summary>
        /// No arguments. It uses ID 70, which is separate from on_PageNo_textChanged's 65 even
        /// though both names share a prefix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern void on_PageNo_returnPressed();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern void on_ZoomOutBtn_clicked();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern void on_ZoomInBtn_clicked();
        
        /// <summary>
        /// This member and the next both take one input int named p_index. On the managed side they
        /// differ only in name and ID, 73 against 74.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern void on_ZoomPercentage_currentIndexChanged([System.Runtime.InteropServices.InAttribute()] int p_index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern void on_setZoomPercentage([System.Runtime.InteropServices.InAttribute()] int p_index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern void on_ZoomPercentage_returnPressed();
        
        /// <summary>
        /// The three view-mode members starting here each take one bool and return nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern void on_FullScreenBtn_clicked([System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern void on_WholePageBtn_clicked([System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern void on_FitWidthBtn_clicked([System.Runtime.InteropServices.InAttribute()] bool p_checked);
        
        /// <summary>
        /// The page arrives as an int and is forwarded with no bounds check against any page count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern void on_page_change([System.Runtime.InteropServices.InAttribute()] int p_page);
        
        /// <summary>
        /// The BSTR result is converted to a managed string, and the marshaler releases the native
        /// BSTR afterwards, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getFilePath();
        
        /// <summary>
        /// Highest ID in the class, 81. No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern void closePdf();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees from this assembly, so
    /// they serve only managed code. This one takes no arguments, matching destroyed_1.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUkeyAdapterEvents_destroyed_1EventHandler();
    
    /// <summary>
    /// Matches objectNameChanged: one input BSTR that a handler receives as a managed string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUkeyAdapterEvents_objectNameChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_objectName);
    
    /// <summary>
    /// Matches windowTitleChanged, with the same input-only BSTR marshaling.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUkeyAdapterEvents_windowTitleChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_title);
    
    /// <summary>
    /// Matches windowIconTextChanged. A handler gets the icon text already converted to a managed
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUkeyAdapterEvents_windowIconTextChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_iconText);
    
    /// <summary>
    /// Matches customContextMenuRequested. The QPoint is received by value, so a handler changing
    /// it does not affect the sender's copy.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IUkeyAdapterEvents_customContextMenuRequestedEventHandler([System.Runtime.InteropServices.InAttribute()] QPoint p_pos);
}
