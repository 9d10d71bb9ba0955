#pragma warning disable CS1591

namespace QPdfViewLib
{
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [global::System.Runtime.InteropServices.GuidAttribute("CB5F84B3-29E5-491D-BA18-5472488EEFBA")]
    public struct QSize
    {
        public int width;
        public int height;
    }

    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [global::System.Runtime.InteropServices.GuidAttribute("3BE838A3-3FAC-BFC4-4C6C-37C44D030252")]
    public struct QPoint
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Holds four edges, not an origin and a size. At four 4-byte ints with Pack 4 it takes 16
    /// bytes, and reordering the fields changes what native code reads.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [global::System.Runtime.InteropServices.GuidAttribute("34030F30-E359-4FE6-AB82-39766F5D91EE")]
    public struct QRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
