/*
 * Handler signature: a sender plus an IDisplayEvents_KeyDownEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_KeyDownEventHandler(object sender, IDisplayEvents_KeyDownEvent e);
}
