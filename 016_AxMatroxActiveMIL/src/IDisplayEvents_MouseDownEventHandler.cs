/*
 * Handler signature: a sender plus an IDisplayEvents_MouseDownEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_MouseDownEventHandler(object sender, IDisplayEvents_MouseDownEvent e);
}
