/*
 * Declares the managed side of a COM automation object so that .NET code can create it and call it
 * late bound. DALVEDEXScanSealClass is an imported coclass. Constructing it activates the COM
 * object registered under its Guid, and the runtime routes each of its extern methods to the
 * dispatch member with the same DispId. _DSXCAScanSeal is the dispatch-only interface the class
 * implements, and it lists the same twenty members under the same DispIds: 1 through 21, with 14
 * unused in both. Strings cross the boundary as BSTRs, every other argument and result is an int,
 * and TestBtn2 returns nothing.
 */
namespace TelteZo
{
    /// <summary>
    /// FHidden keeps this type out of the browsable surface of a type library.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees the
    /// helper only through the interfaces it declares, here _DSXCAScanSealEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSXCAScanSealEvents_SinkHelper : _DSXCAScanSealEvents
    {
        /// <summary>
        /// Public and mutable, so code outside the helper can store a connection value in it after
        /// creating the helper. The helper never reads or changes the field itself.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a helper. A new
        /// helper's cookie is 0 until something assigns it, and any code that reads the field
        /// earlier gets 0.
        /// </summary>
        internal _DSXCAScanSealEvents_SinkHelper() { m_dwCookie = 0; }
    }
    
    /// <summary>
    /// Because of ComImport, this Guid is used as the class identifier when the class is
    /// constructed. The runtime activates the registered COM object instead of running a managed
    /// constructor, so a wrong or unregistered Guid makes construction fail.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("D91B23B7-92D2-4425-81DA-3D9874DA8971")]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("TelteZo._DSXCAScanSealEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    [global::System.Runtime.InteropServices.ComImport()]
    public class DALVEDEXScanSealClass : _DSXCAScanSeal, DALVEDEXScanSeal, _DSXCAScanSealEvents_Event
    {
        
        /// <summary>
        /// The parameter and the result are both marshaled as BSTRs. The runtime allocates the
        /// outgoing BSTR from param and converts the returned BSTR back into a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string BtnTest([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// This is the only member with a void result, so it gives the caller no status value to
        /// check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TestBtn2();
        
        /// <summary>
        /// The file name is passed as a BSTR and the control returns an int. No member in this file
        /// interprets that int, so callers must check it themselves.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXLoadFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Login status is read separately through DALVEDEXGetLoginStatus. This call's return value
        /// is only the control's immediate result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXLoginUser([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string loginAddr);
        
        /// <summary>
        /// This call takes no arguments and returns an int straight from the control. The value
        /// reflects whatever state earlier calls on the same instance left in the object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXGetLoginStatus();
        
        /// <summary>
        /// This is the first of three signing entries, at DispIds 6, 7 and 8, which share one
        /// shape. Each takes three BSTR strings in the same order and returns an int, so swapping
        /// argument order compiles without error but sends different values to the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXSealSignPT([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcPwd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteAddr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signUrl);
        
        /// <summary>
        /// This entry has exactly the same parameter list as DALVEDEXSealSignPT. Only the DispId,
        /// 7, tells the control which entry was called, so the DispId must not be changed to match
        /// a neighbouring method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXSealSignDY([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcPwd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteAddr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signUrl);
        
        /// <summary>
        /// This entry has the same three-BSTR shape as DispIds 6 and 7 and is dispatched as DispId
        /// 8.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXSealSignQF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcPwd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteAddr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signUrl);
        
        /// <summary>
        /// This call takes no arguments, like DALVEDEXGetLoginStatus and DALVEDEXGetErrorCode. Its
        /// result comes from state held in the control instance, so it must be called on the same
        /// object that ran the earlier calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXGetSealResult();
        
        /// <summary>
        /// DALVEDEXSaveFile (DispId 10) takes a single path. DALVEDEXSaveTo (DispId 21) is the
        /// variant that also carries a save type and a close flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXSaveFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
        
        /// <summary>
        /// The error code is fetched on its own after a failed call. Pass it to DALVEDEXGetErrMsg
        /// or GetErrorMsg to turn it into text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXGetErrorCode();
        
        /// <summary>
        /// GetErrorMsg (DispId 12) and DALVEDEXGetErrMsg (DispId 16) both map an error code to
        /// text. They are distinct dispatch entries, and neither one aliases the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorMsg(int errCode);
        
        /// <summary>
        /// ShowDialogMenu (DispId 13) and DALVEDEXShowDialogMenu (DispId 15) are separate dispatch
        /// entries with the same shape. Keep each one's DispId when editing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ShowDialogMenu(int status);
        
        /// <summary>
        /// DispId 14 is skipped here and in _DSXCAScanSeal. The gap must stay, because giving this
        /// member or a new one the number 14 would route calls to a different dispatch entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXShowDialogMenu(int status);
        
        /// <summary>
        /// errCode is passed by value as a plain int, and the returned BSTR is converted to a
        /// managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DALVEDEXGetErrMsg(int errCode);
        
        /// <summary>
        /// Both text arguments are marshaled as BSTRs in the order message, caption. ltype is
        /// passed as a plain int that this file neither checks nor limits.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXShowMessage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcMessage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcCaption, int ltype);
        
        /// <summary>
        /// state is forwarded unchanged as an int. Whatever it sets lives in the control instance,
        /// not in managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXSetSuccessMsgState(int state);
        
        /// <summary>
        /// This call takes no arguments and returns a BSTR converted into a managed string. It
        /// reads a value held by the control, not by this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DALVEDEXGetPathName();
        
        /// <summary>
        /// The In attribute marks type as input-only, which is already the default for an int
        /// passed by value, so it does not change how the argument is marshaled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXGetNoteNum([global::System.Runtime.InteropServices.In()] int type);
        
        /// <summary>
        /// This is the highest DispId in the class. The two BSTRs are followed by an int flag, and
        /// a caller that passes the flag in the wrong position gets a compile error because the
        /// argument types differ.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DALVEDEXSaveTo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcFileNameOrUrl, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcSaveType, int lClosed);
    }
    
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so calls through this interface go through
    /// IDispatch::Invoke using the DispId and do not depend on method order. Reordering members is
    /// therefore harmless, but the DispIds must stay aligned with those on DALVEDEXScanSealClass.
    /// TypeLibType 4096 is FDispatchable.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("50271D28-9FEB-4693-B894-AC99CC0A7B7C")]
    [global::System.Runtime.InteropServices.InterfaceType((short)2)]
    [global::System.Runtime.InteropServices.TypeLibType((short)4096)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _DSXCAScanSeal
    {
        
        /// <summary>
        /// This mirrors BtnTest on the class at DispId 1, with BSTR marshaling on both the
        /// parameter and the return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string BtnTest([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// This is the only void member of the interface, matching TestBtn2 on the class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TestBtn2();
        
        /// <summary>
        /// This matches DALVEDEXLoadFile on the class at DispId 3. A call made through this
        /// interface type is dispatched by that DispId and does not bind to the class's virtual
        /// method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXLoadFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// This is dispatched as DispId 4, the same as DALVEDEXLoginUser on the class. The single
        /// address string is marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXLoginUser([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string loginAddr);
        
        /// <summary>
        /// This call takes no arguments and returns an int, at DispId 5.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXGetLoginStatus();
        
        /// <summary>
        /// This is the first of the three identically shaped signing entries in the interface. It
        /// uses DispId 6, and its three BSTR arguments keep the same order as on the class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXSealSignPT([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcPwd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteAddr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signUrl);
        
        /// <summary>
        /// This signing entry is DispId 7. Its parameters are identical to DispIds 6 and 8, so the
        /// DispId alone identifies it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXSealSignDY([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcPwd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteAddr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signUrl);
        
        /// <summary>
        /// This signing entry is DispId 8 and has the same three-BSTR parameter list as its two
        /// neighbours.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXSealSignQF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcPwd, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteAddr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signUrl);
        
        /// <summary>
        /// This call takes no arguments and returns an int, at DispId 9.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXGetSealResult();
        
        /// <summary>
        /// This single-path save is DispId 10. The path is marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXSaveFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
        
        /// <summary>
        /// This call takes no arguments and returns an int, at DispId 11.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXGetErrorCode();
        
        /// <summary>
        /// This is DispId 12: an int goes in and a BSTR comes back, converted to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetErrorMsg(int errCode);
        
        /// <summary>
        /// This is DispId 13. It is followed directly by DispId 15, because 14 is unused here as
        /// well as on the class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ShowDialogMenu(int status);
        
        /// <summary>
        /// This is DispId 15 and has the same int-in, int-out shape as ShowDialogMenu at 13.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXShowDialogMenu(int status);
        
        /// <summary>
        /// This is DispId 16: an int goes in and a BSTR comes back, the same shape as GetErrorMsg
        /// at 12.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DALVEDEXGetErrMsg(int errCode);
        
        /// <summary>
        /// This is DispId 17. Its two BSTRs come first, in message-then-caption order, followed by
        /// an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXShowMessage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcMessage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcCaption, int ltype);
        
        /// <summary>
        /// This is DispId 18. A single int is forwarded unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXSetSuccessMsgState(int state);
        
        /// <summary>
        /// This is DispId 19. It takes no arguments and returns a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DALVEDEXGetPathName();
        
        /// <summary>
        /// This is DispId 20, and as on the class, In has no effect beyond the default for an int
        /// passed by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXGetNoteNum([global::System.Runtime.InteropServices.In()] int type);
        
        /// <summary>
        /// This is DispId 21, the last entry. Its parameter order, two BSTRs then an int, must
        /// match DALVEDEXSaveTo on the class exactly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DALVEDEXSaveTo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcFileNameOrUrl, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pcSaveType, int lClosed);
    }
}
