/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces. Each
 * EventProvider wraps an object cast to IConnectionPointContainer, and the first add_ call for any
 * event runs Init, which looks up the connection point for a fixed interface ID and creates the
 * sink list. Every add_ then creates a fresh SinkHelper holding just that one delegate, Advises it
 * to get a cookie and stores it. When the COM side calls a sink method, the sink forwards the
 * arguments to its delegate if one is set. A remove_ unadvises the first sink whose delegate for
 * that event equals the given one, and once the last sink goes it releases the connection point so
 * the next add_ starts over.
 */
using System;
using System.Runtime.InteropServices;
namespace QPdfViewLib
{
	/// <summary>
	/// Receives calls from the COM event source and hands each one to the delegate stored for that
	/// event. The provider makes one instance per subscription, so one of its delegate fields is
	/// set and the rest stay null. FHidden marks the type as hidden in the type library, and
	/// ClassInterfaceType.None exposes it only through the event interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IUkeyAdapterEvents_SinkHelper : IUkeyAdapterEvents
	{
		public IUkeyAdapterEvents_destroyed_1EventHandler m_destroyed_1Delegate;

		public IUkeyAdapterEvents_objectNameChangedEventHandler m_objectNameChangedDelegate;

		public IUkeyAdapterEvents_windowTitleChangedEventHandler m_windowTitleChangedDelegate;

		public IUkeyAdapterEvents_windowIconTextChangedEventHandler m_windowIconTextChangedDelegate;

		public IUkeyAdapterEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it to
		/// Unadvise to detach exactly this sink. It stays 0 until the provider sets it after
		/// Advise.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each event method copies the delegate field to a local before the null check, so a
		/// change to the field between the check and the call cannot lead to invoking null. With no
		/// delegate set, the event is dropped without error.
		/// </summary>
		public void destroyed_1()
		{
			IUkeyAdapterEvents_destroyed_1EventHandler handler = m_destroyed_1Delegate;
			if (handler != null)
			{
				handler();
				return;
			}
		}

		public void objectNameChanged(string A_1)
		{
			IUkeyAdapterEvents_objectNameChangedEventHandler handler = m_objectNameChangedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		public void windowTitleChanged(string A_1)
		{
			IUkeyAdapterEvents_windowTitleChangedEventHandler handler = m_windowTitleChangedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		public void windowIconTextChanged(string A_1)
		{
			IUkeyAdapterEvents_windowIconTextChangedEventHandler handler = m_windowIconTextChangedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		/// <summary>
		/// The QPoint argument is passed straight to the handler; the sink does not inspect it.
		/// </summary>
		public void customContextMenuRequested(QPoint A_1)
		{
			IUkeyAdapterEvents_customContextMenuRequestedEventHandler handler = m_customContextMenuRequestedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the providers' add_ methods, creates
		/// sinks. Each sink starts with cookie 0 and no delegates, and the provider fills both in
		/// after Advise.
		/// </summary>
		internal IUkeyAdapterEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_destroyed_1Delegate = null;
			m_objectNameChangedDelegate = null;
			m_windowTitleChangedDelegate = null;
			m_windowIconTextChangedDelegate = null;
			m_customContextMenuRequestedDelegate = null;
		}
	}
	internal sealed partial class IUkeyAdapterEvents_EventProvider : IUkeyAdapterEvents_Event, IDisposable
	{
		/// <summary>
		/// COM object given to the constructor; it is the only source of the connection point, and
		/// Init queries it each time setup is needed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sinks currently advised, in subscription order. It is null before the first add_ and
		/// again after the last sink is removed, and remove_ checks for null to cover both cases.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Connection point found by Init. A null value tells add_ to initialize again, and remove_
		/// sets it back to null after releasing the COM reference when the last sink goes.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty sink list. It
		/// is called only under the lock, from an add_ that finds no connection point held, so it
		/// also rebuilds state after a full teardown.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// These 16 bytes form the interface ID requested from the container;
			// FindConnectionPoint matches on it.
			Guid riid = new Guid(new byte[]
			{
				57,
				61,
				168,
				250,
				41,
				126,
				42,
				74,
				162,
				5,
				218,
				185,
				2,
				139,
				10,
				66
			});
			// FindConnectionPoint reports a failing HRESULT as an exception. In that case the
			// fields below keep their old values, and the add_ that called Init fails before
			// advising anything.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one handler. Each call Advises a separate new sink, even for a handler
		/// already subscribed, so adding the same delegate twice yields two sinks and two callbacks
		/// per event. Every add_ and remove_ locks the provider instance, which serializes changes
		/// to the shared list and connection point.
		/// </summary>
		public void add_destroyed_1(IUkeyAdapterEvents_destroyed_1EventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					// Lazy setup: the connection point is found on the first subscription, or
					// again after the last remove_ released it.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iUkeyAdapterEvents_SinkHelper = new IUkeyAdapterEvents_SinkHelper();
					int dwCookie = default;
					// Advise must succeed before the sink is stored. If it throws, nothing is
					// added to the list and no cookie is recorded.
					m_ConnectionPoint.Advise(iUkeyAdapterEvents_SinkHelper, out dwCookie);
					iUkeyAdapterEvents_SinkHelper.m_dwCookie = dwCookie;
					// The delegate is assigned after Advise, so an event arriving in between
					// reaches the sink while this field is still null and is dropped.
					iUkeyAdapterEvents_SinkHelper.m_destroyed_1Delegate = A_1;
					m_aEventSinkHelpers.Add(iUkeyAdapterEvents_SinkHelper);
				}
			}
		}

		/// <summary>
		/// Unsubscribes by scanning the sinks from the start and removing only the first one whose
		/// delegate for this event equals A_1, so each remove_ undoes one add_. A handler that was
		/// never added, a null A_1, or a list that is null or empty leaves everything unchanged.
		/// </summary>
		public void remove_destroyed_1(IUkeyAdapterEvents_destroyed_1EventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						// count is read before any removal, and it counts sinks for all events,
						// not just this one.
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iUkeyAdapterEvents_SinkHelper = (IUkeyAdapterEvents_SinkHelper)m_aEventSinkHelpers[num];
							// Delegate Equals compares invocation targets and methods, so a new
							// delegate built from the same instance method matches the one that
							// was subscribed. Sinks made for other events have null here and are
							// skipped.
							if (iUkeyAdapterEvents_SinkHelper.m_destroyed_1Delegate != null && iUkeyAdapterEvents_SinkHelper.m_destroyed_1Delegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								// Unadvise uses the cookie stored at subscription to detach this
								// one sink from the COM source.
								m_ConnectionPoint.Unadvise(iUkeyAdapterEvents_SinkHelper.m_dwCookie);
								// count still holds the size before RemoveAt, so count <= 1 means
								// the sink just removed was the last one. For example, with two
								// sinks count is 2 and the connection point is kept; with one sink
								// count is 1, the COM reference is released and both fields are
								// cleared, so the next add_ calls Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							// No match at this index, so move on; the loop stops after checking
							// count entries.
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_objectNameChanged(IUkeyAdapterEvents_objectNameChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iUkeyAdapterEvents_SinkHelper = new IUkeyAdapterEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iUkeyAdapterEvents_SinkHelper, out dwCookie);
					iUkeyAdapterEvents_SinkHelper.m_dwCookie = dwCookie;
					iUkeyAdapterEvents_SinkHelper.m_objectNameChangedDelegate = A_1;
					m_aEventSinkHelpers.Add(iUkeyAdapterEvents_SinkHelper);
				}
			}
		}

		public void remove_objectNameChanged(IUkeyAdapterEvents_objectNameChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iUkeyAdapterEvents_SinkHelper = (IUkeyAdapterEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iUkeyAdapterEvents_SinkHelper.m_objectNameChangedDelegate != null && iUkeyAdapterEvents_SinkHelper.m_objectNameChangedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iUkeyAdapterEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_windowTitleChanged(IUkeyAdapterEvents_windowTitleChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iUkeyAdapterEvents_SinkHelper = new IUkeyAdapterEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iUkeyAdapterEvents_SinkHelper, out dwCookie);
					iUkeyAdapterEvents_SinkHelper.m_dwCookie = dwCookie;
					iUkeyAdapterEvents_SinkHelper.m_windowTitleChangedDelegate = A_1;
					m_aEventSinkHelpers.Add(iUkeyAdapterEvents_SinkHelper);
				}
			}
		}

		public void remove_windowTitleChanged(IUkeyAdapterEvents_windowTitleChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iUkeyAdapterEvents_SinkHelper = (IUkeyAdapterEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iUkeyAdapterEvents_SinkHelper.m_windowTitleChangedDelegate != null && iUkeyAdapterEvents_SinkHelper.m_windowTitleChangedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iUkeyAdapterEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_windowIconTextChanged(IUkeyAdapterEvents_windowIconTextChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iUkeyAdapterEvents_SinkHelper = new IUkeyAdapterEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iUkeyAdapterEvents_SinkHelper, out dwCookie);
					iUkeyAdapterEvents_SinkHelper.m_dwCookie = dwCookie;
					iUkeyAdapterEvents_SinkHelper.m_windowIconTextChangedDelegate = A_1;
					m_aEventSinkHelpers.Add(iUkeyAdapterEvents_SinkHelper);
				}
			}
		}

		public void remove_windowIconTextChanged(IUkeyAdapterEvents_windowIconTextChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iUkeyAdapterEvents_SinkHelper = (IUkeyAdapterEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iUkeyAdapterEvents_SinkHelper.m_windowIconTextChangedDelegate != null && iUkeyAdapterEvents_SinkHelper.m_windowIconTextChangedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iUkeyAdapterEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_customContextMenuRequested(IUkeyAdapterEvents_customContextMenuRequestedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iUkeyAdapterEvents_SinkHelper = new IUkeyAdapterEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iUkeyAdapterEvents_SinkHelper, out dwCookie);
					iUkeyAdapterEvents_SinkHelper.m_dwCookie = dwCookie;
					iUkeyAdapterEvents_SinkHelper.m_customContextMenuRequestedDelegate = A_1;
					m_aEventSinkHelpers.Add(iUkeyAdapterEvents_SinkHelper);
				}
			}
		}

		public void remove_customContextMenuRequested(IUkeyAdapterEvents_customContextMenuRequestedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iUkeyAdapterEvents_SinkHelper = (IUkeyAdapterEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iUkeyAdapterEvents_SinkHelper.m_customContextMenuRequestedDelegate != null && iUkeyAdapterEvents_SinkHelper.m_customContextMenuRequestedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iUkeyAdapterEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A_1 must implement IConnectionPointContainer, or the cast throws InvalidCastException
		/// here. No connection is made until the first add_.
		/// </summary>
		public IUkeyAdapterEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Runs Finalize directly, then calls GC.SuppressFinalize so the garbage collector does not
		/// run finalization a second time for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same forwarding scheme as the sink above, for the other event interface, plus one extra
	/// event, openFile, whose argument arrives as an untyped Array.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IQPdfViewEvents_SinkHelper : IQPdfViewEvents
	{
		public IQPdfViewEvents_destroyed_1EventHandler m_destroyed_1Delegate;

		public IQPdfViewEvents_objectNameChangedEventHandler m_objectNameChangedDelegate;

		public IQPdfViewEvents_windowTitleChangedEventHandler m_windowTitleChangedDelegate;

		public IQPdfViewEvents_windowIconTextChangedEventHandler m_windowIconTextChangedDelegate;

		public IQPdfViewEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;

		public IQPdfViewEvents_openFileEventHandler m_openFileDelegate;

		public int m_dwCookie;

		public void destroyed_1()
		{
			IQPdfViewEvents_destroyed_1EventHandler handler = m_destroyed_1Delegate;
			if (handler != null)
			{
				handler();
				return;
			}
		}

		public void objectNameChanged(string A_1)
		{
			IQPdfViewEvents_objectNameChangedEventHandler handler = m_objectNameChangedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		public void windowTitleChanged(string A_1)
		{
			IQPdfViewEvents_windowTitleChangedEventHandler handler = m_windowTitleChangedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		public void windowIconTextChanged(string A_1)
		{
			IQPdfViewEvents_windowIconTextChangedEventHandler handler = m_windowIconTextChangedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		public void customContextMenuRequested(QPoint A_1)
		{
			IQPdfViewEvents_customContextMenuRequestedEventHandler handler = m_customContextMenuRequestedDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		/// <summary>
		/// The Array is forwarded unchanged; its element type and contents are left to the handler.
		/// </summary>
		public void openFile(Array A_1)
		{
			IQPdfViewEvents_openFileEventHandler handler = m_openFileDelegate;
			if (handler != null)
			{
				handler(A_1);
				return;
			}
		}

		/// <summary>
		/// Same initial state as the other sink: cookie 0 and all six delegates null.
		/// </summary>
		internal IQPdfViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_destroyed_1Delegate = null;
			m_objectNameChangedDelegate = null;
			m_windowTitleChangedDelegate = null;
			m_windowIconTextChangedDelegate = null;
			m_customContextMenuRequestedDelegate = null;
			m_openFileDelegate = null;
		}
	}
	internal sealed partial class IQPdfViewEvents_EventProvider : IQPdfViewEvents_Event, IDisposable
	{
		/// <summary>
		/// These three fields have the same roles as in the other provider: the source object, the
		/// advised sinks (null when there are none) and the connection point (null until the first
		/// add_ or after the last remove_).
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same as the other provider's Init except for the interface ID it requests, so sinks here
		/// are advised on a different connection point.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				164,
				96,
				143,
				233,
				23,
				6,
				43,
				66,
				133,
				173,
				44,
				171,
				247,
				36,
				175,
				170
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The add_/remove_ pairs below follow the same pattern as the other provider: one new
		/// advised sink per add_, first-match removal per remove_, and full release of the
		/// connection point when the count before removal was 1.
		/// </summary>
		public void add_destroyed_1(IQPdfViewEvents_destroyed_1EventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iQPdfViewEvents_SinkHelper = new IQPdfViewEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iQPdfViewEvents_SinkHelper, out dwCookie);
					iQPdfViewEvents_SinkHelper.m_dwCookie = dwCookie;
					iQPdfViewEvents_SinkHelper.m_destroyed_1Delegate = A_1;
					m_aEventSinkHelpers.Add(iQPdfViewEvents_SinkHelper);
				}
			}
		}

		public void remove_destroyed_1(IQPdfViewEvents_destroyed_1EventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iQPdfViewEvents_SinkHelper = (IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iQPdfViewEvents_SinkHelper.m_destroyed_1Delegate != null && iQPdfViewEvents_SinkHelper.m_destroyed_1Delegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iQPdfViewEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_objectNameChanged(IQPdfViewEvents_objectNameChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iQPdfViewEvents_SinkHelper = new IQPdfViewEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iQPdfViewEvents_SinkHelper, out dwCookie);
					iQPdfViewEvents_SinkHelper.m_dwCookie = dwCookie;
					iQPdfViewEvents_SinkHelper.m_objectNameChangedDelegate = A_1;
					m_aEventSinkHelpers.Add(iQPdfViewEvents_SinkHelper);
				}
			}
		}

		public void remove_objectNameChanged(IQPdfViewEvents_objectNameChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iQPdfViewEvents_SinkHelper = (IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iQPdfViewEvents_SinkHelper.m_objectNameChangedDelegate != null && iQPdfViewEvents_SinkHelper.m_objectNameChangedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iQPdfViewEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_windowTitleChanged(IQPdfViewEvents_windowTitleChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iQPdfViewEvents_SinkHelper = new IQPdfViewEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iQPdfViewEvents_SinkHelper, out dwCookie);
					iQPdfViewEvents_SinkHelper.m_dwCookie = dwCookie;
					iQPdfViewEvents_SinkHelper.m_windowTitleChangedDelegate = A_1;
					m_aEventSinkHelpers.Add(iQPdfViewEvents_SinkHelper);
				}
			}
		}

		public void remove_windowTitleChanged(IQPdfViewEvents_windowTitleChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iQPdfViewEvents_SinkHelper = (IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iQPdfViewEvents_SinkHelper.m_windowTitleChangedDelegate != null && iQPdfViewEvents_SinkHelper.m_windowTitleChangedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iQPdfViewEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_windowIconTextChanged(IQPdfViewEvents_windowIconTextChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iQPdfViewEvents_SinkHelper = new IQPdfViewEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iQPdfViewEvents_SinkHelper, out dwCookie);
					iQPdfViewEvents_SinkHelper.m_dwCookie = dwCookie;
					iQPdfViewEvents_SinkHelper.m_windowIconTextChangedDelegate = A_1;
					m_aEventSinkHelpers.Add(iQPdfViewEvents_SinkHelper);
				}
			}
		}

		public void remove_windowIconTextChanged(IQPdfViewEvents_windowIconTextChangedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iQPdfViewEvents_SinkHelper = (IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iQPdfViewEvents_SinkHelper.m_windowIconTextChangedDelegate != null && iQPdfViewEvents_SinkHelper.m_windowIconTextChangedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iQPdfViewEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		public void add_customContextMenuRequested(IQPdfViewEvents_customContextMenuRequestedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iQPdfViewEvents_SinkHelper = new IQPdfViewEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iQPdfViewEvents_SinkHelper, out dwCookie);
					iQPdfViewEvents_SinkHelper.m_dwCookie = dwCookie;
					iQPdfViewEvents_SinkHelper.m_customContextMenuRequestedDelegate = A_1;
					m_aEventSinkHelpers.Add(iQPdfViewEvents_SinkHelper);
				}
			}
		}

		public void remove_customContextMenuRequested(IQPdfViewEvents_customContextMenuRequestedEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iQPdfViewEvents_SinkHelper = (IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iQPdfViewEvents_SinkHelper.m_customContextMenuRequestedDelegate != null && iQPdfViewEvents_SinkHelper.m_customContextMenuRequestedDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iQPdfViewEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// openFile subscriptions take the same steps; the only field set on the new sink is
		/// m_openFileDelegate.
		/// </summary>
		public void add_openFile(IQPdfViewEvents_openFileEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					var iQPdfViewEvents_SinkHelper = new IQPdfViewEvents_SinkHelper();
					int dwCookie = default;
					m_ConnectionPoint.Advise(iQPdfViewEvents_SinkHelper, out dwCookie);
					iQPdfViewEvents_SinkHelper.m_dwCookie = dwCookie;
					iQPdfViewEvents_SinkHelper.m_openFileDelegate = A_1;
					m_aEventSinkHelpers.Add(iQPdfViewEvents_SinkHelper);
				}
			}
		}

		/// <summary>
		/// Removal compares only m_openFileDelegate, so sinks created for the other five events are
		/// skipped.
		/// </summary>
		public void remove_openFile(IQPdfViewEvents_openFileEventHandler A_1)
		{
			checked
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (num >= count)
						{
							return;
						}
						while (true)
						{
							var iQPdfViewEvents_SinkHelper = (IQPdfViewEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (iQPdfViewEvents_SinkHelper.m_openFileDelegate != null && iQPdfViewEvents_SinkHelper.m_openFileDelegate.Equals(A_1))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(iQPdfViewEvents_SinkHelper.m_dwCookie);
								// If this empties the list, the connection point is released for
								// the whole provider. Later subscriptions to every event, not only
								// openFile, will then go through Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The argument must implement IConnectionPointContainer; no connection point is looked up
		/// until the first add_.
		/// </summary>
		public IQPdfViewEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Focus policy values. TabFocus is 1 and ClickFocus is 2; StrongFocus is 11, which is 8 + 2 +
	/// 1 and so contains both of their bits. WheelFocus is 15, which is StrongFocus plus 4. A test
	/// such as (policy &amp; ClickFocus) != 0 is therefore true for ClickFocus, StrongFocus and
	/// WheelFocus, and false for NoFocus, which is 0.
	/// </summary>
	public enum FocusPolicy
	{
		NoFocus,

		TabFocus,

		ClickFocus,

		StrongFocus = 11,

		WheelFocus = 15
	}
}
