/*
 * Lets C# code write new phEncAndDecAtv() to create phEncAndDecAtvClass, whose CLSID this Guid
 * repeats.
 */
using System;
using System.Runtime.InteropServices;

namespace phEncAndDecAtvLib
{
    [ComImport()]
    [Guid("692AE3E8-A86D-4A07-A634-6E5F29C72127")]
    [CoClass(typeof(phEncAndDecAtvClass))]
    public interface phEncAndDecAtv : _DphEncAndDecAtv, _DphEncAndDecAtvEvents_Event
    {
    }
}
