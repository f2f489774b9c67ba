/*
 * Handler signature: a sender plus an IDigitizerEvents_ProcessModifiedImageEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_ProcessModifiedImageEventHandler(object sender, IDigitizerEvents_ProcessModifiedImageEvent e);
}
