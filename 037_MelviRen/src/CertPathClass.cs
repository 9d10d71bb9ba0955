/*
 * Gives managed code access to a COM coclass. Each method is an extern InternalCall stub, so a
 * call goes through runtime COM interop to the class registered under the given Guid and is
 * matched by its DispId. Certificate arguments and results move as COM interface pointers. CRL and
 * OCSP data move as VARIANTs, and the URL moves as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MelviRen
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DD131596-5AB5-415B-9099-A9246E9064C3")]
	public class CertPathClass : ICertPath, CertPath
	{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern bool Build([In][MarshalAs(UnmanagedType.Interface)] Certificate cert);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int GetCertificateCount();

    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Certificate GetCertificate([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern int Verify([In][MarshalAs(UnmanagedType.Interface)] Certificate cert, [In][Optional][DefaultParameterValue(0)] int flag);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int VerifyWithCRL([In][MarshalAs(UnmanagedType.Interface)] Certificate cert, [In][MarshalAs(UnmanagedType.Struct)] object crl);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern int VerifyWithOCSP([In][MarshalAs(UnmanagedType.Interface)] Certificate cert, [In][MarshalAs(UnmanagedType.BStr)] string ocspurl, [Optional][In][MarshalAs(UnmanagedType.Struct)] object ocspcert);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime GetRevokeTime();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    public virtual extern int GetRevokeReason();
	}
}
