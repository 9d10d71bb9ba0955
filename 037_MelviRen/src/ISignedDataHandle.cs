namespace MelviRen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType(1) makes this IUnknown-only and vtable-bound, so the member layout must match
    /// the native interface.
    /// </summary>
    [TypeLibType(0x80), ComImport, Guid("38C1A1BB-D561-4AE7-931F-D778B0B34B2B"), InterfaceType(1)]
    public interface ISignedDataHandle
    {
        [DispId(1)]
        long Handle { get; }
    }
}
