using System;
using System.Web;
using System.Collections;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Resources;

namespace SecurityToolEventSinks
{
	#region EventSrc Helper class

	/// <summary>
	/// The managed event helper class that handles connecting and disconnectiong
	/// event sinks from the unmanaged connectionpoint
	/// </summary>
	sealed internal class SecurityToolEventSink : JITSECURITYTOOLLib._DJITSecurityToolEvents_Event, IDisposable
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
		public SecurityToolEventSink(Object source) 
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
						JITSECURITYTOOLLib._DJITSecurityToolEvents_SinkHelper sinkHelper = (JITSECURITYTOOLLib._DJITSecurityToolEvents_SinkHelper)(sinkHelpers[index]);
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
				new byte[16] {213, 129, 254, 29, 177, 86, 136, 67, 189, 20, 81, 237, 252, 137, 79, 6};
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
