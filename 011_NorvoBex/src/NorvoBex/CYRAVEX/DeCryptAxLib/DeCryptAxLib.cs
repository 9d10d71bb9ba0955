/*
 * Managed COM declarations for an automation control with three string-returning methods, exposed
 * through a dispatch interface and a creatable class that mirrors it. Calls are matched by DispId
 * and marshalled by the runtime, with no managed logic of their own.
 */
namespace NorvoBex.CYRAVEX.DeCryptAxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3F48D64C-870B-4D9F-AC04-1A4A8EBC051F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDeCryptAx
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertFromTwiceEncryptedSK([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedTwiceSymKey);
        /// <summary>
        /// Unlike the other string parameters, strEncryptedSK is marshalled as LPWStr instead of
        /// BStr. The class copy carries the same attribute, and both copies must stay in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeCryptSK([MarshalAs(UnmanagedType.LPWStr)] string strEncryptedSK);
        [DispId(99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();
    }

    /// <summary>
    /// FCanCreate together with FControl marks this as a creatable control. Calling new triggers
    /// COM creation by this Guid, which fails unless the class is registered.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F87E0652-4EF7-403E-802C-1BAF0A74920A"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("DeCryptAxLib._DDeCryptAxEvents\0")]
    public class DeCryptAxClass : DeCryptAx, _DDeCryptAx, _DDeCryptAxEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertFromTwiceEncryptedSK([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedTwiceSymKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeCryptSK([MarshalAs(UnmanagedType.LPWStr)] string strEncryptedSK);
        [DispId(99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();
    }
}
