/*
 * Handler signature: a sender plus an IDigitizerEvents_GrabLineEndEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_GrabLineEndEventHandler(object sender, IDigitizerEvents_GrabLineEndEvent e);
}
