/*
 * Exposes one read-only 64-bit Handle value of a native JWT object through a COM interface
 * identified by its GUID.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EDFCD033-2939-4734-BA72-C89950EBC1FC"), TypeLibType(0x80), ComImport, InterfaceType((short) 1)]
    public interface IJWTHandle
    {
        [DispId(1)]
        long Handle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
