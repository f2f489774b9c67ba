/*
 * Handler signature: a sender plus an IDigitizerEvents_RotaryEncoderPositionReachedEvent argument
 * object.
 */
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL {
      public delegate void IDigitizerEvents_RotaryEncoderPositionReachedEventHandler(object sender, IDigitizerEvents_RotaryEncoderPositionReachedEvent e);
}
