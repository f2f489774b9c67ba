/*
 * Holds the serialPort value that AxMSystemEventMulticaster receives in SerialPortData and
 * forwards to AxMSystem.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public class ISystemEvents_SerialPortDataEvent {
        public int serialPort;

        public ISystemEvents_SerialPortDataEvent(int serialPort)
        {
            this.serialPort = serialPort;
        }
    }
}
