/*
 * Receives each event call from the COM source and passes its arguments to the one delegate
 * assigned here. It also holds the cookie that the provider needs in order to unadvise this sink
 * later.
 */
using System.Runtime.InteropServices;

namespace PDFXCviewAxLib;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IPDFXCviewEvents_SinkHelper : _IPDFXCviewEvents
{
	public _IPDFXCviewEvents_OnEventEventHandler m_OnEventDelegate;

	public int m_dwCookie;

	/// <summary>
	/// With no delegate assigned, dataOut is returned empty.
	/// </summary>
	public void OnEvent(int type, string name, object dataIn, out object dataOut, int flags)
	{
		if (m_OnEventDelegate != null)
		{
			m_OnEventDelegate(type, name, dataIn, out dataOut, flags);
			return;
		}
		dataOut = null;
	}

	internal _IPDFXCviewEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnEventDelegate = null;
	}
}
