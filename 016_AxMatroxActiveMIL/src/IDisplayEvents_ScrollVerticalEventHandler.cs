/*
 * Handler signature: a sender plus an IDisplayEvents_ScrollVerticalEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDisplayEvents_ScrollVerticalEventHandler(object sender, IDisplayEvents_ScrollVerticalEvent e);
}
