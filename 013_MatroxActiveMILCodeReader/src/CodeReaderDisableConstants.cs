/*
 * crDisable, the -9999 value that crApertureModeDisable repeats.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderDisableConstants
    {
        crDisable = -9999
    }
}
