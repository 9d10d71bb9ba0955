/*
 * Event sink object whose only state is the connection cookie that Cleanup passes to Unadvise; it
 * starts at zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DECRYPTAXLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DDeCryptAxEvents_SinkHelper : _DDeCryptAxEvents
	{
		public int m_dwCookie;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal _DDeCryptAxEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}
}
