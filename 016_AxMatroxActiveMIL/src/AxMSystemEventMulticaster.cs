/*
 * Receives system events from the hosted ActiveX control through the ISystemEvents sink interface
 * and hands each one to the owning AxMSystem. Each event's arguments are wrapped in an event
 * object, and the matching Raise method is called with parent as the sender.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      [ClassInterface(ClassInterfaceType.None)]
      public class AxMSystemEventMulticaster: Matrox.ActiveMIL.ISystemEvents {
        
        private AxMSystem parent;
        
        public AxMSystemEventMulticaster(AxMSystem parent) {
            this.parent = parent;
        }
        
        public virtual void UserBitChanged(int userBit) {
            ISystemEvents_UserBitChangedEvent e = new ISystemEvents_UserBitChangedEvent(userBit);
            parent.RaiseOnUserBitChanged(parent, e);
        }
        
        public virtual void SerialPortData(int serialPort) {
            ISystemEvents_SerialPortDataEvent e = new ISystemEvents_SerialPortDataEvent(serialPort);
            parent.RaiseOnSerialPortData(parent, e);
        }
        
        /// <summary>
        /// This event carries no payload, so an empty EventArgs is forwarded.
        /// </summary>
        public virtual void WatchdogWarning() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnWatchdogWarning(parent, e);
        }
    }
}
