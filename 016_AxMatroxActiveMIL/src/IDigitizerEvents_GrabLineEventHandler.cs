/*
 * Handler signature: a sender plus an IDigitizerEvents_GrabLineEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_GrabLineEventHandler(object sender, IDigitizerEvents_GrabLineEvent e);
}
