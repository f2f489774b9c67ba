/*
 * Result identifiers passed as ResultType to CodeReaderResultsClass.Get, or inside the array given
 * to GetMultiple. The values are sparse IDs, not bit flags or an ordered range, so each is matched
 * exactly by the COM side.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    //
    // Results type.
    //
    public enum CodeReaderResultTypeConstants
    {
        //
        // Code models results
        //
        crResultCodeModelMilID = 5064,
        crResultCodeModelIndex = 5066,

        //
        // Read operation results data
        //
        crResultNumberOfCodesRead = 1009,
        crResultStatus = 32770,
        /// <summary>
        /// crResultTimeoutEnd shares its value, 10, with crStatusTimeoutEnd.
        /// </summary>
        crResultTimeoutEnd = 10,

        crResultGridAngle = 2048,

        crResultNumberOfCellsX = 32768,
        crResultNumberOfCellsY = 32769,
        crResultGridCellSize = 4096,

        crResultCodeType = 1,
        crResultECCCorrectedNumber = 32800,
        crResultEncodingType = 32773,
        crResultErrorCorrectionType = 32772,

        crResultPositionX = 13312,
        crResultPositionY = 17408,

        crResultScore = 5120,

        crResultSizeX = 1536,
        crResultSizeY = 1537,

        /// <summary>
        /// Decoded strings come in pairs, each with a matching size ID, both without and with
        /// escape sequences.
        /// </summary>
        crResultDecodedString = 3,
        crResultDecodedStringSize = 40,
        crResultDecodedStringWithEscapeSequence = 19,
        crResultDecodedStringSizeWithEscapeSequence = 56,

        crResultImageThreshold = 82,

        crResultTotalDecodedStringSize = 32783,

        //
        // Verify operation results data
        //
        // Grades
        crResultAxialNonUniformityGrade = 36867,
        /// <summary>
        /// The grade IDs fill 36864 to 36878 with no gaps, though they are listed out of numeric
        /// order.
        /// </summary>
        crResultDecodabilityGrade = 36875,
        crResultDecodeGrade = 36869,
        crResultDefectsGrade = 36874,
        crResultEdgeDeterminationGrade = 36870,
        crResultMinimumEdgeContrastGrade = 36872,
        crResultMinimumReflectanceGrade = 36871,
        crResultModulationGrade = 36873,
        crResultOverallSymbolGrade = 36864,
        crResultPrintGrowthGrade = 36866,
        crResultRapGrade = 36876,
        crResultStartStopPatternGrade = 36878,
        crResultSymbolBasedGrade = 36877,
        crResultSymbolContrastGrade = 36865,
        crResultUnusedErrorCorrectionGrade = 36868,
        //
        // Values
        crResultAxialNonUniformity = 40968,
        /// <summary>
        /// Measured value IDs fill 40960 to 40970 without gaps, with crResultCodewordYield set
        /// apart at 41024.
        /// </summary>
        crResultPrintGrowth = 40969,
        crResultMinimumEdgeConstrast = 40961,
        crResultMinimumReflectance = 40962,
        crResultMaximumReflectance = 40963,
        crResultModulation = 40964,
        crResultDefects = 40965,
        crResultMaximumERN = 40967,
        crResultSymbolContrast = 40960,
        crResultDecodability = 40966,
        crResultUnusedErrorCorrection = 40970,
        crResultCodewordYield = 41024,
    }
}
