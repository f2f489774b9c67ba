/*
 * Handler signature: a sender plus an IDisplayEvents_ScrollHorizontalEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_ScrollHorizontalEventHandler(object sender, IDisplayEvents_ScrollHorizontalEvent e);
}
