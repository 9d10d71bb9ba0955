/*
 * Declares the COM event interfaces through which a native component reports USB key change,
 * insertion and removal to managed code, plus one delegate type per event method. Both interfaces
 * are IDispatch-only, so the component raises an event by calling Invoke with its DispId, and a
 * sink must implement the matching methods under those DispIds. Every event takes no arguments, so
 * handlers learn only that something happened, not which device.
 */
namespace XTXAppCOMLib {


    /// <summary>
    /// The GUID must equal the component's event interface id, because COM connection points are
    /// located by that id; TypeLibType 4096 is the dispatchable flag.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("27D955FD-E864-4369-8DA6-5105DCD94FC5")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _IBJCASACEvents {

        // 用于检测客户端 Ukey 设备插拔事件
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnUsbkeyChange();
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IBJCASACEvents_OnUsbkeyChangeEventHandler();

    /// <summary>
    /// DispIds 1 to 3 here map to change, insert and remove; renumbering them would route events to
    /// the wrong method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("5EFAF5BA-42CD-4E85-B298-BB550208ADC0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _IXTXAppEvents {

        // USB-KEY改变事件
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnUsbkeyChange();

        // USB-KEY插入事件
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnUsbkeyInsert();

        // USB-KEY拔出事件
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnUsbkeyRemove();
    }

    /// <summary>
    /// ComVisible(false) keeps these handler delegates out of COM; each parameterless signature
    /// mirrors its event method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyChangeEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyInsertEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyRemoveEventHandler();
}
