/*
 * Exposes a 64-bit native handle through an IUnknown-only COM interface, read via its Handle
 * property.
 */
namespace MelviRen
{
    using System.Runtime.InteropServices;

    [TypeLibType(0x80), Guid("C850DB73-978A-434C-B546-C3A8CC47F69B"), ComImport, InterfaceType(1)]
    public interface IMimeHandle
    {
        [DispId(1)]
        long Handle { get; }
    }
}
