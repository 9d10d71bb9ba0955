/*
 * Supports COM event hookup for the control. The provider wraps the object's connection point
 * container, finds the events interface's connection point by its GUID, and keeps a list for the
 * sink helpers.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace sigocxLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DsigocxEvents_SinkHelper : _DsigocxEvents
	{
		public int m_dwCookie;

		internal _DsigocxEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class _DsigocxEvents_EventProvider : _DsigocxEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid eventsGuid = new Guid("256EC7E5-87E5-4491-968C-B1109E98BB30");
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _DsigocxEvents_EventProvider(object connectionPointContainer)
		{
			// This only casts and stores the container, and the cast throws InvalidCastException
			// for any other object. m_ConnectionPoint and m_aEventSinkHelpers stay null until Init
			// runs.
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		#region IDisposable Members
		public void Dispose()
		{
			// Runs the class's own Finalize cleanup now, then tells the garbage collector not to
			// finalize this object again.
			Finalize();
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
