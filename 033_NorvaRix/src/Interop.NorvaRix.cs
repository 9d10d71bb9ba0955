/*
 * Exposes a native COM control to managed code as MINETIAPdfSealClass, whose members are all
 * extern stubs with no managed body: the runtime routes each call to the COM object created from
 * the class GUID, marshals the arguments across, and hands the native result back. Constructing
 * the class with new asks COM to create that registered object, and every later call on the same
 * instance goes to that one native object, so any state carried between calls lives on the native
 * side. Every method carries PreserveSig, so native results come back as ordinary return values
 * rather than being turned into exceptions. DispId values run from 1 to 110 in declaration order.
 * ClassInterfaceType.None means no class interface is produced, so callers reach members through
 * the interfaces the class lists.
 */
namespace NorvaRix
{
    /// <summary>
    /// NorvaRix.MINETIAPdfSealClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1A5F8EA9-5A10-47EF-81E7-DF7AD23955BC")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorvaRix._DBJCAPdfSealEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public partial class MINETIAPdfSealClass : _DBJCAPdfSeal, MINETIAPdfSeal, _DBJCAPdfSealEvents_Event
    {
        
        /// <summary>
        /// Takes no arguments and returns the native int unchanged. Because PreserveSig is set, a
        /// failing call shows up only in this value, so a caller that ignores the result will not
        /// notice a failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Hide_ToolBar();
        
        /// <summary>
        /// Dispatched as DISPID 2, right after Hide_ToolBar. Like that method it has no argument,
        /// and its int result is whatever the native method returns; no exception is raised for any
        /// particular value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int Show_ToolBar();
        
        /// <summary>
        /// No path or data is passed here, unlike Pdf_Open_path and Pdf_OpenBase64, so the only
        /// input to this call is the native object itself. The int result passes through untouched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int Pdf_Open();
        
        /// <summary>
        /// Carries no target path, unlike Pdf_Save_Path at DISPID 20. Pdf_SaveAs at DISPID 35 is
        /// also parameterless. All three report only through their int result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int Pdf_Save();
        
        /// <summary>
        /// Parameterless int call. A late-bound IDispatch caller that reaches this member by number
        /// uses DISPID 5, so this value has to match the native type library or such calls land on
        /// a different member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int Pdf_ZoomIn();
        
        /// <summary>
        /// Counterpart of Pdf_ZoomIn, one DISPID higher. Neither method takes a step or factor, so
        /// any zoom amount is decided on the native side, and the caller sees only the int that
        /// comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int Pdf_ZoomOut();
        
        /// <summary>
        /// Takes no page argument, so the page it starts from is whatever the native object holds
        /// rather than anything the caller supplies. Pdf_GetPageNum is the separate call that reads
        /// a page number back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int Pdf_PageUp();
        
        /// <summary>
        /// Mirror of Pdf_PageUp at DISPID 8, again with no page argument. Calling it several times
        /// in a row sends several independent dispatches, one per call, each with its own int
        /// result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int Pdf_PageDown();
        
        /// <summary>
        /// pagenum is passed by value as a 32-bit int with no range check on the managed side. For
        /// example, 0, -1 or a number beyond the page count all reach the native method unchanged,
        /// and any rejection can only come back through the int result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int Pdf_PageOn(int pagenum);
        
        /// <summary>
        /// Takes no size values, unlike Pdf_Reload_page, which receives winW and winH explicitly.
        /// The int result is handed back exactly as the native method returns it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int Pdf_OnSize();
        
        /// <summary>
        /// Parameterless int call at DISPID 11. Nothing is passed in, so whatever this call acts on
        /// has to be set up beforehand through other members on the same instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int Pdf_Sign();
        
        /// <summary>
        /// Returns an int. Pdf_VerifyDetail at DISPID 43 is a separate member with the same empty
        /// parameter list that returns a string instead, so it is a different call rather than a
        /// variant of this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int Pdf_Verify();
        
        /// <summary>
        /// pdfpath is copied into a BSTR for the duration of the call and freed afterwards by the
        /// marshaler. A null string reaches the native method as a null BSTR, and no check is made
        /// on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int Pdf_Open_path([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pdfpath);
        
        /// <summary>
        /// winW and winH are two separate 32-bit ints passed in that order. Because they share one
        /// type, swapping them at a call site still compiles, so the argument order has to be
        /// checked by eye.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int Pdf_Reload_page(int winW, int winH);
        
        /// <summary>
        /// The int return carries the native result directly. With PreserveSig there is no separate
        /// status channel, so this single value is all the caller gets back from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int Pdf_GetPageCount();
        
        /// <summary>
        /// Parameterless, with a plain int result at DISPID 16. Pdf_PageOn takes an int of the same
        /// type, so a value read here can be passed straight back to that method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int Pdf_GetPageNum();
        
        /// <summary>
        /// The returned BSTR is converted into a managed string, and the native buffer is released
        /// by the marshaler. A null BSTR comes back as null, so callers should test for null before
        /// using the result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern string Pdf_GetFileName();
        
        /// <summary>
        /// Uses the same string return marshaling as Pdf_GetFileName at DISPID 17. The two are
        /// separate calls, so each result comes from its own round trip to the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern string Pdf_GetFilePath();
        
        /// <summary>
        /// Lacks the Pdf_ prefix of its neighbours but is dispatched the same way, with no argument
        /// and an int result passed through unchanged at DISPID 19.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int GetFileChange();
        
        /// <summary>
        /// savePath is marshaled as a BSTR and freed after the call. The managed side neither
        /// checks nor normalizes it, so a relative, empty or null value goes across exactly as
        /// given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int Pdf_Save_Path([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string savePath);
        
        /// <summary>
        /// Parameterless int call at DISPID 21. No page range is supplied here, in contrast to
        /// FileBatchSealByCoordinate, which takes its start and end pages as explicit int
        /// arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int Pdf_BatchSign();
        
        /// <summary>
        /// Takes no arguments and returns the native int. Like the other parameterless members,
        /// what it does depends entirely on the state the native object already holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int Pdf_Go_SignPos();
        
        /// <summary>
        /// Declared void, so nothing comes back at all. bShow is an int rather than a bool, so the
        /// caller picks the exact integer that reaches the native side, and no bool conversion
        /// takes place.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void Pdf_Show_Outline(int bShow);
        
        /// <summary>
        /// Returns the native BSTR as a managed string. The marshaler copies whatever characters
        /// arrive and does no Base64 decoding or checking of its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern string Pdf_GetFileBase64();
        
        /// <summary>
        /// Parameterless int at DISPID 25. FileRemoveSign at DISPID 85 takes explicit input and
        /// output strings instead of relying on the instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int Pdf_RemoveSign();
        
        /// <summary>
        /// toolBtnNames is a single BSTR, so any set of several names has to be packed into that
        /// one string in a form the native side accepts. state crosses as a plain int, and the int
        /// result comes back unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int Pdf_EnableToolBtn([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string toolBtnNames, int state);
        
        /// <summary>
        /// Takes no argument, in contrast to FileGetSealCount at DISPID 57, which receives its
        /// input as a string. The result is a single int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int Pdf_GetSealCount();
        
        /// <summary>
        /// Unlike Pdf_Show_Outline, which is void, this takes a bShow int and also returns an int,
        /// so the caller can check a result here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int Pdf_ShowStateBar(int bShow);
        
        /// <summary>
        /// The answer is an int rather than a bool. C# code therefore has to compare it explicitly
        /// against the native values, because an int cannot be used directly as a condition.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int Pdf_IsOpen();
        
        /// <summary>
        /// Parameterless int call at DISPID 30. The managed object stays alive after this returns,
        /// so later calls on the same instance still dispatch to the same native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int Pdf_Close();
        
        /// <summary>
        /// Both the searchText argument and the result are BSTRs. The call allocates one BSTR on
        /// the way in, then converts and frees another on the way out. A null result arrives as a
        /// null managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern string Pdf_SearchText([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string searchText);
        
        /// <summary>
        /// Returns nothing, so an out-of-range pageno or y cannot be reported back through this
        /// call. Both values go across as plain ints with no checks on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void Pdf_Go_Position(int pageno, int y);
        
        /// <summary>
        /// url is marshaled as a BSTR, and the managed side makes no network call of its own.
        /// Whatever happens with the value is done by the native method, which reports back only
        /// through the int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int Pdf_SubmitServer([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// The whole pdfBase64 argument is copied into one BSTR for the call, so its length
        /// directly sets the size of that temporary copy. The int result is returned as is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int Pdf_OpenBase64([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pdfBase64);
        
        /// <summary>
        /// Parameterless, like Pdf_Save. Since no path is passed in, any destination has to come
        /// from the native side rather than from the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int Pdf_SaveAs();
        
        /// <summary>
        /// Takes no arguments, unlike FilePrintPDF at DISPID 40, which receives the input name,
        /// device name and page range explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int Pdf_Print();
        
        /// <summary>
        /// Returns a BSTR converted into a managed string. The contents are opaque to this class,
        /// so any parsing of the result is left to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern string Pdf_GetPosParam();
        
        /// <summary>
        /// xPos and yPos are float, so they cross as 32-bit single-precision values. A double at
        /// the call site has to be cast explicitly, and fractional positions such as 120.5 survive
        /// the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int Pdf_BatchSignByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileNameBase64, float xPos, float yPos);
        
        /// <summary>
        /// pageNumber and type are both plain ints, and the result is a single int per call. The
        /// managed side checks neither argument before dispatch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int Pdf_GetPageSize(int pageNumber, int type);
        
        /// <summary>
        /// The six arguments are positional: two BSTR strings, then startPage, endPage,
        /// printDirection and printMode as ints. For example, a call passing 1, 3, 0, 0 sends 1 as
        /// startPage and 3 as endPage, and mixing up the four ints still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int FilePrintPDF([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode);
        
        /// <summary>
        /// Eight positional arguments: two BSTR names, three ints for lStartPage, lEndPage and
        /// lPageNo, two floats for the position, and lCoordinateType as an int. A call with 1, 5,
        /// 0, 100f, 200f, 0 sends 1 and 5 as the page bounds and 100 and 200 as x and y.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int FileBatchSealByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        /// <summary>
        /// Takes its input as a BSTR and returns a single int. FileDataGetPageCount at DISPID 86
        /// has the same shape but a differently named input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int FileGetPageCount([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64);
        
        /// <summary>
        /// Returns a string, where Pdf_Verify returns an int. A null BSTR from the native side
        /// becomes a null managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern string Pdf_VerifyDetail();
        
        /// <summary>
        /// Unlike every other string parameter in this class, these three are marshaled as LPWStr,
        /// so each crosses as a null-terminated UTF-16 pointer rather than a length-prefixed BSTR.
        /// Text after an embedded null character is therefore not seen by the native side, and
        /// changing these attributes changes what the native method receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern int FileSealByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string bizNum);
        
        /// <summary>
        /// strKeywordBase64 is a single BSTR, followed by lSearchType and lMultiSeal as plain ints.
        /// The same trailing three-argument shape appears in FileDataSealByKeywords and
        /// Pdf_GenerateOriginalKeywordSignPdf.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern int FileSealByKeywords([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// lVerifyAll and lSigNum are two adjacent ints, so swapping them compiles without warning.
        /// The result is an int passed straight through.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern int FileVerify([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, int lVerifyAll, int lSigNum);
        
        /// <summary>
        /// After the two BSTR names come five ints in fixed order: lStartPage, lEndPage,
        /// lStartShare, lVertPos and lOffset. Unlike the coordinate-based members, none of these
        /// positions is a float.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int FilePagingSeal([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);
        
        /// <summary>
        /// Declared void with no arguments, so the caller receives neither data nor status from
        /// this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void Pdf_About();
        
        /// <summary>
        /// Parameterless int call at DISPID 49. FileSignContentByCoordinate at DISPID 73 is the
        /// member that takes explicit input, output, page, position and jsonData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern int Pdf_SignContent();
        
        /// <summary>
        /// Void and parameterless, so no rotation amount is passed and no result comes back. Its
        /// pairing with Pdf_RotateAdd is visible only in the names and the neighbouring DISPIDs 50
        /// and 51.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void Pdf_RotateMinus();
        
        /// <summary>
        /// Same empty, void signature as Pdf_RotateMinus at DISPID 51. Repeated calls each dispatch
        /// separately, and none of them returns a status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void Pdf_RotateAdd();
        
        /// <summary>
        /// Parameterless int call. FilePagingSeal and FileDataPagingSeal take their page and offset
        /// values as explicit arguments, whereas this one takes none.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int Pdf_PagingSign();
        
        /// <summary>
        /// Declared void with no arguments, so no URL is passed here and nothing is returned,
        /// whatever the name suggests.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void Pdf_SetUrl();
        
        /// <summary>
        /// lShow is an int and the method is void, unlike Pdf_HWBoardCopyShow, which takes an lShow
        /// int as well but returns an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void Pdf_ShowLeftBar(int lShow);
        
        /// <summary>
        /// jsonData is sent as an unparsed BSTR. No JSON validation happens in managed code, so
        /// malformed text reaches the native side, and any complaint can come back only through the
        /// int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int Pdf_SetWaterMarkInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonData);
        
        /// <summary>
        /// Returns a BSTR converted into a managed string. It takes no arguments, so repeated calls
        /// can be compared directly, and a null result stays null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern string Pdf_GetVersion();
        
        /// <summary>
        /// The input is a BSTR and the result an int. It differs from Pdf_GetSealCount only in
        /// taking that input explicitly rather than relying on the instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int FileGetSealCount([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64);
        
        /// <summary>
        /// Parameterless, with a string result. Large returned content is copied into a managed
        /// string in full before the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern string FileGetPic();
        
        /// <summary>
        /// Both urlBase64 and localpathBase64 are BSTRs passed in that order, and a string comes
        /// back. The marshaler does no encoding or decoding despite the Base64 suffixes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern string FileDownload([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string urlBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string localpathBase64);
        
        /// <summary>
        /// One BSTR in and one string out. The output string is a fresh managed copy of the native
        /// BSTR, which the marshaler frees after conversion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern string FileBase64Encode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filepathBase64);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int FileConfirmSign([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcpathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outpathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string @params);
        
        /// <summary>
        /// Three BSTR arguments in a fixed order: localpathBase64, text, then urlBase64. Swapping
        /// the first and last still compiles, since all three are strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern int FileUpLoad([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string localpathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string urlBase64);
        
        /// <summary>
        /// Takes a page number and bizNum but no x or y values, unlike FileSealByCoordinate. Here
        /// bizNum is marshaled as a BSTR, whereas that method passes it as LPWStr.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int FileSealNoPicByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bizNum);
        
        /// <summary>
        /// Same eight-argument shape as FileBatchSealByCoordinate, but it returns a string instead
        /// of an int, so there is no int status to check and the caller reads the string result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern string MultiFileBatchSealByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFilePathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        /// <summary>
        /// Mirrors FileSealByCoordinate in argument order, but every string is a BSTR and the
        /// result is a string rather than an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern string MultiFileSealByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFilePathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bizNum);
        
        /// <summary>
        /// Same parameter list as FileSealByKeywords, with a string result in place of the int. A
        /// null BSTR from the native side arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern string MultiFileSealByKeywords([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFilePathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFilePathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// jsonData goes in as an unparsed BSTR and a string comes back. Neither side of this is
        /// interpreted in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern string FileGetSignContentPic([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonData);
        
        /// <summary>
        /// Extends the coordinate shape with a trailing sealPicBase64 BSTR after bizNum. Both
        /// strings are copied into BSTRs for the call, so a large picture argument costs a full
        /// copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern int FileSealPicByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bizNum, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sealPicBase64);
        
        /// <summary>
        /// Parameterless, with a string result. Pdf_SetUserCertId at DISPID 70 takes a string
        /// CertID, but this class ties the two together only by type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern string GetUserCert();
        
        /// <summary>
        /// CertID is a BSTR, and the int result is returned unchanged. Nothing is stored on the
        /// managed side, so any effect lives in the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern int Pdf_SetUserCertId([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string CertID);
        
        /// <summary>
        /// operType is an int that comes before the filepathBase64 string. The result is a string,
        /// so outcomes are reported through text rather than an int code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern string FileLocalOper(int operType, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filepathBase64);
        
        /// <summary>
        /// Two BSTR arguments, srcpathBase64 then outpathBase64, and a string result. Reversing the
        /// two strings compiles, so their order needs care at each call site.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern string FileTempCopy([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcpathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outpathBase64);
        
        /// <summary>
        /// Coordinate shape with a trailing jsonData BSTR: input, output, lPageNo, then two floats
        /// and the JSON string. The int result is passed through.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern int FileSignContentByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonData);
        
        /// <summary>
        /// Parameterless int. Its type matches the errCode parameter of FileGetErrInfo, so a value
        /// read here can be passed straight to that method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern int FileGetLastErr();
        
        /// <summary>
        /// errCode is a plain int with no range check, so any value, including zero or a negative
        /// number, reaches the native side. The text comes back as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern string FileGetErrInfo(int errCode);
        
        /// <summary>
        /// Returns a BSTR converted into a managed string. Pdf_GotoOutlineTitle takes a string, but
        /// any link between the two exists only on the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern string Pdf_GetOutlines();
        
        /// <summary>
        /// outlineTitle is passed as a BSTR, so matching rules such as case or whitespace are
        /// decided by the native method. The int result is returned unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern int Pdf_GotoOutlineTitle([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outlineTitle);
        
        /// <summary>
        /// Two BSTR arguments, sStampBase64 then sCertBase64. Both are copied for the call and
        /// freed afterwards by the marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern int Pdf_SetStampPicAndCert([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sStampBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCertBase64);
        
        /// <summary>
        /// Parameterless int call at DISPID 79. Pdf_GetOriginalSignPdfHash and Pdf_Pack follow at
        /// DISPIDs 80 and 81, but this class imposes no order among them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern int Pdf_GenerateOriginalSignPdf();
        
        /// <summary>
        /// Returns a string and takes no arguments, so any result depends on state already held in
        /// the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern string Pdf_GetOriginalSignPdfHash();
        
        /// <summary>
        /// strBase64SignData crosses as one BSTR with no decoding in managed code. The int result
        /// is the only feedback.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern int Pdf_Pack([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64SignData);
        
        /// <summary>
        /// Parameterless int, like Pdf_GenerateOriginalSignPdf two DISPIDs earlier. Nothing here
        /// passes a page range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern int Pdf_GenerateOriginalBatchSignPdf();
        
        /// <summary>
        /// Parameterless int at DISPID 83. It takes none of the share or offset values that
        /// FilePagingSeal receives explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern int Pdf_GenerateOriginalPagingSignPdf();
        
        /// <summary>
        /// Takes the same trailing strKeywordBase64, lSearchType and lMultiSeal arguments as
        /// FileSealByKeywords, but no file names, so it works against the instance instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern int Pdf_GenerateOriginalKeywordSignPdf([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// Two BSTR names in, an int out. Unlike Pdf_RemoveSign, the input and output are both
        /// supplied by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern int FileRemoveSign([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64);
        
        /// <summary>
        /// The input is a single BSTR, and the count comes back as an int. The string length sets
        /// how much memory the marshaler copies for the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern int FileDataGetPageCount([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64);
        
        /// <summary>
        /// Takes the input as a BSTR and returns a string, with no output path argument, so the
        /// result itself is what the caller keeps. The page, position and bizNum follow the order
        /// used by FileSealByCoordinate.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern string FileDataSealByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bizNum);
        
        /// <summary>
        /// Same arguments as FileBatchSealByCoordinate, minus the output name, and with a string
        /// result. For example, 2, 4, 0, 50f, 80f, 1 sends 2 and 4 as lStartPage and lEndPage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern string FileDataBatchSealByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        /// <summary>
        /// Input BSTR followed by five ints in the order lStartPage, lEndPage, lStartShare,
        /// lVertPos, lOffset. The result comes back as a string rather than being written to an
        /// output path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern string FileDataPagingSeal([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);
        
        /// <summary>
        /// Takes the input, lPageNo and bizNum only, with no coordinates. The result is a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern string FileDataSealNoPicByCoordinate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64, int lPageNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bizNum);
        
        /// <summary>
        /// Input BSTR, keyword BSTR, then lSearchType and lMultiSeal. It returns a string, where
        /// FileSealByKeywords returns an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern string FileDataSealByKeywords([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// Same argument order as FileVerify, but the first string is named as data rather than a
        /// file name. The int result is passed through.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern int FileDataVerify([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileDataBase64, int lVerifyAll, int lSigNum);
        
        /// <summary>
        /// jsonData is an opaque BSTR, just as in Pdf_SetWaterMarkInfo. The managed side neither
        /// parses nor stores it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern int Pdf_SetAppData([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonData);
        
        /// <summary>
        /// Parameterless int call at DISPID 94. The managed instance is not released by this call,
        /// so later calls still go to the same native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern int Pdf_Logout();
        
        /// <summary>
        /// Parameterless, with a string result. A null BSTR comes back as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern string FileGetSealInfo();
        
        /// <summary>
        /// savePathBase64 comes first and pdfBase64 second. Both are BSTRs, so swapping them
        /// compiles and sends the content where the path should be.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern int FileSaveBase64([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string savePathBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pdfBase64);
        
        /// <summary>
        /// lSignType is a plain int passed by value with no managed check. The int result is the
        /// only outcome the caller sees.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern int Pdf_HandwritingBoardSign(int lSignType);
        
        /// <summary>
        /// lShow is an int, and unlike the void Pdf_ShowLeftBar, this method returns an int that
        /// the caller can check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern int Pdf_HWBoardCopyShow(int lShow);
        
        /// <summary>
        /// Parameterless int call at DISPID 99. Pdf_GetLastParallelSignData and
        /// Pdf_MergeParallelSignEx follow at DISPIDs 100 and 101.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern int Pdf_ParallelSignEx();
        
        /// <summary>
        /// Returns a string with no arguments. Its type matches the signInfoJson parameter of the
        /// merge members, so its result can be passed to them directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern string Pdf_GetLastParallelSignData();
        
        /// <summary>
        /// signInfoJson is a single BSTR with no managed validation. The int result is the only
        /// report of success or failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int Pdf_MergeParallelSignEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signInfoJson);
        
        /// <summary>
        /// Three BSTRs in a fixed order: input, output, then signInfoJson. The signature is
        /// identical to FileMergeParallelSign, so the method name alone decides which native member
        /// runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern int FileMergeParallelSignEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signInfoJson);
        
        /// <summary>
        /// Input and output names are two BSTRs, and an int comes back. Nothing is checked before
        /// dispatch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern int FileRewritePDF([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64);
        
        /// <summary>
        /// Has exactly the same parameter types and order as FileMergeParallelSignEx, differing
        /// only in name and in DISPID (104 here, 102 there). Calling the wrong one compiles without
        /// complaint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern int FileMergeParallelSign([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signInfoJson);
        
        /// <summary>
        /// One BSTR in and one string out. The returned text is a managed copy, and the native
        /// buffer is freed once it has been converted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern string FileGetParallelSealInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64);
        
        /// <summary>
        /// Parameterless, with a string result. Any list structure inside the returned text has to
        /// be parsed by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern string Pdf_GetKeySealPicList();
        
        /// <summary>
        /// Parameterless int call at DISPID 107. It takes no keyword or offset arguments, unlike
        /// FileParallelSealByKeywords.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern int Pdf_BatchParallelSign();
        
        /// <summary>
        /// Adds XOffset and YOffset as ints after the FileSealByKeywords argument list, so these
        /// offsets are whole numbers, unlike the float coordinates elsewhere. The result is a
        /// string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern string FileParallelSealByKeywords([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFileNameBase64, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);
        
        /// <summary>
        /// Returns a string with no arguments. Its type matches the signInfoJson parameter of
        /// Pdf_MergeParallelSignArray, so the two can be chained directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern string Pdf_GetAllParallelSignData();
        
        /// <summary>
        /// Takes one signInfoJson BSTR and returns an int, the same shape as
        /// Pdf_MergeParallelSignEx. It carries DISPID 110, the highest in the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int Pdf_MergeParallelSignArray([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string signInfoJson);
    }
}
