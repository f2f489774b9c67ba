/*
 * Handler signature: a sender plus the ISystemEvents_UserBitChangedEvent built by
 * AxMSystemEventMulticaster.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void ISystemEvents_UserBitChangedEventHandler(object sender, ISystemEvents_UserBitChangedEvent e);
}
