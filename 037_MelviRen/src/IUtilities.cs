/*
 * Declares the .NET view of a COM automation object whose members cover byte and string
 * conversion, text encodings, hashing and random data, certificate signing, verification and
 * encryption, timestamps, device and password-cache settings, and factories for certificate,
 * store, message, MIME and JSON/JWS/JWT/JWE objects. No member runs in .NET. Each one is an
 * internal call on a ComImport interface, so the runtime forwards it to the native object and
 * marshals values as VARIANT, BSTR, VARIANT_BOOL, 32-bit integer, DATE or interface pointer, as
 * the attributes say. Binary data crosses as object, which is a VARIANT, so callers box what they
 * pass and cast what they get back. Many members come in Set/Get or length/element pairs whose
 * values live in the COM object, because this interface has no fields of its own.
 */
#pragma warning disable CS1591, CS0108, CS0114

namespace MelviRen
{
	/// <summary>
	/// ComImport means no managed class implements this interface, and the Guid is the interface ID
	/// used to query the native object, so it must match the registered type exactly. No
	/// InterfaceType attribute is given, so the runtime treats the interface as dual. That makes
	/// declaration order define the vtable slots used by early-bound calls, and reordering or
	/// inserting members shifts every later slot. DispIds run from 1 to 103 in declaration order
	/// and must equal the IDs used by late-bound IDispatch callers. The TypeLibType value is passed
	/// through as written.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)4288))]
	[global::System.Runtime.InteropServices.Guid("F0759F46-051E-4BA9-B978-283057D14C76")]
	[global::System.Runtime.InteropServices.ComImport()]
	public interface IUtilities
	{
		/// <summary>
		/// Both operands travel as VARIANTs, and the answer returns as VARIANT_BOOL, which the
		/// marshaler turns into a .NET bool. How unequal lengths or non-array input are handled is
		/// decided by the COM object.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.InteropServices.DispId(((int)1))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool ByteArrayCompare([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object barray1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object barray2);
		/// <summary>
		/// Leaving out capital sends true. A C# default value is written into each call site when
		/// that caller is built, so changing it here reaches existing callers only after they are
		/// rebuilt.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)2))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string BinaryToHex([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object bin, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] [global::System.Runtime.InteropServices.In()] bool capital = true);
		/// <summary>
		/// The result is a VARIANT. When it holds a one-dimensional SAFEARRAY of bytes, the runtime
		/// delivers it as byte[], so cast it after checking its type.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)3))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object HexToBinary([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string hex);
		/// <summary>
		/// str crosses as a BSTR, and the result returns as a VARIANT. cp is a plain 32-bit value
		/// passed through unchanged, and Decode below takes a cp argument of the same type.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)4))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object Encode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string str, [global::System.Runtime.InteropServices.In()] int cp);
		/// <summary>
		/// Takes data as a VARIANT and returns a BSTR. If the COM object returns a null BSTR, the
		/// caller receives null, not an empty string.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)5))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string Decode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data, [global::System.Runtime.InteropServices.In()] int cp);
		/// <summary>
		/// flag has no C# default here, while Base64Decode defaults its flag to 0, so every
		/// early-bound caller of this member must supply flag explicitly.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)6))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string Base64Encode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data, [global::System.Runtime.InteropServices.In()] int flag);
		/// <summary>
		/// Leaving out flag sends 0. The decoded data returns as a VARIANT, so the COM object, not
		/// this signature, decides its element type.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)7))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object Base64Decode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string str, [global::System.Runtime.InteropServices.In()] int flag = 0);
		/// <summary>
		/// Returns an interface pointer wrapped in a runtime callable wrapper. The native object
		/// stays alive while the wrapper is reachable, or until Marshal.ReleaseComObject or
		/// FinalReleaseComObject drops it.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)8))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.DeviceSet CreateDeviceSetObject();
		/// <summary>
		/// Lifetime follows the same rules as the other factory members. A call through a wrapper
		/// that has already been released throws InvalidComObjectException, so drop references once
		/// released.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)9))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Device CreateDeviceObject();
		/// <summary>
		/// The Certificate type returned here is the same type taken by the signing, encryption,
		/// verification and private-key members below, so the result is type-compatible with those
		/// parameters.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)10))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Certificate CreateCertificateObject();
		/// <summary>
		/// No member of this interface accepts a Store, so the returned wrapper is used only
		/// through its own members.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)11))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Store CreateStoreObject();
		/// <summary>
		/// No member of this interface takes a CertPath back, so the wrapper is used on its own,
		/// with the same lifetime rules as the other factories.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)12))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.CertPath CreateCertPathObject();
		/// <summary>
		/// GetEnvelopedDataObject returns the same interface type. Whether the two hand out
		/// separate or shared instances is decided by the COM object, so code must not rely on
		/// either.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)13))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.EnvelopedData CreateEnvelopedDataObject();
		/// <summary>
		/// GetSignedDataObject returns the same interface type. Nothing here states whether the two
		/// calls return the same native instance.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)14))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.SignedData CreateSignedDataObject();
		/// <summary>
		/// GetTimeStampObject returns the same interface type, and the same caution about separate
		/// or shared instances applies.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)15))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.TimeStamp CreateTimeStampObject();
		/// <summary>
		/// Takes and returns nothing, so a failure can show up only as a failing HRESULT, which the
		/// runtime throws as an exception, or through GetLastError. Nothing in this interface makes
		/// callers pair it with UnregEvent or call the two in order.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)16))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegEvent();
		/// <summary>
		/// Like RegEvent, this has no result value; because the interface is not marked
		/// PreserveSig, an error HRESULT surfaces only as a thrown exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)17))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnregEvent();
		/// <summary>
		/// Type is a plain 32-bit selector with no enum behind it in this interface, so valid
		/// values are whatever the COM object accepts. data is the encoded input, passed as a
		/// VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)18))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string DecodeASN1String([global::System.Runtime.InteropServices.In()] int Type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// Together with GetByteArrayData, this walks a VARIANT array one element per COM call.
		/// .NET code that already holds a byte[] can read its Length and index it directly,
		/// avoiding those round trips.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)19))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetByteArrayLength([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object barray);
		/// <summary>
		/// Each element comes back as a 32-bit int, not a byte. The return has no MarshalAs, which
		/// for int gives the same 4-byte layout as I4. Range checking of index is left to the COM
		/// object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)20))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetByteArrayData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object barray, [global::System.Runtime.InteropServices.In()] int index);
		/// <summary>
		/// Returns a CertVerify wrapper. No other member here accepts one, so it is used only
		/// through its own members.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)21))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.CertVerify CreateCertVerifyObject();
		/// <summary>
		/// Takes no arguments and acts only on the cache held by the COM object, which
		/// SetPwdCacheTime and Get/SetPwdCacheOption also configure.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)22))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearPwdCache();
		/// <summary>
		/// seconds is passed unchecked as a signed 32-bit value, so how zero or negative values
		/// behave is decided by the COM object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)23))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetPwdCacheTime([global::System.Runtime.InteropServices.In()] int seconds);
		/// <summary>
		/// Takes no argument, unlike UnRegCertByCSPName, which narrows the call by a name.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)24))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnRegCert();
		/// <summary>
		/// name crosses as a BSTR. A null string arrives on the COM side as a null BSTR, not as an
		/// empty one.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)25))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnRegCertByCSPName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string name);
		/// <summary>
		/// Serves string arrays the way GetByteArrayLength serves byte arrays. Pair it with
		/// GetStringArrayData to read entries one call at a time.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)26))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetStringArrayLength([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object stringArray);
		/// <summary>
		/// Returns one element as a BSTR. The interface does not check index against
		/// GetStringArrayLength; the COM object does any validation.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)27))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetStringArrayData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object stringArray, [global::System.Runtime.InteropServices.In()] int index);
		/// <summary>
		/// Leaving out flag sends 3. As with every default here, the value is fixed into callers
		/// when they are built.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)28))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MonitorDevice([global::System.Runtime.InteropServices.In()] int flag = 3);
		/// <summary>
		/// Both input and result are VARIANTs, so the COM object, not the type system, checks what
		/// shape of data is accepted.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)29))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object EncodeSetOf([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// curve defaults to 7 and hashAlgo to 28672. Both are opaque integers passed as given, and
		/// SM2CipherFromDER takes curve with the same default but has no hashAlgo parameter.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)30))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object SM2CipherToDER([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object sm2Cipher, [global::System.Runtime.InteropServices.In()] int curve = 7, [global::System.Runtime.InteropServices.In()] int hashAlgo = 28672);
		/// <summary>
		/// Leaving out curve here and in SM2CipherToDER sends the same value, 7, on both calls. The
		/// result returns as a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)31))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object SM2CipherFromDER([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object derSm2Cipher, [global::System.Runtime.InteropServices.In()] int curve = 7);
		/// <summary>
		/// A method of the COM object, separate from the Win32 thread error and from
		/// Marshal.GetLastWin32Error. Because no member is marked PreserveSig, any failing HRESULT
		/// is already thrown as an exception before this can be read.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)32))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetLastError();
		/// <summary>
		/// Sets the code that pairs with GetLastError. The value is passed through without any
		/// check in this declaration.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)33))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetLastError([global::System.Runtime.InteropServices.In()] int errorCode);
		/// <summary>
		/// Returns a Mime wrapper. The quoted-printable and header members below work on plain
		/// values and do not need one.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)34))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Mime CreateMimeObject();
		/// <summary>
		/// Takes a VARIANT and returns a BSTR, the reverse of QuotedPrintableDecode's shape, so
		/// encoded output is always handled as a string.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)35))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string QuotedPrintableEncode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// Accepts a BSTR and returns a VARIANT, so the caller casts the decoded result, for
		/// example to byte[] when a byte SAFEARRAY comes back.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)36))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object QuotedPrintableDecode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		/// <summary>
		/// charset and data are separate BSTRs, and encodeType is a plain int. MimeHeaderExtsDecode
		/// takes only data, with no charset or encodeType argument.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)37))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string MimeHeaderExtsEncode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string charset, [global::System.Runtime.InteropServices.In()] int encodeType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		/// <summary>
		/// Takes and returns a single BSTR. Any charset or encoding choice is not part of this
		/// call's signature.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)38))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string MimeHeaderExtsDecode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		/// <summary>
		/// len is a signed int, and this declaration does not reject zero or negative values; the
		/// COM object decides how to handle them. The bytes come back inside a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)39))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GenerateRandom([global::System.Runtime.InteropServices.In()] int len);
		/// <summary>
		/// useException crosses as VARIANT_BOOL. Whatever mode it selects, a failing HRESULT is
		/// still raised in .NET as an exception, because the members are not marked PreserveSig.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)40))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetErrorMode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] [global::System.Runtime.InteropServices.In()] bool useException);
		/// <summary>
		/// Returns text as a BSTR, so a null BSTR arrives as null. Read it next to GetLastError,
		/// which gives the numeric code.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)41))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetLastErrorMsg();
		/// <summary>
		/// hashAlgo is an opaque integer with no enum here to limit it. SM2CipherToDER uses a
		/// parameter of the same name, which defaults to 28672 there.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)42))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object Hash([global::System.Runtime.InteropServices.In()] int hashAlgo, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// The recipient certificate crosses as an interface pointer and the clear text as a
		/// VARIANT. The encrypted output also returns as a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)43))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object EnvelopedDataEncrypt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object clearText);
		/// <summary>
		/// Type and condition are forwarded as given. If the COM object returns a null interface
		/// pointer, the caller receives null, so test the result before use.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)44))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Certificate GetUserCert([global::System.Runtime.InteropServices.In()] int Type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string condition);
		/// <summary>
		/// Takes no certificate, unlike EnvelopedDataEncrypt. EnvelopedDataSetDecryptCert and
		/// EnvelopedDataGetDecryptCert are the members whose names refer to a certificate for
		/// decryption.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)45))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object EnvelopedDataDecrypt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object cipherText);
		/// <summary>
		/// Returns a Certificate wrapper, or null if the COM object hands back a null interface
		/// pointer.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)46))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Certificate EnvelopedDataGetDecryptCert();
		/// <summary>
		/// Passes the certificate as an interface pointer. It has to be an object implementing the
		/// imported Certificate interface, such as one from CreateCertificateObject or DecodeCert.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)47))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EnvelopedDataSetDecryptCert([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert);
		/// <summary>
		/// Same return type as CreateEnvelopedDataObject. Which native instance comes back is
		/// decided by the COM object.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)48))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.EnvelopedData GetEnvelopedDataObject();
		/// <summary>
		/// Detached crosses as VARIANT_BOOL, and the signature returns as a VARIANT. Sign below
		/// takes the same certificate and data but has no Detached argument.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)49))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object SignedDataSign([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] [global::System.Runtime.InteropServices.In()] bool Detached, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object tbs);
		/// <summary>
		/// Returns a 32-bit int, not a bool like Verify. cert is marked Optional, so a late-bound
		/// caller may leave it out, while a C# caller must pass a value and can use Type.Missing to
		/// send the "parameter not found" VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)50))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SignedDataVerify([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object tbs, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object signature, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object cert);
		/// <summary>
		/// Takes no arguments, so the certificate returned depends on the COM object's state, not
		/// on anything passed in this call.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)51))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Certificate SignedDataGetSignCert();
		/// <summary>
		/// Takes no arguments. Its input comes from the COM object, not from this call, and its
		/// result returns as a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)52))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object SignedDataAttachTimeStamp();
		/// <summary>
		/// DateTime without MarshalAs travels as an OLE Automation DATE, which holds no time zone.
		/// The returned value therefore has an unspecified Kind, and callers must agree with the
		/// COM side on local or UTC.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)53))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.DateTime SignedDataGetTimeStampTime();
		/// <summary>
		/// Same return type as CreateSignedDataObject. Whether it is the same instance is not
		/// stated here.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)54))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.SignedData GetSignedDataObject();
		/// <summary>
		/// data crosses as a VARIANT, and the token comes back the same way, ready to pass to
		/// TimeStampVerifyToken as its token argument.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)55))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object TimeStampGetToken([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// Returns a DATE-based DateTime with unspecified Kind, just like
		/// SignedDataGetTimeStampTime.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)56))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.DateTime TimeStampGetTime();
		/// <summary>
		/// Returns a Certificate wrapper, or null if the COM object returns a null interface
		/// pointer.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)57))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Certificate TimeStampGetTsaCert();
		/// <summary>
		/// Returns a DateTime, not a success flag. data and token both cross as VARIANTs, and the
		/// result carries no time zone.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)58))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.DateTime TimeStampVerifyToken([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object token);
		/// <summary>
		/// Same return type as CreateTimeStampObject. Which native instance comes back is decided
		/// by the COM object.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)59))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.TimeStamp GetTimeStampObject();
		/// <summary>
		/// encCert crosses as an interface pointer, and clear and cipher text both travel as
		/// VARIANTs. CertDecrypt takes the same encCert parameter.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)60))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object CertEncrypt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate encCert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object clearText);
		/// <summary>
		/// Mirrors CertEncrypt's parameter shape with cipher text in place of clear text. The
		/// result returns as a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)61))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object CertDecrypt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate encCert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object cipherText);
		/// <summary>
		/// Takes a certificate and data like SignedDataSign but has no Detached flag. The signature
		/// returns as a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)62))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object Sign([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object tbs);
		/// <summary>
		/// The result comes back as VARIANT_BOOL, converted to a .NET bool. Unlike
		/// SignedDataVerify, the certificate here is required, not Optional.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.InteropServices.DispId(((int)63))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool Verify([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object tbs, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object signature);
		/// <summary>
		/// The DispId and return attributes appear in a different order than on other members,
		/// which has no effect. pwd crosses as a BSTR, so a null string arrives as a null BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)64))]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanGetCertPrivateKey([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string pwd);
		/// <summary>
		/// data crosses as a VARIANT. The result is a Certificate wrapper, or null if the COM
		/// object returns a null pointer.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)65))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.Certificate DecodeCert([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// The whole configuration is a single BSTR, the same shape that SetConfig accepts.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)66))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetConfig();
		/// <summary>
		/// Takes the entire configuration as one BSTR. This interface does not parse or check it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)67))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetConfig([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string config);
		/// <summary>
		/// Takes a certificate, while SetSignAlgo takes a certType string and an algorithm. A value
		/// is therefore set by type string but read back through a certificate.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)68))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetSignAlgo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::MelviRen.Certificate cert);
		/// <summary>
		/// certType crosses as a BSTR and algo as an opaque 32-bit value, both passed through
		/// unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)69))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSignAlgo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string certType, [global::System.Runtime.InteropServices.In()] int algo);
		/// <summary>
		/// Returns a plain int. Its setter, EnvelopedDataSetEncAlgo, takes one int with no
		/// certificate or type argument.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)70))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int EnvelopedDataGetEncAlgo();
		/// <summary>
		/// algo is an opaque integer passed unchanged, with no range check in this declaration.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)71))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EnvelopedDataSetEncAlgo([global::System.Runtime.InteropServices.In()] int algo);
		/// <summary>
		/// Returns a plain int, the same shape that SignedDataSetIncludeCertOption takes.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)72))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SignedDataGetIncludeCertOption();
		/// <summary>
		/// Option is passed unchecked as a 32-bit value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)73))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SignedDataSetIncludeCertOption([global::System.Runtime.InteropServices.In()] int Option);
		/// <summary>
		/// The policy crosses as a BSTR in both directions, so a null BSTR arrives as null.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)74))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetSelectCertPolicy();
		/// <summary>
		/// Policy is passed unchanged as a BSTR. This interface does not validate it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)75))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSelectCertPolicy([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string Policy);
		/// <summary>
		/// Here the Set member is declared before its Get, the reverse of most pairs. Declaration
		/// order fixes vtable slots, so the two must not be swapped.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)76))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFilterCertCondition([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string condition);
		/// <summary>
		/// Returns the condition as a BSTR, in the same form SetFilterCertCondition accepts.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)77))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetFilterCertCondition();
		/// <summary>
		/// Returns a plain int, read from the same cache that ClearPwdCache and SetPwdCacheTime act
		/// on.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)78))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetPwdCacheOption();
		/// <summary>
		/// Option is passed unchecked as a 32-bit value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)79))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetPwdCacheOption([global::System.Runtime.InteropServices.In()] int Option);
		/// <summary>
		/// Returns text as a BSTR. Nothing here defines its format, so treat it as opaque.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)80))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetVersionInfo();
		/// <summary>
		/// The result crosses as VARIANT_BOOL. It takes no arguments, so the answer reflects
		/// whatever the COM object checks at call time.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.InteropServices.DispId(((int)81))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsKeyInserted();
		/// <summary>
		/// Returns a VARIANT, while VerifyDevicePwd takes deviceId as a BSTR, so a value from here
		/// may need converting to string before it is passed there.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)82))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetDeviceId();
		/// <summary>
		/// Both strings cross as BSTRs, and the result is a plain int, not a bool.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)83))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int VerifyDevicePwd([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string deviceId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string pwd);
		/// <summary>
		/// str crosses as a BSTR, and the encoded bytes come back in a VARIANT.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(((int)84))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object UTF8Encode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string str);
		/// <summary>
		/// Accepts a VARIANT and returns a BSTR, the reverse shape of UTF8Encode.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)85))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string NewUTF8String([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// Takes and returns nothing. Any effect is on state held by the COM object, and a failure
		/// surfaces only as an exception or through GetLastError.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)86))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Reset();
		/// <summary>
		/// The DateTime travels as an OLE DATE, which drops its Kind, so local and UTC values with
		/// the same clock reading look identical to the COM side.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.InteropServices.DispId(((int)87))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsValidTime([global::System.Runtime.InteropServices.In()] global::System.DateTime time);
		/// <summary>
		/// A .NET byte[] passed here crosses as a SAFEARRAY of bytes inside a VARIANT. Other .NET
		/// values are converted by the usual VARIANT rules before the COM object inspects them.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.InteropServices.DispId(((int)88))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsByteArray([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// A null reference is sent as VT_EMPTY and DBNull.Value as VT_NULL. Those two .NET values
		/// reach the COM side as different VARIANT types.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.InteropServices.DispId(((int)89))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsEmpty([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		/// <summary>
		/// value has no MarshalAs. For a COM interface method, a bool parameter is marshaled by the
		/// interop default, VARIANT_BOOL.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)90))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JSON CreateBooleanJSONObject([global::System.Runtime.InteropServices.In()] bool value);
		/// <summary>
		/// Takes no arguments and returns a JSON wrapper. Each call is a separate factory call on
		/// the COM object.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)91))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JSON CreateNullJSONObject();
		/// <summary>
		/// value crosses as an 8-byte double, so large integers beyond double precision lose digits
		/// before reaching the COM side.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)92))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JSON CreateNumberJSONObject([global::System.Runtime.InteropServices.In()] double value);
		/// <summary>
		/// value crosses as a BSTR, so a null string arrives as a null BSTR, not an empty one.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)93))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JSON CreateStringJSONObject([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string value);
		/// <summary>
		/// Takes no arguments and returns a JSON wrapper, like the other JSON factories.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)94))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JSON CreateObjectJSONObject();
		/// <summary>
		/// Returns a JSON wrapper. Elements are added through the JSON object's own members, not
		/// through this interface.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)95))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JSON CreateArrayJSONObject();
		/// <summary>
		/// Type is an opaque int selector passed unchanged. CreateJWTObject and CreateJWEObject
		/// take a selector of the same shape.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)96))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JWS CreateJWSObject([global::System.Runtime.InteropServices.In()] int Type);
		/// <summary>
		/// Type is passed unchanged as a 32-bit value, and the result is a JWT wrapper.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)97))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JWT CreateJWTObject([global::System.Runtime.InteropServices.In()] int Type);
		/// <summary>
		/// Type is passed unchanged as a 32-bit value, and the result is a JWE wrapper.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(((int)98))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::MelviRen.JWE CreateJWEObject([global::System.Runtime.InteropServices.In()] int Type);
		/// <summary>
		/// As with SetFilterCertCondition, Set is declared before Get, and the two slots must keep
		/// this order.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)99))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetAllowCertType([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string allowCertType);
		/// <summary>
		/// Returns the value as a BSTR, in the same form SetAllowCertType accepts.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)100))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetAllowCertType();
		/// <summary>
		/// A request string goes in and a response string comes out, both as BSTRs. The interface
		/// does not parse or validate either one.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(((int)101))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string CryptoJsonRpcCallBack([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string jsonRequest);
		/// <summary>
		/// useStatus has no In attribute, which is the default direction for a plain int parameter
		/// anyway.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(((int)102))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetUseSKFDevicesStatus(int useStatus);
		/// <summary>
		/// Returns a plain int, the same shape SetUseSKFDevicesStatus takes. This member holds the
		/// last vtable slot and DispId, 103.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.InteropServices.DispId(((int)103))]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetUseSKFDevicesStatus();
	}
}

#pragma warning restore CS1591, CS0108, CS0114
