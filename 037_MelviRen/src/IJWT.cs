/*
 * Declares an imported COM interface for a native JWT object. It is created with New or decoded
 * from a VARIANT, then claims and protected headers are set or read. The token can be signed or
 * MACed, verified, encrypted or decrypted by certificate or key, and Encode produces the VARIANT
 * output. Accessors return the inner JWT and the JWS or JWE form, and SetNestedJWT takes a JWT to
 * nest.
 */
namespace MelviRen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0), Guid("09BE5DD3-7C74-4AF5-A95D-E80771FABC3A")]
    [ComImport]
    public interface IJWT
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void New([In, MarshalAs(UnmanagedType.I4)] int Type);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Decode([MarshalAs(UnmanagedType.Struct), In] object value);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClaim([In, MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In] object value);
       
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetClaim([In, MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetClaimSet();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void SetAdditionalProtectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// Unlike JWS.Sign, this Sign also takes a CertIdType int alongside the algorithm; both
        /// come back as a VARIANT.
        /// </summary>
        [DispId(7)][return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Sign([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In, MarshalAs(UnmanagedType.I4)] int algo, [In, MarshalAs(UnmanagedType.I4)] int CertIdType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)][return: MarshalAs(UnmanagedType.Struct)]
        object Mac([In, MarshalAs(UnmanagedType.Struct)] object key, [In, MarshalAs(UnmanagedType.I4)] int algo);
        
        /// <summary>
        /// cert defaults to null at the call site, so VerifySignature() sends a null Certificate
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool VerifySignature([In, MarshalAs(UnmanagedType.Interface)] Certificate cert = null);
        
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyMac([In, MarshalAs(UnmanagedType.Struct)] object key);
        
        /// <summary>
        /// EncryptByCert takes three 32-bit ints after the certificate (certTypeId, cekalgo,
        /// kekAlgo), while EncryptByKey takes only the two algorithm ints after a VARIANT key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)][return: MarshalAs(UnmanagedType.Struct)]
        object EncryptByCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In, MarshalAs(UnmanagedType.I4)] int certTypeId, [In, MarshalAs(UnmanagedType.I4)] int cekalgo, [In, MarshalAs(UnmanagedType.I4)] int kekAlgo);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)][return: MarshalAs(UnmanagedType.Struct)]
        object EncryptByKey([In, MarshalAs(UnmanagedType.Struct)] object key, [In, MarshalAs(UnmanagedType.I4)] int cekalgo, [In, MarshalAs(UnmanagedType.I4)] int kekAlgo);

        /// <summary>
        /// Both decrypt calls report their result as a bool, and the decrypted content is not
        /// returned from these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool DecryptByCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool DecryptByKey([In, MarshalAs(UnmanagedType.Struct)] object key);
        
        /// <summary>
        /// DispIds in this interface run 1 to 14 and then 17 to 22, written as 0x11 through 0x16
        /// with 20 in decimal.
        /// </summary>
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        JWT GetInnerJWTObject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetProtectedHeader();
        
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        JWS GetJWSObject();
        
        [DispId(20)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        JWE GetJWEObject();
        
        [DispId(0x15)][return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Encode();
        
        /// <summary>
        /// Takes a JWT interface pointer, matching the type that GetInnerJWTObject returns.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNestedJWT([In, MarshalAs(UnmanagedType.Interface)] JWT innerJWT);
    }
}
