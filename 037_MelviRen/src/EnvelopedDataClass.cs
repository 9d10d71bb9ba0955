/*
 * Declares a creatable COM class for building and opening enveloped data, and a certificate-path
 * interface. Each member is an extern call forwarded to the native object, with BSTR strings and
 * VARIANT payloads. Encryption adds recipients through AddCert before Encrypt. Decryption is set
 * up through SetDecryptCertificate, SetPwd, SetDevice or SetStore before Decrypt, so these setters
 * hold state that later calls read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MelviRen
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[ComImport]
	[Guid("442D1CD0-6758-4B38-B2A5-F84A8C3C0243")]
	public class EnvelopedDataClass : IEnvelopedData, EnvelopedData
	{
		/// <summary>
		/// usekeyid defaults to false, and the bool result reports whether the certificate was
		/// accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern bool AddCert([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] bool usekeyid = false);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern object Encrypt([In] [MarshalAs(UnmanagedType.Struct)] object clear, [In] int flag = 1);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetDecryptCertificate([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern Certificate GetDecryptCertificate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern bool SetPwd([In] [MarshalAs(UnmanagedType.BStr)] string pwd);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern object Decrypt([In] [MarshalAs(UnmanagedType.Struct)] object env);

		/// <summary>
		/// Takes the Device interface that DeviceClass implements, which links an envelope to a
		/// device object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetDevice([In] [MarshalAs(UnmanagedType.Interface)] Device Device);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void SetStore([In] [MarshalAs(UnmanagedType.Interface)] Store Store);

		/// <summary>
		/// forDerypt defaults to false, so the attribute applies to encryption unless the caller
		/// asks for the decrypt side.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetIntegerAttribute([In] int id, [In] int value, [In] bool forDerypt = false);
	}

	/// <summary>
	/// Members bind by declaration order, so the method order must stay as written.
	/// </summary>
	[ComImport]
	[Guid("48043E3B-4F1E-401A-A900-0A9C2804FC43")]
	[TypeLibType(4288)]
	public interface ICertPath
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		bool Build([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetCertificateCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Certificate GetCertificate([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		int Verify([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] int flag = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		int VerifyWithCRL([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] [MarshalAs(UnmanagedType.Struct)] object crl);

		/// <summary>
		/// ocspurl is required, while ocspcert is [Optional] and may be omitted.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VerifyWithOCSP([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] [MarshalAs(UnmanagedType.BStr)] string ocspurl, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ocspcert);

		/// <summary>
		/// Unlike ICertVerify, this returns the time directly instead of filling a ref parameter.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime GetRevokeTime();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetRevokeReason();
	}
}
