/*
 * Handler signature: a sender plus an IDisplayEvents_KeyPressEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_KeyPressEventHandler(object sender, IDisplayEvents_KeyPressEvent e);
}
