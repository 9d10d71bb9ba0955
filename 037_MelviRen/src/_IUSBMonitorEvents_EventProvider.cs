/*
 * Subscribes managed handlers to a COM object's outgoing events through the connection-point
 * protocol. The object from the constructor is used as a connection-point container, and the
 * connection point is looked up lazily on the first add. Each add creates its own sink helper,
 * advises it, and keeps it in a list with its cookie and a single delegate. Remove unadvises the
 * first matching sink, and when the only sink goes, the connection point is released so the next
 * add looks it up again. All of this runs under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;

namespace MelviRen
{
	internal sealed class _IUSBMonitorEvents_EventProvider : _IUSBMonitorEvents_Event, IDisposable
	{
		public event _IUSBMonitorEvents_InsertEventEventHandler InsertEvent
		{
			add
			{
				// Locking on the instance serializes add, remove and Dispose, which all read and
				// reset m_ConnectionPoint and the sink list.
				System.Threading.Monitor.Enter(this);
				try
				{
					// The lookup also runs again after the last sink was removed, because removal
					// sets both fields back to null.
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					// Create a new sink
					_IUSBMonitorEvents_SinkHelper aSinkHelper = new _IUSBMonitorEvents_SinkHelper();

					// Register the sink with the connection point
					int aCookie = 0;
					// The cookie from Advise is the only handle Unadvise accepts, so it is stored
					// on the sink.
					m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
					aSinkHelper.m_dwCookie = aCookie;

					// Each sink holds a single delegate. m_PulloutEventDelegate stays null, so
					// removal of a PulloutEvent handler never matches this sink.
					aSinkHelper.m_InsertEventDelegate = value;

					// Add the sinkhelper to the vector 
					m_aEventSinkHelpers.Add(aSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The list is null before any add and after the last removal, and removing a
					// handler then does nothing.
					if (m_aEventSinkHelpers != null)
					{
						int aCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < aCount; i++)
						{
							_IUSBMonitorEvents_SinkHelper aCurrentSink;
							aCurrentSink = (_IUSBMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];

							// Delegate Equals compares target and method. A handler that was never
							// added matches nothing, and if a handler was added twice, only the
							// first sink is removed.
							if ( (aCurrentSink.m_InsertEventDelegate != null) &&
								 (aCurrentSink.m_InsertEventDelegate.Equals(value)))
							{
								// Remove the sink
								m_aEventSinkHelpers.RemoveAt(i);

								m_ConnectionPoint.Unadvise(aCurrentSink.m_dwCookie);

								// aCount was taken before RemoveAt, so 1 means the list is now
								// empty. With one InsertEvent and one PulloutEvent handler, aCount
								// is 2, and removing either keeps the connection point.
								if (aCount == 1)
								{
									// It was the last sink, cleanup
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}

								// The loop must stop here, because RemoveAt shifted later entries
								// and aCount is no longer the list size.
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// The PulloutEvent accessors follow the same steps as InsertEvent, setting and matching
		/// m_PulloutEventDelegate instead.
		/// </summary>
		public event _IUSBMonitorEvents_PulloutEventEventHandler PulloutEvent
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					// Create a new sink
					_IUSBMonitorEvents_SinkHelper aSinkHelper = new _IUSBMonitorEvents_SinkHelper();

					// Register the sink with the connection point
					int aCookie = 0;
					m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
					aSinkHelper.m_dwCookie = aCookie;

					aSinkHelper.m_PulloutEventDelegate = value;

					// Add the sinkhelper to the vector 
					m_aEventSinkHelpers.Add(aSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int aCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < aCount; i++)
						{
							_IUSBMonitorEvents_SinkHelper aCurrentSink;
							aCurrentSink = (_IUSBMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];

							if ( (aCurrentSink.m_PulloutEventDelegate != null) &&
								 (aCurrentSink.m_PulloutEventDelegate.Equals(value)))
							{
								// Remove the sink
								m_aEventSinkHelpers.RemoveAt(i);

								m_ConnectionPoint.Unadvise(aCurrentSink.m_dwCookie);

								// aCount counts every sink, including InsertEvent ones, so the
								// cleanup runs only when no sink of either event is left.
								if (aCount == 1)
								{
									// It was the last sink, cleanup
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}

								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		private void  Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint aConnectionPoint = null;

		    System.Guid aGuid;
		    byte[] gaIID = new byte[]{
					    (byte)0xDA, (byte)0xBF, (byte)0x8D, (byte)0xF7, 
					    (byte)0x97, (byte)0x93, 
					    (byte)0x10, (byte)0x43, 
					    (byte)0xBA, (byte)0x02, (byte)0xDC, (byte)0x70, (byte)0x2B, (byte)0x86, (byte)0xEF, (byte)0x58
		    };
		    aGuid = new System.Guid(gaIID);//{F78DBFDA-9397-4310-BA02-DC702B86EF58}

			// The Guid selects which outgoing interface the sinks are advised on. A failing lookup
			// throws out of add before any sink is created.
			m_ConnectionPointContainer.FindConnectionPoint(ref aGuid,out aConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)aConnectionPoint;
			// The connection point and the list are created together and cleared together, which
			// the null checks in remove and Dispose rely on.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Constructor includes a param for the connectionpointcontainer.
		public _IUSBMonitorEvents_EventProvider(System.Object aObj)
		{
			// The cast fails with InvalidCastException if aObj is not a connection-point
			// container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)aObj;
		}

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		#region IDisposable Support
		/// <summary>
		/// Unadvises all remaining sinks and releases the connection point; a failure there is ignored,
		/// as in the finalizer of a generated event provider.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IUSBMonitorEvents_SinkHelper aCurrentSink = (_IUSBMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Every sink is unadvised by its own cookie, whichever event it carries.
						m_ConnectionPoint.Unadvise(aCurrentSink.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			// GC.SuppressFinalize runs after the lock is released, even if unadvising failed.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
