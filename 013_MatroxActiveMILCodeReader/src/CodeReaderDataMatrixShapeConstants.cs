/*
 * Data matrix shapes; default and any reuse the shared values.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderDataMatrixShapeConstants
    {
        crShapeDefault = 268435456,
        crShapeAny = 285212672,
        crShapeRectangle = 64,
        crShapeSquare = 32,
    }
}
