/*
 * Declares the option and flag numbers passed to and read back from the native objects. Many are
 * single bits or bit combinations, several share values across enums, and some composites contain
 * the bits of others, so a mask test can match more than the intended member.
 */
namespace Matrox.ActiveMIL.ModelFinder
{
    using System.Runtime.CompilerServices;

    public enum ModAllConstants
    {
        /// <summary>
        /// 0x40000000 is also the high bit that modFloat carries on top of modSigned.
        /// </summary>
        modAll = 0x40000000
    }

    public enum ModAutomaticConstants
    {
        modAutomatic = 0x1bc
    }

    public enum ModColorConstants
    {
        /// <summary>
        /// Each member is a distinct single bit (8, 0x10, 0x20), so an OR of them can be split back
        /// apart.
        /// </summary>
        modBlue = 0x20,
        modGreen = 0x10,
        modRed = 8
    }

    public enum ModDataTypeConstants
    {
        /// <summary>
        /// 0x48000000 contains modSigned's bit 0x8000000, so a mask test for modSigned is also true
        /// for modFloat. modUnsigned is 0, so only equality can identify it.
        /// </summary>
        modFloat = 0x48000000,
        modSigned = 0x8000000,
        modUnsigned = 0
    }

    public enum ModDefaultConstants
    {
        /// <summary>
        /// 0x10000000 is 268435456, the default for Modified and for SaveStream's Version.
        /// </summary>
        modDefault = 0x10000000
    }

    public enum ModDisableConstants
    {
        modDisable = -9999
    }

    public enum ModDrawModelsOperationConstants
    {
        /// <summary>
        /// These values match ModDrawOperationConstants member for member, so a cast between the
        /// two enums keeps the number.
        /// </summary>
        modDrawModelsBox = 0x20,
        modDrawModelsDontCares = 8,
        modDrawModelsEdges = 4,
        modDrawModelsFlatRegions = 0x10,
        modDrawModelsImage = 2,
        modDrawModelsPosition = 0x40,
        modDrawModelsWeightRegions = 0x100,
        modModelsOriginalPosition = 0x100000
    }

    public enum ModDrawOperationConstants
    {
        modDrawBox = 0x20,
        modDrawDontCares = 8,
        modDrawEdges = 4,
        modDrawFlatRegions = 0x10,
        modDrawImage = 2,
        modDrawPosition = 0x40,
        modDrawWeightRegions = 0x100,
        modOriginalPosition = 0x100000
    }

    public enum ModDrawResultsFlags
    {
        /// <summary>
        /// Result draw operations combine these with bit 4: modDrawResultsModelEdges is 0x10000|4 =
        /// 0x10004, and modDrawResultsTargetEdges is 0x80000|4 = 0x80004.
        /// </summary>
        modDrawModel = 0x10000,
        modDrawTarget = 0x80000
    }

    public enum ModDrawResultsOperationConstants
    {
        /// <summary>
        /// This is modDrawResultsTargetEdges (0x80004) plus bit 0x20000000.
        /// </summary>
        modDrawResultsAllTargetEdges = 0x20080004, 
        modDrawResultsBox = 0x20, 
        modDrawResultsModelEdges = 0x10004, 
        modDrawResultsPosition = 0x40, 
        modDrawResultsTargetEdges = 0x80004
    }

    public enum ModFilterModeConstants
    {
        modKernel = 0x400000,
        modRecursive = 0x40000
    }

    public enum ModForegroundConstants
    {
        /// <summary>
        /// 0x11000000 is the same number as ModPolarityConstants.modAny.
        /// </summary>
        modForegroundAny = 0x11000000,
        modForegroundBlack = 0x100,
        modForegroundWhite = 0x80
    }

    public enum ModInfiniteConstants
    {
        /// <summary>
        /// The member name stands as spelt. -1 is also the value of modSame.
        /// </summary>
        modInifite = -1
    }

    public enum ModInquireAndControlConstants
    {
        modNotApplicable = 0
    }

    public enum ModMaskTypeConstants
    {
        modDontCares = 0x8000,
        /// <summary>
        /// 0x1f5 and 0x1f6 are neighbouring numbers, not bits: 0x1f5 &amp; 0x1f6 = 0x1f4, so only
        /// equality tells them apart.
        /// </summary>
        modFlatRegions = 0x1f5,
        modWeightRegions = 0x1f6
    }

    public enum ModMediumHighConstants
    {
        /// <summary>
        /// Plain ascending levels from 1 to 4, not bit flags.
        /// </summary>
        modHigh = 3,
        modLow = 1,
        modMedium = 2,
        modVeryHigh = 4
    }

    public enum ModModelFinderTypeConstants
    {
        modGeometric = 0x2000,
        modGeometricControlled = 0x8000
    }

    public enum ModModelTypeConstants
    {
        modAutoDefine = 0x40000,
        modCircle = 8,
        modCross = 0x2000,
        modDiamond = 0x8000,
        modDxfFile = 0x200,
        /// <summary>
        /// modEdge (0x28000004) and modFromResult (0x24000004) both contain bit 4, the value of
        /// modImage, so test model types by equality.
        /// </summary>
        modEdge = 0x28000004,
        modEllipse = 0x10,
        modFromMerge = 0x20000,
        modFromResult = 0x24000004,
        modImage = 4,
        modRectangle = 0x40,
        modRing = 0x100,
        modSquare = 0x20,
        modTriangle = 0x10000
    }

    public enum ModNoLabelConstants
    {
        modNoLabel = 0x20000000
    }

    public enum ModNullConstants
    {
        modNull = 0
    }

    public enum ModPolarityConstants
    {
        modAny = 0x11000000,
        modReverse = 4,
        /// <summary>
        /// modSameOrReverse is 5, not modSame|modReverse: -1|4 stays -1.
        /// </summary>
        modSame = -1,
        modSameOrReverse = 5
    }

    public enum ModPropertyPagesConstants
    {
        /// <summary>
        /// 0xffffff covers every page bit: 1|2|4|8|0x10 = 0x1F.
        /// </summary>
        modAllPropertyPages = 0xffffff,
        modAttributesPropertyPage = 0x10,
        modGeneralPropertyPage = 1,
        modHistoryPropertyPage = 8,
        modModelsGeneralPropPage = 2,
        modModelsPropPage = 4
    }

    public enum ModResultTypeConstants
    {
        /// <summary>
        /// Model and target variants add 0x10000 or 0x80000 to a base value: for example, modChainX
        /// 0x41 becomes modModelChainX 0x10041 and modTargetChainX 0x80041. modWidth is exactly
        /// 0x10000.
        /// </summary>
        modAngle = 0x800,
        modChainIndex = 0x43,
        modChainX = 0x41,
        modChainY = 0x90,
        modFitError = 0x1700,
        /// <summary>
        /// Reverse members are the forward ones plus 0x10 (0x4001 to 0x4011), and all of them
        /// contain modPolarity's bit 0x4000.
        /// </summary>
        modForwardA = 0x4001,
        modForwardB = 0x4002,
        modForwardC = 0x4003,
        modForwardD = 0x4004,
        modHeight = 0x13d,
        modHorizontalThickness = 0xe9,
        modInnerRadius = 0xea,
        modModelChainIndex = 0x10043,
        modModelChainX = 0x10041,
        modModelChainY = 0x10090,
        modModelCoverage = 0x1600,
        modModelIndex = 0xd9,
        modModelNumberOfChainedEdgels = 0x10038,
        modNumberOfChainedEdgels = 0x38,
        modNumberOfModels = 0x3f1,
        modOuterRadius = 0xeb,
        modPolarity = 0x4000,
        modPositionX = 0x3400,
        modPositionY = 0x4400,
        modRadius = 0xd7,
        modReverseA = 0x4011,
        modReverseB = 0x4012,
        modReverseC = 0x4013,
        modReverseD = 0x4014,
        modScale = 0x8010,
        modScore = 0x1400,
        modScoreTarget = 0x1800,
        modTargetChainIndex = 0x80043,
        modTargetChainX = 0x80041,
        modTargetChainY = 0x80090,
        modTargetCoverage = 0x1500,
        modTargetNumberOfChainedEdgels = 0x80038,
        modUserLabel = 0xe4,
        modVerticalThickness = 0xe8,
        modWidth = 0x10000
    }

    public enum ModStreamTypeConstants
    {
        modFile = 0x19,
        modMemory = 0x3b10
    }
}
