/*
 * Connects COM connection-point events to .NET delegates. The constructor takes an object that
 * must implement IConnectionPointContainer, and the first add_ call looks up a single connection
 * point by a fixed interface GUID. Each add_ method advises that connection point with a new sink
 * helper, records the returned cookie and the handler on the helper, and appends the helper to one
 * list shared by all events. Each remove_ method finds the first helper whose field for its event
 * equals the handler and unadvises that helper's cookie. When the removed helper was the last one,
 * the method releases the connection point and drops the list, so the next add_ starts over
 * through Init. All add_ and remove_ calls lock on the instance.
 */
namespace iStylePDF
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal sealed partial class _ISPApplicationEvents_EventProvider : _ISPApplicationEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Set by the constructor from the caller's object. Init queries it for the connection
		/// point each time the provider has no active one.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per successful add_ call, in call order, for all events together.
		/// It is null before the first add and again after the last helper is removed, and the
		/// remove_ methods test for that null to return without work.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// The connection point found by Init. The add_ methods test it for null to decide whether
		/// Init must run. A remove_ that takes out the last helper releases it and sets it back to
		/// null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called from the add_ methods, inside their lock, whenever m_ConnectionPoint is null: at
		/// first use and again after a full teardown. It asks the container for the connection
		/// point matching the GUID and then starts an empty helper list, so after a successful run
		/// both fields are non-null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;

			// The Guid(byte[]) constructor requires exactly 16 bytes. These bytes name the
			// outgoing interface to look up, so changing any of them makes the lookup find a
			// different interface or fail.
			System.Guid guid = new System.Guid(new byte[] {
															  (byte)0xe6, (byte)0x7, (byte)0x4c, (byte)0xd6, (byte)0x2a, (byte)0xdd, (byte)0xc, (byte)0x47, 
															  (byte)0xa9, (byte)0x9, (byte)0x48, (byte)0xb3, (byte)0x87, (byte)0xc4, (byte)0x35, (byte)0x2a});

			// FindConnectionPoint takes the GUID by ref and returns the connection point through
			// tmp. On the ComTypes interface a failing HRESULT surfaces as an exception, so Init
			// stops before either field is assigned and the next add_ tries again.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);

			// The field is assigned before the list is created, so if list creation were to fail,
			// a later add_ would see a non-null connection point and skip Init.
			m_ConnectionPoint = tmp;

			// A new empty list replaces whatever was stored. This line is reached only when
			// m_ConnectionPoint was null, which is the initial state or the state after a remove_
			// has also set the list to null.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes a handler to the OnPrintCancel event with its own COM sink rather than a
		/// shared one. Every call advises a new helper, so two handlers mean two separate advise
		/// connections with two cookies.
		/// </summary>
		public void add_OnPrintCancel(_ISPApplicationEvents_OnPrintCancelEventHandler handler)
		{
			// Locking on the instance keeps Init, Advise and the list update of one call from
			// interleaving with any other add_ or remove_ on this provider. Outside code that
			// locks on the same object will block these methods.
			lock (this)
			{
				// The field is null at first use and after the last remove_ released the
				// connection point, so this check is what re-establishes the connection.
				if (m_ConnectionPoint == null)
				{
					// Init creates a new list as well, so the Add at the end of this method always
					// has a non-null list to append to.
					Init();
				}
				// Only the delegate field for this event is assigned on the helper. The remove_
				// methods rely on the other event fields being null to skip helpers registered for
				// different events.
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				// Advise registers the helper as a sink and returns a cookie identifying this one
				// connection. If Advise throws, the helper is never stored, though Init may
				// already have run.
				m_ConnectionPoint.Advise(helper, out cookie);
				// The cookie stays on the helper because Unadvise needs exactly this value later.
				// For example, if two handlers receive cookies 5 and 6, removing the second must
				// pass 6.
				helper.m_dwCookie = cookie;
				// The handler is stored only after Advise returns, so for that short span the
				// helper is advised but carries no handler in this field.
				helper.m_OnPrintCancelDelegate = handler;
				// Appending last means the list holds only helpers whose Advise call succeeded.
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unsubscribes one OnPrintCancel registration. It scans the helpers in order and removes
		/// the first whose OnPrintCancel delegate equals the handler, so a handler added twice must
		/// be removed twice.
		/// </summary>
		public void remove_OnPrintCancel(_ISPApplicationEvents_OnPrintCancelEventHandler handler)
		{
			// The same lock as the add_ methods, so a removal cannot see a helper that is advised
			// but not yet appended.
			lock (this)
			{
				// The list is null when nothing was ever added or everything was removed, and the
				// call then does nothing. It also does nothing for a handler that was never added,
				// because the loop finds no match.
				if (m_aEventSinkHelpers != null)
				{
					// len is the count before removal. Reading it once is enough because the loop
					// returns immediately after its single RemoveAt.
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						// The list is an untyped ArrayList, so every element is cast back. Only
						// add_ methods put items in it, and each item is a sink helper.
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						// Helpers created for other events have null here and are skipped.
						// Delegate Equals compares target, method and invocation list, so a new
						// delegate built from the same method and object still matches.
						if (helper.m_OnPrintCancelDelegate != null && helper.m_OnPrintCancelDelegate.Equals(handler))
						{
							// The helper leaves the list first. Unadvise with its stored cookie
							// then detaches the sink from the connection point.
							m_aEventSinkHelpers.RemoveAt(i);

							// The connection point is non-null here: the list is non-null only
							// after Init has assigned it, and both are cleared together.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// len == 1 means the helper just removed was the only one, so the list
							// is now empty. Example: with helpers [A, B], removing B sees len 2
							// and keeps the connection point; removing A afterwards sees len 1 and
							// tears it down.
							if (len == 1)
							{
								// ReleaseComObject decrements the runtime callable wrapper's
								// reference count for the connection point, so the COM object can
								// go once no other wrapper reference remains.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								// Setting the connection point to null is what makes the next add_
								// run Init again.
								m_ConnectionPoint = null;
								// Clearing the list as well returns the provider to its starting
								// state, and later remove_ calls then return at the null check.
								m_aEventSinkHelpers = null;
							}
							// Returning ends the scan after one match. This also keeps the loop
							// from indexing past the shortened list with the old len.
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnFullScreen handler. The handler goes into m_OnFullScreenDelegate, the
		/// same field remove_OnFullScreen later compares against.
		/// </summary>
		public void add_OnFullScreen(_ISPApplicationEvents_OnFullScreenEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFullScreenDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose m_OnFullScreenDelegate equals the handler. Helpers for
		/// other events in the shared list are passed over because this field is null on them.
		/// </summary>
		public void remove_OnFullScreen(_ISPApplicationEvents_OnFullScreenEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnFullScreenDelegate != null && helper.m_OnFullScreenDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The first OnViewSize handler on a provider with no connection point runs Init before
		/// advising. A second OnViewSize handler reuses that connection point and only gets its own
		/// cookie.
		/// </summary>
		public void add_OnViewSize(_ISPApplicationEvents_OnViewSizeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewSizeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: with three helpers in the list and the OnViewSize match at index 1, len is 3,
		/// index 1 is removed and unadvised, and the connection point stays active for the other
		/// two.
		/// </summary>
		public void remove_OnViewSize(_ISPApplicationEvents_OnViewSizeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewSizeDelegate != null && helper.m_OnViewSizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each OnViewScrollChanged subscription costs one Advise call, so handlers that come and
		/// go often cause a matching number of Advise and Unadvise calls.
		/// </summary>
		public void add_OnViewScrollChanged(_ISPApplicationEvents_OnViewScrollChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewScrollChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If an OnViewScrollChanged helper is the only entry and it is removed, the connection
		/// point is released. Any later subscription, of any event, runs Init again.
		/// </summary>
		public void remove_OnViewScrollChanged(_ISPApplicationEvents_OnViewScrollChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewScrollChangedDelegate != null && helper.m_OnViewScrollChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Because Init runs inside the lock, two threads adding OnSendEndEvent handlers at the
		/// same time cannot both perform the lookup.
		/// </summary>
		public void add_OnSendEndEvent(_ISPApplicationEvents_OnSendEndEventEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSendEndEventDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Passing null never matches: the stored delegate is non-null, and its Equals returns
		/// false for null, so the loop ends without change.
		/// </summary>
		public void remove_OnSendEndEvent(_ISPApplicationEvents_OnSendEndEventEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnSendEndEventDelegate != null && helper.m_OnSendEndEventDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Handlers are not checked for duplicates. Adding the same OnRecvEndEvent handler twice
		/// stores two helpers with two cookies, and both stay advised until each is removed.
		/// </summary>
		public void add_OnRecvEndEvent(_ISPApplicationEvents_OnRecvEndEventEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnRecvEndEventDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The search is linear in the number of helpers of all events combined, since every event
		/// shares m_aEventSinkHelpers.
		/// </summary>
		public void remove_OnRecvEndEvent(_ISPApplicationEvents_OnRecvEndEventEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnRecvEndEventDelegate != null && helper.m_OnRecvEndEventDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// If Advise throws for this OnToolBarStateChanged handler, the exception leaves the
		/// method, the lock is released and the list is unchanged.
		/// </summary>
		public void add_OnToolBarStateChanged(_ISPApplicationEvents_OnToolBarStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnToolBarStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The connection point is released only when the removed OnToolBarStateChanged helper was
		/// the last helper of any event, not merely the last of this event.
		/// </summary>
		public void remove_OnToolBarStateChanged(_ISPApplicationEvents_OnToolBarStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnToolBarStateChangedDelegate != null && helper.m_OnToolBarStateChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The helper's m_OnDocumentBeginPrintDelegate receives the handler after the cookie is
		/// saved. No other event field is assigned here.
		/// </summary>
		public void add_OnDocumentBeginPrint(_ISPApplicationEvents_OnDocumentBeginPrintEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentBeginPrintDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: list [OnDocumentBeginPrint h1, OnOpen h2]. Removing h1 sees len 2, matches at
		/// index 0, removes and unadvises it, and leaves [h2] with the connection point still in
		/// place.
		/// </summary>
		public void remove_OnDocumentBeginPrint(_ISPApplicationEvents_OnDocumentBeginPrintEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentBeginPrintDelegate != null && helper.m_OnDocumentBeginPrintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The list follows call order, so an OnDocumentEndPrint helper added now goes after all
		/// earlier helpers.
		/// </summary>
		public void add_OnDocumentEndPrint(_ISPApplicationEvents_OnDocumentEndPrintEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentEndPrintDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvise receives the cookie recorded at add time, so this removal detaches exactly that
		/// helper's connection and no other sink.
		/// </summary>
		public void remove_OnDocumentEndPrint(_ISPApplicationEvents_OnDocumentEndPrintEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentEndPrintDelegate != null && helper.m_OnDocumentEndPrintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// When the provider is already connected, an OnDocumentBeginPrintPage subscription skips
		/// the lookup and goes straight to Advise.
		/// </summary>
		public void add_OnDocumentBeginPrintPage(_ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentBeginPrintPageDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// With the list null, as before any add or after the last removal, an
		/// OnDocumentBeginPrintPage removal returns at once.
		/// </summary>
		public void remove_OnDocumentBeginPrintPage(_ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentBeginPrintPageDelegate != null && helper.m_OnDocumentBeginPrintPageDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnDocumentEndPrintPage handler through a dedicated helper. From then on,
		/// the cookie returned by Advise is what ties that helper to the connection point.
		/// </summary>
		public void add_OnDocumentEndPrintPage(_ISPApplicationEvents_OnDocumentEndPrintPageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentEndPrintPageDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only one helper is removed per call, even if several hold an equal
		/// OnDocumentEndPrintPage delegate; the earliest added goes first.
		/// </summary>
		public void remove_OnDocumentEndPrintPage(_ISPApplicationEvents_OnDocumentEndPrintPageEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentEndPrintPageDelegate != null && helper.m_OnDocumentEndPrintPageDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// For OnExecuteURI the field is m_OnExecuteURIDelegate. Add and remove must use the same
		/// field for remove_OnExecuteURI to find the helper.
		/// </summary>
		public void add_OnExecuteURI(_ISPApplicationEvents_OnExecuteURIEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnExecuteURIDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Index i and len stay consistent because the method returns right after RemoveAt(i).
		/// Continuing the loop would skip the helper that shifts into slot i.
		/// </summary>
		public void remove_OnExecuteURI(_ISPApplicationEvents_OnExecuteURIEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnExecuteURIDelegate != null && helper.m_OnExecuteURIDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The helper is created before Advise because it is the object passed as the sink. The
		/// OnFieldJavaScriptAction handler reaches the helper only afterwards.
		/// </summary>
		public void add_OnFieldJavaScriptAction(_ISPApplicationEvents_OnFieldJavaScriptActionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFieldJavaScriptActionDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: equal OnFieldJavaScriptAction delegates sit at indexes 0 and 2. One call
		/// removes index 0 and returns; a second call then finds the other one at index 1.
		/// </summary>
		public void remove_OnFieldJavaScriptAction(_ISPApplicationEvents_OnFieldJavaScriptActionEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnFieldJavaScriptActionDelegate != null && helper.m_OnFieldJavaScriptActionDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnPKCS1Signature subscription raises the helper count by one, and only after Advise
		/// has succeeded.
		/// </summary>
		public void add_OnPKCS1Signature(_ISPApplicationEvents_OnPKCS1SignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPKCS1SignatureDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// When len is 1, this removal also releases the connection point and clears both fields,
		/// exactly as for the other events.
		/// </summary>
		public void remove_OnPKCS1Signature(_ISPApplicationEvents_OnPKCS1SignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPKCS1SignatureDelegate != null && helper.m_OnPKCS1SignatureDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adding an OnBookmarkItemSelected handler while other events are already subscribed
		/// shares their connection point; only the helper and cookie are new.
		/// </summary>
		public void add_OnBookmarkItemSelected(_ISPApplicationEvents_OnBookmarkItemSelectedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnBookmarkItemSelectedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The null check on m_OnBookmarkItemSelectedDelegate runs before Equals, so helpers of
		/// other events never have Equals called on a null field.
		/// </summary>
		public void remove_OnBookmarkItemSelected(_ISPApplicationEvents_OnBookmarkItemSelectedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnBookmarkItemSelectedDelegate != null && helper.m_OnBookmarkItemSelectedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each OnAnnotAdd handler gets its own advise connection; the list grows by one entry per
		/// successful call.
		/// </summary>
		public void add_OnAnnotAdd(_ISPApplicationEvents_OnAnnotAddEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAnnotAddDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnAnnotAdd a, OnAnnotAdd b], removing b. At i = 0, a is not equal to b; at i =
		/// 1 the match is removed and unadvised; len was 2, so the connection point remains.
		/// </summary>
		public void remove_OnAnnotAdd(_ISPApplicationEvents_OnAnnotAddEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnAnnotAddDelegate != null && helper.m_OnAnnotAddDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnAnnotDel handler, running Init first only if the connection point is
		/// currently null.
		/// </summary>
		public void add_OnAnnotDel(_ISPApplicationEvents_OnAnnotDelEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAnnotDelDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// After a successful OnAnnotDel removal that leaves other helpers, the list and connection
		/// point keep serving those helpers unchanged.
		/// </summary>
		public void remove_OnAnnotDel(_ISPApplicationEvents_OnAnnotDelEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnAnnotDelDelegate != null && helper.m_OnAnnotDelDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The OnAnnotFinished handler is written into the helper after the cookie, under the same
		/// lock that guards the list append.
		/// </summary>
		public void add_OnAnnotFinished(_ISPApplicationEvents_OnAnnotFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAnnotFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The loop bound is the pre-removal count captured in len. It is never used after
		/// RemoveAt, because the method returns right away.
		/// </summary>
		public void remove_OnAnnotFinished(_ISPApplicationEvents_OnAnnotFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnAnnotFinishedDelegate != null && helper.m_OnAnnotFinishedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnSnapShotFinished helper appended here can be removed only through
		/// remove_OnSnapShotFinished, which is the only method that checks
		/// m_OnSnapShotFinishedDelegate.
		/// </summary>
		public void add_OnSnapShotFinished(_ISPApplicationEvents_OnSnapShotFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSnapShotFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If the OnSnapShotFinished handler is not found, the lock is simply released and neither
		/// the list nor the connection point changes.
		/// </summary>
		public void remove_OnSnapShotFinished(_ISPApplicationEvents_OnSnapShotFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnSnapShotFinishedDelegate != null && helper.m_OnSnapShotFinishedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnUIStateChanged handler. Concurrent remove_ calls wait on the same lock,
		/// so they cannot release the connection point between Init and Advise.
		/// </summary>
		public void add_OnUIStateChanged(_ISPApplicationEvents_OnUIStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUIStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Finding the OnUIStateChanged match at the last index still takes one full pass; the scan
		/// has no early exit other than a match.
		/// </summary>
		public void remove_OnUIStateChanged(_ISPApplicationEvents_OnUIStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnUIStateChangedDelegate != null && helper.m_OnUIStateChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The OnDocumentBeforeSave handler is stored as given, and no check rejects a null handler
		/// before Advise.
		/// </summary>
		public void add_OnDocumentBeforeSave(_ISPApplicationEvents_OnDocumentBeforeSaveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentBeforeSaveDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A handler subscribed to OnDocumentBeforeSave and also to another event has separate
		/// helpers, so removing it here leaves the other subscription advised.
		/// </summary>
		public void remove_OnDocumentBeforeSave(_ISPApplicationEvents_OnDocumentBeforeSaveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentBeforeSaveDelegate != null && helper.m_OnDocumentBeforeSaveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribing to OnDocumentAfterSave after a full teardown rebuilds both the connection
		/// point and the list through Init before advising.
		/// </summary>
		public void add_OnDocumentAfterSave(_ISPApplicationEvents_OnDocumentAfterSaveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentAfterSaveDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// For OnDocumentAfterSave, the comparison uses the stored delegate's Equals with the
		/// incoming handler as the argument.
		/// </summary>
		public void remove_OnDocumentAfterSave(_ISPApplicationEvents_OnDocumentAfterSaveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentAfterSaveDelegate != null && helper.m_OnDocumentAfterSaveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnStatus handler is appended at the end of the shared list, so its position depends
		/// on every subscription made before it.
		/// </summary>
		public void add_OnStatus(_ISPApplicationEvents_OnStatusEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnStatusDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: the list holds only one OnStatus helper. len is 1, RemoveAt(0) empties the
		/// list, Unadvise runs, and then the connection point is released and both fields become
		/// null.
		/// </summary>
		public void remove_OnStatus(_ISPApplicationEvents_OnStatusEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnStatusDelegate != null && helper.m_OnStatusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnOpen handler and keeps the cookie on the helper rather than in a
		/// separate table; the helper is the only record of the connection.
		/// </summary>
		public void add_OnOpen(_ISPApplicationEvents_OnOpenEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnOpenDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Because the cookie lives on the helper, removing the OnOpen helper from the list and
		/// unadvising it both use the same object fetched at index i.
		/// </summary>
		public void remove_OnOpen(_ISPApplicationEvents_OnOpenEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnOpenDelegate != null && helper.m_OnOpenDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnClose subscription on an empty provider takes the longest path: Init, the lookup,
		/// list creation, then Advise and append.
		/// </summary>
		public void add_OnClose(_ISPApplicationEvents_OnCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCloseDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnClose handler when the list holds helpers only for other events ends with
		/// no match and no change.
		/// </summary>
		public void remove_OnClose(_ISPApplicationEvents_OnCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnCloseDelegate != null && helper.m_OnCloseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnAddSignature handler with its own cookie; an equal handler for the same
		/// event added later gets a different cookie.
		/// </summary>
		public void add_OnAddSignature(_ISPApplicationEvents_OnAddSignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAddSignatureDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The first matching OnAddSignature helper is removed even if a later one holds an equal
		/// delegate; the later one stays advised.
		/// </summary>
		public void remove_OnAddSignature(_ISPApplicationEvents_OnAddSignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnAddSignatureDelegate != null && helper.m_OnAddSignatureDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnDelSignature subscription. The work inside the lock is bounded: at most one
		/// Init, one Advise and one append.
		/// </summary>
		public void add_OnDelSignature(_ISPApplicationEvents_OnDelSignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDelSignatureDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnDelSignature handler performs at most one Unadvise and, at most, one
		/// ReleaseComObject.
		/// </summary>
		public void remove_OnDelSignature(_ISPApplicationEvents_OnDelSignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDelSignatureDelegate != null && helper.m_OnDelSignatureDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// The helper for OnModSignature is not reused across events; even the same handler object
		/// subscribed to two events yields two helpers.
		/// </summary>
		public void add_OnModSignature(_ISPApplicationEvents_OnModSignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnModSignatureDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// For OnModSignature, teardown depends on len counted across all events. Example: one
		/// OnModSignature helper plus one OnOpen helper gives len 2, so the connection point
		/// survives.
		/// </summary>
		public void remove_OnModSignature(_ISPApplicationEvents_OnModSignatureEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnModSignatureDelegate != null && helper.m_OnModSignatureDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnToolsClick handler; the cookie and handler are set on the helper before
		/// it becomes visible in the list.
		/// </summary>
		public void add_OnToolsClick(_ISPApplicationEvents_OnToolsClickEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnToolsClickDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// An OnToolsClick removal that matches reduces the list count by exactly one before any
		/// release decision is made.
		/// </summary>
		public void remove_OnToolsClick(_ISPApplicationEvents_OnToolsClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnToolsClickDelegate != null && helper.m_OnToolsClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnMenuClick subscription goes through the same lazy Init check, so creating the
		/// provider alone never contacts the connection point.
		/// </summary>
		public void add_OnMenuClick(_ISPApplicationEvents_OnMenuClickEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMenuClickDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If the OnMenuClick helper is found at index 0 of a one-element list, the list is emptied
		/// and then discarded.
		/// </summary>
		public void remove_OnMenuClick(_ISPApplicationEvents_OnMenuClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnMenuClickDelegate != null && helper.m_OnMenuClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnPageNoChange handler under the instance lock. The returned cookie is copied
		/// from the local variable into the helper.
		/// </summary>
		public void add_OnPageNoChange(_ISPApplicationEvents_OnPageNoChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPageNoChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The OnPageNoChange search ignores helpers whose m_OnPageNoChangeDelegate is null, which
		/// covers every helper added for other events.
		/// </summary>
		public void remove_OnPageNoChange(_ISPApplicationEvents_OnPageNoChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPageNoChangeDelegate != null && helper.m_OnPageNoChangeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnKeyPress handler added while the list is non-empty skips Init because the
		/// connection point is still set.
		/// </summary>
		public void add_OnKeyPress(_ISPApplicationEvents_OnKeyPressEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnKeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnKeyPress k, OnKeyPress k], removing k. Index 0 is removed and unadvised and
		/// the method returns; the copy now at index 0 stays advised.
		/// </summary>
		public void remove_OnKeyPress(_ISPApplicationEvents_OnKeyPressEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnKeyPressDelegate != null && helper.m_OnKeyPressDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnSnapShot handler. This field is distinct from
		/// m_OnSnapShotFinishedDelegate, so the two events never match each other's helpers.
		/// </summary>
		public void add_OnSnapShot(_ISPApplicationEvents_OnSnapShotEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSnapShotDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only m_OnSnapShotDelegate is consulted here, so removing a handler from OnSnapShot does
		/// not affect an equal handler registered for OnSnapShotFinished.
		/// </summary>
		public void remove_OnSnapShot(_ISPApplicationEvents_OnSnapShotEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnSnapShotDelegate != null && helper.m_OnSnapShotDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnWebOpenAfter handler; if Init throws during the lookup, nothing is appended
		/// and the provider stays without a connection point.
		/// </summary>
		public void add_OnWebOpenAfter(_ISPApplicationEvents_OnWebOpenAfterEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnWebOpenAfterDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvising the OnWebOpenAfter cookie happens before the len check, so even the last
		/// helper is detached before the connection point is released.
		/// </summary>
		public void remove_OnWebOpenAfter(_ISPApplicationEvents_OnWebOpenAfterEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnWebOpenAfterDelegate != null && helper.m_OnWebOpenAfterDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnWebSaveAfter handler; the helper count after the call equals the count
		/// before plus one.
		/// </summary>
		public void add_OnWebSaveAfter(_ISPApplicationEvents_OnWebSaveAfterEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnWebSaveAfterDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If the OnWebSaveAfter helper removed was not the only one, the method returns without
		/// touching the connection point.
		/// </summary>
		public void remove_OnWebSaveAfter(_ISPApplicationEvents_OnWebSaveAfterEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnWebSaveAfterDelegate != null && helper.m_OnWebSaveAfterDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnPostilFinish handler with a fresh advise; handlers of different events
		/// are never merged into one helper.
		/// </summary>
		public void add_OnPostilFinish(_ISPApplicationEvents_OnPostilFinishEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPostilFinishDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The release branch here is reached only on a match, so a failed OnPostilFinish lookup
		/// never releases the connection point.
		/// </summary>
		public void remove_OnPostilFinish(_ISPApplicationEvents_OnPostilFinishEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPostilFinishDelegate != null && helper.m_OnPostilFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnPostilCancel subscription appends one helper. Its removal pairs with
		/// remove_OnPostilCancel alone.
		/// </summary>
		public void add_OnPostilCancel(_ISPApplicationEvents_OnPostilCancelEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPostilCancelDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnPrintStart p, OnPostilCancel c, OnStatus s], removing c. len is 3, index 0
		/// is skipped because its OnPostilCancel field is null, index 1 matches and is unadvised,
		/// and two helpers remain.
		/// </summary>
		public void remove_OnPostilCancel(_ISPApplicationEvents_OnPostilCancelEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPostilCancelDelegate != null && helper.m_OnPostilCancelDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnPrintStart handler. The local cookie variable is needed because Advise
		/// returns it through an out parameter.
		/// </summary>
		public void add_OnPrintStart(_ISPApplicationEvents_OnPrintStartEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPrintStartDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing the OnPrintStart handler returns right after the match, whether or not the
		/// connection point was released.
		/// </summary>
		public void remove_OnPrintStart(_ISPApplicationEvents_OnPrintStartEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPrintStartDelegate != null && helper.m_OnPrintStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnCommand handler is appended after Advise; if two threads subscribe, the lock orders
		/// their helpers in the list.
		/// </summary>
		public void add_OnCommand(_ISPApplicationEvents_OnCommandEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCommandDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The OnCommand match test and the RemoveAt run under the lock, so no other add_ can shift
		/// indexes during the scan.
		/// </summary>
		public void remove_OnCommand(_ISPApplicationEvents_OnCommandEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnCommandDelegate != null && helper.m_OnCommandDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnViewLButtonDown handler with its own cookie; other view mouse events use
		/// separate fields and separate helpers.
		/// </summary>
		public void add_OnViewLButtonDown(_ISPApplicationEvents_OnViewLButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewLButtonDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// An OnViewLButtonDown removal compares only m_OnViewLButtonDownDelegate, so an equal
		/// handler on OnViewLButtonUp is unaffected.
		/// </summary>
		public void remove_OnViewLButtonDown(_ISPApplicationEvents_OnViewLButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewLButtonDownDelegate != null && helper.m_OnViewLButtonDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnViewLButtonUp handler. Init is skipped whenever any earlier subscription is
		/// still holding the connection point.
		/// </summary>
		public void add_OnViewLButtonUp(_ISPApplicationEvents_OnViewLButtonUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewLButtonUpDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If this OnViewLButtonUp helper is the sole entry, its removal also discards the list, so
		/// a following remove_ of any event returns at the null check.
		/// </summary>
		public void remove_OnViewLButtonUp(_ISPApplicationEvents_OnViewLButtonUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewLButtonUpDelegate != null && helper.m_OnViewLButtonUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnViewRButtonDown handler; Advise can add a connection for the same sink
		/// type many times, once per call.
		/// </summary>
		public void add_OnViewRButtonDown(_ISPApplicationEvents_OnViewRButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewRButtonDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: with 4 helpers and the OnViewRButtonDown match at index 3, the loop checks
		/// indexes 0 to 2 first, then removes index 3; len 4 keeps the connection point.
		/// </summary>
		public void remove_OnViewRButtonDown(_ISPApplicationEvents_OnViewRButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewRButtonDownDelegate != null && helper.m_OnViewRButtonDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnViewRButtonUp handler. The helper is fully set up before the lock is
		/// released, so remove_ never sees a half-built entry.
		/// </summary>
		public void add_OnViewRButtonUp(_ISPApplicationEvents_OnViewRButtonUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewRButtonUpDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// For OnViewRButtonUp, a handler that was removed once and then removed again finds no
		/// match the second time and changes nothing.
		/// </summary>
		public void remove_OnViewRButtonUp(_ISPApplicationEvents_OnViewRButtonUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewRButtonUpDelegate != null && helper.m_OnViewRButtonUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each OnViewMouseMove subscription adds one advise connection, in the same way as every
		/// other event here.
		/// </summary>
		public void add_OnViewMouseMove(_ISPApplicationEvents_OnViewMouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewMouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnViewMouseMove handler unadvises that helper's cookie; other helpers keep
		/// their own cookies and stay connected.
		/// </summary>
		public void remove_OnViewMouseMove(_ISPApplicationEvents_OnViewMouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewMouseMoveDelegate != null && helper.m_OnViewMouseMoveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnViewSetCursor handler. The handler is held by the helper, which the list keeps
		/// referenced while the subscription lasts.
		/// </summary>
		public void add_OnViewSetCursor(_ISPApplicationEvents_OnViewSetCursorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewSetCursorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// After RemoveAt, the OnViewSetCursor helper is no longer referenced by the list; the
		/// local variable keeps it only long enough for Unadvise.
		/// </summary>
		public void remove_OnViewSetCursor(_ISPApplicationEvents_OnViewSetCursorEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewSetCursorDelegate != null && helper.m_OnViewSetCursorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnViewContextMenu handler through a new helper; the connection point is
		/// found by Init only if none is active.
		/// </summary>
		public void add_OnViewContextMenu(_ISPApplicationEvents_OnViewContextMenuEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewContextMenuDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: the list was emptied earlier and set to null. A later OnViewContextMenu removal
		/// does nothing, because the null check stops it before the loop.
		/// </summary>
		public void remove_OnViewContextMenu(_ISPApplicationEvents_OnViewContextMenuEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewContextMenuDelegate != null && helper.m_OnViewContextMenuDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnDocumentOpen handler gets its own helper, distinct from any OnOpen helper, because
		/// the two events use different fields.
		/// </summary>
		public void add_OnDocumentOpen(_ISPApplicationEvents_OnDocumentOpenEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentOpenDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only m_OnDocumentOpenDelegate is examined, so an equal handler subscribed to OnOpen is
		/// left in place.
		/// </summary>
		public void remove_OnDocumentOpen(_ISPApplicationEvents_OnDocumentOpenEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentOpenDelegate != null && helper.m_OnDocumentOpenDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnDocumentChanged subscription. A failed Advise leaves any earlier Init result
		/// in place for later calls to reuse.
		/// </summary>
		public void add_OnDocumentChanged(_ISPApplicationEvents_OnDocumentChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// On an OnDocumentChanged match, the release branch runs when the list had exactly one
		/// helper, and it runs inside the same lock.
		/// </summary>
		public void remove_OnDocumentChanged(_ISPApplicationEvents_OnDocumentChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentChangedDelegate != null && helper.m_OnDocumentChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnDocumentClose handler, separate from OnClose; the two share the list and
		/// connection point but not helper fields.
		/// </summary>
		public void add_OnDocumentClose(_ISPApplicationEvents_OnDocumentCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentCloseDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnDocumentClose handler leaves any OnClose helpers advised, even if they
		/// hold an equal delegate.
		/// </summary>
		public void remove_OnDocumentClose(_ISPApplicationEvents_OnDocumentCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentCloseDelegate != null && helper.m_OnDocumentCloseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnSwitchLanguage handler is advised and appended under the lock, so a concurrent
		/// teardown cannot release the connection point mid-call.
		/// </summary>
		public void add_OnSwitchLanguage(_ISPApplicationEvents_OnSwitchLanguageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSwitchLanguageDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnSwitchLanguage x] only. len 1, match at 0, list emptied, cookie unadvised,
		/// then ReleaseComObject and both fields nulled; the next add_ of any event calls Init.
		/// </summary>
		public void remove_OnSwitchLanguage(_ISPApplicationEvents_OnSwitchLanguageEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnSwitchLanguageDelegate != null && helper.m_OnSwitchLanguageDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnPaneChanged handler; the provider holds no per-event list, only the
		/// shared one.
		/// </summary>
		public void add_OnPaneChanged(_ISPApplicationEvents_OnPaneChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPaneChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// For OnPaneChanged, matching helpers are searched in the shared list in the order
		/// subscriptions were made.
		/// </summary>
		public void remove_OnPaneChanged(_ISPApplicationEvents_OnPaneChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPaneChangedDelegate != null && helper.m_OnPaneChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnPaneClose handler. Its helper stays in the list until remove_OnPaneClose finds
		/// it.
		/// </summary>
		public void add_OnPaneClose(_ISPApplicationEvents_OnPaneCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPaneCloseDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A successful OnPaneClose removal detaches one sink; the count check then decides whether
		/// the connection point goes too.
		/// </summary>
		public void remove_OnPaneClose(_ISPApplicationEvents_OnPaneCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPaneCloseDelegate != null && helper.m_OnPaneCloseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnToolChanged handler, keeping the one-helper-per-subscription rule that
		/// makes removals one-for-one.
		/// </summary>
		public void add_OnToolChanged(_ISPApplicationEvents_OnToolChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnToolChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: OnToolChanged t was added three times. Three removals are needed; the first two
		/// see len 3 and then 2, and the third, with len 1 if nothing else is subscribed, releases
		/// the connection point.
		/// </summary>
		public void remove_OnToolChanged(_ISPApplicationEvents_OnToolChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnToolChangedDelegate != null && helper.m_OnToolChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnUpdateUIState subscription is distinct from OnUIStateChanged; each has its own
		/// helper field and removal method.
		/// </summary>
		public void add_OnUpdateUIState(_ISPApplicationEvents_OnUpdateUIStateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUpdateUIStateDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// m_OnUpdateUIStateDelegate is the only field consulted, so OnUIStateChanged helpers are
		/// never removed here.
		/// </summary>
		public void remove_OnUpdateUIState(_ISPApplicationEvents_OnUpdateUIStateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnUpdateUIStateDelegate != null && helper.m_OnUpdateUIStateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnViewLButtonDblClk handler with a new cookie, independent of any
		/// OnViewLButtonDown or OnViewLButtonUp subscriptions.
		/// </summary>
		public void add_OnViewLButtonDblClk(_ISPApplicationEvents_OnViewLButtonDblClkEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewLButtonDblClkDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnViewLButtonDblClk handler does not affect the single-click button helpers,
		/// since their fields differ.
		/// </summary>
		public void remove_OnViewLButtonDblClk(_ISPApplicationEvents_OnViewLButtonDblClkEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewLButtonDblClkDelegate != null && helper.m_OnViewLButtonDblClkDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnViewPaint handler; the helper becomes removable as soon as the lock is
		/// released.
		/// </summary>
		public void add_OnViewPaint(_ISPApplicationEvents_OnViewPaintEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewPaintDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The OnViewPaint search stops at the first match; later helpers for the same handler
		/// remain until their own remove_ calls.
		/// </summary>
		public void remove_OnViewPaint(_ISPApplicationEvents_OnViewPaintEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewPaintDelegate != null && helper.m_OnViewPaintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnViewKeyDown handler, advising a new sink even when an OnViewKeyUp helper
		/// for the same handler already exists.
		/// </summary>
		public void add_OnViewKeyDown(_ISPApplicationEvents_OnViewKeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewKeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnViewKeyUp u, OnViewKeyDown d], removing d. Index 0 has a null OnViewKeyDown
		/// field and is skipped, index 1 matches, and one helper remains.
		/// </summary>
		public void remove_OnViewKeyDown(_ISPApplicationEvents_OnViewKeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewKeyDownDelegate != null && helper.m_OnViewKeyDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnViewChar handler follows the same sequence as the other add_ methods: lock,
		/// optional Init, Advise, store cookie and handler, append.
		/// </summary>
		public void add_OnViewChar(_ISPApplicationEvents_OnViewCharEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewCharDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// When no OnViewChar helper matches, the lock is released and the list keeps its previous
		/// length.
		/// </summary>
		public void remove_OnViewChar(_ISPApplicationEvents_OnViewCharEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewCharDelegate != null && helper.m_OnViewCharDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnViewKillFocus handler; like every subscription, it adds exactly one cookie to
		/// the connection point.
		/// </summary>
		public void add_OnViewKillFocus(_ISPApplicationEvents_OnViewKillFocusEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewKillFocusDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The OnViewKillFocus helper is removed and unadvised before the teardown check, so the
		/// release never happens while it is still advised.
		/// </summary>
		public void remove_OnViewKillFocus(_ISPApplicationEvents_OnViewKillFocusEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewKillFocusDelegate != null && helper.m_OnViewKillFocusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnDocumentChanging handler, separate from OnDocumentChanged because the
		/// helper fields differ.
		/// </summary>
		public void add_OnDocumentChanging(_ISPApplicationEvents_OnDocumentChangingEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentChangingDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing OnDocumentChanging handlers leaves OnDocumentChanged subscriptions alone, even
		/// for the same delegate.
		/// </summary>
		public void remove_OnDocumentChanging(_ISPApplicationEvents_OnDocumentChangingEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnDocumentChangingDelegate != null && helper.m_OnDocumentChangingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnViewKeyUp handler; once this call returns, both its cookie and its
		/// handler are available for removal.
		/// </summary>
		public void add_OnViewKeyUp(_ISPApplicationEvents_OnViewKeyUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnViewKeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: the list holds only one OnViewKeyUp helper and one OnViewChar helper. Removing
		/// the OnViewKeyUp handler sees len 2, so the connection point stays for the OnViewChar
		/// helper.
		/// </summary>
		public void remove_OnViewKeyUp(_ISPApplicationEvents_OnViewKeyUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnViewKeyUpDelegate != null && helper.m_OnViewKeyUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnFieldLButtonDown handler. Field button events have fields distinct from the
		/// view button events.
		/// </summary>
		public void add_OnFieldLButtonDown(_ISPApplicationEvents_OnFieldLButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFieldLButtonDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only m_OnFieldLButtonDownDelegate is compared, so OnViewLButtonDown helpers with an
		/// equal delegate are untouched.
		/// </summary>
		public void remove_OnFieldLButtonDown(_ISPApplicationEvents_OnFieldLButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnFieldLButtonDownDelegate != null && helper.m_OnFieldLButtonDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnFieldLButtonUp handler with its own advise connection and cookie.
		/// </summary>
		public void add_OnFieldLButtonUp(_ISPApplicationEvents_OnFieldLButtonUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFieldLButtonUpDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// After an OnFieldLButtonUp removal, any remaining helpers keep their list order; RemoveAt
		/// shifts the later ones down by one.
		/// </summary>
		public void remove_OnFieldLButtonUp(_ISPApplicationEvents_OnFieldLButtonUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnFieldLButtonUpDelegate != null && helper.m_OnFieldLButtonUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// An OnAddinEventInvoke handler is stored on a new helper; repeated subscriptions each add
		/// one Advise and one list entry.
		/// </summary>
		public void add_OnAddinEventInvoke(_ISPApplicationEvents_OnAddinEventInvokeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAddinEventInvokeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnAddinEventInvoke a, OnAddinEventInvoke a, OnStatus s], removing a. Index 0
		/// is removed and unadvised with len 3, so the second a and s remain connected.
		/// </summary>
		public void remove_OnAddinEventInvoke(_ISPApplicationEvents_OnAddinEventInvokeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnAddinEventInvokeDelegate != null && helper.m_OnAddinEventInvokeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnPageCountChanged handler, running Init first when the provider has no
		/// connection point.
		/// </summary>
		public void add_OnPageCountChanged(_ISPApplicationEvents_OnPageCountChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPageCountChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnPageCountChanged handler keeps the connection point unless the list held
		/// just this one helper.
		/// </summary>
		public void remove_OnPageCountChanged(_ISPApplicationEvents_OnPageCountChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnPageCountChangedDelegate != null && helper.m_OnPageCountChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnAttachmentCountChanged handler under the instance lock, appending after
		/// Advise returns its cookie.
		/// </summary>
		public void add_OnAttachmentCountChanged(_ISPApplicationEvents_OnAttachmentCountChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAttachmentCountChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The OnAttachmentCountChanged scan is skipped entirely while the list is null, so no cast
		/// or Unadvise happens.
		/// </summary>
		public void remove_OnAttachmentCountChanged(_ISPApplicationEvents_OnAttachmentCountChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnAttachmentCountChangedDelegate != null && helper.m_OnAttachmentCountChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an OnTimeStamp handler. Its helper stays advised until remove_OnTimeStamp is
		/// called with an equal delegate.
		/// </summary>
		public void add_OnTimeStamp(_ISPApplicationEvents_OnTimeStampEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnTimeStampDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// An OnTimeStamp removal that empties the list also releases the connection point, so
		/// later events need a new subscription to reconnect.
		/// </summary>
		public void remove_OnTimeStamp(_ISPApplicationEvents_OnTimeStampEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnTimeStampDelegate != null && helper.m_OnTimeStampDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnApplicationCreate handler; the subscription exists only from this call on,
		/// with nothing replayed for earlier events.
		/// </summary>
		public void add_OnApplicationCreate(_ISPApplicationEvents_OnApplicationCreateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnApplicationCreateDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only the first equal OnApplicationCreate delegate is detached per call, leaving any
		/// later duplicates advised.
		/// </summary>
		public void remove_OnApplicationCreate(_ISPApplicationEvents_OnApplicationCreateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnApplicationCreateDelegate != null && helper.m_OnApplicationCreateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an OnApplicationDestroy handler with a new helper and cookie, like every
		/// other event on this provider.
		/// </summary>
		public void add_OnApplicationDestroy(_ISPApplicationEvents_OnApplicationDestroyEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnApplicationDestroyDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnApplicationDestroy d] only. The match at index 0 with len 1 empties the
		/// list, unadvises, releases the connection point and nulls both fields.
		/// </summary>
		public void remove_OnApplicationDestroy(_ISPApplicationEvents_OnApplicationDestroyEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnApplicationDestroyDelegate != null && helper.m_OnApplicationDestroyDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OnApplicationSize handler, separate from OnViewSize because the two events use
		/// different helper fields.
		/// </summary>
		public void add_OnApplicationSize(_ISPApplicationEvents_OnApplicationSizeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISPApplicationEvents_SinkHelper helper = new _ISPApplicationEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnApplicationSizeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnApplicationSize handler never touches OnViewSize helpers; it compares only
		/// m_OnApplicationSizeDelegate.
		/// </summary>
		public void remove_OnApplicationSize(_ISPApplicationEvents_OnApplicationSizeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;

					for (int i=0; i < len; i++)
					{
						_ISPApplicationEvents_SinkHelper helper = (_ISPApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]);

						if (helper.m_OnApplicationSizeDelegate != null && helper.m_OnApplicationSizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (len == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the caller's object; no connection point is looked up until the first add_
		/// call.
		/// </summary>
		public _ISPApplicationEvents_EventProvider(object objToConvert)
		{
			// The cast throws InvalidCastException when the object does not implement
			// IConnectionPointContainer, so construction fails for a source without connection
			// points.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objToConvert;
		}

		/// <summary>
		/// Runs Finalize directly and then suppresses finalization, so the garbage collector does
		/// not run the finalizer again for this instance.
		/// </summary>
		public void Dispose()
		{
			// Finalize is called here rather than waiting for the collector, so whatever it does
			// happens at Dispose time.
			Finalize();
			// SuppressFinalize takes this object off the finalization queue, so the cleanup just
			// performed is not repeated by the collector.
			System.GC.SuppressFinalize(this);
		}

	}

}
