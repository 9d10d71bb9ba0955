/*
 * Event sink that AxFJCA_FUN_GT.CreateSink advises on the control's connection point; it keeps
 * only a reference to the owning control.
 */
namespace AxFJCA_FUN_GTLib
{
    /// <summary>
    /// Summary description for AxFJCA_FUN_GTEventMulticaster.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFJCA_FUN_GTEventMulticaster : FJCA_FUN_GTLib._DFJCA_FUN_GTEvents
    {
        private AxFJCA_FUN_GT parent;

        public AxFJCA_FUN_GTEventMulticaster(AxFJCA_FUN_GT parent)
        {
            this.parent = parent;
        }

    }
}
