/*
 * Handler signature: a sender plus an IDisplayEvents_MouseMoveEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_MouseMoveEventHandler(object sender, IDisplayEvents_MouseMoveEvent e);
}
