using System;
using System.Web;
using System.Collections;
using System.Runtime.InteropServices;
using AxJITDSIGNLib;
using System.Resources;

namespace DSignEventSinks
{
	#region EventSrc Helper class

	/// <summary>
	/// The managed event helper class that handles connecting and disconnectiong
	/// event sinks from the unmanaged connectionpoint
	/// </summary>
	sealed internal class DSignEventSink : JITDSIGNLib._DJITDSignEvents_Event, IDisposable
	{

		#region Private Data

		// The IConnectionPointContainer interface
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer container;

		// The IConnectionPoint interface
		System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

		// The ArrayList to hold on to the SinkHelper objects
		ArrayList   sinkHelpers;

		#endregion
	
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="source">Our source object.</param>
		public DSignEventSink(Object source) 
		{
			// The cast throws InvalidCastException when the source object does not expose
			// IConnectionPointContainer.
			container = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) source;
		}
	
		#endregion

		#region Connect / Disconnect all event handlers

		/// <summary>
		/// Clean up our array list and connection points.
		/// </summary>
		public void Dispose() 
		{
			DisconnectSinks();

			// Take this object out of the finalization queue 
			// of the GC since we have already cleaned it up
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Clean up our array list and connection points.
		/// </summary>
		public void DisconnectSinks() 
		{
			// trying to lock the current instance for 
			// thread safety
			System.Threading.Monitor.Enter(this);

			try
			{
				// The connection point stays null until Advise has run, so disconnecting before
				// that does nothing.
				if (connectionPoint != null)
				{
					int    index;
					int    count;
				
					// Each sink helper keeps the cookie it got from Advise, and Unadvise needs
					// that cookie to detach the matching sink.
					count = sinkHelpers.Count;
					for (index = 0; index < count; ++index)
					{
						JITDSIGNLib._DJITDSignEvents_SinkHelper sinkHelper = (JITDSIGNLib._DJITDSignEvents_SinkHelper)(sinkHelpers[index]);
						connectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					
					// The connection point is released only after every sink has been unadvised,
					// because Unadvise is called through it.
					Marshal.ReleaseComObject(connectionPoint);
				}
			}
			catch (Exception)
			{
			
			}
			finally 
			{
				// unlocking the current instance
				System.Threading.Monitor.Exit(this);
			}
		}

		#endregion

	
	
		#region Advise/Unadvise
	
		/// <summary>
		/// Find the connection point for the default event interface
		/// and prepare the list of sink helpers.
		/// </summary>
		void Advise() 
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint                  foundPoint = null;
		
			// The 16 bytes are the interface ID of the default event interface, passed to
			// FindConnectionPoint.
			byte[] iidBytes = 
				new byte[16] {214, 238, 229, 180, 59, 134, 218, 64, 171, 29, 141, 230, 208, 13, 131, 75};
			Guid iid = new Guid(iidBytes);
			
			container.FindConnectionPoint(ref iid, out foundPoint);
			
			connectionPoint = foundPoint;
			// The sink helper list is created here, and DisconnectSinks reads it only when a
			// connection point was found.
			sinkHelpers = new ArrayList();
		}

		#endregion
	

	}
	#endregion

}
