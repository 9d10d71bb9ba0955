/*
 * Supplies COM event plumbing for a control: a sink helper that holds a connection cookie, and an
 * event provider that wraps a container object. The provider looks up a connection point for a
 * fixed event interface ID and keeps a list for sink helpers. The constructor only stores the
 * container, and Init sets the connection point and list.
 */
namespace SelreRa
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

	#region 이벤트 싱크를 관리하기 위한 클래스입니다.

	#region IBritetorCtrlEvents 이벤트 싱크 클래스입니다.
	/// <summary>
	/// ClassInterfaceType.None gives COM no generated class interface, so only the implemented
	/// event interface is exposed; FHidden hides the type in type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DBritetorCtrlEvents_SinkHelper : _DBritetorCtrlEvents
	{
	/// <summary>
	/// Holds the cookie an Advise call would return; zero here means no connection yet.
	/// </summary>
	public int m_dwCookie;

		internal _DBritetorCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
    }
	#endregion
	#endregion

	#region BritetorCtrl를 관리하기 위한 이벤트 제공 클래스입니다.

	#region DBritetorCtrlEvents 이벤트 Provider 클래스입니다.
	internal sealed class _DBritetorCtrlEvents_EventProvider : _DBritetorCtrlEvents_Event, IDisposable
	{
		#region Local variables used to manage the underlying connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public _DBritetorCtrlEvents_EventProvider(Object aContainer)
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) aContainer;
		}
		#endregion

		#region Init - Initialize an event provider
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
			Guid eventSourceGuid = new Guid(new byte[16] { 0xFF, 0xAD, 0x0C, 0xBF, 
                                                            0xD3, 0x8E, 0x38, 0x4E,
                                                            0xAD, 0x6A, 0x87, 0xD0,
                                                            0x23, 0x11, 0xA8, 0x25});
            // Throws a COM exception if the container has no connection point for this interface
            // ID.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventSourceGuid, out pICP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pICP;
			// Each call replaces any earlier list with an empty one.
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion

		#region IDisposable Members
		public void Dispose()
		{
			// This only tells the garbage collector to skip finalization; nothing else is released
			// here.
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	#endregion

	#endregion
}
