/*
 * Event sink that AxMThreading.CreateSink registers with the control. It implements
 * IThreadingEventsSource but defines no handlers, so no events are forwarded.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      [ClassInterface(ClassInterfaceType.None)]
      public class AxMThreadingEventMulticaster: Matrox.ActiveMIL.IThreadingEventsSource {
        
        private AxMThreading parent;
        
        public AxMThreadingEventMulticaster(AxMThreading parent) {
            this.parent = parent;
        }
    }
}
