/*
 * Declares a COM-visible class implementing _DAXSecurityEvents that only stores the AxAXSecurity
 * instance passed to its constructor.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using AxAXSecurity = AxAXSECURITYLib.JL.AxAXSecurity;

namespace AxAXSECURITYLib {
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxAXSecurityEventMulticaster : AXSECURITYLib._DAXSecurityEvents {
        
        /// <summary>
        /// The constructor stores the value as given and does not check it for null.
        /// </summary>
        private AxAXSecurity parent;
        
        public AxAXSecurityEventMulticaster(AxAXSecurity parent) {
            this.parent = parent;
        }
    }
}
