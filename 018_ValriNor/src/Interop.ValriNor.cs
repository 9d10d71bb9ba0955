/*
 * Declares a COM dispatch event interface with one parameterless device-change notification, plus
 * a delegate whose void, parameterless signature fits handlers for that notification.
 */
namespace ValriNor {
    /// <summary>
    ///_ICertMgrEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("59B3BFD5-6CC5-4FFA-90E8-C1E5AFCB42E8")]
    public interface _ICertMgrEvents {
        
        /// <summary>
        /// COM callers reach this member through IDispatch by dispatch ID 1, so that number, not
        /// the method name, identifies it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceChangeEvent();
    }

    /// <summary>
    /// Kept out of COM so it serves only managed subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICertMgrEvents_DeviceChangeEventEventHandler();
}
