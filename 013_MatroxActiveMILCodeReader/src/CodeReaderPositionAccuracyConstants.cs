/*
 * Position accuracy: high 3, low 1, or the shared default.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderPositionAccuracyConstants
    {
        crPositionAccuracyDefault = 268435456,
        crPositionAccuracyHigh = 3,
        crPositionAccuracyLow = 1,
    }
}
