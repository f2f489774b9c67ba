/*
 * Gives .NET code typed access to a COM string-reading library. The int-backed enums hold the
 * numeric codes that its methods take and return, and the ComImport classes declare extern members
 * that forward each call to the COM object registered under the class GUID. Creating one of these
 * classes with new makes the runtime create that COM object by GUID, so the server must be
 * registered first, or creation throws a COMException. The collection classes return elements
 * through Item and through a COM enumerator that the runtime wraps as an IEnumerator, so foreach
 * works over them. Results come back either as returned interfaces or through ref object arguments
 * that the callee fills as VARIANTs. Enum values cross the boundary as plain 32-bit integers, so
 * each number must equal what the server expects.
 */
namespace Matrox.ActiveMIL.StringReader {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Both values are single high bits, 2^30 and 2^29, so a caller can tell them apart from any
    /// ordinary index below 536870912 passed in the same int parameter.
    /// </summary>
    public enum StrIndexConstants : int {
        
        strIndexAll = 1073741824,
        
        /// <summary>
        /// Holds the same number, 2^29, as StrNoLabelConstants.strNoLabel. Because they belong to
        /// separate enum types, C# only lets them be compared after a cast to int.
        /// </summary>
        strIndexGeneral = 536870912,
    }
    
    public enum StrInfiniteConstants : int {
        
        /// <summary>
        /// -1 has all 32 bits set and is also the value of strInvalid. Once either is cast to int,
        /// code that compares raw numbers cannot tell which one was meant.
        /// </summary>
        strInfinite = -1,
    }
    
    public enum StrInquireAndControlConstants : int {
        
        /// <summary>
        /// Zero is the default of any enum type, so a field or array element of this type that was
        /// never assigned already reads as strNotApplicable.
        /// </summary>
        strNotApplicable = 0,
    }
    
    public enum StrInvalidConstants : int {
        
        /// <summary>
        /// Same number as strInfinite. Check the enum type, not just the int, when it matters which
        /// meaning was intended.
        /// </summary>
        strInvalid = -1,
    }
    
    public enum StrNoLabelConstants : int {
        
        strNoLabel = 536870912,
    }
    
    public enum StrNoneConstants : int {
        
        /// <summary>
        /// 2^27. The next number up, 2^27 + 1, is used by
        /// StrThresholdValueConstants.strThresholdValueAutoCompute.
        /// </summary>
        strNone = 134217728,
    }
    
    /// <summary>
    /// The two references differ by one (1536 for X, 1537 for Y). One of them is passed as the
    /// Reference argument of StringReaderFontCharactersClass.Normalize, together with a separate
    /// int ReferenceSize.
    /// </summary>
    public enum StrNormalizeReferenceConstants : int {
        
        strNormalizeReferenceSizeX = 1536,
        
        strNormalizeReferenceSizeY = 1537,
    }
    
    /// <summary>
    /// Both names stand for 1048576 (2^20). Enum.ToString returns only one of them, and .NET does
    /// not say which. A switch cannot list both as case labels, because C# rejects duplicate case
    /// values.
    /// </summary>
    public enum StrOldConstants : int {
        
        strResultOriginalPosition = 1048576,
        
        strResultsOriginalPosition = 1048576,
    }
    
    /// <summary>
    /// The individual pages are distinct bits from 1 to 128, so they can be combined with |. For
    /// example, general | fonts gives 1 | 8 = 9. The enum has no FlagsAttribute, so ToString on
    /// such a combined value gives "9" rather than the names.
    /// </summary>
    public enum StrPropertyPagesConstants : int {
        
        strGeneralPropertyPage = 1,
        
        strAttributesPropertyPage = 2,
        
        strAdvancedPropertyPage = 4,
        
        strFontsPropertyPage = 8,
        
        strFontlessPropertyPage = 16,
        
        strStringModelsGeneralPropertyPage = 32,
        
        strStringModelsPropertyPage = 64,
        
        strHistoryPropertyPage = 128,
        
        /// <summary>
        /// 16777215 is 2^24 - 1, which sets the low 24 bits. That covers all eight named page bits
        /// plus sixteen higher bits that have no name here.
        /// </summary>
        strAllPropertyPages = 16777215,
    }
    
    /// <summary>
    /// Selects which result StringReaderResultsClass.Get or GetMultiple returns. The values are
    /// scattered, not in declaration order, and some neighbours are adjacent, such as strText 16,
    /// strTextSize 17 and strTextAllocSizeByte 18.
    /// </summary>
    public enum StrResultTypeConstants : int {
        
        strCharNumber = 32,
        
        strContextID = 4112,
        
        strStringNumber = 74,
        
        strText = 16,
        
        strTextSize = 17,
        
        strTextAllocSizeByte = 18,
        
        strTimeoutEnd = 10,
        
        /// <summary>
        /// 792 is exactly one below strFormattedString, 793, which is declared at the end of this
        /// enum.
        /// </summary>
        strFormattedStringSize = 792,
        
        strStringAllocSizeByte = 591,
        
        strStringAngle = 87,
        
        strStringAspectRatio = 505,
        
        strCharAngle = 794,
        
        strSkewAngle = 795,
        
        strForegroundPixelValue = 4,
        
        strStringCharScoreMax = 589,
        
        strStringCharScoreMin = 588,
        
        strStringModelIndex = 585,
        
        strStringPositionX = 586,
        
        strStringPositionY = 587,
        
        strStringScale = 502,
        
        strStringScore = 5120,
        
        strStringSize = 40,
        
        strCharAspectRatio = 787,
        
        strCharConsecutiveSpace = 791,
        
        strCharFont = 785,
        
        strCharHomogeneityScore = 788,
        
        strCharIndex = 790,
        
        strCharPositionX = 6,
        
        strCharPositionY = 7,
        
        strCharScale = 786,
        
        strCharScore = 5,
        
        strCharSimilarityScore = 789,
        
        strCharValue = 815,
        
        /// <summary>
        /// The Forward values for A to F run from 16385 to 16390. Each Reverse value is its Forward
        /// value plus 16, for example strCForward 16387 and strCReverse 16403.
        /// </summary>
        strAForward = 16385,
        
        strAReverse = 16401,
        
        strBForward = 16386,
        
        strBReverse = 16402,
        
        strCForward = 16387,
        
        strCReverse = 16403,
        
        strDForward = 16388,
        
        strDReverse = 16404,
        
        strEForward = 16389,
        
        strEReverse = 16405,
        
        strFForward = 16390,
        
        strFReverse = 16406,
        
        /// <summary>
        /// The string box corners run from 914 to 921, and each X is even with its Y one above it.
        /// By number the order is upper-left, upper-right, bottom-right (918/919), then bottom-left
        /// (920/921). So stepping through the range by 2 visits the corners clockwise, which
        /// differs from the declaration order below.
        /// </summary>
        strStringBoxUpperLeftX = 914,
        
        strStringBoxUpperLeftY = 915,
        
        strStringBoxUpperRightX = 916,
        
        strStringBoxUpperRightY = 917,
        
        strStringBoxBottomLeftX = 920,
        
        strStringBoxBottomLeftY = 921,
        
        strStringBoxBottomRightX = 918,
        
        strStringBoxBottomRightY = 919,
        
        /// <summary>
        /// The character box uses the same corner layout shifted up by 8. For example,
        /// strCharBoxBottomRightX is 918 + 8 = 926 and strCharBoxBottomLeftY is 921 + 8 = 929.
        /// </summary>
        strCharBoxUpperLeftX = 922,
        
        strCharBoxUpperLeftY = 923,
        
        strCharBoxUpperRightX = 924,
        
        strCharBoxUpperRightY = 925,
        
        strCharBoxBottomLeftX = 928,
        
        strCharBoxBottomLeftY = 929,
        
        strCharBoxBottomRightX = 926,
        
        strCharBoxBottomRightY = 927,
        
        strString = 3,
        
        strFormattedString = 793,
    }
    
    /// <summary>
    /// Only 2 and 3 have names. C# still lets any int be cast to this type, so a value such as 1
    /// casts without error and simply has no name.
    /// </summary>
    public enum StrSpeedConstants : int {
        
        strSpeedMedium = 2,
        
        strSpeedHigh = 3,
    }
    
    public enum StrStreamTypeConstants : int {
        
        strFile = 25,
        
        strMemory = 15120,
    }
    
    /// <summary>
    /// The default of this type is 0, which is strStringExpertAnalysisInteractive, not
    /// strStringExpertAnalysisDefault (307). A field left unassigned therefore holds Interactive.
    /// </summary>
    public enum StrStringExpertAnalysisMode : int {
        
        strStringExpertAnalysisDefault = 307,
        
        strStringExpertAnalysisErrors = 1,
        
        strStringExpertAnalysisWarnings = 306,
        
        strStringExpertAnalysisInteractive = 0,
    }
    
    /// <summary>
    /// Zero again, so default(StrStringModelInquireAndControlConstants) equals
    /// strStringModelNotApplicable with no explicit assignment.
    /// </summary>
    public enum StrStringModelInquireAndControlConstants : int {
        
        strStringModelNotApplicable = 0,
    }
    
    public enum StrStringModelTypeConstants : int {
        
        /// <summary>
        /// 21 is also the value of StrThresholdModeConstants.strThresholdModeUserDefined. Comparing
        /// across the two enums needs a cast.
        /// </summary>
        strStringModelTypeUserDefined = 21,
    }
    
    /// <summary>
    /// strFeatureBased and strFontBased share 8192, so ToString on that value returns one of the
    /// two names, not both. strFontless is 16384, twice 8192.
    /// </summary>
    public enum StrStringReaderTypeConstants : int {
        
        strFeatureBased = 8192,
        
        strFontBased = 8192,
        
        strFontless = 16384,
    }
    
    /// <summary>
    /// strThresholdModeLocal is a single bit, 2^24, while the other two modes (954 and 21) are not
    /// powers of two.
    /// </summary>
    public enum StrThresholdModeConstants : int {
        
        strThresholdModeLocalWithResegmentation = 954,
        
        strThresholdModeLocal = 16777216,
        
        strThresholdModeUserDefined = 21,
    }
    
    public enum StrThresholdValueConstants : int {
        
        /// <summary>
        /// 2^27 + 1, one above StrNoneConstants.strNone.
        /// </summary>
        strThresholdValueAutoCompute = 134217729,
    }
    
    /// <summary>
    /// The leading-underscore member marks the base 1000, and the named errors follow as
    /// consecutive codes 1001 through 1027. Casting a raw int to this type always succeeds. For
    /// values outside 1000 to 1027, Enum.IsDefined returns false, and ToString gives just the
    /// number.
    /// </summary>
    public enum StringReaderErrorConstants : int {
        
        _errBeginningOfStringReaderErrorCodes = 1000,
        
        errFontsNotAvailable = 1001,
        
        errStringModelsNotAvailable = 1002,
        
        errStringReaderInvalidType = 1003,
        
        errFontTypeNotSupported = 1004,
        
        errConstraintAlreadyExists = 1005,
        
        errInvalidConstraintType = 1006,
        
        errInvalidConstraintFontIndex = 1007,
        
        errInvalidForegroundValue = 1008,
        
        errEmptyCharacterList = 1009,
        
        errConstraintTypeNotAnyCharacter = 1010,
        
        errInvalidBaselineValue = 1011,
        
        errInvalidCharacterType = 1012,
        
        errInvalidSystemFontSize = 1013,
        
        errInvalidSystemFont = 1014,
        
        errNormalizeInvalidReference = 1015,
        
        errNormalizeInvalidReferenceSize = 1016,
        
        errStringExpertNotAvailable = 1017,
        
        errStringReaderImageArray = 1018,
        
        errStringExpertNoError = 1019,
        
        errStringExpertNoWarning = 1020,
        
        errStringExpertNoOptimization = 1021,
        
        errResultsNotRetrievable = 1022,
        
        errStringReaderStringExpertEmptyString = 1023,
        
        errNoFontInFontlessMode = 1024,
        
        errNeedFontlessContext = 1025,
        
        errFontlessNotAvailable = 1026,
        
        errFontlessNotSupported = 1027,
    }
    
    /// <summary>
    /// ComImport with this GUID makes new StringReaderFontCharacterClass() create the COM object
    /// registered under it. ClassInterfaceType.None stops .NET from generating a class interface,
    /// so callers use the listed interfaces, and FCanCreate marks the class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C29-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderFontCharacterClass : IStringReaderFontCharacter, StringReaderFontCharacter {
        
        /// <summary>
        /// Has no managed body. The InternalCall extern is routed by the runtime to the COM object,
        /// and a failing HRESULT from the server surfaces as a .NET exception.
        /// ImageOrGraphicContext is marshaled as IDispatch, so the object passed must expose
        /// IDispatch. Operation crosses as its int value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] StrDrawCharacterOperationConstants Operation);
    }
    
    /// <summary>
    /// DefaultMember("Item") marks Item as the default member for late-bound callers. C# still has
    /// to call Item(index) explicitly, because Item is a method, not an indexer.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C27-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderFontCharactersClass : IStringReaderFontCharacters, StringReaderFontCharacters, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum identifier. The custom marshaler wraps the
        /// server's IEnumVARIANT as an IEnumerator so foreach works, and FHidden keeps the member
        /// out of type browsers. Elements arrive as object, so a typed foreach variable casts each
        /// one and throws InvalidCastException if the type does not match.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the COM default-value identifier, which pairs with the DefaultMember
        /// attribute above. The element comes back as a COM interface pointer wrapped in
        /// StringReaderFontCharacter. The valid range and base of Index are decided by the server.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderFontCharacter Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// SourceImage must expose IDispatch. CharacterToAdd is copied into a BSTR for the call, so
        /// later changes to the .NET string do not reach the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddFromImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [System.Runtime.InteropServices.In()] StrForegroundConstants Foreground, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string CharacterToAdd);
        
        /// <summary>
        /// Both strings are marshaled as BSTRs and Size as a 32-bit int. Nothing here checks the
        /// arguments; any validation happens in the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddFromSystemFont([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] int Size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string CharactersToAdd);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] StrDrawCharactersOperationConstants Operation);
        
        /// <summary>
        /// Reference is normally strNormalizeReferenceSizeX (1536) or strNormalizeReferenceSizeY
        /// (1537). Because the enum type accepts any int, an unnamed value also compiles and
        /// reaches the server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Normalize([System.Runtime.InteropServices.In()] StrNormalizeReferenceConstants Reference, [System.Runtime.InteropServices.In()] int ReferenceSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string CharactersToNormalize);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string CharactersToRemove);
        
        /// <summary>
        /// In COM interop a bool parameter without MarshalAs crosses as VARIANT_BOOL, so true
        /// arrives as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Sort([System.Runtime.InteropServices.In()] bool Ascending, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string CharactersToSort);
        
        /// <summary>
        /// NumberOfIterations is passed as a plain 32-bit int, together with the characters to
        /// affect as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Thicken([System.Runtime.InteropServices.In()] int NumberOfIterations, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string CharactersToThicken);
    }
    
    /// <summary>
    /// Same creation rules as the other ComImport classes. Draw, Inquire and Control all call the
    /// COM object at its DispIds 6, 7 and 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C25-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderFontClass : IStringReaderFont, StringReaderFont {
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] StrDrawFontOperationConstants Operation);
        
        /// <summary>
        /// The return is marshaled from a VARIANT, so the caller gets a boxed value or COM wrapper
        /// and must cast it to the type actually returned.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Inquire([System.Runtime.InteropServices.In()] StrFontInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// ControlValue is turned into a VARIANT from its runtime type, for example a boxed int
        /// becomes VT_I4 and a double VT_R8. Inquire and Control take the same key enum, so one
        /// parameter is named the same way for reading and for writing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Control([System.Runtime.InteropServices.In()] StrFontInquireAndControlConstants ControlType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object ControlValue);
    }
    
    /// <summary>
    /// Follows the same collection pattern as StringReaderFontCharactersClass: DefaultMember Item
    /// at DispId 0 and a hidden new-enum GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("94844CDB-B355-4029-B949-68C02186E7D8")]
    public class StringReaderFontlessCharactersClass : IStringReaderFontlessCharacters, StringReaderFontlessCharacters, System.Collections.IEnumerable {
        
        /// <summary>
        /// Wraps the server's enumerator the same way as the other collections, yielding objects
        /// that foreach casts to the loop variable's type.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the element at Index as a StringReaderFontlessCharacter interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderFontlessCharacter Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect shows only in later reads from the
        /// collection or its elements. The same holds for EnableAll.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAll();
    }
    
    /// <summary>
    /// Elements can be addressed in two ways: by position through Item and Remove, or by a user
    /// label through ItemAtLabel and RemoveItemAtLabel. The two int parameters are separate ranges
    /// and should not be mixed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C23-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderFontsClass : IStringReaderFonts, StringReaderFonts, System.Collections.IEnumerable {
        
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderFont Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns an int from the COM call. FontType crosses as the int value of
        /// StrFontTypeConstants.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([System.Runtime.InteropServices.In()] StrFontTypeConstants FontType);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] StrDrawFontsOperationConstants Operation);
        
        /// <summary>
        /// Looks up by UserLabel instead of by position. DispId 5 is separate from Item's 0, so
        /// late-bound default indexing always goes to Item.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderFont ItemAtLabel([System.Runtime.InteropServices.In()] int UserLabel);
        
        /// <summary>
        /// The removal counterpart of ItemAtLabel, keyed by the same UserLabel value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItemAtLabel([System.Runtime.InteropServices.In()] int UserLabel);
    }
    
    /// <summary>
    /// Exposes only enumeration and Item, so through this class the characters can be read but not
    /// added or removed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C45-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderResultCharactersClass : IStringReaderResultCharacters, StringReaderResultCharacters, System.Collections.IEnumerable {
        
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the character at Index as a StringReaderResultCharacter interface, at the
        /// default DispId 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderResultCharacter Item([System.Runtime.InteropServices.In()] int Index);
    }
    
    /// <summary>
    /// Exposes Draw at DispId 14. As with the other Draw methods, the target is passed as IDispatch
    /// and the operation as an int.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C4D-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderResultStringClass : IStringReaderResultString, StringReaderResultString {
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] StrDrawResultOperationConstants Operation);
    }
    
    /// <summary>
    /// Read-only in shape, like the result-characters collection: only a hidden enumerator and Item
    /// are declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C47-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderResultStringsClass : IStringReaderResultStrings, StringReaderResultStrings, System.Collections.IEnumerable {
        
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the string at Index as a StringReaderResultString interface, at the default
        /// DispId 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderResultString Item([System.Runtime.InteropServices.In()] int Index);
    }
    
    /// <summary>
    /// Gives result access through VARIANT arrays rather than element objects: Get reads one result
    /// type, and GetMultiple reads several.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C2B-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderResultsClass : IStringReaderResults, StringReaderResults {
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In()] StrDrawResultsOperationConstants Operation);
        
        /// <summary>
        /// UserArray is an in/out VARIANT. The server may replace its contents, so after the call
        /// the caller must read the value from its own variable, which can now hold a different
        /// object than the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get([System.Runtime.InteropServices.In()] StrResultTypeConstants ResultType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        
        /// <summary>
        /// ResultIndexArray and ResultTypeArray go in only, each marshaled as a VARIANT, typically
        /// holding an array. Only UserArray comes back, in the same in/out way as in Get.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMultiple([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object ResultIndexArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object UserArray);
    }
    
    /// <summary>
    /// Declares only Analyze, at DispId 3, for this creatable COM class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C51-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderStringExpertClass : IStringReaderStringExpert, StringReaderStringExpert {
        
        /// <summary>
        /// Both arguments are VARIANTs passed in only, so the server does not hand anything back
        /// through them. Any outcome has to be read some other way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Analyze([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object ImageArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object UserStringArray);
    }
    
    /// <summary>
    /// Has no DefaultMember attribute, and Item uses DispId 2 rather than 0. So Item is not the COM
    /// default value here, and late-bound default indexing does not reach it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C61-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderStringExpertResultDetailsClass : IStringReaderStringExpertResultDetails, StringReaderStringExpertResultDetails, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same hidden new-enum marshaling as the other collections, so foreach works even without
        /// a default member.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the detail at Index, called by name at DispId 2.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderStringExpertResultDetail Item([System.Runtime.InteropServices.In()] int Index);
    }
    
    /// <summary>
    /// Follows the same layout as the details collection: enumerable, no DefaultMember, and Item at
    /// DispId 2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A34D7C55-1E12-11D9-A9DF-000E7F6DB861")]
    public class StringReaderStringExpertResultErrorsClass : IStringReaderStringExpertResultErrors, StringReaderStringExpertResultErrors, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same hidden new-enum marshaling as the other collections: elements arrive as object and
        /// are cast by a typed foreach variable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsh" +
            "alers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the error at Index as a StringReaderStringExpertResultError interface, called by
        /// name at DispId 2.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StringReaderStringExpertResultError Item([System.Runtime.InteropServices.In()] int Index);
    }
}
