/*
 * COM event sink whose m_dwCookie holds the cookie that EventSinkConnector passes to Unadvise.
 */
using System.Runtime.InteropServices;

namespace JITDSIGNLib_JXCA
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DJITDSignEvents_SinkHelper : _DJITDSignEvents
	{
		public int m_dwCookie;

		internal _DJITDSignEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
