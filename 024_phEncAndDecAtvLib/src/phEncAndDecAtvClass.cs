/*
 * Declares the creatable COM class that stands for the control in managed code, along with a
 * hidden, empty interface that the class names as its event source. Constructing
 * phEncAndDecAtvClass makes the runtime create the registered COM object from the class Guid, and
 * if the control is not registered, construction throws a COMException. Each method is an extern
 * with no managed body, so the runtime forwards every call to the COM object. Each DispId repeats
 * the one on _DphEncAndDecAtv, so calls through the class and through the interface reach the same
 * member, and any change must be made identically in both declarations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace phEncAndDecAtvLib
{
    /// <summary>
    /// Based on IUnknown and hidden from browsers, this interface declares no methods, so it gives
    /// an event sink nothing to implement. The class refers to it by its full type name, not by
    /// this Guid.
    /// </summary>
    [ComImport()]
    [Guid("7BFEC842-3BD2-4959-B0AB-54D8BD2B1A57")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _DphEncAndDecAtvEvents
    {
    }

    /// <summary>
    /// The Guid repeats phEncAndDecAtv's and serves as the CLSID used at creation.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so only the
    /// listed interfaces are exposed. The ComSourceInterfaces string is a null-separated list
    /// ending in a double null. It holds one name here, and that name must match the
    /// namespace-qualified type exactly.
    /// </summary>
    [ComImport()]
    [Guid("692AE3E8-A86D-4A07-A634-6E5F29C72127")]
    [ComSourceInterfaces("phEncAndDecAtvLib._DphEncAndDecAtvEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class phEncAndDecAtvClass : _DphEncAndDecAtv, phEncAndDecAtv, _DphEncAndDecAtvEvents_Event
    {
        /// <summary>
        /// The runtime supplies the body, and the call is dispatched under the standard
        /// DISPID_ABOUTBOX number, the same one the interface declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// This implicitly implements the interface member with the same name, so all twelve
        /// parameter types and their order must match the interface. Otherwise the class no longer
        /// compiles as an implementation of _DphEncAndDecAtv.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int SOF_EncryptFileForBussSystem(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optSn,
            int allNumLen,
            [In, MarshalAs(UnmanagedType.BStr)] string i_secEncSn,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_fileURL,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Calls made through a class reference and through an interface reference both end at
        /// DispId 7, as long as the two declarations keep the same number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int SOF_DecryptFileForBussSystem(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_fileURL,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// For each of the four strings, the marshaler allocates a BSTR before the call and frees
        /// it afterwards. Because every parameter is [In], nothing is copied back into the caller's
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int SOF_DecryptDataEmergency(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_emergInData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_bussid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unsicid);

        /// <summary>
        /// Differs from the method above only in DispId and in the meaning of its first string, so
        /// a wrong DispId here would silently call the other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int SOF_DecryptFileEmergency(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InFileName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_emergInData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_bussid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unsicid);

        /// <summary>
        /// The result travels back as a BStr, and the marshaler copies it into a new managed string
        /// on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GetUserPubID();

        /// <summary>
        /// The key text is not cached on the managed side, so every call goes to the control again.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GetUserExChangePubkey(
            [In, MarshalAs(UnmanagedType.BStr)] string i_ContainerID);

        /// <summary>
        /// Repeats the interface's MarshalAs attributes parameter by parameter. If they differed,
        /// the same call could marshal differently depending on whether it went through the class
        /// or the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern int SOF_EncryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Uses the five-argument layout with the payload third, matching DispId 84 on the
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int SOF_DecryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Has the same signature as SOF_EncryptData, so only DispId 85 separates them at dispatch
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int SOF_EncryptFile(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InFile,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Uses the file variant of the five-argument decrypt layout under DispId 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int SOF_DecryptFile(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InFile,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Has no payload argument, and its seven arguments are the shared prefix followed by i_ip
        /// and i_port.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern int SOF_GetEncCert(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Its thirteen parameters must stay in exactly this order, with i_encCert third, or
        /// callers will feed every later value into the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern int SOF_EncryptByCert(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_encCert,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optSn,
            int allNumLen,
            [In, MarshalAs(UnmanagedType.BStr)] string i_secEncSn,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_fileName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// The two ints in the middle are passed as plain 32-bit values, and this layer does not
        /// validate them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int SOF_GetQR(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            int i_qrtype,
            int i_retype,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes i_qrID fourth, after i_tenderNum, as in the interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int SOF_GetEncKeyResult(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_qrID,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Without i_tenderNum, i_qrID sits third, so the argument order differs from DispId 90
        /// despite the similar name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern int SOF_GetDecKeyResult(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_qrID,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Passes its single int straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern int SOF_GetBidKey(int i_iLen);

        /// <summary>
        /// Takes the key first and the data second, and its partner below keeps the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern int SOF_UnionEncryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InKey,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData);

        /// <summary>
        /// Mirrors the method above under DispId 94.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern int SOF_UnionDecryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InKey,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData);

        /// <summary>
        /// Takes three strings and then an int selecting the algorithm. The int is passed
        /// unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern int SOF_VerifySign(
            [In, MarshalAs(UnmanagedType.BStr)] string i_cert,
            [In, MarshalAs(UnmanagedType.BStr)] string i_signData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_originalData,
            int i_signalgo);

        /// <summary>
        /// Shares its argument order with DispIds 83 and 85.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern int SOF_EncryptSymmData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InSymmData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes the encrypted input third in the usual five-argument layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern int SOF_DecryptSymmData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InEncData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes a single BStr in and returns an int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern int SOF_VerifyToken([In, MarshalAs(UnmanagedType.BStr)] string i_InData);

        /// <summary>
        /// Because the parameter is a short, the length ranges from -32768 to 32767, and int
        /// arguments need an explicit cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GenRandom(short i_RandomLen);

        /// <summary>
        /// Has no parameters, so no marshaling work is done on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern int SOF_GetLastError();

        /// <summary>
        /// Returns an int rather than the encoded string, matching the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern int SOF_Base64Encode([In, MarshalAs(UnmanagedType.BStr)] string inData);

        /// <summary>
        /// The same shape as the encoder, dispatched under DispId 80.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int SOF_Base64Decode([In, MarshalAs(UnmanagedType.BStr)] string inData);
    }
}
