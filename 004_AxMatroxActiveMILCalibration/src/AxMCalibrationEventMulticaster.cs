/*
 * Relays the ICalibrationEvents results-modified callback to the owning AxMCalibration, which
 * raises its own event with empty arguments.
 */
using Matrox.ActiveMIL.Calibration;
using System;
namespace AxMatrox.ActiveMIL.Calibration
{
    public class AxMCalibrationEventMulticaster : ICalibrationEvents
    {
        private AxMCalibration parent;
        public AxMCalibrationEventMulticaster(AxMCalibration parent)
        {
            this.parent = parent;
        }
        public virtual void ResultsModified()
        {
            EventArgs b = new EventArgs();
            // Passes the parent, not this relay, as the sender.
            parent.RaiseOnResultsModified(parent, b);
        }
    }
}
