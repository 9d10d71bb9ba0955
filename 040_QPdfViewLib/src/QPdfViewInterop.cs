/*
 * Declares managed views of two COM components, and the fixed-layout value types used with them,
 * so .NET code can create and drive them. QPdfViewClass and UkeyAdapterClass are ComImport
 * classes, so their methods have no managed body. The runtime routes each call to the native
 * object, found through the class GUID, and each member carries a dispatch ID. Both classes share
 * the same thirteen members, setEnabled through grab, under dispatch IDs 41 to 53. After that, one
 * adds PDF file calls and the other adds certificate, signing and encryption calls. Events from
 * each object are wired through the source interface named in its ComSourceInterfaces attribute.
 */
namespace QPdfViewLib {
	
	
	/// <summary>
	/// Cursor shapes, each tied to a fixed integer from 0 to 16 with no gaps. A value crosses COM
	/// as the bare integer, so renaming a member is harmless, but changing or reordering a number
	/// changes the shape the native side receives. C# enums don't range-check, so a cast can still
	/// produce a value outside 0–16.
	/// </summary>
	public enum MousePointer {
		
		/// <summary>
		/// Zero is the default of any unset field or variable of this enum type, so an
		/// uninitialised value reads as ArrowCursor.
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
		/// This is the highest defined value; a new shape must take 17 or above so existing numbers
		/// keep their meaning.
		/// </summary>
		BusyCursor = 16,
	}
	
	
	/// <summary>
	/// ComImport makes the runtime treat this type as a COM class. Writing new QPdfViewClass() asks
	/// COM to create the object registered under the GUID below, and the instance returned is a
	/// runtime-callable wrapper holding a reference to it.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.ComSourceInterfaces("QPdfViewLib.IQPdfViewEvents\x00\x00")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(1058)))]
	[System.Runtime.InteropServices.GuidAttribute("7B19460C-48FA-4DAF-83CC-B724E55BACF4")]
	public class QPdfViewClass : IQPdfView, QPdfView, IQPdfViewEvents_Event {
		
		/// <summary>
		/// Late-bound callers find a member by its dispatch ID. Here the IDs run from 41 to 58
		/// without gaps, so renumbering a member breaks any caller that binds by ID.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setEnabled([System.Runtime.InteropServices.InAttribute()] bool p0) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setDisabled([System.Runtime.InteropServices.InAttribute()] bool p0) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setWindowModified([System.Runtime.InteropServices.InAttribute()] bool p0) ;
		
		/// <summary>
		/// BStr marshaling copies the managed string into a new BSTR for the duration of the call
		/// and frees it afterwards. Under COM rules for input strings, the native side must copy
		/// the text if it keeps it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setWindowTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0) ;
		
		/// <summary>
		/// The style sheet text is passed through unchanged as a BSTR, and a null C# string crosses
		/// as a null BSTR rather than an empty one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setStyleSheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setFocus() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setVisible([System.Runtime.InteropServices.InAttribute()] bool p_visible) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void show() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void hide() ;
		
		/// <summary>
		/// The only member among 41 to 53 that returns a value apart from grab. The marshaler
		/// converts the native boolean into a C# bool, and with PreserveSig it is the method's real
		/// return rather than an out-parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern bool close() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void raise() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void lower() ;
		
		/// <summary>
		/// The rectangle argument is typed object and marshaled as UnmanagedType.Struct, which
		/// means a VARIANT, and OptionalAttribute lets callers leave it out. The result is an OLE
		/// picture interface from stdole. The wrapper holds a COM reference, released when it is
		/// finalised or passed to Marshal.ReleaseComObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern stdole.IPictureDisp grab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object p_rectangle) ;
		
		/// <summary>
		/// The path crosses as a BSTR. The method returns nothing, so this declaration gives the
		/// caller no success flag for the open.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void openFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath) ;
		
		/// <summary>
		/// Returns a plain int straight from the native side, with no HRESULT translation in
		/// between.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern int getSignatureCount() ;
		
		/// <summary>
		/// Returns a raw int. Because PreserveSig is set, any status encoded in it reaches the
		/// caller unchanged, and no exception is raised for it here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern int savePdf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_filePath) ;
		
		/// <summary>
		/// The returned BSTR is copied into a managed string and the native buffer is freed by the
		/// marshaler, so the caller owns only the managed copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string getFilePath() ;
		
		/// <summary>
		/// DispId 58 ends the numbering for this class. The same number means genRandomKey on
		/// UkeyAdapterClass, because dispatch IDs only have meaning within one interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void closePdf() ;
	}
	
	/// <summary>
	/// Sequential layout with Pack=4 keeps the fields in declared order. Two 4-byte ints give an
	/// 8-byte record with no padding, and the GUID identifies the record type to COM.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("CB5F84B3-29E5-491D-BA18-5472488EEFBA")]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
	public struct QSize {
		
		/// <summary>
		/// Offset 0; height follows at offset 4, so swapping the two declarations swaps the values
		/// the native side reads.
		/// </summary>
		public int width;
		
		public int height;
	}
	
	/// <summary>
	/// The same layout rules as QSize apply: two ints at offsets 0 and 4, 8 bytes in all, field
	/// order fixed.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("3BE838A3-3FAC-BFC4-4C6C-37C44D030252")]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
	public struct QPoint {
		
		public int x;
		
		public int y;
	}
	
	/// <summary>
	/// Four ints at offsets 0, 4, 8 and 12, 16 bytes in all. Unlike QSize, it stores opposite edges
	/// rather than a size, so an extent is a difference: left 10 and right 110 give 100 across.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("34030F30-E359-4FE6-AB82-39766F5D91EE")]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
	public struct QRect {
		
		public int left;
		
		public int top;
		
		public int right;
		
		public int bottom;
	}
	
	
	/// <summary>
	/// This GUID is the class ID COM creates an object from when UkeyAdapterClass is constructed
	/// with new.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F292D236-0F3D-4EFB-96EC-BC25E2F4777F")]
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces("QPdfViewLib.IUkeyAdapterEvents\x00\x00")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(1058)))]
	public class UkeyAdapterClass : IUkeyAdapter, UkeyAdapter, IUkeyAdapterEvents_Event {
		
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setEnabled([System.Runtime.InteropServices.InAttribute()] bool p0) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setDisabled([System.Runtime.InteropServices.InAttribute()] bool p0) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setWindowModified([System.Runtime.InteropServices.InAttribute()] bool p0) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setWindowTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setStyleSheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setFocus() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void setVisible([System.Runtime.InteropServices.InAttribute()] bool p_visible) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void show() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void hide() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern bool close() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void raise() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern void lower() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern stdole.IPictureDisp grab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object p_rectangle) ;
		
		/// <summary>
		/// The PIN crosses as a BSTR. The result is a raw int whose meaning is set by the native
		/// object, and PreserveSig passes it through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern int VerifyPin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_pin) ;
		
		/// <summary>
		/// Takes no arguments, so the certificate returned depends on state held on the native
		/// side, not on anything in the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string getCertificate() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string getEncCertificate() ;
		
		/// <summary>
		/// Takes a certificate as a string plus an integer item selector. Which numbers are valid
		/// and what each selects is decided by the native object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string getCertDetail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strCert, [System.Runtime.InteropServices.InAttribute()] int p_itemNo) ;
		
		/// <summary>
		/// The key comes back as a string, the same type as the key parameter of encryptFile and
		/// decryptFile, so it can be passed to them without conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string genRandomKey() ;
		
		/// <summary>
		/// Three strings in the order input path, output path, key. All three share one type, so
		/// swapping the first two still compiles, but it changes which file is read and which is
		/// written.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern bool encryptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_inFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_outFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strRandomKey) ;
		
		/// <summary>
		/// Uses the same parameter order as encryptFile and returns a bool. Keep calls to the two
		/// in the same input, output, key order.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern bool decryptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_inFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_outFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strRandomKey) ;
		
		/// <summary>
		/// The data and the certificate are two separate BSTRs, in that order; both are strings, so
		/// their order is not checked by the compiler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string encryptPubKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strCert) ;
		
		/// <summary>
		/// Takes only the data, so any private key used comes from native-side state rather than
		/// from the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string decryptPriKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_strData) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string getSignPicture() ;
		
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetVersion() ;
		
		/// <summary>
		/// Takes four string filters and an int type code. Each string is marshaled as its own
		/// BSTR, and a null argument crosses as a null BSTR rather than an empty one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SelectCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSubjectDNFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrIssuerDNFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSerialNumFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrCSPName, [System.Runtime.InteropServices.InAttribute()] int p_lCertType) ;
		
		/// <summary>
		/// The certificate and the info selector are both strings, so the compiler can't catch them
		/// being passed in the wrong order.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCertInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_certBase64, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrInfoType) ;
		
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SignData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSourceData) ;
		
		/// <summary>
		/// Returns a string rather than a bool, so the result has to be read and interpreted, not
		/// tested as a truth value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string VerifySignData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSignature) ;
		
		/// <summary>
		/// Takes the recipient certificate as a separate argument, while DecryptData takes only the
		/// envelope.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string EncryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrBase64Cert) ;
		
		/// <summary>
		/// With no key argument, decryption relies on key material the native object already holds.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string DecryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrEnvelope) ;
		
		/// <summary>
		/// The key is a System.Array with no MarshalAs, so it crosses as a SAFEARRAY whose element
		/// type follows the managed array. GenKey returns the same declared type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SymmetricEncryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrData, [System.Runtime.InteropServices.InAttribute()] System.Array p_bstrKey) ;
		
		/// <summary>
		/// Takes Base64-named ciphertext and the same System.Array key type as
		/// SymmetricEncryptData, so one key object can serve both calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SymmetricDecryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_pbstrEncrypedDataBase64, [System.Runtime.InteropServices.InAttribute()] System.Array p_bstrKey) ;
		
		/// <summary>
		/// Takes no arguments, so what it returns depends on native-side state left by earlier
		/// calls; its result is copied into a managed string like the other BSTR returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetLastErrorDesc() ;
		
		/// <summary>
		/// The SAFEARRAY result arrives as an untyped System.Array, so callers must cast it to the
		/// concrete array type before reading its elements.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		public virtual extern System.Array GenKey() ;
		
		/// <summary>
		/// DispId 75 is the last in this class. The signature string is paired with an int
		/// selector, and which values the selector accepts is set by the native object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		[System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetDataInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSignature, [System.Runtime.InteropServices.InAttribute()] int p_ulDataType) ;
	}
}
