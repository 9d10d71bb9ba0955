/*
 * Exposes a native component's methods to managed code through COM interop. Each method is extern
 * and has no managed body, so the runtime forwards a call to the COM object behind the instance
 * and converts .NET strings to and from BSTRs. Creating UkeyAdapterClass with new asks COM to
 * create the object registered under the class GUID, so that class must be registered on the
 * machine or construction throws a COMException. The class declares no fields, so any state kept
 * between calls lives in the native object, and window calls and string-returning calls share that
 * one object. Events raised by the component reach .NET handlers through the event interface named
 * on the class.
 */
namespace QPdfViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is synthesized, so callers reach these
    /// members through the implemented interfaces. The ComSourceInterfaces string is a
    /// null-separated list closed by a double null, and it names the one outgoing interface whose
    /// events IUkeyAdapterEvents_Event exposes as .NET events.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("QPdfViewLib.IUkeyAdapterEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(1058)))]
    [System.Runtime.InteropServices.GuidAttribute("F292D236-0F3D-4EFB-96EC-BC25E2F4777F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class UkeyAdapterClass : IUkeyAdapter, UkeyAdapter, IUkeyAdapterEvents_Event
    {
        /// <summary>
        /// A late-bound IDispatch caller finds a member by its DispId, so each id in this class
        /// must equal the one the component publishes, and renumbering one breaks those calls. A
        /// bool parameter on a COM method marshals as a VARIANT_BOOL by default, so true and false
        /// cross as the COM values, not as a one-byte C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setEnabled([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// setDisabled takes the same bool argument as setEnabled but is dispatched under its own
        /// id, 42. The two are separate calls into the component and neither routes through the
        /// other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setDisabled([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setWindowModified([System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The title string is copied into a newly allocated BSTR for the call, and a null string
        /// arrives as a null BSTR rather than throwing on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setWindowTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setStyleSheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_styleSheet);
        
        /// <summary>
        /// setFocus takes no arguments and returns nothing, so the managed side gets no signal of
        /// whether the component acted on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setFocus();
        
        /// <summary>
        /// setVisible takes its state as an argument, while show and hide below carry no argument.
        /// Each one is a distinct dispatch id, so none of them is expressed through another here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setVisible([System.Runtime.InteropServices.InAttribute()] bool p_visible);
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void show();
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void hide();
        
        /// <summary>
        /// close returns a VARIANT_BOOL that interop turns into a C# bool. Only the component
        /// decides its value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool close();
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void raise();
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void lower();
        
        /// <summary>
        /// An object parameter marked UnmanagedType.Struct crosses as a VARIANT. Because it is
        /// Optional, C# callers of COM members may omit it, and Type.Missing is then sent, which
        /// marshals as the VARIANT that signals an absent argument. The picture comes back as the
        /// stdole IPictureDisp interface, and ComAliasName keeps that type-library name attached to
        /// the return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp grab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object p_rectangle);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaller, so
        /// the caller holds no native memory afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        
        /// <summary>
        /// The four string filters each become BSTRs, and a null string is passed as a null BSTR.
        /// The int is passed through as a 32-bit value with no range check on the managed side, so
        /// any interpretation of p_lCertType happens in the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SelectCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSubjectDNFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrIssuerDNFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSerialNumFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrCSPName, [System.Runtime.InteropServices.InAttribute()] int p_lCertType);
        
        /// <summary>
        /// Both inputs are plain strings. Nothing on the managed side checks their format before
        /// the call, so malformed input reaches the component unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCertInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_certBase64, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrInfoType);
        
        /// <summary>
        /// The call moves one string in and one string out. The result is whatever BSTR the
        /// component returns, including null, and no managed code inspects it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSourceData);
        
        /// <summary>
        /// VerifySignData returns a string, not a bool. The caller must read the outcome from the
        /// returned text, which the managed side passes back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string VerifySignData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSignature);
        
        /// <summary>
        /// The data and the certificate string are marshalled independently in argument order, and
        /// the result is returned as a managed copy of the component's BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrBase64Cert);
        
        /// <summary>
        /// DecryptData takes a single string and returns a single string. The managed signature
        /// pairs with EncryptData only by type, string in and string out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DecryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrEnvelope);
        
        /// <summary>
        /// The key is declared as System.Array, the same type GenKey returns, so a GenKey result
        /// can be passed here as it stands. Interop marshals it according to its runtime element
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SymmetricEncryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrData, [System.Runtime.InteropServices.InAttribute()] System.Array p_bstrKey);
        
        /// <summary>
        /// The key parameter has the same System.Array type as in SymmetricEncryptData. Decrypting
        /// with the key used to encrypt therefore needs no conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SymmetricDecryptData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_pbstrEncrypedDataBase64, [System.Runtime.InteropServices.InAttribute()] System.Array p_bstrKey);
        
        /// <summary>
        /// GetLastErrorDesc takes no arguments, so any text it returns must come from state held
        /// inside the native object between calls. That state belongs to this instance, not to the
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDesc();
        
        /// <summary>
        /// The array is produced by the component and handed back as a managed System.Array. Its
        /// element type and length are decided natively, and no managed code checks them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Array GenKey();
        
        /// <summary>
        /// As in SelectCert, the int argument passes through as a raw 32-bit value, and its meaning
        /// is defined only by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDataInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_bstrSignature, [System.Runtime.InteropServices.InAttribute()] int p_ulDataType);
        
        /// <summary>
        /// The PIN crosses as a BSTR, and the result is a raw int that interop does not interpret.
        /// Callers must compare it against values the component defines, because the managed side
        /// adds no mapping to bool or to exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int VerifyPin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p_pin);
    }
}
