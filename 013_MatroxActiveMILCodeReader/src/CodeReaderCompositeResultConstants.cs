/*
 * Two values naming the linear and 2D components of a composite result.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderCompositeResultConstants
    {
        crLinearComponent = 19712,
        cr2DComponent = 19968,
    }
}
