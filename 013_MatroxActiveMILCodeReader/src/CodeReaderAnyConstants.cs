/*
 * Names crAny; its value recurs as the Any member of several other enums.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderAnyConstants
    {
        crAny = 285212672
    }
}
