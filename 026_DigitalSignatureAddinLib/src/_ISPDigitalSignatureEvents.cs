namespace DigitalSignatureAddinLib
{
    using System.Runtime.InteropServices;

    // Source interface of SPDigitalSignatureClass, with the methods its sink helper forwards.
    // Its IID and DispIds are not in the code, so none are given here.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISPDigitalSignatureEvents
    {
        void OnOpen();

        void OnStatus([MarshalAs(UnmanagedType.BStr)] string a);

        void OnClose();

        void OnAddSignature(int a);

        void OnDelSignature(int a);

        void OnModSignature(int a, bool b);

        void OnToolsClick(int a, [MarshalAs(UnmanagedType.BStr)] string b);

        void OnMenuClick(int a, [MarshalAs(UnmanagedType.BStr)] string b);

        void OnPageNoChange(int a);

        void OnKeyPress(int a, int b);

        void OnSnapShot();

        void OnWebOpenAfter();

        void OnWebSaveAfter();

        void OnPostilFinish();

        void OnPrintStart();

        void OnPrintCancel();
    }

    public delegate void _ISPDigitalSignatureEvents_OnOpenEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnStatusEventHandler(string a);

    public delegate void _ISPDigitalSignatureEvents_OnCloseEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnAddSignatureEventHandler(int a);

    public delegate void _ISPDigitalSignatureEvents_OnDelSignatureEventHandler(int a);

    public delegate void _ISPDigitalSignatureEvents_OnModSignatureEventHandler(int a, bool b);

    public delegate void _ISPDigitalSignatureEvents_OnToolsClickEventHandler(int a, string b);

    public delegate void _ISPDigitalSignatureEvents_OnMenuClickEventHandler(int a, string b);

    public delegate void _ISPDigitalSignatureEvents_OnPageNoChangeEventHandler(int a);

    public delegate void _ISPDigitalSignatureEvents_OnKeyPressEventHandler(int a, int b);

    public delegate void _ISPDigitalSignatureEvents_OnSnapShotEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnWebOpenAfterEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnWebSaveAfterEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnPostilFinishEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnPrintStartEventHandler();

    public delegate void _ISPDigitalSignatureEvents_OnPrintCancelEventHandler();

    // SPDigitalSignatureClass declares no events, so no code subscribes through this interface.
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISPDigitalSignatureEvents_Event
    {
    }

    // The pane's event source: its provider holds no events, so the interface stays empty.
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISPDigitalSignaturePaneEvents_Event
    {
    }

    [ComImport, Guid("53345DE0-57A9-4EC0-A1F7-E90F5969A136"), CoClass(typeof(SPDigitalSignatureClass))]
    public interface SPDigitalSignature : ISPDigitalSignature, _ISPDigitalSignatureEvents_Event
    {
    }
}
