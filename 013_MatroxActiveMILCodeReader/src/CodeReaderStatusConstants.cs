/*
 * Read and verify status codes. crStatusReadOK is 0, and crStatusTimeoutEnd equals
 * crResultTimeoutEnd, both 10.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    //
    // Read operation status.
    //
    public enum CodeReaderStatusConstants
    {
        crStatusCRCFailed = 1,
        crStatusUnknownErrorCorrection = 2,
        crStatusUnknownEncoding = 3,
        crStatusNoResultAvailable = 9,
        crStatusNotFound = 6,
        crStatusReadOK = 0,
        crStatusTimeoutEnd = 10,
        crStatusVerifyFailed = 8,
        crStatusVerifyOK = 7,
    }
}
