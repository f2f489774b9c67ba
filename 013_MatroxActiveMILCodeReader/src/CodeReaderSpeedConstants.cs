/*
 * Speed levels run from VeryLow 0 to VeryHigh 4, plus the shared default value.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderSpeedConstants
    {
        crSpeedDefault = 268435456,
        crSpeedVeryHigh = 4,
        crSpeedHigh = 3,
        crSpeedMedium = 2,
        crSpeedLow = 1,
        crSpeedVeryLow = 0,
    }
}
