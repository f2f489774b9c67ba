/*
 * Handler signature: a sender plus an IDisplayEvents_PaintEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_PaintEventHandler(object sender, IDisplayEvents_PaintEvent e);
}
