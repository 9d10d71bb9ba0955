/*
 * Declares the dual COM interface for an enveloped-data object. On the encrypting side, AddCert
 * takes Certificate pointers and Encrypt takes the clear VARIANT and returns a VARIANT. On the
 * decrypting side, SetDecryptCertificate, SetPwd, SetDevice or SetStore supply a certificate,
 * password, Device or Store, and Decrypt turns an envelope VARIANT back into a VARIANT.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("27C02898-5D6C-4063-932E-D99351637E11"), TypeLibType((short) 0x10c0), ComImport]
    public interface IEnvelopedData
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddCert([MarshalAs(UnmanagedType.Interface), In] Certificate cert, [Optional, DefaultParameterValue(false), In] bool usekeyid);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Encrypt([MarshalAs(UnmanagedType.Struct), In] object clear, [Optional, DefaultParameterValue(1), In] int flag);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetDecryptCertificate([MarshalAs(UnmanagedType.Interface), In] Certificate cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificate GetDecryptCertificate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool SetPwd([MarshalAs(UnmanagedType.BStr), In] string pwd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Decrypt([MarshalAs(UnmanagedType.Struct), In] object env);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDevice([MarshalAs(UnmanagedType.Interface), In] Device Device);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStore([MarshalAs(UnmanagedType.Interface), In] Store Store);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void SetIntegerAttribute([In] int id, [In] int value, [Optional, DefaultParameterValue(false), In] bool forDerypt);
    }
}
