/*
 * Exposes a 64-bit native handle through an IUnknown-only COM interface, read via its Handle
 * property.
 */
namespace MelviRen
{
    using System.Runtime.InteropServices;

    [Guid("CE5D94F0-97BB-4A7E-A0E1-0C4934EE8739"), TypeLibType(0x80), InterfaceType(1), ComImport]
    public interface IKeyPairHandle
    {
        [DispId(1)]
        long Handle { get; }
    }
}
