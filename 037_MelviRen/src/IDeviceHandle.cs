/*
 * Gives IUnknown-only vtable access to a read-only 64-bit Handle value reported by the
 * implementing COM object.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), TypeLibType((short) 0x80), Guid("2E6D4969-17DA-4B1E-B7FE-3056C8ADDFDD")]
    public interface IDeviceHandle
    {
        [DispId(1)]
        long Handle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
