using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RemoteUnlockToolsLib
{

    /// <summary>
    /// Dispatch-only interface: calls bind by DispId through IDispatch::Invoke, so member order
    /// does not matter.
    /// </summary>
    [ComImport, Guid("E7A05B2A-D2F8-4A44-BD86-6E2C5E7FB958"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DRemoteUnlockTools
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552), PreserveSig]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetChallenge();
        /// <summary>
        /// Response goes in as a BSTR; the int returned is the control's status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(2)]
        int Unlock([MarshalAs(UnmanagedType.BStr)] string szResponse_rece);
    }
}
