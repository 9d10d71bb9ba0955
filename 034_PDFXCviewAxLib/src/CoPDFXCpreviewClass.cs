/*
 * Declares a creatable COM control with one method, Print, which the COM object carries out;
 * fSilent is false when omitted.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXCviewAxLib;

[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("DFC89414-E8E7-49C0-B14E-EB61245D3A5D")]
[ComImport]
public class CoPDFXCpreviewClass : IPDFXCpreview, CoPDFXCpreview
{
	[DispId(6)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Print([In] bool fSilent = false);
}
