using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RemoteUnlockToolsLib
{

    /// <summary>
    /// Source interface names are null-separated, and the list ends with a double null.
    /// </summary>
    [ComImport, Guid("F4BF9E73-8A14-4630-B102-D91D2BF6923B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("RemoteUnlockToolsLib._DRemoteUnlockToolsEvents\0\0")]
    public class RemoteUnlockToolsClass : _DRemoteUnlockTools, RemoteUnlockTools, _DRemoteUnlockToolsEvents_Event
    {
        /// <summary>
        /// These dispatch IDs must match those in _DRemoteUnlockTools; -552 is the standard
        /// about-box DISPID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552), PreserveSig]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetChallenge();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(2)]
        public virtual extern int Unlock([MarshalAs(UnmanagedType.BStr)] string szResponse_rece);
    }
}
