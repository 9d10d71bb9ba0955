/*
 * Receives calls on the COM event interface and forwards each one to the delegate the event
 * provider stored here, if there is one. m_dwCookie keeps the Advise cookie that the provider
 * needs to unadvise this sink.
 */
using CorAPI = System.Runtime.InteropServices.ComTypes;

namespace MelviRen
{
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
	[System.Runtime.InteropServices.ClassInterface((System.Runtime.InteropServices.ClassInterfaceType.None))]
	public sealed class _IUSBMonitorEvents_SinkHelper : _IUSBMonitorEvents
	{
		public  _IUSBMonitorEvents_InsertEventEventHandler m_InsertEventDelegate;

		public  _IUSBMonitorEvents_PulloutEventEventHandler m_PulloutEventDelegate;

		public  int m_dwCookie;

		/// <summary>
		/// USB가 꽂힐때
		///   </summary>
		public void InsertEvent(int index, string time)
		{
			// Each sink is given only one delegate by the provider, so calls for the other event
			// find null here and are dropped.
			if (m_InsertEventDelegate != null)
			{
				m_InsertEventDelegate(index, time);
			}
		}

		/// <summary>
		/// USB가 빠졌을때
		///   </summary>
		public void PulloutEvent(int index, string time)
		{
			if (m_PulloutEventDelegate != null)
			{
				m_PulloutEventDelegate(index, time);
			}
		}

		internal _IUSBMonitorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_InsertEventDelegate = null;
			m_PulloutEventDelegate = null;
		}
	}
}
