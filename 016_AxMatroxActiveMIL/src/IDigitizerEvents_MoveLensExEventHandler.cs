/*
 * Handler signature: a sender plus an IDigitizerEvents_MoveLensExEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_MoveLensExEventHandler(object sender, IDigitizerEvents_MoveLensExEvent e);
}
