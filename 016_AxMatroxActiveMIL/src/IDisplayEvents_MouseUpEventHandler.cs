/*
 * Handler signature: a sender plus an IDisplayEvents_MouseUpEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_MouseUpEventHandler(object sender, IDisplayEvents_MouseUpEvent e);
}
