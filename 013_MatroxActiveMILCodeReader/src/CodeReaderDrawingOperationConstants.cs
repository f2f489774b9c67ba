/*
 * Drawing choices passed to Draw; each value is a distinct power of two.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    //
    // Drawing operation.
    //
    public enum CodeReaderDrawingOperationConstants
    {
        crDrawBox = 32,
        crDrawCode = 128,
        crDrawPosition = 64,
        crDrawReflectanceProfile = 2,
        crDrawScanProfiles = 1,
    }
}
