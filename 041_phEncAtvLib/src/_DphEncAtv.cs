namespace phEncAtvLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the encryption control, with the members AxphEncAtv calls. The SOF_
    /// methods and AboutBox take the signatures and DispIds of phEncAndDecAtvLib._DphEncAndDecAtv,
    /// whose members they match; the out* properties take the DispIds AxphEncAtv gives them. The
    /// interface's IID is not in this code, so none is given here.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DphEncAtv
    {
        [DispId(1)]
        string outData { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        int outDataLen { get; set; }
        [DispId(4)]
        int outResult { get; set; }
        [DispId(61)]
        string outEncSymmData { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(62)]
        int outEncSymmDataLen { get; set; }
        [DispId(63)]
        string outBusinessNumData { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(64)]
        int outBusinessNumDataLen { get; set; }
        [DispId(-552)]
        void AboutBox();
        [DispId(6)]
        int SOF_EncryptFileForBussSystem([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_optSn, int allNumLen, [MarshalAs(UnmanagedType.BStr)] string i_secEncSn, [MarshalAs(UnmanagedType.BStr)] string i_optName, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_fileURL, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(7)]
        int SOF_DecryptFileForBussSystem([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_fileURL, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetUserPubID();
        [DispId(0x48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetUserExChangePubkey([MarshalAs(UnmanagedType.BStr)] string i_ContainerID);
        [DispId(0x53)]
        int SOF_EncryptData([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x54)]
        int SOF_DecryptData([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_InData, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x55)]
        int SOF_EncryptFile([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_InFile, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x56)]
        int SOF_DecryptFile([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_InFile, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x57)]
        int SOF_GetEncCert([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x58)]
        int SOF_EncryptByCert([MarshalAs(UnmanagedType.BStr)] string i_systemCode, [MarshalAs(UnmanagedType.BStr)] string i_authCode, [MarshalAs(UnmanagedType.BStr)] string i_encCert, [MarshalAs(UnmanagedType.BStr)] string i_tenderNum, [MarshalAs(UnmanagedType.BStr)] string i_optSn, int allNumLen, [MarshalAs(UnmanagedType.BStr)] string i_secEncSn, [MarshalAs(UnmanagedType.BStr)] string i_optName, [MarshalAs(UnmanagedType.BStr)] string i_entName, [MarshalAs(UnmanagedType.BStr)] string i_unisCid, [MarshalAs(UnmanagedType.BStr)] string i_fileName, [MarshalAs(UnmanagedType.BStr)] string i_ip, int i_port);
        [DispId(0x4d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GenRandom(short i_RandomLen);
        [DispId(0x4e)]
        int SOF_GetLastError();
        [DispId(0x4f)]
        int SOF_Base64Encode([MarshalAs(UnmanagedType.BStr)] string inData);
        [DispId(80)]
        int SOF_Base64Decode([MarshalAs(UnmanagedType.BStr)] string inData);
    }

    /// <summary>
    /// Event dispinterface; its IID is the one the event provider looks its connection point up by.
    /// No code forwards an event of it, so it declares no member.
    /// </summary>
    [ComImport]
    [Guid("EF802EC1-37EA-4AF3-9963-2053B30D1BEB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DphEncAtvEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DphEncAtvEvents), typeof(_DphEncAtvEvents_EventProvider))]
    public interface _DphEncAtvEvents_Event
    {
    }
}
