/*
 * Declares managed bindings for three COM components: a MIME entity, a signed-data object and a
 * certificate store. Creating MimeClass, SignedDataClass or StoreClass with new activates the COM
 * class registered under the GUID on that class. Every method is a public virtual extern
 * InternalCall stub with no managed body, and the classes hold no fields, so all state and
 * behaviour live inside the COM objects. The types meet through their signatures: StoreClass
 * returns Certificate interfaces, SignedDataClass accepts Certificate values, and MimeClass takes
 * SignedData or EnvelopedData interfaces in Sign, Verify, Encrypt and Decrypt and returns a Mime.
 * Parameter defaults such as index = -1 and flag = 1 are constants compiled into each C# call
 * site, so changing one here reaches callers only after they are recompiled.
 */
namespace MelviRen {
    using System;
    
    
    /// <summary>
    /// The class MimeClass represents the COM component Mime.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("13C344A8-1FAF-4688-9AC4-A3BF465F9E87")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MimeClass : IMime, Mime {
        
        /// <summary>
        /// MimeClass starts here. New on this ComImport class asks COM to create the object for the
        /// class GUID, and it throws a COMException if no such class is registered. Type is passed
        /// to the component unchanged, because nothing on the managed side checks its range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void New([System.Runtime.InteropServices.InAttribute()] int Type);
        
        /// <summary>
        /// The header text is marshaled as a BSTR. pos defaults to 2147483647, which is
        /// int.MaxValue, so a caller that leaves pos out sends that exact number. What the
        /// component does with that position is decided inside the component, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void AddHeaderString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string header, [System.Runtime.InteropServices.InAttribute()] int pos = 2147483647);
        
        /// <summary>
        /// The body string is copied into a BSTR for the call. A null managed string is marshaled
        /// as a null BSTR rather than an empty one. GetBody is the matching reader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string body);
        
        /// <summary>
        /// The boundary is marshaled as a BSTR and can be read back with GetBoundary. These
        /// declarations check nothing about it, such as length or allowed characters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetBoundary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string boundary);
        
        /// <summary>
        /// subMime is marshaled as a COM interface pointer. A MimeClass instance can be passed
        /// because it implements Mime, and the runtime hands over the underlying COM object. Nested
        /// entities are read back with GetSubEntityCount and GetSubEntity, which lets MIME entities
        /// form a tree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void AddSubEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Mime subMime);
        
        /// <summary>
        /// The component returns a BSTR, and the runtime turns it into a new managed string and
        /// frees the native one. Decode takes the same kind of string, so text produced here can be
        /// fed to Decode on another instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Encode();
        
        /// <summary>
        /// mimeEncode arrives at the component as a BSTR. Any failure the component reports as a
        /// failing HRESULT surfaces here as an exception, because the method returns no status
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Decode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeEncode);
        
        /// <summary>
        /// This has the same name and parameters as object.GetType. A call through a MimeClass or
        /// Mime reference therefore reaches this COM method and returns an int, while a call
        /// through an object reference still returns System.Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int GetType();
        
        /// <summary>
        /// The returned count pairs with the index argument of GetHeaderString and DeleteHeader.
        /// Which number the first header has is set by the component, not by these declarations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetHeaderCount();
        
        /// <summary>
        /// index has no default, so every call must supply one. The BSTR result becomes a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetHeaderString([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// index is required. The header count is reported by GetHeaderCount, so a caller that
        /// deletes headers must read it again to know how many remain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void DeleteHeader([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// The body comes back as a BSTR converted to a managed string. SetBody writes the same
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBody();
        
        /// <summary>
        /// This reads the value written by SetBoundary. The BSTR result becomes a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBoundary();
        
        /// <summary>
        /// The count bounds the index passed to GetSubEntity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int GetSubEntityCount();
        
        /// <summary>
        /// The result is marshaled as a Mime interface pointer and wrapped in a runtime callable
        /// wrapper, so the caller can use it like any other Mime, including calling GetSubEntity on
        /// it again to walk deeper levels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Mime GetSubEntity([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// IsSign takes no arguments, unlike SignedDataClass.IsSign, which takes the data to
        /// inspect. The bool return is marshaled by default as a COM VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern bool IsSign();
        
        /// <summary>
        /// Like IsSign, this only reports on the entity already held by this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern bool IsDetachedSign();
        
        /// <summary>
        /// IsEncrypt takes no arguments and reports on this instance only. A Mime returned by
        /// Encrypt can be checked with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool IsEncrypt();
        
        /// <summary>
        /// signedDataObj is passed as a COM interface pointer, so a SignedDataClass configured
        /// beforehand, for example with SetSignCertificate, can be supplied. Detached has no
        /// default and must be chosen at every call. The result is returned as a separate Mime
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Mime Sign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SignedData signedDataObj, [System.Runtime.InteropServices.InAttribute()] bool Detached);
        
        /// <summary>
        /// envObj is marshaled as a COM interface pointer. The outcome comes back as a Mime
        /// interface that the caller must hold on to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Mime Encrypt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EnvelopedData envObj);
        
        /// <summary>
        /// Verify takes the same SignedData interface type as Sign. Verification settings such as
        /// SetVerifyLevel or AddRootCert on that object are made through SignedDataClass before
        /// this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Mime Verify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SignedData signedDataObj);
        
        /// <summary>
        /// Decrypt mirrors Encrypt: it takes an EnvelopedData interface and returns a Mime
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Mime Decrypt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EnvelopedData envObj);
        
        /// <summary>
        /// The three strings go to the component as BSTRs. fileContent is wrapped in a VARIANT, so
        /// its managed type decides what the component receives: a byte[] becomes a SAFEARRAY of
        /// bytes, and a string becomes a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void NewAttach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string contentType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fileContent);
    }
    
    /// <summary>
    /// The class SignedDataClass represents the COM component SignedData.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EA392514-9B88-46EF-A4C0-C37097335292")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SignedDataClass : ISignedData, SignedData {
        
        /// <summary>
        /// SignedDataClass starts here. cert accepts a Certificate returned by
        /// StoreClass.GetCertificate or FindCertificate. usekeyid defaults to false. A false return
        /// reaches the caller as a value, while a failing HRESULT surfaces as an exception instead,
        /// so both paths need handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool SetSignCertificate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd, [System.Runtime.InteropServices.InAttribute()] bool usekeyid = false);
        
        /// <summary>
        /// Both index and algo are required here. The getter GetSignAlgorithm instead defaults its
        /// index to -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetSignAlgorithm([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int algo);
        
        /// <summary>
        /// tbs and the result are both VARIANTs. The result's managed type depends on what the
        /// component returns: a SAFEARRAY of bytes arrives as byte[] and a BSTR arrives as string,
        /// so callers must check the runtime type. flag defaults to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Sign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs, [System.Runtime.InteropServices.InAttribute()] int flag = 1);
        
        /// <summary>
        /// The count bounds the index passed to the per-signer getters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int GetSignerCount();
        
        /// <summary>
        /// index defaults to -1. That value is passed to the component unchanged, and the component
        /// decides what it means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int GetSignAlgorithm([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The result is marshaled as a Certificate interface pointer. index defaults to -1 as in
        /// the other per-signer getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate GetSignCertificate([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The parameter named Sign has the same name as the method Sign, and a named argument
        /// Sign: refers to this parameter. The object result is a VARIANT whose managed type has to
        /// be checked at run time. keeptbs defaults to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Verify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Sign, [System.Runtime.InteropServices.InAttribute()] bool keeptbs = false);
        
        /// <summary>
        /// DetachedVerify takes the signed data and the signature as two separate VARIANTs, and it
        /// returns a bool, whereas Verify returns an object. keeptbs defaults to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool DetachedVerify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Sign, [System.Runtime.InteropServices.InAttribute()] bool keeptbs = false);
        
        /// <summary>
        /// Only a flag is passed, which defaults to 1. Any content CoSign works on must therefore
        /// already be held by this instance from earlier calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CoSign([System.Runtime.InteropServices.InAttribute()] int flag = 1);
        
        /// <summary>
        /// cert is passed as a COM interface pointer. Nothing is returned, so failure can only
        /// appear as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void AddCertificate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert);
        
        /// <summary>
        /// value is a required int that is passed to the component unchanged. The setting is kept
        /// in the COM object, not in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void SetIncludeCertificateOption([System.Runtime.InteropServices.InAttribute()] int value);
        
        /// <summary>
        /// This takes the same tbs VARIANT and flag default of 1 as Sign, with a TSA URL placed
        /// first as a BSTR. Because of that, positional arguments written for Sign do not fit this
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SignWithTSATimeStamp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TsaUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs, [System.Runtime.InteropServices.InAttribute()] int flag = 1);
        
        /// <summary>
        /// index defaults to -1, like the other per-signer queries. The bool is marshaled by
        /// default as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool HasTSATimeStamp([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The DateTime return is marshaled by default as an OLE Automation DATE. HasTSATimeStamp
        /// can be checked first for the same index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern System.DateTime GetTSATimeStamp([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The result is a Certificate interface pointer. index defaults to -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate GetTSACert([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// Only algo and cert are required. Leaving the rest out sends pwd as "", index as -1 and
        /// flag as 1. Because the optional parameters are positional, giving flag alone needs a
        /// named argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Countersign([System.Runtime.InteropServices.InAttribute()] int algo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd = "", [System.Runtime.InteropServices.InAttribute()] int index = -1, [System.Runtime.InteropServices.InAttribute()] int flag = 1);
        
        /// <summary>
        /// index defaults to -1. The returned count bounds the countersignIndex passed to
        /// GetCountersignCert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int GetCountersignCount([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The two defaults differ. Calling GetCountersignCert() with no arguments sends index -1
        /// and countersignIndex 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate GetCountersignCert([System.Runtime.InteropServices.InAttribute()] int index = -1, [System.Runtime.InteropServices.InAttribute()] int countersignIndex = 1);
        
        /// <summary>
        /// The bool is stored inside the COM object, because this class keeps no state of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void SetVerifyValidity([System.Runtime.InteropServices.InAttribute()] bool value);
        
        /// <summary>
        /// Device is passed as a COM interface pointer. It is not declared in this section, so what
        /// it does is set elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void SetDevice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Device Device);
        
        /// <summary>
        /// attrType goes as a BSTR and attrValue as a VARIANT. index defaults to -1.
        /// AddUnsignedAttribute has the same shape, so swapping the two calls compiles without
        /// complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void AddSignedAttribute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string attrType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object attrValue, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The parameter layout is identical to AddSignedAttribute. Only the method and its DispId
        /// differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void AddUnsignedAttribute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string attrType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object attrValue, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// This returns an object VARIANT with a flag defaulting to 1. MimeClass.Encode, by
        /// contrast, takes no arguments and returns a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Encode([System.Runtime.InteropServices.InAttribute()] int flag = 1);
        
        /// <summary>
        /// index defaults to -1. The count bounds the attrIndex passed to GetSignedAttributeValue
        /// and GetSignedAttributeType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int GetSignedAttributeCount([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// attrIndex is required and comes first, and index follows with a default of -1. For
        /// example, GetSignedAttributeValue(2) sends attrIndex 2 and index -1. The VARIANT result
        /// must be type-checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetSignedAttributeValue([System.Runtime.InteropServices.InAttribute()] int attrIndex, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The argument order matches GetSignedAttributeValue. The type comes back as a BSTR
        /// converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignedAttributeType([System.Runtime.InteropServices.InAttribute()] int attrIndex, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// This is the unsigned counterpart of GetSignedAttributeCount, with the same index default
        /// of -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int GetUnsignedAttributeCount([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// attrIndex is required and index defaults to -1. The object result is a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetUnsignedAttributeValue([System.Runtime.InteropServices.InAttribute()] int attrIndex, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// The argument order matches GetUnsignedAttributeValue. The result is a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUnsignedAttributeType([System.Runtime.InteropServices.InAttribute()] int attrIndex, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// id is required and index defaults to -1. SetIntegerAttribute writes by the same id, but
        /// there index has no default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern int GetIntegerAttribute([System.Runtime.InteropServices.InAttribute()] int id, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// This matches GetIntegerAttribute except that a BSTR is returned as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStringAttribute([System.Runtime.InteropServices.InAttribute()] int id, [System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// flag defaults to 128 here, unlike the default of 1 used by Sign, CoSign, Encode and
        /// Countersign. Callers copying one call pattern to another therefore send a different
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void SetEncCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.InAttribute()] int index = -1, [System.Runtime.InteropServices.InAttribute()] int flag = 128);
        
        /// <summary>
        /// index defaults to -1. The result is a Certificate interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate GetEncCert([System.Runtime.InteropServices.InAttribute()] int index = -1);
        
        /// <summary>
        /// id, index and value are all required, and only forVerify defaults to false. For example,
        /// SetIntegerAttribute(5, -1, 0) sends forVerify as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void SetIntegerAttribute([System.Runtime.InteropServices.InAttribute()] int id, [System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int value, [System.Runtime.InteropServices.InAttribute()] bool forVerify = false);
        
        /// <summary>
        /// This mirrors SetIntegerAttribute with a BSTR value. forVerify defaults to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void SetStringAttribute([System.Runtime.InteropServices.InAttribute()] int id, [System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string value, [System.Runtime.InteropServices.InAttribute()] bool forVerify = false);
        
        /// <summary>
        /// data is passed as a VARIANT, so a byte[] or a string can be supplied. The bool result is
        /// a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern bool IsSign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
        
        /// <summary>
        /// This takes the same VARIANT input as IsSign and returns a bool. Neither method changes
        /// what this class holds on the managed side, since it keeps no fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern bool IsDetachedSign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
        
        /// <summary>
        /// level is passed to the component unchanged. This class does not check its range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void SetVerifyLevel([System.Runtime.InteropServices.InAttribute()] int level);
        
        /// <summary>
        /// cert is passed as a COM interface pointer. A Certificate returned by StoreClass can be
        /// supplied here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void AddRootCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert);
        
        /// <summary>
        /// crl is wrapped in a VARIANT, so its managed type decides what arrives: a byte[] becomes
        /// a SAFEARRAY of bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void AddCRL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object crl);
        
        /// <summary>
        /// The bool is kept inside the COM object. Later calls on the same instance are the only
        /// place it can take effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void SetUseSystemCertStoreForVerify([System.Runtime.InteropServices.InAttribute()] bool value);
    }
    
    /// <summary>
    /// The class StoreClass represents the COM component Store.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EEC874A3-A16B-42FB-8A54-EC47103E6184")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class StoreClass : IStore, Store {
        
        /// <summary>
        /// StoreClass starts here. Type and name are passed unchanged, name as a BSTR. The
        /// certificate methods below act on whatever this COM object holds, and Close is the
        /// matching call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Open([System.Runtime.InteropServices.InAttribute()] int Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// Close only ends the component's use of the store. The managed wrapper and its COM
        /// reference stay alive until they are collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Close();
        
        /// <summary>
        /// The count bounds the index passed to GetCertificate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int GetCertificateCount();
        
        /// <summary>
        /// index has no default. Each result is a Certificate interface that can be handed to
        /// SignedDataClass.SetSignCertificate, AddCertificate or AddRootCert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate GetCertificate([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// pfx is wrapped in a VARIANT, with a byte[] arriving as a SAFEARRAY of bytes, and pwd
        /// goes as a BSTR. A false result is returned as a value rather than thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool LoadPfx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pfx, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd);
        
        /// <summary>
        /// filter goes as a BSTR and flag defaults to 1. The result is a Certificate interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate FindCertificate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter, [System.Runtime.InteropServices.InAttribute()] int flag = 1);
        
        /// <summary>
        /// cert is passed as a COM interface pointer. The bool result is marshaled by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert);
    }
}
