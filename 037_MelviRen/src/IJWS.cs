/*
 * Declares an imported COM interface for a native JWS object. It is started with New or Decode,
 * given headers and a payload, then signed with a certificate via Sign or MACed with a key via
 * Mac. Per-signature getters and verifiers take an int index, headers come back as JSON interface
 * pointers, and payloads, keys and outputs cross as VARIANTs.
 */
namespace MelviRen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0), Guid("E7A174CC-5F51-4354-8C25-C4F91F226A15")]
    [ComImport]
    public interface IJWS
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void New([In, MarshalAs(UnmanagedType.I4)] int Type);
        
        /// <summary>
        /// The VARIANT parameter is named Encode. Being a VARIANT, it can carry either a string or
        /// a byte array to the native side.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Decode([In, MarshalAs(UnmanagedType.I4)] int Type, [MarshalAs(UnmanagedType.Struct), In] object Encode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetAdditionalProtectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In] object value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetPayload([In, MarshalAs(UnmanagedType.Struct)] object value);
        
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetPayload();
        
        /// <summary>
        /// Sign takes a Certificate interface pointer, while Mac at DispId 7 takes its key as a
        /// VARIANT; both take the algorithm as a 32-bit int.
        /// </summary>
        [DispId(6)][return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall)]
        object Sign([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In, MarshalAs(UnmanagedType.I4)] int algo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)][return: MarshalAs(UnmanagedType.Struct)]
        object Mac([In, MarshalAs(UnmanagedType.Struct)] object key, [In, MarshalAs(UnmanagedType.I4)] int algo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        int GetSignCount();
        
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int GetSignAlgo([In, MarshalAs(UnmanagedType.I4)] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int GetSignType([In, MarshalAs(UnmanagedType.I4)] int index);
        
        /// <summary>
        /// cert defaults to null, compiled into callers, so VerifySignature(index) sends a null
        /// interface pointer. VerifyMac below has no such default and always needs a key.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifySignature([In, MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.Interface), In] Certificate cert = null);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyMac([In, MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.Struct), In] object key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetProtectedHeader([In, MarshalAs(UnmanagedType.I4)] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetUnprotectedHeader([In, MarshalAs(UnmanagedType.I4)] int index);
        
        [DispId(15)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Certificate GetSignCert([In, MarshalAs(UnmanagedType.I4)] int index);
        
        /// <summary>
        /// Pairs with GetCriticalHeaderValue, which takes the same index plus a valueIndex within
        /// that signature's critical headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        int GetCriticalHeaderCount([In, MarshalAs(UnmanagedType.I4)] int index);
        
        [DispId(0x11)][return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCriticalHeaderValue([MarshalAs(UnmanagedType.I4), In] int index, [In, MarshalAs(UnmanagedType.I4)] int valueIndex);
        
        /// <summary>
        /// SetUnprotectedHeader is declared last and so occupies the last vtable slot. Moving it up
        /// would shift the slots of every member after it.
        /// </summary>
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUnprotectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
    }
}
