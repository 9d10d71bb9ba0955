/*
 * Acts as the managed object that AxDeCryptAx.CreateSink advises on the control's event connection
 * point. It keeps a reference to the owning wrapper, and ClassInterfaceType.None exposes only the
 * events interface to COM.
 */
namespace NorvoBex.CYRAVEX.AxDeCryptAxLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///A class to hold remote event delegates.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDeCryptAxEventMulticaster : NorvoBex.CYRAVEX.DeCryptAxLib._DDeCryptAxEvents {
        
        private AxDeCryptAx Parent;
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public AxDeCryptAxEventMulticaster(AxDeCryptAx parent) {
            this.Parent = parent;
        }
    }
}
