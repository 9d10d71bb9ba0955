/*
 * Declares .NET bindings for two creatable COM classes, a device set and a single device, and for
 * a certificate-verification interface. Every member is an extern InternalCall, so no managed
 * logic runs: the runtime forwards each call to the native object by its DispId or interface slot.
 * Strings cross as BSTRs, and object parameters and results cross as VARIANTs
 * (UnmanagedType.Struct), so binary data is whatever the VARIANT carries. The types connect
 * through shared interfaces: FindCertificate yields a Certificate that ICertVerify's AddRootCert,
 * AddCACert, Verify and GetCertificate also take or return.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MelviRen
{
	/// <summary>
	/// Creating this class with new activates the native object through its class Guid; its methods
	/// satisfy IDeviceSet, DeviceSet and IEnumerable by delegating to that object.
	/// </summary>
	[ComImport]
	[Guid("653321B6-25BD-4F7A-9E7D-CE68B4E18D3E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	public class DeviceSetClass : IDeviceSet, DeviceSet, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the returned
		/// native IEnumVARIANT as an IEnumerator, which is what lets foreach walk the set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(1)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Returns nothing, and flag defaults to 0. C# compiles default values into each call site,
		/// so changing a default here reaches only callers that are recompiled.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllDevice([In] int Type, [In] int flag = 0);

		/// <summary>
		/// The filter is passed as a BSTR and flag defaults to 1; the result is marshaled back as
		/// the Certificate interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(3)]
		public virtual extern Certificate FindCertificate([In] [MarshalAs(UnmanagedType.BStr)] string filter, [In] int flag = 1);
	}

	/// <summary>
	/// Like DeviceSetClass, this is a COM-activated shell whose members all run in the native
	/// object that implements IDevice and Device.
	/// </summary>
	[Guid("7F5661A7-FD68-4E22-ADFD-F1C55296C66D")]
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DeviceClass : IDevice, Device
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool FindDevice([In] int Type, [In] [MarshalAs(UnmanagedType.BStr)] string sn, [In] int flag = 0);

		/// <summary>
		/// VerifyPwd, ChangePwd and UnlockPwd report success as a bool and all default Type to 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern bool VerifyPwd([In] [MarshalAs(UnmanagedType.BStr)] string pwd, [In] int Type = 1);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ChangePwd([In] [MarshalAs(UnmanagedType.BStr)] string oldpwd, [In] [MarshalAs(UnmanagedType.BStr)] string newpwd, [In] int Type = 1);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UnlockPwd([In] [MarshalAs(UnmanagedType.BStr)] string sopwd, [In] [MarshalAs(UnmanagedType.BStr)] string newpwd, [In] int Type = 1);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateData([In] int id, [In] [MarshalAs(UnmanagedType.BStr)] string mode, [In] int length);

		/// <summary>
		/// The result is a VARIANT boxed as object, so callers must cast it to the type the native
		/// side returns.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ReadData([In] int id);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteData([In] int id, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteData([In] int id);

		/// <summary>
		/// GetKeyPairCount together with GetKeyPair(index) allows indexed iteration; FindKeyPair
		/// instead looks one up by Type and Label.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetKeyPairCount();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern keypair GetKeyPair([In] int index);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern keypair FindKeyPair([In] int Type, [In] [MarshalAs(UnmanagedType.BStr)] string Label);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(15)]
		public virtual extern object GenerateRandom([In] int length);

		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Hash([In] int algo, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Mac([In] int algo, [In] [MarshalAs(UnmanagedType.Struct)] object key, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		/// <summary>
		/// Encrypt and Decrypt have identical signatures, with key, iv and data all passed as
		/// VARIANTs and padding as an int selector.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Encrypt([In] int algo, [In] [MarshalAs(UnmanagedType.Struct)] object key, [In] [MarshalAs(UnmanagedType.Struct)] object iv, [In] int padding, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Decrypt([In] int algo, [In] [MarshalAs(UnmanagedType.Struct)] object key, [In] [MarshalAs(UnmanagedType.Struct)] object iv, [In] int padding, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetDataLength([In] int id);

		/// <summary>
		/// The ranged counterpart of ReadData; GetDataLength can supply a bound for offset and
		/// length.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern object ReadDataEx([In] int id, [In] int offset, [In] int length);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void WriteDataEx([In] int id, [In] int offset, [In] [MarshalAs(UnmanagedType.Struct)] object data);

		/// <summary>
		/// Type defaults to 1, matching the password methods above.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetPwdRetryNumber([In] int Type = 1);

		/// <summary>
		/// Unlike the other methods, these parameters carry no [In] and have no defaults, so every
		/// argument must be given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern int Format([MarshalAs(UnmanagedType.BStr)] string sopwd, int soPwdRetryNumer, [MarshalAs(UnmanagedType.BStr)] string userPwd, int userPwdRetryNumber);
	}

	/// <summary>
	/// Calls on a ComImport interface bind by the declaration order of its methods, so reordering
	/// or inserting members shifts every later call.
	/// </summary>
	[Guid("7AF955E3-D887-4BA7-9331-6933B7440FB0")]
	[TypeLibType(4288)]
	[ComImport]
	public interface ICertVerify
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void AddRootCert([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddCACert([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void AddCRL([In] [MarshalAs(UnmanagedType.Struct)] object crl);

		/// <summary>
		/// ocspcert is marked [Optional] with no default value, so callers may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void AddOCSP([In] [MarshalAs(UnmanagedType.Struct)] object ocspResp, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ocspcert);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Verify([In] [MarshalAs(UnmanagedType.Interface)] Certificate cert);

		/// <summary>
		/// The revocation time comes back through a ref parameter, whereas ICertPath.GetRevokeTime
		/// returns it directly.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRevokeTime(ref DateTime pVal);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetRevokeReason();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVerifyTime([In] DateTime time);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetParam([In] [MarshalAs(UnmanagedType.BStr)] string param);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetCertificateCount();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Certificate GetCertificate([In] int index);
	}
}
