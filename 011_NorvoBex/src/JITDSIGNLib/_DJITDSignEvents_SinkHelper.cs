using System;
using System.Web;
using System.Runtime.InteropServices;
using AxJITDSIGNLib;
 
namespace JITDSIGNLib
{
	#region SinkHelper class

	/// <summary>
	/// A helper class that is used within our managed event helper
	/// </summary>
	/// <remarks>
	/// This class must obviously be a COM visible class since it is 
	/// passed to the unmanaged ConnectionPoint container via an 
	/// unmanaged IDispatch pointer.  In this case, the easiest way
	/// to make it accessible to the COM world is to derive it from
	/// System.Object and mark the class with a ClassInterface attribute
	/// and a TypeLibType attribute marking it as hidden.
	/// </remarks>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	sealed public class _DJITDSignEvents_SinkHelper : _DJITDSignEvents 
	{
		/// <summary>
		/// The connection point cookie for this sink
		/// </summary>
		public int m_dwCookie ;

		/// <summary>
		/// A cookie of 0 means the sink has not been advised yet; a real cookie replaces it after
		/// Advise.
		/// </summary>
		internal _DJITDSignEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	#endregion
}
