/*
 * Holds a COM object's connection-point container. Init finds the connection point for the events
 * interface and creates an empty sink-helper list. Cleanup then unadvises every helper by its
 * cookie and releases that connection point, all under a lock on this instance.
 */
using DECRYPTAXLib;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ComEventSinks4
{
	internal sealed class ComEventSink : _DDeCryptAxEvents_Event, IDisposable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComEventSink(object d)
		{
			// The cast throws InvalidCastException when the passed object does not implement
			// IConnectionPointContainer.
			this.connectionPointContainer = (IConnectionPointContainer)d;
		}

		private ArrayList sinkHelpers;

		private IConnectionPoint connectionPoint;

		private IConnectionPointContainer connectionPointContainer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			this.Cleanup();
			GC.SuppressFinalize(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Cleanup()
		{
			// Locking on this serialises teardown, and the empty catch swallows failures from
			// Unadvise or release, so Dispose does not throw from them.
			Monitor.Enter(this);
			try
			{
				if (this.connectionPoint != null)
				{
					int count = this.sinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_DDeCryptAxEvents_SinkHelper sinkHelper = (_DDeCryptAxEvents_SinkHelper)this.sinkHelpers[index];
							// Each helper's stored cookie identifies its own advise registration
							// on this connection point.
							this.connectionPoint.Unadvise(sinkHelper.m_dwCookie);
							index++;
						}
						while (index < count);
					}
					Marshal.ReleaseComObject(this.connectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Init()
		{
			IConnectionPoint point = null;
			byte[] array = new byte[16]
			{
				253,
				174,
				220,
				251,
				176,
				55,
				128,
				70,
				144,
				89,
				4,
				4,
				146,
				112,
				219,
				170
			};
			// The Guid(byte[]) constructor needs exactly 16 bytes, and the resulting interface ID
			// is the one looked up below.
			Guid guid = new Guid(array);
			this.connectionPointContainer.FindConnectionPoint(ref guid, out point);
			this.connectionPoint = point;
			// The list starts empty, so Cleanup's loop runs zero times until helpers are added.
			this.sinkHelpers = new ArrayList();
		}
	}
}
