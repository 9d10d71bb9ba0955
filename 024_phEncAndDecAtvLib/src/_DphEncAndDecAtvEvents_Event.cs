using System.Runtime.InteropServices;

namespace phEncAndDecAtvLib
{
    /// <summary>
    /// Event interface of the coclass. _DphEncAndDecAtvEvents has no member, so it holds no event.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DphEncAndDecAtvEvents), typeof(_DphEncAndDecAtvEvents_EventProvider))]
    public interface _DphEncAndDecAtvEvents_Event
    {
    }
}
