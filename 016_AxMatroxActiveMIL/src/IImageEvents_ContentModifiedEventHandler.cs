/*
 * Handler signature: a sender plus an IImageEvents_ContentModifiedEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IImageEvents_ContentModifiedEventHandler(object sender, IImageEvents_ContentModifiedEvent e);
}
