/*
 * Threshold choices: adaptive, or the shared crDefault value.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderImageThresholdConstants
    {
        crThresholdDefault = 268435456,
        crThresholdAdaptive = 2048,
    }
}
