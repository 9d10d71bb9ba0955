/*
 * Declares the COM interop surface for an ActiveX encryption component: a dispatch-only interface
 * whose calls reach the component by dispatch ID, and an event provider that finds a connection
 * point on a container and unadvises sink helpers by their cookies. The provider's constructor
 * only casts and stores the container. Init must run before the connection point and the sink list
 * exist. Dispose, through Finalize, undoes whatever Init set up, and does nothing to COM if Init
 * never ran or its lookup failed.
 */
namespace phEncAndDecAtvLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Hidden from the type library, and with no class interface generated, so COM sees only the
    /// event interface this helper implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DphEncAndDecAtvEvents_SinkHelper : _DphEncAndDecAtvEvents
    {
        /// <summary>
        /// Advise cookie for this sink; Finalize hands it to IConnectionPoint.Unadvise, which needs
        /// the same value that Advise produced for this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create sink helpers; the cookie starts at
        /// zero until it is assigned.
        /// </summary>
        internal _DphEncAndDecAtvEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DphEncAndDecAtvEvents_EventProvider : _DphEncAndDecAtvEvents_Event, IDisposable
    {
        /// <summary>
        /// The constructor sets this from the container argument; Init queries it for the event
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers whose cookies Finalize unadvises; it stays null until Init runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds, and Finalize tests that null to decide whether any COM cleanup
        /// is due.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the event connection point by its interface ID, then creates an empty sink
        /// list. Guid(byte[]) needs exactly 16 bytes and reads the first eight as little-endian
        /// fields, so the byte order here differs from the GUID's text form.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid guid;
            byte[] b = new byte[0x10];
            b[0] = 0x9a;
            b[1] = 0x3a;
            b[2] = 0x1a;
            b[3] = 0x9f;
            b[4] = 110;
            b[5] = 0x5f;
            b[6] = 0xa6;
            b[7] = 0x40;
            b[8] = 0xb8;
            b[9] = 0x19;
            b[10] = 0x34;
            b[11] = 0xc7;
            b[12] = 190;
            b[13] = 0x35;
            b[14] = 0x9b;
            b[15] = 190;
            guid = new Guid(b);
            // This ComTypes method returns void, so a failing HRESULT surfaces as an exception;
            // then neither m_ConnectionPoint nor the sink list is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // The list is created only after a successful lookup, so a lookup that throws leaves
            // it null as well.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer. Init is not called here, so the connection point stays null
        /// after construction.
        /// </summary>
        public _DphEncAndDecAtvEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Does the cleanup first, then suppresses runtime finalization, because the cleanup has
        /// already run.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer half, called by Dispose: unadvises every sink still connected and
        /// releases the connection point.
        /// </summary>
        public void Finalize()
        {
            // Any exception from the cast, Unadvise or the release is swallowed. A throw part-way
            // through skips the remaining sinks, and Dispose still returns normally.
            try
            {
                // Serializes the cleanup with any other code that locks this same instance.
                lock (this)
                {
                    // Null when Init never ran or its lookup threw; then there is nothing to
                    // unadvise or release.
                    if (this.m_ConnectionPoint != null)
                    {
                        // foreach over the ArrayList casts each element. An element that is not a
                        // sink helper throws InvalidCastException, which the catch below absorbs.
                        foreach (_DphEncAndDecAtvEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // Releases this provider's reference on the runtime callable wrapper. The
                        // field keeps pointing at the wrapper afterwards.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// A dispatch-only interface, so every call goes through IDispatch::Invoke with the DispId on
    /// each member. Those IDs, not member order, must match the component's type library. Strings
    /// marshal as BSTRs, and int results come back unchanged for the caller to interpret.
    /// </summary>
    [ComImport, Guid("E6E9B79C-7B59-4794-BB27-4B21AC841C85"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DphEncAndDecAtv
    {
        /// <summary>
        /// DispId -552 is the standard ActiveX AboutBox dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The twelve arguments are passed by position, so swapping two adjacent string parameters
        /// still compiles but sends the values to the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        int SOF_EncryptFileForBussSystem([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_optSn, int allNumLen, [MarshalAs(UnmanagedType.BStr)] string i_secEncSn, [MarshalAs(UnmanagedType.BStr)] string i_optName, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_fileURL, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        int SOF_DecryptFileForBussSystem([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_fileURL, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        /// <summary>
        /// DispId 20 here and 0x15 (21) on the next member are consecutive IDs written in mixed
        /// notation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        int SOF_DecryptDataEmergency([MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_emergInData, [MarshalAs(UnmanagedType.BStr)] string i_bussid, [MarshalAs(UnmanagedType.BStr)] string i_unsicid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        int SOF_DecryptFileEmergency([MarshalAs(UnmanagedType.BStr)] string i_InFileName, [MarshalAs(UnmanagedType.BStr)] string i_emergInData, [MarshalAs(UnmanagedType.BStr)] string i_bussid, [MarshalAs(UnmanagedType.BStr)] string i_unsicid);
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaler, which also frees
        /// the native BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)]
        string SOF_GetUserPubID();
        /// <summary>
        /// Takes one BSTR argument and returns a BSTR, marshalled the same way as the previous
        /// member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string SOF_GetUserExChangePubkey([MarshalAs(UnmanagedType.BStr)] string i_ContainerID);
        /// <summary>
        /// DispIds 0x53 through 0x62 continue in sequence from this member down to SOF_VerifyToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        int SOF_EncryptData([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        int SOF_DecryptData([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        int SOF_EncryptFile([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_InFile, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SOF_DecryptFile([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_InFile, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        int SOF_GetEncCert([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        /// <summary>
        /// Thirteen positional arguments, including the int allNumLen between i_optSn and
        /// i_secEncSn, as in SOF_EncryptFileForBussSystem.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        int SOF_EncryptByCert([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_encCert, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_optSn, int allNumLen, [MarshalAs(UnmanagedType.BStr)] string i_secEncSn, [MarshalAs(UnmanagedType.BStr)] string i_optName, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_fileName, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        /// <summary>
        /// Besides BSTR strings, i_qrtype, i_retype and i_port pass as 32-bit integers.
        /// </summary>
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SOF_GetQR([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, int i_qrtype, int i_retype, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        /// <summary>
        /// DispId 90 is 0x5a, between 0x59 on SOF_GetQR and 0x5b on the next member.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SOF_GetEncKeyResult([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_qrID, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SOF_GetDecKeyResult([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_qrID, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        /// <summary>
        /// The only input is a single 32-bit int, and the result comes back as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)]
        int SOF_GetBidKey(int i_iLen);
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SOF_UnionEncryptData([MarshalAs(UnmanagedType.BStr)] string i_InKey, [MarshalAs(UnmanagedType.BStr)] string i_InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        int SOF_UnionDecryptData([MarshalAs(UnmanagedType.BStr)] string i_InKey, [MarshalAs(UnmanagedType.BStr)] string i_InData);
        /// <summary>
        /// i_signalgo is a plain int passed after the three BSTR arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)]
        int SOF_VerifySign([MarshalAs(UnmanagedType.BStr)] string i_cert, [MarshalAs(UnmanagedType.BStr)] string i_signData, [MarshalAs(UnmanagedType.BStr)] string i_originalData, int i_signalgo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)]
        int SOF_EncryptSymmData([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_InSymmData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)]
        int SOF_DecryptSymmData([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_InEncData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        int SOF_VerifyToken([MarshalAs(UnmanagedType.BStr)] string i_InData);
        /// <summary>
        /// i_RandomLen is a 16-bit short, so a caller holding an int must cast it, and values above
        /// 32767 do not fit.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        string SOF_GenRandom(short i_RandomLen);
        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        int SOF_GetLastError();
        /// <summary>
        /// Returns int rather than a string, unlike the BSTR-returning members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        int SOF_Base64Encode([MarshalAs(UnmanagedType.BStr)] string inData);
        /// <summary>
        /// DispId 80 is 0x50, the ID right after 0x4f on SOF_Base64Encode.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SOF_Base64Decode([MarshalAs(UnmanagedType.BStr)] string inData);
    }
}
