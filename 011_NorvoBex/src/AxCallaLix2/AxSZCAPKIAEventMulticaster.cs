/*
 * Event sink implementing _DSZCAPKIAEvents that keeps a reference to the CertControl it was
 * created for.
 */
using System.Runtime.InteropServices;
using CallaLix;

namespace AxCallaLix2 {
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSZCAPKIAEventMulticaster : _DSZCAPKIAEvents {
        private CertControl parent;

        public AxSZCAPKIAEventMulticaster(CertControl parent) {
            this.parent = parent;
        }
    }
}
