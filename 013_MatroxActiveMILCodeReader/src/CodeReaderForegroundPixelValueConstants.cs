/*
 * crForegroundAny, 384, is black 256 plus white 128.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderForegroundPixelValueConstants
    {
        crForegroundDefault = 268435456,
        crForegroundBlack = 256,
        crForegroundWhite = 128,
        crForegroundAny = 384,
    }
}
