/*
 * Reader error codes run from 1001 to 1008; the underscore member, 1000, marks their base one
 * below the first code.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderErrorConstants : int
    {
        _errBeginningOfCodeReaderErrorCodes = 1000,
        errApertureNotAvailable = 1001,
        errCodeModelsNotAvailable = 1002,
        errSearchRegionNotAvailable = 1003,
        errInvalidCodeType = 1004,
        errSearchAngleNotAvailable = 1005,
        errCellParametersNotAvailable = 1006,
        errVerifyResultsNotAvailable = 1007,
        errReadOperationResultNotAvailable = 1008
    }
}
