/*
 * Declares the managed side of a COM pattern-matching component. Enums supply the numeric codes
 * the COM members take. The ComImport interfaces describe a single result, the result collection,
 * a search algorithm and the model collection, and MPatternMatchingClass binds the component's own
 * members. None of these members has a C# body; the runtime routes each call through COM interop,
 * marshaling strings as BSTR, images and drawing targets as IDispatch, and arrays or optional
 * arguments as VARIANT. Models enter through the collection returned by the Models property, and
 * values come back through the Results collection keyed by PatResultTypeConstants. Several enums
 * reuse the same numbers under other names.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Matrox.ActiveMIL;
using Matrox.ActiveMIL.PatternMatching;

namespace Matrox.ActiveMIL.PatternMatching
{
    // ///////////////////////////////////////////////////
    // constants definition
    // ///////////////////////////////////////////////////
    public enum PatInquireAndControlConstants
    {
        /// <summary>
        /// The only member is 0, which is also what default(PatInquireAndControlConstants) and an
        /// uninitialized field of this type hold.
        /// </summary>
        patNotApplicable = 0,
    }

    /// <summary>
    /// This is the type of the SearchMode property. patFindAllModels takes the value of
    /// PatDefaultConstants.patDefault, 0x10000000 (268435456), so it compares equal to every other
    /// member that aliases patDefault.
    /// </summary>
    public enum PatSearchModeConstants
    {
        patFindAllModels = (int)PatDefaultConstants.patDefault,
        patFindBestModels = 1,
    }

    public enum PatModelTypeConstants
    {
        /// <summary>
        /// The two model types use separate bits: 2 is bit 1 and 65536 is bit 16. They are passed
        /// as ModelType to Add, AddAutomatic and AddAutomaticMultiple on the models collection.
        /// </summary>
        patNormalized = 2,
        patCircularOverscan = 65536,
    }

    // Older models types constants
    public enum PatOldConstants
    {
        /// <summary>
        /// Members can take the value of another enum's member through a cast because both are
        /// compile-time constants; here mResultRange45 becomes -8, mResultRange90 -2 and
        /// mResultRange180 -1.
        /// </summary>
        mResultRange45 = (int)PatMiscConstants.patResultRange45,
        mResultRange90 = (int)PatMiscConstants.patResultRange90,
        mResultRange180 = (int)PatMiscConstants.patResultRange180,
        mOrientation = 9216,
        mNormalized = 2,
        mCircularOverscan = 65536,
        mFastMode = (int)PatModelModeConstants.patFastMode,
        mBestMode = (int)PatModelModeConstants.patBestMode,
        mForceFastPeak = (int)PatFindModeConstants.patForceFastPeak,
        mPreventFastPeak = (int)PatFindModeConstants.patPreventFastPeak,
        mDefaultFindMode = (int)PatDefaultConstants.patDefault,
        /// <summary>
        /// These three refer to members declared further down the same enum. C# allows this because
        /// there is no cycle, so they evaluate to 41, 39 and 46.
        /// </summary>
        mCoarseSearchAcceptance = patCoarseSearchAcceptance,
        mTargetCaching = patTargetCaching,
        mExtraCandidates = patExtraCandidates,

        patCoarseSearchAcceptance = 41,
        patTargetCaching = 39,
        patExtraCandidates = 46,

        /// <summary>
        /// mOrientation, patOrientations and patOrientation all equal 9216, so Enum.ToString or
        /// Enum.GetName on that value may return any of the three names; compare these by value.
        /// </summary>
        patOrientations = 9216,
        patOrientation = 9216
    }

    /// <summary>
    /// These are the Operation codes for the Draw methods on a result, the result collection and
    /// the model collection. 32, 64, 2, 8 and 0x100000 are each a single bit, so an OR of them (via
    /// an int cast) keeps each operation recoverable.
    /// </summary>
    public enum PatDrawOperationConstants
    {
        patDrawBox = 32,
        patDrawPosition = 64,
        patDrawImage = 2,
        patDrawDontCares = 8,
        patOriginalPosition = 0x100000,
    }

    /// <summary>
    /// patFastMode is 8192 and patBestMode is 1048576, the Mode argument of AddAutomatic and
    /// AddAutomaticMultiple. PatOldConstants.mFastMode and mBestMode copy these values, and
    /// patBestMode has the same number as PatDrawOperationConstants.patOriginalPosition.
    /// </summary>
    public enum PatModelModeConstants
    {
        patFastMode = 0x2000,
        patBestMode = 0x100000,
    }

    public enum PatStreamTypeConstants
    {
        patFile = 25,
        /// <summary>
        /// The subtraction is folded at compile time, so patMemory is 15120. StreamType tells
        /// LoadStream how to read its ArrayOfBytesOrFileName argument.
        /// </summary>
        patMemory = 15256 - 136,
    }

    public enum PatternMatchingErrorConstants
    {
        /// <summary>
        /// Only this first member has an explicit value; each later member is one more than the one
        /// before it, so inserting or reordering a member shifts every code after it.
        /// </summary>
        _errBeginningOfPatternMatchingErrorCodes = 1000, // Hard-coded beginning value of range
        errNotInMultipleMode,                            // 1001
        errParamImageNotAlloc,                           // 1002
        errInvalidModelType,                             // 1003
        errDuplicateIndexes,                             // 1004
        errCircularOverscanModelTooCloseToEdge,          // 1005
        errNoModelAvailable,                             // 1006
        errFindOrientation_Deprecated,                   // 1007
        errResultOrientation_Deprecated,                 // 1008
        errNumberOfOccurencesInvalid,                    // 1009
        errLoadStreamFailed,                             // 1010
        errNumberOfModels,                               // 1011
        errSumsNotAvailable,                             // 1012
    };

    public enum PatPropertyPagesConstants
    {
        /// <summary>
        /// The pages are bit flags (1, 2, 4, 8) and are combined with OR, for example General plus
        /// Models gives 1 | 4 = 5.
        /// </summary>
        patGeneralPropertyPage = 1,
        patAttributesPropertyPage = 2,
        patModelsPropertyPage = 4,
        patHistoryPropertyPage = 8,

        /// <summary>
        /// 0xFFFFFF has the low 24 bits set, so it contains 1 | 2 | 4 | 8 = 15 and any other bit
        /// below 2^24; it is the default Pages argument of ShowPropertyPages.
        /// </summary>
        patAllPropertyPages = 0xFFFFFF,
    }

    public enum PatHighLowConstants
    {
        /// <summary>
        /// The levels run 0 to 4 in step with their order, so numeric comparisons such as level
        /// &gt;= patMedium rank them correctly even though they are declared highest first.
        /// </summary>
        patVeryHigh = 4,
        patHigh = 3,
        patMedium = 2,
        patLow = 1,
        patVeryLow = 0,
    }

    public enum PatMiscConstants
    {
        /// <summary>
        /// These values are negative, which keeps them apart from the positive counts and codes in
        /// the other enums; PatOldConstants repeats them as mResultRange45/90/180.
        /// </summary>
        patResultRange45 = -8,
        patResultRange90 = -2,
        patResultRange180 = -1,
    }

    public enum PatDefaultConstants
    {
        /// <summary>
        /// unchecked((int)0x10000000) is 268435456. patFindAllModels, mDefaultFindMode,
        /// patDefaultFindMode and the default ModificationType of Modified all take this value.
        /// </summary>
        patDefault = unchecked((int)0x10000000)
    }

    public enum PatFindModeConstants
    {
        /// <summary>
        /// Both codes are negative, -9997 and -9999, and PatOldConstants mirrors them as
        /// mForceFastPeak and mPreventFastPeak.
        /// </summary>
        patForceFastPeak = -9997,
        patPreventFastPeak = -9999,
        patDefaultFindMode = (int)PatDefaultConstants.patDefault,
    }

    public enum PatResultTypeConstants
    {
        /// <summary>
        /// These codes select which values the results collection's Get and GetMultiple return; the
        /// five values are all distinct.
        /// </summary>
        patScores = 0x1400,
        patPositionsX = 0x3400,
        patPositionsY = 0x4400,
        patAngles = 0x0800,
        patModelIndex = 0x5400,
    }

    /// <summary>
    /// ComImport with this Guid makes the runtime reach the object through COM instead of managed
    /// code. TypeLibType 4160 is 0x1040, the dual and dispatchable type-library flags.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("00EE1ECC-FBDF-11D1-AE25-0020AFD7E8FE")]
    public interface IPatternMatchingResult
    {
        [DispId(7)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] PatDrawOperationConstants Operation);
    }

    /// <summary>
    /// DefaultMember("Item") together with Item's DispId 0, the standard value member, lets callers
    /// that bind by name index the collection directly.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("00EE1EC9-FBDF-11D1-AE25-0020AFD7E8FE"), DefaultMember("Item")]
    public interface IPatternMatchingResults : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternMatchingResult Item([In] int Index);

        [TypeLibFunc(4), DispId(2)]
        int MilID([In] int ResultIndex);

        /// <summary>
        /// UserArray is an in/out VARIANT, so the caller passes a variable and the component writes
        /// the requested values back into it, replacing what it held.
        /// </summary>
        [DispId(3)]
        void Get([In] PatResultTypeConstants ResultType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);

        /// <summary>
        /// ResultTypeArray goes in by value as a VARIANT, and the fetched values come back through
        /// the UserArray reference as they do in Get.
        /// </summary>
        [DispId(4)]
        void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);

        [DispId(5)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] PatDrawOperationConstants Operation);

        #region IEnumerable Members

        /// <summary>
        /// DispId -4 is the standard new-enumerator member. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, and "new" hides IEnumerable.GetEnumerator so foreach on
        /// this interface type uses this declaration.
        /// </summary>
        [TypeLibFunc(64), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        #endregion
    }

    [ComImport, Guid("EE3B3BF7-FED3-11D1-AE26-0020AFD7E8FE"), TypeLibType(4160)]
    public interface IPatternMatchingSearchAlgorithm
    {
        [DispId(7)]
        void Reset();
    }

    /// <summary>
    /// The models collection is indexed like the results collection, through DispId 0 and
    /// DefaultMember, and model creation, loading, removal and drawing go through it.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("00EE1ECF-FBDF-11D1-AE25-0020AFD7E8FE"), TypeLibType(4160)]
    public interface IPatternMatchingModels : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternMatchingModel Item([In] int Index);

        /// <summary>
        /// The source image travels as an IDispatch, the region is given by offset and size, and
        /// the int result comes straight from the component.
        /// </summary>
        [DispId(2)]
        int Add([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] int NumberOfOccurrences, [In] PatModelTypeConstants ModelType);

        [DispId(3)]
        int AddAutomatic([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SizeX, [In] int SizeY, [In] int PosUncertaintyX, [In] int PosUncertaintyY, [In] PatModelTypeConstants ModelType, [In] PatModelModeConstants Mode);

        [DispId(4)]
        void Remove([In] int Index);

        [DispId(5)]
        int Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(6)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] PatDrawOperationConstants Operation);

        /// <summary>
        /// The argument is an in/out VARIANT that holds either bytes or a file name, as StreamType
        /// says; the component may write back into the caller's variable.
        /// </summary>
        [DispId(7)]
        int LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] PatStreamTypeConstants StreamType);

        [DispId(8)]
        void AddAutomaticMultiple([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SizeX, [In] int SizeY, [In] int PosUncertaintyX, [In] int PosUncertaintyY, [In] PatModelTypeConstants ModelType, [In] PatModelModeConstants Mode, [In] int NumberOfModels);

        #region IEnumerable Members

        [TypeLibFunc(64), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        #endregion
    }

    [ComImport, TypeLibType(38), Guid("B1599D66-A7CA-11D1-9F0C-00608CC9F9FB"), ClassInterface((short)0), ComSourceInterfaces("Matrox.ActiveMIL.PatternMatching.IPatternMatchingEvents\0\0")]
    public partial class MPatternMatchingClass : IPatternMatchingControl, MPatternMatching, IPatternMatchingEvents_Event, IPatternMatching
    {
        // definition of referenced methods
        [TypeLibFunc(0x440), DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// This getter and the setter form above share DispId 1, so they are the get and put halves
        /// of one dispatch property; 0x440 marks them hidden and non-browsable.
        /// </summary>
        [TypeLibFunc(0x440), DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string  Name_Deprecated();

        /// <summary>
        /// InternalCall on these extern members means the runtime supplies the body and forwards
        /// the call to the COM object; ClassInterface 0 (None) means no class interface is
        /// generated for this class.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Allocate();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Free();
        /// <summary>
        /// When called without an argument, ModificationType is patDefault, 268435456.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modified([In] int ModificationType = (int)PatDefaultConstants.patDefault);
        /// <summary>
        /// Index is an Optional object marshaled as a VARIANT; when it is omitted, C# passes
        /// Missing.Value, which reaches COM as a missing argument.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindModel([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// TypeLibFunc 64 is the hidden flag; IndexOrRange is 1 when not given.
        /// </summary>
        [TypeLibFunc(64), DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindOrientation_Deprecated([In] int IndexOrRange = 1);
        /// <summary>
        /// With no arguments this shows every page (0xFFFFFF) with an empty caption, a parent
        /// handle of 0 and Reserved set to true.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyPages([In] PatPropertyPagesConstants Pages = PatPropertyPagesConstants.patAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// DispId -552 is the standard About-box member.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        [TypeLibFunc(64), DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);

        #region IPatternMatching Members

        // definition of referenced methods
        [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// The explicit IPatternMatching members bind to the same COM methods as the public virtual
        /// ones, so calls through the interface or through the class reach the same object.
        /// </summary>
        [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IPatternMatching.Name_Deprecated();

        // definition of referenced properties
        extern bool IPatternMatching.AutomaticAllocation { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Each property is declared once for IPatternMatching and once for
        /// IPatternMatchingControl, so either interface reference works; TypeLibFunc 4 is the
        /// bindable flag.
        /// </summary>
        extern bool IPatternMatchingControl.AutomaticAllocation { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IPatternMatching.PropertyValidation { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IPatternMatchingControl.PropertyValidation { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// IsAllocated has only a getter, so callers can read but not set it; the state it reports
        /// stays with the COM object.
        /// </summary>
        extern bool IPatternMatching.IsAllocated { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IPatternMatchingControl.IsAllocated { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// OwnerSystem and Image pass objects as IDispatch in both directions.
        /// </summary>
        extern object IPatternMatching.OwnerSystem { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IPatternMatchingControl.OwnerSystem { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IPatternMatching.Image { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IPatternMatchingControl.Image { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Models and Results are read-only and return the COM collections, marshaled as
        /// interfaces.
        /// </summary>
        extern PatternMatchingModels IPatternMatching.Models { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern PatternMatchingModels IPatternMatchingControl.Models { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern PatternMatchingResults IPatternMatching.Results { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern PatternMatchingResults IPatternMatchingControl.Results { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IPatternMatching.MultipleModelMode { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IPatternMatchingControl.MultipleModelMode { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        // definition of referenced methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.Allocate();
        /// <summary>
        /// This explicit method and the public Free above are both extern InternalCall members, so
        /// each call goes to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.Free();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.Modified([In] int ModificationType = (int)PatDefaultConstants.patDefault);
        /// <summary>
        /// As with the public FindModel, an omitted Index is passed as a missing VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.FindModel([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.FindOrientation_Deprecated([In] int IndexOrRange = 1);

        // definition of referenced properties
        extern string IPatternMatching.ScriptText { [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IPatternMatchingControl.ScriptText { [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Script is read-only and returns an IDispatch; 0x440 marks it hidden and non-browsable,
        /// as it does for ScriptText.
        /// </summary>
        extern object IPatternMatching.Script { [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        extern object IPatternMatchingControl.Script { [TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        // definition of referenced methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.ShowPropertyPages([In] PatPropertyPagesConstants Pages = PatPropertyPagesConstants.patAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPatternMatching.AboutBox();
        // definition of referenced properties
        extern string IPatternMatching.OwnerSystemName { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OwnerSystemName and ImageName are set and read as BSTR strings, separately from the
        /// IDispatch-typed OwnerSystem and Image.
        /// </summary>
        extern string IPatternMatchingControl.OwnerSystemName { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IPatternMatching.ImageName { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IPatternMatchingControl.ImageName { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IPatternMatching.TargetCaching { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IPatternMatchingControl.TargetCaching { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// TypeLibFunc 64 marks this explicit CanChangePropertyNow as hidden, like the public one;
        /// PropertyName is sent as a BSTR.
        /// </summary>
        [TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPatternMatching.CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// SearchMode is typed with PatSearchModeConstants, so it reads back patFindAllModels
        /// (268435456) or patFindBestModels (1) as a typed value.
        /// </summary>
        extern PatSearchModeConstants IPatternMatching.SearchMode { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Optional] set; }
        extern PatSearchModeConstants IPatternMatchingControl.SearchMode { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Optional] set; }
        /// <summary>
        /// The setter's value is marked Optional in the interop metadata, as SearchMode's is.
        /// </summary>
        extern bool IPatternMatching.SaveSumsEnabled { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Optional] set; }
        extern bool IPatternMatchingControl.SaveSumsEnabled { [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Optional] set; }


        #endregion
    }
}
