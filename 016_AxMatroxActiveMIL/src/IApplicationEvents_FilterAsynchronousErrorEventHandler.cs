/*
 * Handler signature: a sender plus an IApplicationEvents_FilterAsynchronousErrorEvent argument
 * object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IApplicationEvents_FilterAsynchronousErrorEventHandler(object sender, IApplicationEvents_FilterAsynchronousErrorEvent e);
}
