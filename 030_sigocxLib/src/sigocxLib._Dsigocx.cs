/*
 * Declares the late-bound dispatch interface of the sigocx control, so each call reaches the COM
 * object by its DispId rather than by a vtable slot. The sm2 and cert members come in two forms:
 * DispIds 1 to 6 pass single bytes by reference, and DispIds 7 to 12 exchange BSTR strings. sm3
 * has string forms at 13 and 14 and byte forms at 15 and 16. Each member returns an int from the
 * control, and only ref parameters can be written back to the caller.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace sigocxLib
{
	/// <summary>
	/// The GUID must equal the interface ID in the control's type library, or the query for this
	/// interface on the COM object fails. With ComImport the runtime generates no managed
	/// implementation.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("1C0BD134-C017-4438-B308-0DAE5F28E4A4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _Dsigocx
	{
		/// <summary>
		/// -552 is the standard dispatch ID for an ActiveX control's About box, so the control
		/// looks up this member by that number, not by name.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AboutBox();

		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_keygen_func(ref byte wxy, ref byte privkey, int lParams);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_sign_func(int pre, ref byte hash, ref byte privkey, ref byte crs, int lParams);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_verify_func(int pre, ref byte hash, ref byte crs, ref byte wxy, int lParams);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_encrypt_func(ref byte msg, ref byte wxy, ref byte outmsg, int lParams);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_decrypt_func(ref byte msg, ref byte privkey, ref byte outmsg, int lParams);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_cert_to_publickey_func(ref byte str, ref byte wxy, int lParams);

		/// <summary>
		/// Both strings are ref, so the caller must pass variables that the control can replace
		/// with its output.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_keygen_string_func([MarshalAs(UnmanagedType.BStr)] ref string wxy, [MarshalAs(UnmanagedType.BStr)] ref string privkey, int lParams);

		/// <summary>
		/// Only crs is ref here; hash and privkey go in by value and cannot be changed for the
		/// caller.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_sign_string_func(int pre, [MarshalAs(UnmanagedType.BStr)] string hash, [MarshalAs(UnmanagedType.BStr)] string privkey, [MarshalAs(UnmanagedType.BStr)] ref string crs, int lParams);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_verify_string_func(int pre, [MarshalAs(UnmanagedType.BStr)] string hash, [MarshalAs(UnmanagedType.BStr)] string crs, [MarshalAs(UnmanagedType.BStr)] string wxy, int lParams);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_encrypt_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] string wxy, [MarshalAs(UnmanagedType.BStr)] ref string outmsg, int lParams);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm2_decrypt_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] string privkey, [MarshalAs(UnmanagedType.BStr)] ref string outmsg, int lParams);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_cert_to_publickey_string_func([MarshalAs(UnmanagedType.BStr)] string str, [MarshalAs(UnmanagedType.BStr)] ref string wxy, int lParams);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm3_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] ref string hash, int lParam);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm3_pre_with_id_string_func([MarshalAs(UnmanagedType.BStr)] string msg, [MarshalAs(UnmanagedType.BStr)] string user_id, [MarshalAs(UnmanagedType.BStr)] string wxy, [MarshalAs(UnmanagedType.BStr)] ref string hash, int lParam);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm3_func(ref byte msg, ref byte hash, int lParam);

		/// <summary>
		/// This is the byte form of DispId 14: every argument, including hash, is a single byte
		/// passed by reference.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int crypto_sm3_pre_with_id_func(ref byte msg, ref byte user_id, ref byte wxy, ref byte hash, int lParam);
	}
}
