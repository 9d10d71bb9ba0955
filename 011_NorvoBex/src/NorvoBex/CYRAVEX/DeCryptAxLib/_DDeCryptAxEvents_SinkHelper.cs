/*
 * Defines a sealed event sink for the control's event interface. Its only state, the public
 * m_dwCookie, starts at 0. ClassInterfaceType.None leaves only the implemented interface visible
 * to COM, and the internal constructor limits creation to this assembly.
 */
namespace NorvoBex.CYRAVEX.DeCryptAxLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Event Sink Helper Interface for _DDeCryptAxEvents_Event.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DDeCryptAxEvents_SinkHelper : NorvoBex.CYRAVEX.DeCryptAxLib._DDeCryptAxEvents {
        
        // Sink Helper for "_DDeCryptAx"
        public int m_dwCookie;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal _DDeCryptAxEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
