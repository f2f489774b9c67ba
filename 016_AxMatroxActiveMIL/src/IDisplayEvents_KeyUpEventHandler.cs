/*
 * Handler signature: a sender plus an IDisplayEvents_KeyUpEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_KeyUpEventHandler(object sender, IDisplayEvents_KeyUpEvent e);
}
