/*
 * Handler signature: a sender plus an IDigitizerEvents_GrabEndExEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_GrabEndExEventHandler(object sender, IDigitizerEvents_GrabEndExEvent e);
}
