using System;
using System.Runtime.InteropServices;

namespace sigocxLib
{
	// Event source of the control, with the IID that _DsigocxEvents_EventProvider looks up. Its
	// sink helper forwards no method, so none is declared.
	[ComImport]
	[Guid("256EC7E5-87E5-4491-968C-B1109E98BB30")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DsigocxEvents
	{
	}

	[ComVisible(false)]
	[ComEventInterface(typeof(_DsigocxEvents), typeof(_DsigocxEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DsigocxEvents_Event
	{
	}

	[ComImport]
	[Guid("1C0BD134-C017-4438-B308-0DAE5F28E4A4")]
	[CoClass(typeof(sigocxClass))]
	public interface sigocx : _Dsigocx, _DsigocxEvents_Event
	{
	}

	internal sealed partial class _DsigocxEvents_EventProvider
	{
		// The Finalize half that Dispose calls: unadvises every sink and releases the connection point.
		public void Finalize()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_DsigocxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
