/*
 * Provides IUnknown-only vtable access to a read-only 64-bit Handle value reported by the
 * implementing COM object.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("66B213D5-D6B2-4AC2-AEA6-D7497E1D877B"), InterfaceType((short) 1), TypeLibType((short) 0x80)]
    public interface IEnvelopedDataHandle
    {
        [DispId(1)]
        long Handle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
