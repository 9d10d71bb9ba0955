/*
 * Exposes one read-only 64-bit Handle value of a native object through a COM interface identified
 * by its GUID.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType((short) 1), TypeLibType(0x80), Guid("D0F13B7A-F658-45EF-951F-0CA6A3AEDFAB")]
    [ComImport]
    public interface IJSONHandle
    {
        [DispId(1)]
        long Handle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
