/*
 * Stream kinds, file or memory, as two integer codes.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderStreamTypeConstants : int
    {
        crStreamFile = 25,
        crStreamMemory = 15120,
    }
}
