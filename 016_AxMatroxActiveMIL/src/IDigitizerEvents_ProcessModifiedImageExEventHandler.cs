/*
 * Handler signature: a sender plus an IDigitizerEvents_ProcessModifiedImageExEvent argument
 * object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_ProcessModifiedImageExEventHandler(object sender, IDigitizerEvents_ProcessModifiedImageExEvent e);
}
