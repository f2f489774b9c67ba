/*
 * Holds the userBit value that AxMSystemEventMulticaster receives in UserBitChanged and forwards.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public class ISystemEvents_UserBitChangedEvent {
        public int userBit;

        public ISystemEvents_UserBitChangedEvent(int userBit)
        {
            this.userBit = userBit;
        }
    }
}
