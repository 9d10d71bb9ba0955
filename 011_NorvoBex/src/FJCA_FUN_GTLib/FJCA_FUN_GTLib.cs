/*
 * Managed declarations for a COM automation object, so .NET code can call its fifteen methods
 * without a hand-written wrapper. The dispatch interface lists every method with a fixed DispId,
 * and the class re-declares the same methods so that a created instance can be called directly.
 * Each method is an extern body-less stub: the runtime forwards the call to the COM object and
 * converts arguments and results between .NET types and COM types. No state is kept on the managed
 * side; any state lives in the COM object behind the instance.
 */
namespace FJCA_FUN_GTLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only interface, so calls go through IDispatch::Invoke and are matched by DispId,
    /// not by the order of members here. Changing a DispId or the Guid breaks the binding to the
    /// COM object.
    /// </summary>
    [ComImport, Guid("5A9A5BCD-480D-4493-89ED-AFB581A6D2F0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFJCA_FUN_GT
    {
        /// <summary>
        /// PreserveSig with InternalCall and no body means the runtime supplies the implementation.
        /// The call is forwarded to the COM object rather than running managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void FJCA_CloseKey();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_DecryptDataByPrivateKey([MarshalAs(UnmanagedType.BStr)] string encdata);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_EncryptByPubkey([MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string orgData);
        /// <summary>
        /// A short maps to a 16-bit signed COM integer, so certid must fit in -32768 to 32767. The
        /// BStr result comes back as a .NET string.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_ExportUserCert(short certid);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_GetCertKeyID();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_GetCertNotAfter();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_GetIssuerDN();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_GetKeyCN();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_GetKeyDevID();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_GetKeySerial();
        /// <summary>
        /// Over IDispatch the result comes back as a VARIANT_BOOL and is converted to a .NET bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        bool FJCA_OpenKey();
        /// <summary>
        /// time is also a 16-bit short. The method returns nothing, so the only outcome a caller
        /// sees is an exception if the call fails.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FJCA_SetRememberPin(short time);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_XSignData([MarshalAs(UnmanagedType.BStr)] string orgtxt);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FJCA_XSignFile([MarshalAs(UnmanagedType.BStr)] string filePath);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FJCA_XVerifySign([MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string signcert);
    }

    /// <summary>
    /// Creatable COM class: new FJCA_FUN_GTClass() asks COM to create the object registered under
    /// this Guid, which throws if no such class is registered. ClassInterfaceType.None means no
    /// class interface is generated, so callers work through the implemented interfaces.
    /// ComSourceInterfaces names the events interface by its full name, ending in "\0".
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("01419D2B-9ED5-4FB7-803F-27CC07F35384"), ComSourceInterfaces("FJCA_FUN_GTLib._DFJCA_FUN_GTEvents\0")]
    public class FJCA_FUN_GTClass : FJCA_FUN_GT, _DFJCA_FUN_GT, _DFJCA_FUN_GTEvents_Event
    {
        /// <summary>
        /// Each extern member here mirrors a member of _DFJCA_FUN_GT with the same DispId and
        /// marshalling. Both copies must be changed together or calls through the class and the
        /// interface will diverge.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void FJCA_CloseKey();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_DecryptDataByPrivateKey([MarshalAs(UnmanagedType.BStr)] string encdata);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_EncryptByPubkey([MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string orgData);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_ExportUserCert(short certid);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_GetCertKeyID();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_GetCertNotAfter();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_GetIssuerDN();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_GetKeyCN();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_GetKeyDevID();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_GetKeySerial();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool FJCA_OpenKey();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void FJCA_SetRememberPin(short time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_XSignData([MarshalAs(UnmanagedType.BStr)] string orgtxt);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FJCA_XSignFile([MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool FJCA_XVerifySign([MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string signcert);
    }
}
