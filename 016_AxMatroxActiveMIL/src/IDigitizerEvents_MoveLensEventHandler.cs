/*
 * Handler signature: a sender plus an IDigitizerEvents_MoveLensEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_MoveLensEventHandler(object sender, IDigitizerEvents_MoveLensEvent e);
}
