namespace MakeLicensed
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the licence control, with the members AxLicensedCtrl calls (one method
    /// per name, since the wrapper looks WriteLicensed, InitLicensed and WriteLicensedForSN up with
    /// GetMethod). Its IID and DispIds are not in this code, so none is given here.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILicensedCtrl
    {
        int WriteLicensed([In] object lic, [In, Optional] object reserved1, [In, Optional] object reserved2);

        int ReadLicensed();

        object GetLicensed();

        int InitLicensed([In] object lic, [In] object format, [In, Optional] object reserved1, [In, Optional] object reserved2);

        string GetLocalMac([In] int index);

        object QueryFunctionSupport([In] int moduleIndex);

        object GetLicName();

        int WriteLicensedForSN([In] object lic, [In] object formate, [In, Optional] object reserved1, [In, Optional] object reserved2);

        object WebGetKeySN();

        object WebVerifyPin([In] object pin);

        int GetKeyType();
    }

    /// <summary>
    /// Event dispinterface; its IID is the one the event provider looks its connection point up by.
    /// No code forwards an event of it, so it declares no member.
    /// </summary>
    [ComImport]
    [Guid("A593C5DA-D10E-4EA9-992E-F6E8D786611C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface ILicensedCtrlEvents
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(ILicensedCtrlEvents), typeof(ILicensedCtrlEvents_EventProvider))]
    public interface ILicensedCtrlEvents_Event
    {
    }
}
