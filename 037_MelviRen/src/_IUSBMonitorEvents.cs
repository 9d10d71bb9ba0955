namespace MelviRen
{
	using System.Runtime.InteropServices;

	// Source interface of UtilitiesClass; the IID is the one _IUSBMonitorEvents_EventProvider
	// looks up. The DispIds are not in the code, so none are given here.
	[ComImport, Guid("F78DBFDA-9397-4310-BA02-DC702B86EF58"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IUSBMonitorEvents
	{
		void InsertEvent(int index, [MarshalAs(UnmanagedType.BStr)] string time);

		void PulloutEvent(int index, [MarshalAs(UnmanagedType.BStr)] string time);
	}

	public delegate void _IUSBMonitorEvents_InsertEventEventHandler(int index, string time);

	public delegate void _IUSBMonitorEvents_PulloutEventEventHandler(int index, string time);

	// UtilitiesClass declares no events, so no code subscribes through this interface.
	[ComVisible(false), ComEventInterface(typeof(_IUSBMonitorEvents), typeof(_IUSBMonitorEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IUSBMonitorEvents_Event
	{
	}
}
