/*
 * crDefault; every Default member of the sibling enums repeats this value.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderDefaultConstants
    {
        crDefault = 268435456
    }
}
