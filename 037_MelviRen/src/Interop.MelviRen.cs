/*
 * Declares the COM interfaces through which managed code drives a native certificate store and
 * time-stamp objects. The runtime marshals each call: strings become BSTRs, object parameters
 * become VARIANTs, and Certificate values become interface pointers. IStore and ITimeStamp are
 * dual, so they can be called by DispId or through the vtable, while the two handle interfaces are
 * IUnknown-only. For the vtable path, members must stay in the declared order, because slot
 * positions follow it.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B468BCB9-7D2A-4F6C-A33C-33CDE6810206")]
    public interface IStore
    {
        [DispId(1)]
        void Open([In] int Type, [MarshalAs(UnmanagedType.BStr), In] string name);
        [DispId(2)]
        void Close();
        [DispId(3)]
        int GetCertificateCount();
        [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]
        Certificate GetCertificate([In] int index);
        [DispId(5)]
        bool LoadPfx([In, MarshalAs(UnmanagedType.Struct)] object pfx, [MarshalAs(UnmanagedType.BStr), In] string pwd);
        [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]
        Certificate FindCertificate([MarshalAs(UnmanagedType.BStr), In] string filter, [In] int flag = 1);
        [DispId(7)]
        bool Add([MarshalAs(UnmanagedType.Interface), In] Certificate cert);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible), Guid("DB59D1DE-0E75-40CA-BBC7-47A3A76F144A")]
    public interface IStoreHandle
    {
        /// <summary>
        /// The handle is read as a 64-bit value whatever the process bitness.
        /// </summary>
        [DispId(1)]
        long Handle { get; }
    }

    [ComImport, Guid("2F693048-E8B1-4BB9-B256-38EE5D0951EC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITimeStamp
    {
        [DispId(6)]
        int GetTSPResponse();
        [DispId(7)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetTimeStampToken();
        [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)]
        Certificate GetTSACert();
        /// <summary>
        /// The returned DateTime is converted from a native DATE value.
        /// </summary>
        [DispId(9)]
        DateTime GetTime();
        [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerialNumber();
        [DispId(11)]
        void VerifyTimeStampToken([In, MarshalAs(UnmanagedType.Struct)] object token, [In, Optional, MarshalAs(UnmanagedType.Struct)] object cert);
        [DispId(13)]
        void SetTSACert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("183130E8-0338-41AB-8483-32E4DE08497A"), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface ITimeStampHandle
    {
        [DispId(1)]
        long Handle { get; }
    }
}
