/*
 * Gives managed code access to a second COM coclass through the same kind of interop stubs,
 * dispatched by DispId. The Add methods take certificates as interface pointers and CRL or OCSP
 * data as VARIANTs. Verify takes a certificate and returns an int. The int, date and certificate
 * results are then read back through the getters, and the setters take a date or a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MelviRen
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("715A9BA1-7189-49A3-9C04-87948536A480")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CertVerifyClass : ICertVerify, CertVerify
	{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void AddRootCert([In][MarshalAs(UnmanagedType.Interface)] Certificate cert);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void AddCACert([In][MarshalAs(UnmanagedType.Interface)] Certificate cert);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void AddCRL([In][MarshalAs(UnmanagedType.Struct)] object crl);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern void AddOCSP([In][MarshalAs(UnmanagedType.Struct)] object ocspResp, [Optional][In][MarshalAs(UnmanagedType.Struct)] object ocspcert);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Verify([In][MarshalAs(UnmanagedType.Interface)] Certificate cert);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetRevokeTime(ref DateTime pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    public virtual extern int GetRevokeReason();

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetVerifyTime([In] DateTime time);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern void SetParam([In][MarshalAs(UnmanagedType.BStr)] string param);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetCertificateCount();

    [DispId(12)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Certificate GetCertificate([In] int index);
	}
}
