/*
 * Declares the dual COM interface through which managed code drives a certificate object
 * implemented outside .NET. Every member is InternalCall with no managed body, so each call goes
 * through the runtime callable wrapper to the COM server. Binary inputs and results travel as
 * VARIANTs (object marshaled as UnmanagedType.Struct) and text travels as BSTRs. Related objects
 * such as keypair and Certificate are passed as interface pointers. Integer arguments like Type,
 * algo, purpose, flag and id are passed through unchanged, and the server, not this interface,
 * gives them their meaning.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the server's interface IID, or the cast from the COM object fails. The
    /// TypeLibType flags 0x10c0 mark the interface dispatchable, dual and non-extensible, so it
    /// serves both vtable and IDispatch callers.
    /// </summary>
    [Guid("810FE0BE-032A-4395-9429-AC824F2BAD51"), ComImport, TypeLibType((short) 0x10c0)]
    public interface ICertificate
    {
        /// <summary>
        /// For early-bound calls, the order of declaration fixes each method's vtable slot, so
        /// reordering or inserting members breaks the mapping. Late-bound callers rely on the
        /// DispIds instead, and these must stay unique.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        object Encode([In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Decode([In, MarshalAs(UnmanagedType.Struct)] object cert);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        object Sign([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object tbs);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        bool Verify([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object tbs, [In, MarshalAs(UnmanagedType.Struct)] object signature);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Encrypt([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object clear);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Decrypt([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object cipher);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void GetDefaultCertificate([In] int purpose);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultCertificate([In] int purpose);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        bool HasPrivateKey();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        keypair GetKeyPair([MarshalAs(UnmanagedType.BStr), In] string pwd, [In] int flag, [In] int purpose);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringInfo([In] int id);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void Display();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        object GetExtension([MarshalAs(UnmanagedType.BStr), In] string oid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        int GetIntInfo([In] int id);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyPwd([In, MarshalAs(UnmanagedType.BStr)] string pwd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void SetKeyPair([In, MarshalAs(UnmanagedType.Interface)] keypair keypair);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void Select([In, MarshalAs(UnmanagedType.BStr)] string Type, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string filter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        bool VerifyEx([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object tbs, [In, MarshalAs(UnmanagedType.Struct)] object signature, [In] bool verifyValidity);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        object GetStringArrayInfo([In] int id);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        string GetStringExtension([MarshalAs(UnmanagedType.BStr), In] string extOid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        int Match([In, MarshalAs(UnmanagedType.BStr)] string expr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        bool Equal([MarshalAs(UnmanagedType.Interface), In] Certificate cert);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        object GetHashStringInfo([In] int algo, [In] int id);
    }
}
