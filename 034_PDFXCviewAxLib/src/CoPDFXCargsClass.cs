/*
 * Declares a COM-imported argument collection whose methods are all implemented by the COM object
 * and reached through runtime interop. Callers can size it, clear it, add values marshaled as
 * VARIANTs, remove by index, and enumerate it with foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace PDFXCviewAxLib;

[ClassInterface(ClassInterfaceType.None)]
[Guid("D584CD7A-B8AF-48F7-A543-45021D439A74")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class CoPDFXCargsClass : IPDFXCargs, CoPDFXCargs, IEnumerable
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	public virtual extern void Init([In] int CountIn);

	[DispId(3)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Clear();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	public virtual extern void Add([In][MarshalAs(UnmanagedType.Struct)] object ValueIn);

	[DispId(6)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Remove([In] int Index);

	/// <summary>
	/// DispId -4 is the standard COM new-enum id, and the custom marshaler wraps the returned
	/// enumerator so it can be used as an IEnumerator.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
	[DispId(-4)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	public virtual extern IEnumerator GetEnumerator();
}
