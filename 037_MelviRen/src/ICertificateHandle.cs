/*
 * Exposes a read-only 64-bit Handle through an IUnknown-only vtable interface, as reported by the
 * implementing COM object.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C6D82F01-7672-4440-8615-907370103964"), InterfaceType((short) 1), ComImport, TypeLibType((short) 0x80)]
    public interface ICertificateHandle
    {
        [DispId(1)]
        long Handle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
