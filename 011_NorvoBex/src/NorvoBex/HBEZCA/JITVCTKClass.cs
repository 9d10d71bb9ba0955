using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorvoBex.HBEZCA
{
	/// <summary>
	/// Interop of the vendor's JITVCTK certificate control, as tlbimp writes it, with only the members
	/// CaCertificateBridge.CaCertificateProvider calls. The control's CLSID, IID and DispIds are not in
	/// this code: the zero Guids below are placeholders, not the vendor's ids, so COM cannot create it.
	/// </summary>
	[Guid("00000000-0000-0000-0000-000000000000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface JITVCTK
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetCertChooseType(int lType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetCertEx(string strSignCertType, string strEnvCertType, string strPin, string strCertSN, string strIssuer, string strOption, string strReserve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetCert(string strCertType, string strPin, string strCertSN, string strIssuer, string strOption, string strCert);

		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetCertInfo(string strCertType, int lInfoType, string strOid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		string AttachSignStr(string strCertType, string strData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		string VerifyAttachedSign(string strSignData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		string EncryptEnvelopStr(string strCertType, string strData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int DecryptEnvelop(string strEnvelop);

		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetData();
	}

	[Guid("00000000-0000-0000-0000-000000000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class JITVCTKClass : JITVCTK
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetCertChooseType(int lType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetCertEx(string strSignCertType, string strEnvCertType, string strPin, string strCertSN, string strIssuer, string strOption, string strReserve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetCert(string strCertType, string strPin, string strCertSN, string strIssuer, string strOption, string strCert);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetCertInfo(string strCertType, int lInfoType, string strOid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string AttachSignStr(string strCertType, string strData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string VerifyAttachedSign(string strSignData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string EncryptEnvelopStr(string strCertType, string strData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DecryptEnvelop(string strEnvelop);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetData();
	}
}
