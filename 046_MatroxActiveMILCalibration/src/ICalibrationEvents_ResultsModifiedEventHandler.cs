/*
 * Managed delegate matching ResultsModified, hidden from COM.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICalibrationEvents_ResultsModifiedEventHandler();
}
