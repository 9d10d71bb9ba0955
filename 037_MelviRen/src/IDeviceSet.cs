/*
 * Declares a COM collection interface that managed code can iterate with foreach, fill through
 * GetAllDevice and search with FindCertificate. FindCertificate returns a Certificate interface
 * pointer.
 */
namespace MelviRen
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10c0), Guid("80BA1120-D467-413B-B581-D929F906324F")]
    public interface IDeviceSet : IEnumerable
    {
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllDevice([In] int Type, [Optional, DefaultParameterValue(0), In] int flag);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificate FindCertificate([MarshalAs(UnmanagedType.BStr), In] string filter, [Optional, DefaultParameterValue(1), In] int flag);
    }
}
