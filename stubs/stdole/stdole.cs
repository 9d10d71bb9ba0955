// Stand-in for the OLE Automation type library's interop assembly (stdole): the two picture and font
// interfaces that the QPdfView interop and its wrapper pass to AxHost's picture and font helpers. They
// are used as types only, so they carry their well-known IIDs and no member.
namespace stdole
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPictureDisp
    {
    }

    [ComImport]
    [Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFontDisp
    {
    }
}
