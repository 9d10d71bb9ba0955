/*
 * Declares the creatable COM class of the sigocx control, whose members have no managed bodies.
 * Creating it with new activates the registered COM object with this class GUID, and the runtime
 * routes every call to that object. It repeats the _Dsigocx members with the same DispIds and
 * signatures. It also implements _DsigocxEvents_Event, the interface the event provider
 * implements, and names _DsigocxEvents as its event source. If the class is not registered on the
 * machine, activation throws a COMException.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace sigocxLib
{
	/// <summary>
	/// FCanCreate and FControl mark the class as creatable and as an ActiveX control.
	/// ClassInterfaceType.None means no extra class interface is generated, so the object is
	/// reached through the interfaces it lists.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[Guid("143AA70A-D02B-4F8D-9107-99ECC5229515")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_DsigocxEvents))]
	public class sigocxClass
		: _Dsigocx, sigocx, _DsigocxEvents_Event
	{
		/// <summary>
		/// As extern virtual members, these have no body, and the runtime forwards each call to the
		/// COM object.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_keygen_func(ref byte wxy, ref byte privkey, int lParams);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_sign_func(int pre, ref byte hash, ref byte privkey, ref byte crs, int lParams);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_verify_func(int pre, ref byte hash, ref byte crs, ref byte wxy, int lParams);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_encrypt_func(ref byte msg, ref byte wxy, ref byte outmsg, int lParams);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_decrypt_func(ref byte msg, ref byte privkey, ref byte outmsg, int lParams);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_cert_to_publickey_func(ref byte str, ref byte wxy, int lParams);

		/// <summary>
		/// Each DispId here must equal the one on the same member of _Dsigocx, since that number,
		/// not the name, selects the method the control runs.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_keygen_string_func([MarshalAs(UnmanagedType.BStr)] ref string wxy, [MarshalAs(UnmanagedType.BStr)] ref string privkey, int lParams);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_sign_string_func(int pre, [MarshalAs(UnmanagedType.BStr)] string hash, [MarshalAs(UnmanagedType.BStr)] string privkey, [MarshalAs(UnmanagedType.BStr)] ref string crs, int lParams);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_verify_string_func(int pre, [MarshalAs(UnmanagedType.BStr)] string hash, [MarshalAs(UnmanagedType.BStr)] string crs, [MarshalAs(UnmanagedType.BStr)] string wxy, int lParams);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_encrypt_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] string wxy, [MarshalAs(UnmanagedType.BStr)] ref string outmsg, int lParams);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm2_decrypt_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] string privkey, [MarshalAs(UnmanagedType.BStr)] ref string outmsg, int lParams);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_cert_to_publickey_string_func([MarshalAs(UnmanagedType.BStr)] string str, [MarshalAs(UnmanagedType.BStr)] ref string wxy, int lParams);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm3_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] ref string hash, int lParam);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm3_pre_with_id_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] string user_id, [MarshalAs(UnmanagedType.BStr)] string wxy, [MarshalAs(UnmanagedType.BStr)] ref string hash, int lParam);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm3_func(ref byte msg, ref byte hash, int lParam);

		/// <summary>
		/// Like the other byte forms, every buffer argument is one byte passed by reference, and
		/// the int result is whatever the control returns.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int crypto_sm3_pre_with_id_func(ref byte msg, ref byte user_id, ref byte wxy, ref byte hash, int lParam);
	}
}
