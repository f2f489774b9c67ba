/*
 * Names the single value crAuto, with no other members.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderAutoConstants
    {
        crAuto = 444
    }
}
