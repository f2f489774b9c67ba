/*
 * Handler signature: a sender plus the ISystemEvents_SerialPortDataEvent built by
 * AxMSystemEventMulticaster.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void ISystemEvents_SerialPortDataEventHandler(object sender, ISystemEvents_SerialPortDataEvent e);
}
