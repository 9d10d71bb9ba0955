using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DECRYPTAXLib
{
    /// <summary>
    /// Instantiating this class creates the COM control with this CLSID. The class in
    /// DECRYPTAXLib.CALBERO uses the same CLSID, so both bind to one component.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("701E42AC-2274-4703-8CE4-68D74C61315C")]
    [ComSourceInterfaces("DECRYPTAXLib._DDeCryptAxEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DeCryptAxClass : DeCryptAx, _DDeCryptAx, _DDeCryptAxEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard COM about-box dispatch ID, so hosts can invoke it by
        /// convention.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The key travels in and out as a COM BSTR, and the call is dispatched by DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeCryptSK([MarshalAs(UnmanagedType.BStr)] string strEncryptSK);

        /// <summary>
        /// Calls are routed by DispId, so these numbers must match the component's type library,
        /// not the method names.
        /// </summary>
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
    /// Late-bound dispatch interface. Its GUID must match the control's type library.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2B6BE613-DA34-445B-A23E-2432D6E3437E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DDeCryptAx
    {
        /// <summary>
        /// The DispIds here must stay identical to those on DeCryptAxClass, because both describe
        /// the same dispatch surface.
        /// </summary>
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
