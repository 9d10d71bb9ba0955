/*
 * Declares four COM-imported classes whose methods are all extern with no managed body, so the
 * runtime forwards each call to a COM object created from the class id in that class's Guid
 * attribute. JSONClass passes its own JSON interface in and out for array items and named values.
 * The JWE, JWS and JWT classes hand header and claim data back to callers as JSON references, and
 * accept Certificate references and opaque VARIANT keys. JWTClass also accepts and returns JWT
 * references and returns JWS and JWE references. Strings cross the boundary as BSTRs, object
 * parameters and results as VARIANTs, and each member's DispId identifies it for late-bound
 * IDispatch calls.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means that `new JSONClass()` makes the runtime create the COM object registered
    /// under this Guid. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach members through IJSON or JSON. FCanCreate marks the class as creatable in its type
    /// library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("6264057E-8990-4DFE-8FDF-9A3540B5FB9F")]
    public class JSONClass : IJSON, JSON
    {
        /// <summary>
        /// InternalCall together with extern sends the call to the underlying COM object instead of
        /// a managed body. The parameter types, marshalling attributes and DispId must therefore
        /// agree with what the COM server exposes, or the call fails or misreads its arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void NewBoolean(bool value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void NewNull();
        /// <summary>
        /// The double is passed by value and marked In only, so nothing is copied back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void NewNumber([In] double value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void NewString([In, MarshalAs(UnmanagedType.BStr)] string value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void NewObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void NewArray();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. Whatever the
        /// caller boxes here travels with its variant type tag, and any interpretation of that tag
        /// happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Decode([MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// The name goes across as a BSTR and the value as a JSON interface pointer. A managed
        /// object passed here must implement JSON for the runtime to supply that pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Interface)] JSON value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The returned BSTR is converted to a managed string and released by the marshaller. The
        /// flag is a plain int, and no enum limits what values reach the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Encode([In] int flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool IsTrue();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern double GetNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int GetArraySize();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. Repeated calls
        /// may hand back wrappers for the same or different COM objects, depending on what the
        /// server returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetArrayItem([In] int index);
        /// <summary>
        /// DispId 0x10 is 16, continuing straight after 15. Hex and decimal ids are mixed from here
        /// on; for example, 0x13 is 19 and the next member uses 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void DeleteArrayItem([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void AddArrayItem([In, MarshalAs(UnmanagedType.Interface)] JSON value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetValue([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern int GetNameCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([In] int index);
    }

    /// <summary>
    /// Follows the same ComImport pattern as JSONClass under its own Guid, so construction creates
    /// that COM object and members are reached through IJWE or JWE.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("10DCA44F-3F82-44E2-B9B9-00AE5654A20E"), ComImport]
    public class JWEClass : IJWE, JWE
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void New([In] int Type);
        /// <summary>
        /// The int selects a type on the server side and is not checked here. The value is
        /// marshalled as a VARIANT, so its runtime type is decided by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Decode([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SetAdditionalProtectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void SetSharedUnprotectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SetAAD([In, MarshalAs(UnmanagedType.Struct)] object Add);
        /// <summary>
        /// The recipientHeader parameter defaults to null, so callers may omit it and a null
        /// interface pointer is sent. The algo and CertIdType values are raw ints with no managed
        /// validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void AddCert([MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] int algo, [In] int CertIdType, [In, MarshalAs(UnmanagedType.Interface)] JSON recipientHeader = null);
        /// <summary>
        /// Unlike AddCert, recipientHeader has no default here, so every caller must pass it
        /// explicitly, even if the value is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void AddKey([In, MarshalAs(UnmanagedType.Struct)] object key, [In] int algo, [In, MarshalAs(UnmanagedType.Interface)] JSON recipientHeader);
        /// <summary>
        /// Both the input and the result are VARIANTs. The managed type of the returned object (for
        /// example, a string or an array) follows whatever variant type the server returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Encrypt([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Decrypt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int GetRecipientCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void SetCertStore([In, MarshalAs(UnmanagedType.Interface)] Store Store);
        /// <summary>
        /// The index is a plain int. Its valid range is not checked in managed code, so the value
        /// of GetRecipientCount is the natural bound for callers iterating over recipients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int GetCEKEncryptAlgo([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void SetDecryptCert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] Certificate cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void SetDecryptKey([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificate GetDecryptCert();
        /// <summary>
        /// DispId 0x10 is 16, following 15; the last member of this class uses 20 after 0x13, which
        /// is 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetProtectedHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetSharedUnprotectedHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetRecipientUnprotectedHeader([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern int GetCriticalHeaderCount([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCriticalHeaderValue([In] int index, [In] int criticalIndex);
    }

    /// <summary>
    /// Follows the same ComImport pattern under its own Guid; members are reached through IJWS or
    /// JWS.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("69EAC031-FB0B-4D86-BC36-CC9C78F9910C"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class JWSClass : IJWS, JWS
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void New([In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Decode([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] object Encode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SetAdditionalProtectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void SetPayload([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPayload();
        /// <summary>
        /// Takes a Certificate interface pointer and a raw int algorithm, and returns the result as
        /// a VARIANT-marshalled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Sign([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] int algo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Mac([In, MarshalAs(UnmanagedType.Struct)] object key, [In] int algo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int GetSignCount();
        /// <summary>
        /// GetSignCount supplies the count that the index-taking methods from here down are
        /// naturally bounded by. None of them checks the index in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int GetSignAlgo([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int GetSignType([In] int index);
        /// <summary>
        /// The cert parameter defaults to null, so a call may pass only the index and send a null
        /// interface pointer for the certificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool VerifySignature([In] int index, [In, MarshalAs(UnmanagedType.Interface)] Certificate cert = null);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern bool VerifyMac([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetProtectedHeader([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetUnprotectedHeader([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificate GetSignCert([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern int GetCriticalHeaderCount([In] int index);
        /// <summary>
        /// This method takes two indexes. The second one is naturally bounded by
        /// GetCriticalHeaderCount for the same first index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCriticalHeaderValue([In] int index, [In] int valueIndex);
        /// <summary>
        /// DispId 0x12 is 18, the highest id in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void SetUnprotectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
    }

    /// <summary>
    /// Follows the same ComImport pattern under its own Guid; members are reached through IJWT or
    /// JWT.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("44078BEB-6923-44E6-BBBB-3976CFEDCCCD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JWTClass : IJWT, JWT
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void New([In] int Type);
        /// <summary>
        /// Unlike the JWE and JWS Decode methods, this one takes no type int, only the
        /// VARIANT-marshalled value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Decode([In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SetClaim([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetClaim([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetClaimSet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetAdditionalProtectedHeader([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// Unlike JWSClass.Sign, this method takes a third int, CertIdType, alongside the
        /// certificate and algorithm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Sign([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] int algo, [In] int CertIdType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Mac([In, MarshalAs(UnmanagedType.Struct)] object key, [In] int algo);
        /// <summary>
        /// The cert parameter defaults to null, so VerifySignature() may be called with no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern bool VerifySignature([In, MarshalAs(UnmanagedType.Interface)] Certificate cert = null);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool VerifyMac([In, MarshalAs(UnmanagedType.Struct)] object key);
        /// <summary>
        /// All three ints are passed through unchecked. The result comes back as a
        /// VARIANT-marshalled object, just as it does from EncryptByKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EncryptByCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [In] int certTypeId, [In] int cekalgo, [In] int kekAlgo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EncryptByKey([In, MarshalAs(UnmanagedType.Struct)] object key, [In] int cekalgo, [In] int kekAlgo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool DecryptByCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool DecryptByKey([In, MarshalAs(UnmanagedType.Struct)] object key);
        /// <summary>
        /// The ids jump from 14 to 0x11, which is 17, so no member of this class uses DispId 15 or
        /// 16. Adding one here must not reuse an id the server assigns elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JWT GetInnerJWTObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JSON GetProtectedHeader();
        /// <summary>
        /// These two getters return wrapped JWS and JWE interface pointers, which lets callers use
        /// JWSClass and JWEClass members on objects produced by this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JWS GetJWSObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JWE GetJWEObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Encode();
        /// <summary>
        /// The parameter accepts a JWT interface pointer, and GetInnerJWTObject returns the same
        /// interface type. One JWT object can therefore be passed to another through these two
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void SetNestedJWT([In, MarshalAs(UnmanagedType.Interface)] JWT innerJWT);
    }
}
