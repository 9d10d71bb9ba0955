/*
 * Implements the _DphEncAtvEvents interface and stores the AxphEncAtv passed to its constructor.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using phEncAtvLib;
namespace AxphEncAtvLib
{
	/// <summary>
	/// COM sees only the implemented interface, not a generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	  public class AxphEncAtvEventMulticaster : _DphEncAtvEvents
	{
	  private AxphEncAtv parent;
	  public AxphEncAtvEventMulticaster(AxphEncAtv parent)
	    {
	      this.parent = parent;
	    }

	}
}
