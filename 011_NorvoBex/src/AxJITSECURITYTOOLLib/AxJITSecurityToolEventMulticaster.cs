/*
 * Implements the _DJITSecurityToolEvents COM event interface with no generated class interface,
 * and holds the AxJITSecurityTool passed to its constructor as its parent.
 */
using System.Web;
using Microsoft.Win32;
using System.Runtime.InteropServices;
 
namespace AxJITSECURITYTOOLLib
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxJITSecurityToolEventMulticaster : JITSECURITYTOOLLib._DJITSecurityToolEvents
	{
		private AxJITSecurityTool parent;

		public AxJITSecurityToolEventMulticaster(AxJITSecurityTool parent)
		{
			this.parent = parent;
		}
	}
}
