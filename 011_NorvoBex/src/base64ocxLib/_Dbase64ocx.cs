#pragma warning disable CS1591, CS1573, CS0612, CS3021

namespace base64ocxLib {

    /// <summary>
    /// The control's dispatch interface, with the members Axbase64ocx calls. Its IID and all DispIds
    /// but cspName's (2, on the wrapper) and the standard about box's are not in this code, so it
    /// carries no Guid and is not ComImport.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _Dbase64ocx {

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string cspName { get; set; }

        string EncCert();

        string GetSn();

        string GetTime(string base64);

        string SignCert();

        string XJCA_DeByAsymmetric(string base64Str);

        string XJCA_DeStr(string str);

        string XJCA_EnStr(string str);

        string XJCA_EnStrBySymmetric(string str);

        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The control's event dispinterface; its IID is the one ComEventSinks.ComEventSinkConnection
    /// asks the connection point for. No code here handles any of its events, so it declares none.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DD8F090D-F8FE-4100-AA84-82DDB24CB28B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _Dbase64ocxEvents {
    }

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_Dbase64ocxEvents), typeof(ComEventSinks.ComEventSinkConnection))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _Dbase64ocxEvents_Event {
    }
}
