/*
 * Bridges COM connection-point events to a .NET event. Each handler added gets its own sink object
 * advised on the source's connection point, and removing a handler unadvises the matching sink.
 * The connection point is looked up on the first add and released after the last sink is removed,
 * so a later add looks it up again. Add and remove both lock on this instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace PDFXCviewAxLib;

internal sealed class _IPDFXCviewEvents_EventProvider : _IPDFXCviewEvents_Event, IDisposable
{
	private IConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private IConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		IConnectionPoint ppCP = null;
		// Interface id whose connection point is requested from the source. It is passed by ref
		// because FindConnectionPoint requires that.
		Guid riid = new Guid(new byte[16]
		{
			187, 131, 234, 197, 111, 152, 50, 79, 173, 56,
			228, 124, 57, 112, 163, 87
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
		m_ConnectionPoint = ppCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	public event _IPDFXCviewEvents_OnEventEventHandler OnEvent
	{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFXCviewEvents_SinkHelper _IPDFXCviewEvents_SinkHelper = new _IPDFXCviewEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IPDFXCviewEvents_SinkHelper, out pdwCookie);
				// The cookie from Advise is kept on the sink so that remove can hand it to
				// Unadvise.
				_IPDFXCviewEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IPDFXCviewEvents_SinkHelper.m_OnEventDelegate = value;
				m_aEventSinkHelpers.Add(_IPDFXCviewEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int num = m_aEventSinkHelpers.Count;
				int num2 = 0;
				if (0 == num)
				{
					return;
				}
				while (true)
				{
					_IPDFXCviewEvents_SinkHelper _IPDFXCviewEvents_SinkHelper = (_IPDFXCviewEvents_SinkHelper)m_aEventSinkHelpers[num2];
					// Only the first sink whose delegate equals the handler is removed, so a
					// handler added twice needs two removes.
					if (_IPDFXCviewEvents_SinkHelper.m_OnEventDelegate != null && _IPDFXCviewEvents_SinkHelper.m_OnEventDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(num2);
						m_ConnectionPoint.Unadvise(_IPDFXCviewEvents_SinkHelper.m_dwCookie);
						// num was counted before RemoveAt, so num <= 1 means the list is now
						// empty.
						if (num <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
					num2++;
					if (num2 >= num)
					{
						return;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}

	public _IPDFXCviewEvents_EventProvider(object objSource)
	{
		m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
	}

	public void Dispose()
	{
		// Runs the Finalize method found by reflection, then suppresses later finalization so
		// cleanup does not run twice.
		typeof(_IPDFXCviewEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		GC.SuppressFinalize(this);
	}
}
