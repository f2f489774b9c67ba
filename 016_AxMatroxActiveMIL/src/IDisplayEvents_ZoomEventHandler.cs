/*
 * Handler signature: a sender plus an IDisplayEvents_ZoomEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_ZoomEventHandler(object sender, IDisplayEvents_ZoomEvent e);
}
