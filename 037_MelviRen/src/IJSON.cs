/*
 * Declares an imported COM interface for building, reading and changing a native JSON value. New*
 * calls take a scalar or nothing, Decode takes a VARIANT and Encode returns a BSTR. Member and
 * array calls pass nested values as JSON interface pointers, and each argument is converted
 * according to its MarshalAs attribute.
 */
namespace MelviRen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this interface as dual. Early-bound calls
    /// use vtable slots in declaration order and late-bound calls use the DispIds, so moving or
    /// inserting a member shifts every later slot.
    /// </summary>
    [TypeLibType(0x10c0), Guid("4581AED6-8E09-4D09-83D5-2110188836FA")]
    [ComImport]
    public interface IJSON
    {
        /// <summary>
        /// VariantBool sends the flag as a 16-bit VARIANT_BOOL, with true as -1 and false as 0.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewBoolean([In, MarshalAs(UnmanagedType.VariantBool)] bool value);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewNull();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewNumber([In] double value);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewString([In, MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewObject();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewArray();
        /// <summary>
        /// Struct on an object parameter marshals it as a VARIANT, so a string, number or array can
        /// be passed; the managed side applies no type check.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Decode([MarshalAs(UnmanagedType.Struct)] object value);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] JSON value);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Encode([In, MarshalAs(UnmanagedType.I4)] int flag);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsTrue();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetNumber();
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetString();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetArraySize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetArrayItem([In, MarshalAs(UnmanagedType.I4)] int index);
        /// <summary>
        /// DispIds here run 1 to 20 without gaps; 16 through 19 are written in hex as 0x10 to 0x13.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteArrayItem([In,MarshalAs(UnmanagedType.I4)] int index);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddArrayItem([In, MarshalAs(UnmanagedType.Interface)] JSON value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)][return: MarshalAs(UnmanagedType.Interface)]
        JSON GetValue([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNameCount();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName([In, MarshalAs(UnmanagedType.I4)] int index);
    }
}
