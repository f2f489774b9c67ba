/*
 * Declares the integer constant sets used for character recognition: constraints, drawing, result
 * queries, property pages, interpolation, streams and string types. Several enums take values from
 * one another. OCRConstraintTypeConstants reads OCROldConstants, which aliases members of the
 * string-type, constraint and result-type enums, so changing one number changes every alias that
 * points at it. C# resolves these cross-enum references at compile time as long as no value
 * depends on itself.
 */
namespace Matrox.ActiveMIL.CharacterRecognition {
    
    #region Enumerated Types
    
    public enum OCRConstraintTypeConstants {
        /// <summary>
        /// ocrNone has the same value as OCRMiscConstants.ocrAny (285212672), so "none" and "any"
        /// cannot be told apart by number.
        /// </summary>
        ocrNone = OCRMiscConstants.ocrAny,
        ocrDigits = OCROldConstants.mDigits,
        ocrLetters = OCROldConstants.mLetters,
        ocrUppercaseLetters = OCROldConstants.mUppercaseLetters,
        ocrLowercaseLetters = OCROldConstants.mLowercaseLetters,
        /// <summary>
        /// 268435456 is also OCROldConstants.mUserDefinedStringType and
        /// OCRDefaultConstants.ocrDefault, so comparing by number alone cannot separate these
        /// three.
        /// </summary>
        ocrUserDefinedConstraintType = 268435456,
    }
    
    public enum OCRDefaultConstants {
        ocrDefault = 268435456,
    }
    
    public enum OCRDrawFontOperationConstants {
        ocrDrawFontCharacters = 907,
    }
    
    public enum OCRDrawResultsOperationConstants {
        /// <summary>
        /// Each value is a separate single bit, so an OR such as 4 | 16 = 20 keeps each operation
        /// recoverable.
        /// </summary>
        ocrDrawResultsStringBox = 4,
        ocrDrawResultsStringCharacterBox = 8,
        ocrDrawResultsStringCharacterPosition = 16,
    }
    
    public enum OCRForegroundPixelValueConstants {
        ocrForegroundWhite = 128,
        ocrForegroundBlack = 256,
    }
    
    public enum OCRHighLowConstants {
        /// <summary>
        /// Levels run from 0 to 4 in order, so a larger number is a higher level.
        /// </summary>
        ocrVeryHigh = 4,
        ocrHigh = 3,
        ocrMedium = 2,
        ocrLow = 1,
        ocrVeryLow = 0,
    }
    
    public enum OCRInquireAndControlConstants {
        ocrNotApplicable = 0,
    }
    
    public enum OCRInterpolationModeConstants {
        ocrNearestNeighbor = 64,
        ocrBilinear = 8,
        ocrBicubic = 16,
    }
    
    public enum OCRMiscConstants {
        ocrAny = 285212672,
        /// <summary>
        /// ocrSame is the only negative member in these enums.
        /// </summary>
        ocrSame = -1,
        ocrAuto = 444,
    }
    
    public enum OCROldConstants {
        /// <summary>
        /// Most members repeat values from the newer enums under older names; for example, mString
        /// and ocrString are both 3.
        /// </summary>
        mSemiM12_92 = OCRStringTypeConstants.ocrSemiM12_92,
        mSemiM13_88 = OCRStringTypeConstants.ocrSemiM13_88,
        mUserDefinedStringType = 268435456,
        mDigits = 262144,
        mLetters = 131072,
        mUppercaseLetters = 196608,
        mLowercaseLetters = 163840,
        mUserDefinedCharacterFilter = OCRConstraintTypeConstants.ocrUserDefinedConstraintType,
        mStringValid = OCRResultTypeConstants.ocrStringValid,
        mString = OCRResultTypeConstants.ocrString,
        mStringScore = OCRResultTypeConstants.ocrStringScore,
        mCharValidFlags = OCRResultTypeConstants.ocrCharValidFlags,
        mCharScores = OCRResultTypeConstants.ocrCharScores,
        mCharPositionsX = OCRResultTypeConstants.ocrCharPositionsX,
        mCharPositionsY = OCRResultTypeConstants.ocrCharPositionsY,
    }
    
    public enum OCRPropertyPagesConstants {
        ocrGeneralPropertyPage = 1,
        ocrAttributesPropertyPage = 2,
        ocrFontPropertyPage = 4,
        ocrConstraintsPropertyPage = 8,
        ocrTargetCharacterPropertyPage = 16,
        ocrROIPropertyPage = 32,
        ocrHistoryPropertyPage = 64,
        ocrAdvancedPropertyPage = 128,
        /// <summary>
        /// 16777215 is 0xFFFFFF, which covers every page bit from 1 to 128, so masking it with any
        /// page value returns that page.
        /// </summary>
        ocrAllPropertyPages = 16777215,
    }
    
    public enum OCRResultTypeConstants {
        ocrText = 16,
        ocrTextLength = 17,
        ocrTextScore = 15,
        ocrThreshold = 82,
        ocrCharPositionsX = 6,
        ocrCharPositionsY = 7,
        ocrCharScores = 5,
        ocrCharSizesX = 37,
        ocrCharSizesY = 38,
        ocrCharSpacings = 14,
        ocrCharValidFlags = 4,
        ocrNumberOfStrings = 74,
        ocrString = 3,
        ocrStringAllocSize = 18,
        ocrStringAngle = 87,
        ocrStringScore = 5120,
        ocrStringSize = 40,
        ocrStringValid = 1,
    }
    
    public enum OCRStreamTypeConstants {
        ocrFile = 25,
        ocrMemory = 15120,
    }
    
    public enum OCRStringTypeConstants {
        ocrSemiM12_92 = 1,
        ocrSemiM13_88 = 2,
        ocrUserDefinedStringType = 21,
    }
    
    public enum OCRTypeConstants {
        /// <summary>
        /// The two types are distinct single bits (0x40000000 and 0x20000000).
        /// </summary>
        ocrConstrained = 1073741824,
        ocrGeneral = 536870912,
    }
    #endregion
}
