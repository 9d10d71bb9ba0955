/*
 * Implements the security control's events interface for an AxAXSecurity wrapper, keeping the
 * wrapper passed to its constructor.
 */
namespace AxAXSECURITYLib.JL
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxAXSecurityEventMulticaster : AXSECURITYLib.JL._DAXSecurityEvents
    {
        AxAXSecurity parent;

        public
        AxAXSecurityEventMulticaster(AxAXSecurity parent)
        {
            this.parent = parent;
        }

        #region _DAXSecurityEvents Members

        #endregion
    }
}
