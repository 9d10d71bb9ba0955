/*
 * Declares the dual COM interface for a device object whose work is done entirely by the external
 * server through InternalCall members. It covers locating a device and checking, changing and
 * unlocking passwords. It also handles numbered data objects, which can be read and written whole
 * or by offset, and listing or finding keypair objects. Random, hash, MAC and cipher calls
 * exchange VARIANTs. Codes such as Type, algo, padding and id go to the server unchanged, and the
 * server defines what they mean.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The same rules apply as for the other imported interfaces: the Guid must match the server's
    /// IID, and member order sets the vtable slots.
    /// </summary>
    [TypeLibType((short) 0x10c0), ComImport, Guid("FDED1DF3-D6EA-449D-BDA2-C5600FA737FF")]
    public interface IDevice
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool FindDevice([In] int Type, [MarshalAs(UnmanagedType.BStr), In] string sn, [Optional, DefaultParameterValue(0), In] int flag);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyPwd([MarshalAs(UnmanagedType.BStr), In] string pwd, [Optional, In, DefaultParameterValue(1)] int Type);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool ChangePwd([MarshalAs(UnmanagedType.BStr), In] string oldpwd, [In, MarshalAs(UnmanagedType.BStr)] string newpwd, [Optional, DefaultParameterValue(1), In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool UnlockPwd([MarshalAs(UnmanagedType.BStr), In] string sopwd, [MarshalAs(UnmanagedType.BStr), In] string newpwd, [Optional, DefaultParameterValue(1), In] int Type);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateData([In] int id, [In, MarshalAs(UnmanagedType.BStr)] string mode, [In] int length);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadData([In] int id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void WriteData([In] int id, [In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteData([In] int id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        int GetKeyPairCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        keypair GetKeyPair([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        keypair FindKeyPair([In] int Type, [MarshalAs(UnmanagedType.BStr), In] string Label);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GenerateRandom([In] int length);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Hash([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Mac([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object key, [MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Encrypt([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object key, [MarshalAs(UnmanagedType.Struct), In] object iv, [In] int padding, [MarshalAs(UnmanagedType.Struct), In] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Decrypt([In] int algo, [In, MarshalAs(UnmanagedType.Struct)] object key, [MarshalAs(UnmanagedType.Struct), In] object iv, [In] int padding, [In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        int GetDataLength([In] int id);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadDataEx([In] int id, [In] int offset, [In] int length);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDataEx([In] int id, [In] int offset, [In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        int GetPwdRetryNumber([Optional, DefaultParameterValue(1), In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        int Format([MarshalAs(UnmanagedType.BStr)] string sopwd, int soPwdRetryNumer, [MarshalAs(UnmanagedType.BStr)] string userPwd, int userPwdRetryNumber);
    }
}
