/*
 * COM event sink for _Dbase64ocxEvents that exposes only that interface and is hidden in type
 * libraries; m_dwCookie starts at 0 and holds the advise cookie that ComEventSinkConnection passes
 * to Unadvise.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021

namespace base64ocxLib {

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _Dbase64ocxEvents_SinkHelper : _Dbase64ocxEvents {

        public int m_dwCookie;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal _Dbase64ocxEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
