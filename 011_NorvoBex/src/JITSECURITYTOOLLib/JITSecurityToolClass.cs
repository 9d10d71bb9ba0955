/*
 * Gives .NET code a typed way to create and drive a native COM control. Every method, property and
 * event here is extern, so the runtime forwards each call to the COM object named by the class
 * GUID, and no logic runs in managed code. Inputs go out as strings marshaled to BSTRs plus plain
 * ints. Results come back as int values, BSTR strings or one bool. Several members take no
 * arguments, so what they return can only come from state the native object keeps between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JITSECURITYTOOLLib
{
	/// <summary>
	/// ComImport with this Guid makes constructing the class create the registered COM object under
	/// that class id. The type-library flags mark it creatable and a control.
	/// ClassInterfaceType.None means no class interface is generated, so calls bind through the
	/// implemented interfaces. ComSourceInterfaces names the event source interface as a
	/// null-delimited list.
	/// </summary>
	[Guid("F1FDD7D2-0192-4F66-A015-4FC6235E8B74"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("JITSECURITYTOOLLib._DJITSecurityToolEvents\0"), ComImport]
	public class JITSecurityToolClass : JITSecurityTool, _DJITSecurityTool, _DJITSecurityToolEvents_Event
	{
		// Events
		public virtual extern event _DJITSecurityToolEvents_GetModeEventHandler GetMode;

		/// <summary>
		/// Subscribing a handler to any of these events makes the runtime attach a sink through the
		/// control's connection point for the source interface; when each event fires is decided
		/// entirely in native code.
		/// </summary>
		public virtual extern event _DJITSecurityToolEvents_ReadCertProcessEventHandler ReadCertProcess;

		public virtual extern event _DJITSecurityToolEvents_SetModeEventHandler SetMode;

		// Methods
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// PreserveSig returns the native int unchanged, so an error shows up in that number rather
		/// than as an exception. Each length argument is passed through as given and is never
		/// derived from its string, so the caller computes it and keeps it in step with its PIN.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int ChangePin([MarshalAs(UnmanagedType.BStr)] string pOldPin, int OldPinLen, [MarshalAs(UnmanagedType.BStr)] string pNewPin, int NewPinLen);
		/// <summary>
		/// No decrypted content comes back from this call itself, only the int; anything else it
		/// produces has to be fetched through other members of the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int decEnvelop([MarshalAs(UnmanagedType.BStr)] string cryptCertPath, [MarshalAs(UnmanagedType.BStr)] string cryptcertpwd, [MarshalAs(UnmanagedType.BStr)] string decmsgbase64);
		/// <summary>
		/// The receiver's certificate arrives as a path plus password while the sender's arrives as
		/// base64 text, so the two certificate arguments are not interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int decryptverify([MarshalAs(UnmanagedType.BStr)] string encryptCertPath, [MarshalAs(UnmanagedType.BStr)] string encryptCertPasswd, [MarshalAs(UnmanagedType.BStr)] string sendSignCert64, [MarshalAs(UnmanagedType.BStr)] string cipherData64);
		/// <summary>
		/// Arguments are passed by position under dispatch id 35, so the extra FilePath must stay
		/// last, after the ciphertext.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern int decryptverifyEX([MarshalAs(UnmanagedType.BStr)] string encryptCertPath, [MarshalAs(UnmanagedType.BStr)] string encryptCertPwd, [MarshalAs(UnmanagedType.BStr)] string sendSignCert64, [MarshalAs(UnmanagedType.BStr)] string cipherData64, [MarshalAs(UnmanagedType.BStr)] string FilePath);
		/// <summary>
		/// Unlike the EX form, no ciphertext string is passed; input and output both go through
		/// file paths.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern int decryptverifyF2F([MarshalAs(UnmanagedType.BStr)] string encryptCertPath, [MarshalAs(UnmanagedType.BStr)] string encryptCertPwd, [MarshalAs(UnmanagedType.BStr)] string sendSignCert64, [MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string FilePath);
		/// <summary>
		/// The length travels separately from the BSTR, as in ChangePin.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int digest([MarshalAs(UnmanagedType.BStr)] string msgRaw, int msgRawLen);
		/// <summary>
		/// Here the certificate goes in as PEM text, not as a path and password as in signEnvelop.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern int encEnvelop([MarshalAs(UnmanagedType.BStr)] string cryptcertpem, [MarshalAs(UnmanagedType.BStr)] string msgRaw);
		/// <summary>
		/// Role mirror of decryptverify: the signer's key comes from a path and password, the
		/// receiver's encryption certificate from base64 text.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern int encryptsign([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signKeyPasswd, [MarshalAs(UnmanagedType.BStr)] string recvEncryptCert64, [MarshalAs(UnmanagedType.BStr)] string msgRaw);
		/// <summary>
		/// FilePath takes the place of msgRaw, so the message comes from a file rather than a
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern int encryptsignEX([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string recvEncryptCert64, [MarshalAs(UnmanagedType.BStr)] string FilePath);
		/// <summary>
		/// Takes both an input path and an output path.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern int encryptsignF2F([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string recvEncryptCert64, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath);
		/// <summary>
		/// The returned BSTR is turned into a .NET string by the marshaller. Hex and decimal ids
		/// mix freely: 0x2d is 45, next to GetAppInfo at 0x2f, which is 47.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x2d)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAppInf();
		/// <summary>
		/// GetAppInf and GetAppInfo differ by one letter but sit on different dispatch ids (45 and
		/// 47), so choosing the wrong one calls a different native routine.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x2f)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAppInfo([MarshalAs(UnmanagedType.BStr)] string AppID);
		/// <summary>
		/// With no arguments, the string returned depends only on state inside the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getconten();
		/// <summary>
		/// A separate call from getconten; nothing in this declaration ties the length it returns
		/// to the string that getconten returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern int getcontenlen();
		/// <summary>
		/// Argument-free like getsigncert; both read whatever the native object currently holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getcryptcert();
		/// <summary>
		/// This is the control's own member at dispatch id 0x16 (22), not the Win32 function or
		/// Marshal.GetLastWin32Error, so it reports what the native object keeps.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x16)]
		public virtual extern int GetLastError();
		/// <summary>
		/// 0x2b is 43 and 0x2c is 44; GetLiceInfo at 0x2e (46) is the one that takes an id.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x2b)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLice();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x2c)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLiceGSID();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x2e)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLiceInfo([MarshalAs(UnmanagedType.BStr)] string LiceID);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getsigncert();
		/// <summary>
		/// Dispatch id 0x1a is 26; readSingleCert sits at 0x18 (24).
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x1a)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getSingleCertPath();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getTempPath();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getUnit();
		/// <summary>
		/// The serial number goes in as a string and the certificate kind as a raw int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x31)]
		public virtual extern int GetUserCert([MarshalAs(UnmanagedType.BStr)] string certSN, int certtype);
		/// <summary>
		/// Id 0x15 is 21; the int is whatever the native side returns, with no managed conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x15)]
		public virtual extern int GetValidp();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getWorkPath();
		/// <summary>
		/// All three inputs are BSTR strings passed in this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x27)]
		public virtual extern int Hermit([MarshalAs(UnmanagedType.BStr)] string picpath, [MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string nszsigncert);
		/// <summary>
		/// No arguments; its only output is the returned int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int initcontrol();
		/// <summary>
		/// sealtype and rgbflag are passed as raw ints with no managed checking of their range.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x30)]
		public virtual extern int MakeSeal([MarshalAs(UnmanagedType.BStr)] string maintext, [MarshalAs(UnmanagedType.BStr)] string picpath, int sealtype, int rgbflag);
		/// <summary>
		/// Two certificates are described by repeating path, type, password triples, encryption
		/// first and signing second; swapping the groups shifts every argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern int readcert([MarshalAs(UnmanagedType.BStr)] string cryptCertPath, int cryptCertType, [MarshalAs(UnmanagedType.BStr)] string cryptCertPasswd, [MarshalAs(UnmanagedType.BStr)] string signCertPath, int signCertType, [MarshalAs(UnmanagedType.BStr)] string signCertPasswd);
		/// <summary>
		/// Takes one path, type and password triple rather than the two triples readcert takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x18)]
		public virtual extern int readSingleCert([MarshalAs(UnmanagedType.BStr)] string singleCertPath, int appType, [MarshalAs(UnmanagedType.BStr)] string singleCertPwd);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern int Recover([MarshalAs(UnmanagedType.BStr)] string picpath);
		/// <summary>
		/// With no MarshalAs, bool in COM interop is marshaled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x2a)]
		public virtual extern bool ServerTime();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x24)]
		public virtual extern int ShowPic([MarshalAs(UnmanagedType.BStr)] string keypwd, [MarshalAs(UnmanagedType.BStr)] string compicpath, [MarshalAs(UnmanagedType.BStr)] string aupicpath);
		/// <summary>
		/// picindex and rgbflag go through as plain ints beside the two string arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x29)]
		public virtual extern int ShowSinglePic([MarshalAs(UnmanagedType.BStr)] string keypwd, int picindex, [MarshalAs(UnmanagedType.BStr)] string picpath, int rgbflag);
		/// <summary>
		/// msgRawLen is passed apart from msgRaw, as in digest.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern int signdata([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string msgRaw, int msgRawLen);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x20)]
		public virtual extern int signdataEX([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string FilePath);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x10)]
		public virtual extern int signEnvelop([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string msgRaw);
		/// <summary>
		/// The certificate is PEM text and the message base64, unlike the path-based sign calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x11)]
		public virtual extern int verifyEnvelop([MarshalAs(UnmanagedType.BStr)] string signcertpem, [MarshalAs(UnmanagedType.BStr)] string verifymsgbase64);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x1b)]
		public virtual extern int VerifyPin([MarshalAs(UnmanagedType.BStr)] string pPin, int len);
		/// <summary>
		/// The signature is the last string argument, after the message and its length.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x1f)]
		public virtual extern int verifySign([MarshalAs(UnmanagedType.BStr)] string signcertder, [MarshalAs(UnmanagedType.BStr)] string msgRaw, int msgRawLen, [MarshalAs(UnmanagedType.BStr)] string signdata);
		/// <summary>
		/// The file path replaces the message string and its length.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x21)]
		public virtual extern int verifySignEX([MarshalAs(UnmanagedType.BStr)] string signcertder, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string signdata);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x19)]
		public virtual extern int whichDevice();

		// Properties
		[DispId(1)]
		public extern string Email { get; set; }
		[DispId(7)]
		public extern string EncCertSN { get; set; }
		[DispId(5)]
		public extern string EndTime { get; set; }
		[DispId(2)]
		public extern string Issuer { get; set; }
		/// <summary>
		/// These explicit interface implementations carry the same dispatch ids as the public
		/// properties (Email 1, Issuer 2, Subject 3, StartTime 4, EndTime 5, SignCertSN 6,
		/// EncCertSN 7). Reading through the class or through _DJITSecurityTool therefore reaches
		/// the same native property, and changing one id without its twin would split them.
		/// </summary>
		[DispId(1)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.Email
		{
			// Each accessor repeats the property's dispatch id so get and set both route to id 1.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			set;
		}
		[DispId(7)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.EncCertSN
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			set;
		}
		[DispId(5)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.EndTime
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			set;
		}
		[DispId(2)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.Issuer
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			set;
		}
		[DispId(6)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.SignCertSN
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			set;
		}
		[DispId(4)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.StartTime
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			set;
		}
		[DispId(3)]
		extern string JITSECURITYTOOLLib._DJITSecurityTool.Subject
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			set;
		}
		/// <summary>
		/// Public twin of the explicit SignCertSN above, on the same id 6.
		/// </summary>
		[DispId(6)]
		public extern string SignCertSN { get; set; }
		[DispId(4)]
		public extern string StartTime { get; set; }
		/// <summary>
		/// Public twin of the explicit Subject, on the same id 3.
		/// </summary>
		[DispId(3)]
		public extern string Subject { get; set; }
	}
}
