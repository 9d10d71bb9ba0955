/*
 * Makes a COM class usable from .NET, so managed code can create it with new and call its members
 * as ordinary virtual methods. Every method is an extern InternalCall with no managed body, so the
 * runtime forwards each call to the COM object. Loose data crosses as VARIANTs, text as BSTRs and
 * returned objects as interface pointers wrapped in runtime callable wrappers. Binary values
 * travel as plain objects, so a byte array returned by one member can be handed unchanged to
 * another member's object parameter. None of the methods uses PreserveSig, so a failing HRESULT
 * from any call reaches the caller as a thrown exception rather than a return code.
 */
namespace MelviRen
{
    /// <summary>
    /// ComImport means the implementation lives in the COM server registered under this Guid, and
    /// constructing the class activates that server object. FCanCreate marks the coclass as
    /// creatable. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// the members only through the interfaces listed on the declaration. ComSourceInterfaces names
    /// _IUSBMonitorEvents as the outgoing interface, so handlers added through
    /// _IUSBMonitorEvents_Event are connected to the COM object's connection point. The DispIds
    /// below must match the server's type library for late-bound callers to reach the right member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("FD4D8357-45B2-4321-B4B9-E722E98549ED")]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(_IUSBMonitorEvents))]
    public class UtilitiesClass : IUtilities, Utilities, _IUSBMonitorEvents_Event
    {
        /// <summary>
        /// Both arguments are marshaled as VARIANTs, so a managed byte[] arrives at the server as a
        /// SAFEARRAY of bytes, and a null argument arrives as VT_EMPTY. The bool result comes back
        /// from a VARIANT_BOOL, the default Boolean form for COM interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern bool ByteArrayCompare([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object barray1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object barray2);

        /// <summary>
        /// The default capital = true is compiled into each caller's call site, so changing it here
        /// only affects callers after they are rebuilt. The BSTR result is copied into a managed
        /// string, and a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string BinaryToHex([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bin, [System.Runtime.InteropServices.In] bool capital = true);

        /// <summary>
        /// The result arrives as a VARIANT unwrapped into an object. A byte SAFEARRAY surfaces as
        /// byte[], and VT_EMPTY surfaces as null, so callers should test the type before casting.
        /// Its signature mirrors BinaryToHex, with string in and object out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object HexToBinary([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string hex);

        /// <summary>
        /// The cp argument crosses as a plain 32-bit integer without any checking on the managed
        /// side. Any range checking happens in the server, and a rejected value can surface only as
        /// an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Encode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.In] int cp);

        /// <summary>
        /// Takes the same int cp as Encode, with object in and string out, so a round trip passes
        /// the same cp value to both calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Decode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In] int cp);

        /// <summary>
        /// Unlike Base64Decode, the flag parameter here has no default, so every managed caller
        /// must pass it explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Base64Encode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In] int flag);

        /// <summary>
        /// The flag parameter defaults to 0 at the call site, while the matching encoder requires
        /// it. A caller that relies on the default here passes 0, whatever flag it used when
        /// encoding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Base64Decode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.In] int flag = 0);

        /// <summary>
        /// Starts a run of factory methods, DispIds 8 through 15, each taking no arguments and
        /// returning a distinct interface type. The returned pointer is wrapped in a runtime
        /// callable wrapper, and the COM object is released when that wrapper is collected or
        /// passed to Marshal.ReleaseComObject. A null interface pointer surfaces as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DeviceSet CreateDeviceSetObject();

        /// <summary>
        /// Returns a Device wrapper through the same interface-pointer marshaling as the other
        /// factories in this run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Device CreateDeviceObject();

        /// <summary>
        /// The Certificate wrapper returned here has the same type that the signing, enveloping and
        /// encryption members below take as their cert arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate CreateCertificateObject();

        /// <summary>
        /// Returns a Store wrapper, with the same release rules as the other factory results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Store CreateStoreObject();

        /// <summary>
        /// Returns a CertPath wrapper, with the same release rules as the other factory results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CertPath CreateCertPathObject();

        /// <summary>
        /// Returns a fresh EnvelopedData wrapper, whereas GetEnvelopedDataObject at DispId 48 has
        /// the same return type with a different name. The shown code does not establish whether
        /// the two calls yield the same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EnvelopedData CreateEnvelopedDataObject();

        /// <summary>
        /// Returns a SignedData wrapper, with the same interface type that GetSignedDataObject at
        /// DispId 54 returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SignedData CreateSignedDataObject();

        /// <summary>
        /// Returns a TimeStamp wrapper, with the same interface type that GetTimeStampObject at
        /// DispId 59 returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TimeStamp CreateTimeStampObject();

        /// <summary>
        /// Takes and returns nothing, so the only outcome a managed caller can observe directly is
        /// an exception from a failing HRESULT. The events are raised through the
        /// _IUSBMonitorEvents source interface declared on the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void RegEvent();

        /// <summary>
        /// Has the same empty signature as RegEvent, so a failure shows up only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void UnregEvent();

        /// <summary>
        /// Unlike most helpers here, the int Type argument comes first and the VARIANT data second.
        /// Swapping them does not compile, because the first parameter is typed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DecodeASN1String([System.Runtime.InteropServices.In] int Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// Forms a pair with GetByteArrayData: this call returns the element count as an int, and
        /// the other reads one element at an int index from the same VARIANT array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern int GetByteArrayLength([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object barray);

        /// <summary>
        /// Returns int rather than byte, so each element comes back widened to 32 bits. The index
        /// is passed unchecked to the server, which decides what an out-of-range value does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern int GetByteArrayData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object barray, [System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// This factory sits at DispId 21, outside the 8 to 15 run, but it follows the same pattern
        /// with no arguments and an interface-pointer return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CertVerify CreateCertVerifyObject();

        /// <summary>
        /// Has no arguments and no result, so a managed caller learns of success only by the
        /// absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void ClearPwdCache();

        /// <summary>
        /// The seconds argument is a signed 32-bit value passed through unchanged. Zero and
        /// negative values reach the server as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void SetPwdCacheTime([System.Runtime.InteropServices.In] int seconds);

        /// <summary>
        /// Has no arguments and no result, so a failure surfaces only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void UnRegCert();

        /// <summary>
        /// The name argument is marshaled as a BSTR, and a managed null becomes a null BSTR rather
        /// than an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void UnRegCertByCSPName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);

        /// <summary>
        /// Pairs with GetStringArrayData in the same count-then-index pattern as the byte-array
        /// helpers, but elements come back as strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern int GetStringArrayLength([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object stringArray);

        /// <summary>
        /// Each element is copied out of a BSTR into a new managed string. The index is passed
        /// unchecked to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStringArrayData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object stringArray, [System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// The default flag = 3 is compiled into callers that omit it, so changing it here does not
        /// affect existing binaries until they are rebuilt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void MonitorDevice([System.Runtime.InteropServices.In] int flag = 3);

        /// <summary>
        /// Takes one VARIANT and returns one VARIANT, so any byte[] result must be cast from object
        /// by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object EncodeSetOf([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// The defaults curve = 7 and hashAlgo = 28672 are baked into call sites that omit them.
        /// SM2CipherFromDER uses the same curve default, so a round trip that relies on defaults
        /// passes matching curve values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SM2CipherToDER([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sm2Cipher, [System.Runtime.InteropServices.In] int curve = 7, [System.Runtime.InteropServices.In] int hashAlgo = 28672);

        /// <summary>
        /// Takes only curve, defaulting to 7 like SM2CipherToDER, and no hash argument. The DER
        /// input arrives as a VARIANT, so a byte[] is passed as a SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SM2CipherFromDER([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object derSm2Cipher, [System.Runtime.InteropServices.In] int curve = 7);

        /// <summary>
        /// This is a method on the COM object, reached through DispId 32. It is not the Win32
        /// function of the same name and is unrelated to Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern int GetLastError();

        /// <summary>
        /// Writes an int code through DispId 33 and pairs with GetLastError at DispId 32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void SetLastError([System.Runtime.InteropServices.In] int errorCode);

        /// <summary>
        /// Returns a Mime wrapper through the same interface marshaling as the other factories.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Mime CreateMimeObject();

        /// <summary>
        /// Takes a VARIANT and returns a BSTR, the reverse of QuotedPrintableDecode, so binary
        /// input goes in as an object and text comes out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string QuotedPrintableEncode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// Takes a BSTR and returns a VARIANT, so the decoded result must be cast from object by
        /// the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object QuotedPrintableDecode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);

        /// <summary>
        /// Takes three arguments in the order charset string, encodeType int, then data string.
        /// Because two of them are strings, swapping charset and data still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MimeHeaderExtsEncode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset, [System.Runtime.InteropServices.In] int encodeType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);

        /// <summary>
        /// Takes one BSTR and returns one BSTR, with no charset or type argument, unlike the
        /// encoder above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MimeHeaderExtsDecode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);

        /// <summary>
        /// The len argument is a signed int passed unchanged, and the result returns as an
        /// object-wrapped VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GenerateRandom([System.Runtime.InteropServices.In] int len);

        /// <summary>
        /// The bool is marshaled as a VARIANT_BOOL. GetLastError, SetLastError and GetLastErrorMsg
        /// sit alongside it as the other error-related members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void SetErrorMode([System.Runtime.InteropServices.In] bool useException);

        /// <summary>
        /// Returns the message as a managed string copied from a BSTR. A null BSTR comes back as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLastErrorMsg();

        /// <summary>
        /// The algorithm id comes first and the data VARIANT second, the same order as
        /// DecodeASN1String.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Hash([System.Runtime.InteropServices.In] int hashAlgo, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// The clearText parameter has no [In] attribute, but a by-value parameter marshals into
        /// the callee by default, so it crosses the same way as the other inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object EnvelopedDataEncrypt([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object clearText);

        /// <summary>
        /// Takes an int Type and a BSTR condition and returns a Certificate wrapper. A null
        /// interface pointer from the server surfaces as null rather than as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate GetUserCert([System.Runtime.InteropServices.In] int Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string condition);

        /// <summary>
        /// Takes only the ciphertext, with no certificate argument. The Get and Set
        /// decrypt-certificate methods at DispIds 46 and 47 are the members here that take or
        /// return a certificate for decryption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object EnvelopedDataDecrypt([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object cipherText);

        /// <summary>
        /// Has no arguments and returns a Certificate wrapper, or null for a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate EnvelopedDataGetDecryptCert();

        /// <summary>
        /// Takes the Certificate wrapper as an interface pointer. Passing null sends a null pointer
        /// to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        public virtual extern void EnvelopedDataSetDecryptCert([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert);

        /// <summary>
        /// Returns an EnvelopedData wrapper with no arguments, the same type that
        /// CreateEnvelopedDataObject returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EnvelopedData GetEnvelopedDataObject();

        /// <summary>
        /// Detached crosses as a VARIANT_BOOL, and tbs is a VARIANT. The signature comes back as an
        /// object that can be passed as the signature argument of SignedDataVerify.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SignedDataSign([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.In] bool Detached, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs);

        /// <summary>
        /// The cert parameter is marked Optional with no default value, so a C# caller that omits
        /// it sends Type.Missing, which COM sees as a parameter-not-found VARIANT. Unlike Verify,
        /// the result is an int rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern int SignedDataVerify([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object signature, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object cert);

        /// <summary>
        /// Has no arguments and returns a Certificate wrapper, or null for a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate SignedDataGetSignCert();

        /// <summary>
        /// Has no arguments and returns the result as a VARIANT-backed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SignedDataAttachTimeStamp();

        /// <summary>
        /// The DateTime comes back from an OLE Automation DATE, which carries no time zone, so the
        /// resulting DateTime.Kind is Unspecified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern System.DateTime SignedDataGetTimeStampTime();

        /// <summary>
        /// Returns a SignedData wrapper with no arguments, the same type that
        /// CreateSignedDataObject returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SignedData GetSignedDataObject();

        /// <summary>
        /// The data parameter has no [In] attribute but is passed by value, so it marshals into the
        /// callee like the other inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TimeStampGetToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// Returns a DATE converted to a DateTime with Kind Unspecified, like
        /// SignedDataGetTimeStampTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        public virtual extern System.DateTime TimeStampGetTime();

        /// <summary>
        /// Has no arguments and returns a Certificate wrapper, or null for a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate TimeStampGetTsaCert();

        /// <summary>
        /// Returns a DateTime rather than a bool, and both data and token cross as VARIANTs. A
        /// failure can be seen by a managed caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        public virtual extern System.DateTime TimeStampVerifyToken([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object token);

        /// <summary>
        /// Returns a TimeStamp wrapper with no arguments, the same type that CreateTimeStampObject
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TimeStamp GetTimeStampObject();

        /// <summary>
        /// Takes the certificate first and the data second, the same order as CertDecrypt, so the
        /// same encCert instance can be passed to both calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CertEncrypt([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate encCert, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object clearText);

        /// <summary>
        /// Takes the ciphertext as a VARIANT, so a byte[] from CertEncrypt can be passed back
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CertDecrypt([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate encCert, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object cipherText);

        /// <summary>
        /// Returns the signature as an object that can be passed unchanged as the signature
        /// argument of Verify.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Sign([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs);

        /// <summary>
        /// Takes the arguments in the order cert, tbs, signature, unlike SignedDataVerify, which
        /// takes tbs and signature first and the certificate last. It returns a bool from a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        public virtual extern bool Verify([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object tbs, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object signature);

        /// <summary>
        /// The password is sent as a BSTR, and a managed null becomes a null BSTR. The bool result
        /// comes back from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(64)]
        public virtual extern bool CanGetCertPrivateKey([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd);

        /// <summary>
        /// Takes the encoded certificate as a VARIANT and returns a Certificate wrapper, or null
        /// for a null interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Certificate DecodeCert([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// Pairs with SetConfig at DispId 67; both use a single BSTR value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetConfig();

        /// <summary>
        /// The config string crosses as a BSTR, with a managed null sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(67)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string config);

        /// <summary>
        /// The getter is keyed by a Certificate, while SetSignAlgo is keyed by a certType string,
        /// so the two calls do not take the same key argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(68)]
        public virtual extern int GetSignAlgo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Certificate cert);

        /// <summary>
        /// Takes the certType string first and the int algo second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(69)]
        public virtual extern void SetSignAlgo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certType, [System.Runtime.InteropServices.In] int algo);

        /// <summary>
        /// Pairs with EnvelopedDataSetEncAlgo at DispId 71, both using an int algorithm value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        public virtual extern int EnvelopedDataGetEncAlgo();

        /// <summary>
        /// The algo value is passed unchanged as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(71)]
        public virtual extern void EnvelopedDataSetEncAlgo([System.Runtime.InteropServices.In] int algo);

        /// <summary>
        /// Pairs with SignedDataSetIncludeCertOption at DispId 73, both using an int option.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        public virtual extern int SignedDataGetIncludeCertOption();

        /// <summary>
        /// The Option value is passed unchanged as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        public virtual extern void SignedDataSetIncludeCertOption([System.Runtime.InteropServices.In] int Option);

        /// <summary>
        /// Pairs with SetSelectCertPolicy at DispId 75, both using a BSTR value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSelectCertPolicy();

        /// <summary>
        /// Takes the policy as a BSTR, with a managed null sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        public virtual extern void SetSelectCertPolicy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Policy);

        /// <summary>
        /// Here the setter has the lower DispId, 76, and the getter GetFilterCertCondition follows
        /// at 77, the reverse of the neighbouring get/set pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(76)]
        public virtual extern void SetFilterCertCondition([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string condition);

        /// <summary>
        /// Returns the condition as a managed string copied from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFilterCertCondition();

        /// <summary>
        /// Pairs with SetPwdCacheOption at DispId 79, both using an int option.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        public virtual extern int GetPwdCacheOption();

        /// <summary>
        /// The Option value is passed unchanged as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        public virtual extern void SetPwdCacheOption([System.Runtime.InteropServices.In] int Option);

        /// <summary>
        /// Returns a managed string copied from a BSTR, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersionInfo();

        /// <summary>
        /// Has no arguments and returns a bool from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        public virtual extern bool IsKeyInserted();

        /// <summary>
        /// The id comes back as an object, whereas VerifyDevicePwd takes deviceId as a string, so
        /// passing one to the other needs a conversion in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDeviceId();

        /// <summary>
        /// Both deviceId and pwd cross as BSTRs, and the result is an int rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        public virtual extern int VerifyDevicePwd([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd);

        /// <summary>
        /// Takes a string and returns a VARIANT-backed object, the reverse of NewUTF8String.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object UTF8Encode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);

        /// <summary>
        /// Takes a VARIANT and returns a managed string copied from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string NewUTF8String([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// Has no arguments and no result, so only an exception signals failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        public virtual extern void Reset();

        /// <summary>
        /// The DateTime is converted to an OLE Automation DATE before the call, so any time zone
        /// meaning of its Kind is not carried across.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(87)]
        public virtual extern bool IsValidTime([System.Runtime.InteropServices.In] System.DateTime time);

        /// <summary>
        /// A managed null passed here becomes a VT_EMPTY VARIANT, and a byte[] becomes a SAFEARRAY
        /// of bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        public virtual extern bool IsByteArray([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// A managed null argument is sent as VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(89)]
        public virtual extern bool IsEmpty([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// The bool crosses as a VARIANT_BOOL. This and the next five methods each return a JSON
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(90)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JSON CreateBooleanJSONObject([System.Runtime.InteropServices.In] bool value);

        /// <summary>
        /// Has no arguments and returns a JSON wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JSON CreateNullJSONObject();

        /// <summary>
        /// Takes a double, so integer arguments are widened to double before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(92)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JSON CreateNumberJSONObject([System.Runtime.InteropServices.In] double value);

        /// <summary>
        /// The value crosses as a BSTR, with a managed null sent as a null BSTR rather than an
        /// empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(93)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JSON CreateStringJSONObject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);

        /// <summary>
        /// Has no arguments and returns a JSON wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(94)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JSON CreateObjectJSONObject();

        /// <summary>
        /// Has no arguments and returns a JSON wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(95)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JSON CreateArrayJSONObject();

        /// <summary>
        /// Takes an int Type passed unchanged and returns a JWS wrapper, following the same shape
        /// as the JWT and JWE factories that come after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(96)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JWS CreateJWSObject([System.Runtime.InteropServices.In] int Type);

        /// <summary>
        /// Takes an int Type passed unchanged and returns a JWT wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(97)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JWT CreateJWTObject([System.Runtime.InteropServices.In] int Type);

        /// <summary>
        /// Takes an int Type passed unchanged and returns a JWE wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(98)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JWE CreateJWEObject([System.Runtime.InteropServices.In] int Type);

        /// <summary>
        /// Pairs with GetAllowCertType at DispId 100, both using a BSTR value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(99)]
        public virtual extern void SetAllowCertType([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string allowCertType);

        /// <summary>
        /// Returns the value as a managed string copied from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAllowCertType();

        /// <summary>
        /// The jsonRequest parameter has no [In] attribute but is passed by value, so it marshals
        /// into the callee like other BSTR inputs, and the reply comes back as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(101)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CryptoJsonRpcCallBack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonRequest);

        /// <summary>
        /// Takes an int with neither [In] nor MarshalAs, which for a by-value int still means a
        /// plain 32-bit value sent to the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(102)]
        public virtual extern void SetUseSKFDevicesStatus(int useStatus);

        /// <summary>
        /// Pairs with SetUseSKFDevicesStatus at DispId 102, both using an int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(103)]
        public virtual extern int GetUseSKFDevicesStatus();
    }
}
