/*
 * Declares an imported COM interface for a native JWE object. Its members group into setup (New,
 * Decode, header setters, SetAAD), recipient registration (AddCert, AddKey), Encrypt and Decrypt,
 * and per-recipient getters addressed by an int index. Header values travel as JSON interface
 * pointers, while payloads, keys and results travel as VARIANTs.
 */
namespace MelviRen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0), Guid("139AEE00-8CDF-403E-A84E-C221A124178C")]
    [ComImport]
    public interface IJWE
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void New([In, MarshalAs(UnmanagedType.I4)] int Type);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Decode([In, MarshalAs(UnmanagedType.I4)] int Type, [In, MarshalAs(UnmanagedType.Struct)] object value);
       
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAdditionalProtectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In] object value);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSharedUnprotectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In] object value);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAAD([In, MarshalAs(UnmanagedType.Struct)] object Add);
        
        /// <summary>
        /// recipientHeader defaults to null. C# compiles that default into every call site, so
        /// callers that omit it send a null interface pointer, and changing the default affects
        /// only recompiled callers.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In, MarshalAs(UnmanagedType.I4)] int algo, [In, MarshalAs(UnmanagedType.I4)] int CertIdType, [In, MarshalAs(UnmanagedType.Interface)] JSON recipientHeader = null);
        
        /// <summary>
        /// AddKey has no default for recipientHeader, so callers must pass it explicitly, even as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void AddKey([In, MarshalAs(UnmanagedType.Struct)] object key, [In, MarshalAs(UnmanagedType.I4)] int algo, [In, MarshalAs(UnmanagedType.Interface)] JSON recipientHeader);
       
        /// <summary>
        /// Both the data and the result are VARIANTs. The runtime maps the returned VARIANT to a
        /// managed type by its variant type: a BSTR becomes a string and a byte SAFEARRAY becomes a
        /// byte[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)][return: MarshalAs(UnmanagedType.Struct)]
        object Encrypt([In, MarshalAs(UnmanagedType.Struct)] object data);
       
        /// <summary>
        /// Decrypt takes no arguments, so whatever it decrypts with must already be on the object.
        /// The members here that hand it a store, or a certificate or key by recipient index, are
        /// SetCertStore, SetDecryptCert and SetDecryptKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)][return: MarshalAs(UnmanagedType.Struct)]
        object Decrypt();
       
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int GetRecipientCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SetCertStore([In, MarshalAs(UnmanagedType.Interface)] Store Store);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCEKEncryptAlgo([In, MarshalAs(UnmanagedType.I4)] int index);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDecryptCert([In, MarshalAs(UnmanagedType.I4)] int index, [In, MarshalAs(UnmanagedType.Interface)] Certificate cert);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDecryptKey([In, MarshalAs(UnmanagedType.I4)] int index, [In, MarshalAs(UnmanagedType.Struct)] object key);
        
        [DispId(15)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Certificate GetDecryptCert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetProtectedHeader();
        
        [DispId(0x11)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        JSON GetSharedUnprotectedHeader();
        
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetRecipientUnprotectedHeader([In, MarshalAs(UnmanagedType.I4)] int index);
        
        /// <summary>
        /// GetCriticalHeaderValue takes the same first index as this count, plus a second index
        /// within that entry's critical headers.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        int GetCriticalHeaderCount([In, MarshalAs(UnmanagedType.I4)] int index);
        
        [DispId(20)][return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCriticalHeaderValue([MarshalAs(UnmanagedType.I4), In] int index, [In, MarshalAs(UnmanagedType.I4)] int criticalIndex);
    }
}
