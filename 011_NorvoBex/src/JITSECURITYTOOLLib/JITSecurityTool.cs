using System.Runtime.InteropServices;

namespace JITSECURITYTOOLLib
{
    /// <summary>
    /// The control's dispatch interface, as AxJITSecurityTool calls it: the members and DispIds are
    /// those of JITSecurityToolClass. Its IID is not in this code, so it carries no Guid and is not
    /// ComImport; a cast of the live control to it has no IID to ask for.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DJITSecurityTool
    {
        [DispId(-552)]
        void AboutBox();

        [DispId(28)]
        int ChangePin([MarshalAs(UnmanagedType.BStr)] string pOldPin, int OldPinLen, [MarshalAs(UnmanagedType.BStr)] string pNewPin, int NewPinLen);

        [DispId(19)]
        int decEnvelop([MarshalAs(UnmanagedType.BStr)] string cryptCertPath, [MarshalAs(UnmanagedType.BStr)] string cryptcertpwd, [MarshalAs(UnmanagedType.BStr)] string decmsgbase64);

        [DispId(11)]
        int decryptverify([MarshalAs(UnmanagedType.BStr)] string encryptCertPath, [MarshalAs(UnmanagedType.BStr)] string encryptCertPasswd, [MarshalAs(UnmanagedType.BStr)] string sendSignCert64, [MarshalAs(UnmanagedType.BStr)] string cipherData64);

        [DispId(35)]
        int decryptverifyEX([MarshalAs(UnmanagedType.BStr)] string encryptCertPath, [MarshalAs(UnmanagedType.BStr)] string encryptCertPwd, [MarshalAs(UnmanagedType.BStr)] string sendSignCert64, [MarshalAs(UnmanagedType.BStr)] string cipherData64, [MarshalAs(UnmanagedType.BStr)] string FilePath);

        [DispId(38)]
        int decryptverifyF2F([MarshalAs(UnmanagedType.BStr)] string encryptCertPath, [MarshalAs(UnmanagedType.BStr)] string encryptCertPwd, [MarshalAs(UnmanagedType.BStr)] string sendSignCert64, [MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string FilePath);

        [DispId(29)]
        int digest([MarshalAs(UnmanagedType.BStr)] string msgRaw, int msgRawLen);

        [DispId(18)]
        int encEnvelop([MarshalAs(UnmanagedType.BStr)] string cryptcertpem, [MarshalAs(UnmanagedType.BStr)] string msgRaw);

        [DispId(10)]
        int encryptsign([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signKeyPasswd, [MarshalAs(UnmanagedType.BStr)] string recvEncryptCert64, [MarshalAs(UnmanagedType.BStr)] string msgRaw);

        [DispId(34)]
        int encryptsignEX([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string recvEncryptCert64, [MarshalAs(UnmanagedType.BStr)] string FilePath);

        [DispId(37)]
        int encryptsignF2F([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string recvEncryptCert64, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath);

        [DispId(0x2d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAppInf();

        [DispId(0x2f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAppInfo([MarshalAs(UnmanagedType.BStr)] string AppID);

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getconten();

        [DispId(15)]
        int getcontenlen();

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getcryptcert();

        [DispId(0x16)]
        int GetLastError();

        [DispId(0x2b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLice();

        [DispId(0x2c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLiceGSID();

        [DispId(0x2e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLiceInfo([MarshalAs(UnmanagedType.BStr)] string LiceID);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getsigncert();

        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSingleCertPath();

        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getTempPath();

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnit();

        [DispId(0x31)]
        int GetUserCert([MarshalAs(UnmanagedType.BStr)] string certSN, int certtype);

        [DispId(0x15)]
        int GetValidp();

        [DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWorkPath();

        [DispId(0x27)]
        int Hermit([MarshalAs(UnmanagedType.BStr)] string picpath, [MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string nszsigncert);

        [DispId(8)]
        int initcontrol();

        [DispId(0x30)]
        int MakeSeal([MarshalAs(UnmanagedType.BStr)] string maintext, [MarshalAs(UnmanagedType.BStr)] string picpath, int sealtype, int rgbflag);

        [DispId(9)]
        int readcert([MarshalAs(UnmanagedType.BStr)] string cryptCertPath, int cryptCertType, [MarshalAs(UnmanagedType.BStr)] string cryptCertPasswd, [MarshalAs(UnmanagedType.BStr)] string signCertPath, int signCertType, [MarshalAs(UnmanagedType.BStr)] string signCertPasswd);

        [DispId(0x18)]
        int readSingleCert([MarshalAs(UnmanagedType.BStr)] string singleCertPath, int appType, [MarshalAs(UnmanagedType.BStr)] string singleCertPwd);

        [DispId(40)]
        int Recover([MarshalAs(UnmanagedType.BStr)] string picpath);

        [DispId(0x2a)]
        bool ServerTime();

        [DispId(0x24)]
        int ShowPic([MarshalAs(UnmanagedType.BStr)] string keypwd, [MarshalAs(UnmanagedType.BStr)] string compicpath, [MarshalAs(UnmanagedType.BStr)] string aupicpath);

        [DispId(0x29)]
        int ShowSinglePic([MarshalAs(UnmanagedType.BStr)] string keypwd, int picindex, [MarshalAs(UnmanagedType.BStr)] string picpath, int rgbflag);

        [DispId(30)]
        int signdata([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string msgRaw, int msgRawLen);

        [DispId(0x20)]
        int signdataEX([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string FilePath);

        [DispId(0x10)]
        int signEnvelop([MarshalAs(UnmanagedType.BStr)] string signCertPath, [MarshalAs(UnmanagedType.BStr)] string signcertpwd, [MarshalAs(UnmanagedType.BStr)] string msgRaw);

        [DispId(0x11)]
        int verifyEnvelop([MarshalAs(UnmanagedType.BStr)] string signcertpem, [MarshalAs(UnmanagedType.BStr)] string verifymsgbase64);

        [DispId(0x1b)]
        int VerifyPin([MarshalAs(UnmanagedType.BStr)] string pPin, int len);

        [DispId(0x1f)]
        int verifySign([MarshalAs(UnmanagedType.BStr)] string signcertder, [MarshalAs(UnmanagedType.BStr)] string msgRaw, int msgRawLen, [MarshalAs(UnmanagedType.BStr)] string signdata);

        [DispId(0x21)]
        int verifySignEX([MarshalAs(UnmanagedType.BStr)] string signcertder, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string signdata);

        [DispId(0x19)]
        int whichDevice();

        [DispId(1)]
        string Email { get; set; }

        [DispId(7)]
        string EncCertSN { get; set; }

        [DispId(5)]
        string EndTime { get; set; }

        [DispId(2)]
        string Issuer { get; set; }

        [DispId(6)]
        string SignCertSN { get; set; }

        [DispId(4)]
        string StartTime { get; set; }

        [DispId(3)]
        string Subject { get; set; }
    }

    /// <summary>
    /// The control's event dispinterface; its IID is the one SecurityToolEventSink asks the
    /// connection point for. No code here handles any of its events.
    /// </summary>
    [ComImport]
    [Guid("1DFE81D5-56B1-4388-BD14-51EDFC894F06")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DJITSecurityToolEvents
    {
    }

    [ComEventInterface(typeof(_DJITSecurityToolEvents), typeof(SecurityToolEventSinks.SecurityToolEventSink))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DJITSecurityToolEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface of JITSecurityToolClass. Like _DJITSecurityTool it has no known IID, so it
    /// is not ComImport and cannot name its coclass for creation.
    /// </summary>
    public interface JITSecurityTool : _DJITSecurityTool, _DJITSecurityToolEvents_Event
    {
    }

    // The handler types of JITSecurityToolClass's three events. Their parameters are not in this
    // code (nothing raises or handles these events), so they take none.
    public delegate void _DJITSecurityToolEvents_GetModeEventHandler();

    public delegate void _DJITSecurityToolEvents_ReadCertProcessEventHandler();

    public delegate void _DJITSecurityToolEvents_SetModeEventHandler();
}
