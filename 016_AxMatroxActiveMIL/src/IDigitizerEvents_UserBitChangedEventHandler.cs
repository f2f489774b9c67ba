/*
 * Handler signature: a sender plus an IDigitizerEvents_UserBitChangedEvent argument object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_UserBitChangedEventHandler(object sender, IDigitizerEvents_UserBitChangedEvent e);
}
