/*
 * Declares a COM ActiveX control class and its dispatch interface. Through them, managed code
 * passes a key string to the native component and gets a string back. Creating the class activates
 * the component registered under its CLSID. Each extern method has no managed body, so the runtime
 * forwards the call to that component, with strings marshaled as BSTR both ways.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DECRYPTAXLib.CALBERO
{
    /// <summary>
    /// Also implements the event interface named in ComSourceInterfaces, so event handlers attached
    /// to an instance are wired to the control's connection point.
    /// </summary>
    [ComImport]
    [Guid("701E42AC-2274-4703-8CE4-68D74C61315C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DECRYPTAXLib._DDeCryptAxEvents\0")]
    public class DeCryptAxClass : DeCryptAx, _DDeCryptAx, _DDeCryptAxEvents_Event
    {
        /// <summary>
        /// -552 is the standard ActiveX DispId for showing a control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeCryptSK([MarshalAs(UnmanagedType.BStr)] string strEncryptSK);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertFromTwiceEncryptedSK([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedTwiceSymKey);

        /// <summary>
        /// Its DispId is not known from the code (2 belongs to GetCertFromTwiceEncryptedSK), so it has
        /// none here and the call is bound by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();
    }

    /// <summary>
    /// This is a hidden, dispatch-only interface, so calls go through IDispatch by DispId. Its
    /// DispIds match those on the class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2B6BE613-DA34-445B-A23E-2432D6E3437E")]
    public interface _DDeCryptAx
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeCryptSK([MarshalAs(UnmanagedType.BStr)] string strEncryptSK);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertFromTwiceEncryptedSK([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedTwiceSymKey);

        /// <summary>
        /// No DispId: see DeCryptAxClass.GetLastError.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
