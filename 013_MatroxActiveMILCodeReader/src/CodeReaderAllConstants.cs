/*
 * Gives the integer crAll a name, as its only member.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderAllConstants
    {
        crAll = 1073741824
    }
}
