/*
 * Binds the COM coclass behind the Certificate interface, which the other two classes take and
 * return as interface pointers. Its stubs pass binary or text data as VARIANTs (object marshaled
 * as Struct). They select algorithms, purposes and info fields by int codes and return strings as
 * BSTRs. keypair objects move in and out as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MelviRen
{
	[ComImport]
	[Guid("15291390-5D15-430C-B3F8-561FC11F48B0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CertificateClass : ICertificate, Certificate
	{
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern object Encode([In] int Type);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Decode([In][MarshalAs(UnmanagedType.Struct)] object cert);

    [DispId(12)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object Sign([In] int algo, [In][MarshalAs(UnmanagedType.Struct)] object tbs);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    public virtual extern bool Verify([In] int algo, [In][MarshalAs(UnmanagedType.Struct)] object tbs, [In][MarshalAs(UnmanagedType.Struct)] object signature);

    [DispId(14)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object Encrypt([In] int algo, [In][MarshalAs(UnmanagedType.Struct)] object clear);

    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern object Decrypt([In] int algo, [In][MarshalAs(UnmanagedType.Struct)] object cipher);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetDefaultCertificate([In] int purpose);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    public virtual extern void SetDefaultCertificate([In] int purpose);

    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool HasPrivateKey();

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    public virtual extern keypair GetKeyPair([In][MarshalAs(UnmanagedType.BStr)] string pwd, [In] int flag, [In] int purpose);

    [DispId(20)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string GetStringInfo([In] int id);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern void Display();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetExtension([In][MarshalAs(UnmanagedType.BStr)] string oid);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    public virtual extern int GetIntInfo([In] int id);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    public virtual extern bool VerifyPwd([In][MarshalAs(UnmanagedType.BStr)] string pwd);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    public virtual extern void SetKeyPair([In][MarshalAs(UnmanagedType.Interface)] keypair keypair);

    [DispId(26)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Select([In][MarshalAs(UnmanagedType.BStr)] string Type, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string filter);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    public virtual extern bool VerifyEx([In] int algo, [In][MarshalAs(UnmanagedType.Struct)] object tbs, [In][MarshalAs(UnmanagedType.Struct)] object signature, [In] bool verifyValidity);

    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    public virtual extern object GetStringArrayInfo([In] int id);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(44)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetStringExtension([In][MarshalAs(UnmanagedType.BStr)] string extOid);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(45)]
    public virtual extern int Match([In][MarshalAs(UnmanagedType.BStr)] string expr);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(46)]
    public virtual extern bool Equal([In][MarshalAs(UnmanagedType.Interface)] Certificate cert);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(47)]
    public virtual extern object GetHashStringInfo([In] int algo, [In] int id);
	}
}
