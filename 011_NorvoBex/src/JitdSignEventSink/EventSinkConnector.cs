/*
 * Connects to the signing control's COM event source through the standard connection-point
 * interfaces and removes those connections on disposal. The constructor only stores the source as
 * an IConnectionPointContainer. InitializeConnectionPoint must run before DisconnectSinks can do
 * anything, because it finds the connection point and creates the helper list. Dispose delegates
 * to DisconnectSinks and suppresses finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace JitdSignEventSink
{
	internal sealed class EventSinkConnector : JITDSIGNLib_JXCA._DJITDSignEvents_Event, System.IDisposable
	{
		ArrayList sinkHelpers = null;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer = null;

		public EventSinkConnector(object eventSource)
		{
			// The cast throws InvalidCastException if eventSource does not implement
			// IConnectionPointContainer.
			this.connectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) eventSource;
		}

		public void Dispose()
		{
			this.DisconnectSinks();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Holds the monitor on this instance while it unadvises each helper's cookie and releases
		/// the connection point. Any exception is swallowed, and nothing happens when there is no
		/// connection point.
		/// </summary>
		public void DisconnectSinks()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				try
				{
					if (this.connectionPoint != null)
					{
						int Count = this.sinkHelpers.Count;
						for (int i = 0; i < Count; i++)
						{
							JITDSIGNLib_JXCA._DJITDSignEvents_SinkHelper helper = (JITDSIGNLib_JXCA._DJITDSignEvents_SinkHelper) this.sinkHelpers[i];
							this.connectionPoint.Unadvise(helper.m_dwCookie);
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(this.connectionPoint);
					}
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		void InitializeConnectionPoint()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			// Interface id of the event interface, built from raw bytes and passed to
			// FindConnectionPoint.
			byte[] guid = new byte[] { byte.Parse("214"), byte.Parse("238"), byte.Parse("229"), byte.Parse("180"), byte.Parse("59"), byte.Parse("134"), byte.Parse("218"), byte.Parse("64"), byte.Parse("171"), byte.Parse("29"), byte.Parse("141"), byte.Parse("230"), byte.Parse("208"), byte.Parse("13"), byte.Parse("131"), byte.Parse("75") };
			System.Guid riid = new System.Guid(guid);
			this.connectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			this.connectionPoint = ppCP;
			this.sinkHelpers = new ArrayList();
		}
	}
}
