namespace Matrox.ActiveMIL.Calibration
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("A1592493-137D-11D3-AEC0-006008AB3788"), CoClass(typeof(MCalibrationClass))]
    public interface MCalibration : ICalibrationControl, ICalibrationEvents_Event
    {
    }

}
