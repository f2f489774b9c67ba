/*
 * Defines the .NET side of a COM blob-analysis component: event plumbing, COM class wrappers and
 * the numeric constants their calls take. When a handler subscribes through add_ResultsModified,
 * the provider finds the connection point on the wrapped COM object the first time it is needed.
 * It then advises one sink helper per handler, and the COM source later calls ResultsModified on
 * that helper, which invokes the stored delegate. remove_ResultsModified unadvises the matching
 * helper and releases the connection point once the last helper is gone, so a later add starts
 * over through Init. The class wrappers declare extern methods that the runtime forwards to the
 * COM object, and the enums supply the integer codes those methods exchange.
 */
namespace Matrox.ActiveMIL.BlobAnalysis
{
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Reflection;
    using System;

    /// <summary>
    /// Receives the COM event callback for one subscribed handler; the provider creates one helper
    /// per add call and keeps it in its list until the matching remove.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBlobAnalysisEvents_SinkHelper : IBlobAnalysisEvents
    {
        /// <summary>
        /// Delegate fired by ResultsModified; the provider sets it only after Advise succeeds, and
        /// remove matches handlers against this field.
        /// </summary>
        public IBlobAnalysisEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate = null;
        /// <summary>
        /// Cookie returned by Advise, kept so remove can pass it back to Unadvise for exactly this
        /// helper.
        /// </summary>
        public int m_dwCookie = 0;
        /// <summary>
        /// Called by the COM event source through the connection point; the null check makes a
        /// helper with no delegate ignore the event instead of throwing.
        /// </summary>
        public void ResultsModified()
        {
            if (this.m_ResultsModifiedDelegate != null)
            {
                this.m_ResultsModifiedDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers.
        /// </summary>
        internal IBlobAnalysisEvents_SinkHelper()
        {
        }
    }

    internal sealed partial class IBlobAnalysisEvents_EventProvider : IBlobAnalysisEvents_Event, IDisposable
    {
        /// <summary>
        /// The wrapped COM object, seen as a connection point container; set once by the
        /// constructor and used by Init.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, in subscription order; null before the first Init and
        /// again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and reset to null when the last handler is removed; add tests
        /// this field to decide whether Init must run.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the event connection point on the container and starts a fresh helper list, so
        /// each Init after a full release begins with no helpers.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint point;
            // Interface ID of the outgoing interface whose connection point is requested; it is
            // built from a 16-byte array, not parsed from text.
            Guid iid = new Guid(new byte[] { 0xd5, 0x19, 0x49, 0x15, 0xda, 0xa7, 0xd1, 0x11, 0x9f, 0x0c, 0, 0x60, 140, 0xc9, 0xf9, 251 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out point);
            this.m_ConnectionPoint = point;
            // A new list is made here rather than in the constructor, which pairs it with the
            // connection point's lifetime.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a handler by advising a new sink helper on the connection point; every call
        /// adds another helper, so adding the same delegate twice gives two advisements.
        /// </summary>
        public void add_ResultsModified(IBlobAnalysisEvents_ResultsModifiedEventHandler handler)
        {
            // Locks on the provider itself so add and remove never interleave on the shared list
            // and connection point.
            Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point is looked up only when the first handler
                // arrives, or again after remove released it.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBlobAnalysisEvents_SinkHelper helper = new IBlobAnalysisEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is never stored and the lock is still released by
                // finally.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie and delegate are stored before the helper joins the list, so any
                // helper that remove can find already carries both.
                helper.m_dwCookie = pdwCookie;
                helper.m_ResultsModifiedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps the runtime callable wrapper as a connection point container; the cast throws
        /// InvalidCastException if the object does not implement that interface.
        /// </summary>
        public IBlobAnalysisEvents_EventProvider(object RCWToAdapt)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) RCWToAdapt;
        }

        /// <summary>
        /// Unsubscribes by unadvising the first helper whose delegate equals the handler; an
        /// unknown handler, or a call before any add, changes nothing.
        /// </summary>
        public void remove_ResultsModified(IBlobAnalysisEvents_ResultsModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // count is taken before any removal; a null list gives zero and skips the loop.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IBlobAnalysisEvents_SinkHelper helper = (IBlobAnalysisEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a new delegate for the same
                    // method and instance still matches.
                    if (((helper.m_ResultsModifiedDelegate == null) || !helper.m_ResultsModifiedDelegate.Equals(handler)))
                    {
                        continue;
                    }
                    // The helper leaves the list before Unadvise; if Unadvise throws, the helper
                    // is already gone.
                    this.m_aEventSinkHelpers.RemoveAt(i);
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // count still holds the size before RemoveAt, so 1 means the list is now
                    // empty. Example: with two handlers, the first remove sees count 2 and keeps
                    // the connection point; the second sees count 1, releases it and nulls the
                    // fields, so the next add runs Init again.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                    // Stops after one match so only a single subscription is removed per call.
                    break;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs Cleanup, then tells the garbage collector not to run a finalizer for this provider.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// blobIndex (-1) and blobLabelValue (1) have the same values as mIndex and mLabelValue in
    /// BlobOldConstants.
    /// </summary>
    public enum BlobAdditionalFilterConstants
    {
        blobIndex = -1,
        blobLabelValue = 1
    }

    public enum BlobAllConstants
    {
        /// <summary>
        /// 0x40000000 is also the value of blobAllBlobs in BlobCriterionConstants and of mAllBlobs.
        /// </summary>
        blobAll = 0x40000000
    }

    /// <summary>
    /// The base is 0x3e8 (1000), and every code from 0x3e9 to 0x403 is used exactly once; members
    /// are listed alphabetically, not by value.
    /// </summary>
    public enum BlobAnalysisErrorConstants
    {
        _errBeginningOfBlobAnalysisErrorCodes = 0x3e8,
        err3SortingKeysMax = 0x3ea,
        errAlreadyAtHighestPriority = 0x3f9,
        errAlreadyAtLowestPriority = 0x3fa,
        errBlobIndexOutOfRange = 0x3fd,
        errCannotAddKeyInSelectedPriority = 0x3ed,
        errDestSizeBitTooSmall = 0x3f6,
        errDuplicateFeature = 0x3ee,
        errDuplicatePriority = 0x3ef,
        errFeatureHasSortingKey = 0x3ec,
        errFeatureMustBeSelected = 0x3eb,
        errFeatureNotCalculated = 0x3ff,
        errFilterOnIndexCannotInclude = 0x3fc,
        errFilterOnIndexInvalid = 0x3f8,
        errFilterOnIndexMustBeCumulative = 0x3fb,
        errInvalidBlobAnalysis = 0x402,
        errInvalidBlobDrawParameter = 0x401,
        errInvalidCriterion = 0x403,
        errInvalidOrdering = 0x3f1,
        errInvalidPriorityLevel = 0x3f0,
        errInvalidSeedImage = 0x400,
        errNoBlobFoundAtLabelValue = 0x3f4,
        errNoBlobFoundAtTheseCoordinates = 0x3f3,
        errNoSelectedFeatureLeft = 0x3f2,
        errOnlyCumulativeAllowed = 0x3f7,
        errOnlyCumulativeDelete = 0x3e9,
        errSpecificUnsupported = 0x3fe,
        errTooManyBlobs = 0x3f5
    }

    /// <summary>
    /// ComImport class whose methods run on the COM object; ClassInterface value 0 is
    /// ClassInterfaceType.None and TypeLibType value 2 is the FCanCreate flag.
    /// </summary>
    [TypeLibType((short) 2), DefaultMember("Item")]
    [ComImport, Guid("2CBDA1A6-EFD7-11D1-8B6D-006008AB34C5"), ClassInterface((short) 0)]
    public class BlobChainsClass : IBlobChains, BlobChains, IEnumerable
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default member, matching DefaultMember("Item") so the class can
        /// be indexed from languages that use default members.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BlobChain Item([In] int Index);
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum member; the custom marshaler turns the COM
        /// enumerator into an IEnumerator so foreach works, and TypeLibFunc 0x40 marks it hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Each value is a single distinct bit, and blobAllBlobs equals BlobAllConstants.blobAll.
    /// </summary>
    public enum BlobCriterionConstants
    {
        blobIncludedBlobs = 0x8000000,
        blobExcludedBlobs = 0x20000000,
        blobAllBlobs = 0x40000000
    }

    public enum BlobDefaultConstants
    {
        /// <summary>
        /// 0x10000000 is shared with blobFilterInputUnitsDefault and blobMergeDefault, so one
        /// default code serves several parameters.
        /// </summary>
        blobDefault = 0x10000000
    }

    /// <summary>
    /// All eleven values are distinct single bits, so they never overlap when combined with bitwise
    /// OR.
    /// </summary>
    public enum BlobDrawOperationConstants
    {
        blobDrawAxis = 0x200,
        blobDrawBlobs = 0x400,
        blobDrawBlobsContour = 0x100,
        blobDrawBox = 0x20,
        blobDrawBoxCenter = 1,
        blobDrawCenterOfGravity = 0x80,
        blobDrawFeretMaximum = 8,
        blobDrawFeretMinimum = 0x1000,
        blobDrawHoles = 0x2000,
        blobDrawHolesContour = 0x4000,
        blobDrawPosition = 0x40
    }

    /// <summary>
    /// Binary and grayscale variants of one feature differ only in a type bit: 0x1022 is 0x1000
    /// (blobBinary) plus 0x22, and its grayscale form 0x222 is 0x200 (blobGrayscale) plus 0x22.
    /// </summary>
    public enum BlobFeatureConstants
    {
        blobArea = 2,
        blobBoxXMaximum = 8,
        blobBoxXMinimum = 6,
        blobBoxYMaximum = 9,
        blobBoxYMinimum = 7,
        blobBreadth = 0x31,
        blobCenterOfGravityX = 0x1022,
        blobCenterOfGravityXGrayscale = 0x222,
        blobCenterOfGravityY = 0x1023,
        blobCenterOfGravityYGrayscale = 0x223,
        blobCentralMomentX0Y2 = 0x102a,
        blobCentralMomentX0Y2Grayscale = 0x22a,
        blobCentralMomentX1Y1 = 0x1029,
        blobCentralMomentX1Y1Grayscale = 0x229,
        blobCentralMomentX2Y0 = 0x102b,
        blobCentralMomentX2Y0Grayscale = 0x22b,
        blobCompactness = 0x19,
        blobConvexPerimeter = 20,
        blobElongation = 50,
        blobEulerNumber = 0x2f,
        blobFeretElongation = 0x1b,
        blobFeretX = 0x48,
        blobFeretY = 5,
        blobFirstPointX = 0x4b,
        blobFirstPointY = 0x84,
        /// <summary>
        /// These three general codes share values with moment types: 0x400 equals blobOrdinary,
        /// 0x1800 equals blobCentralBinaryOnly and 0xa00 equals blobCentralGrayScaleOnly.
        /// </summary>
        blobGeneralFeret = 0x400,
        blobGeneralMoment = 0x1800,
        blobGeneralMomentGrayscale = 0xa00,
        blobIntercept0 = 0x33,
        blobIntercept135 = 0x36,
        blobIntercept45 = 0x34,
        blobIntercept90 = 0x35,
        blobLength = 0x2000,
        blobMaximumFeretAngle = 0x11,
        blobMaximumFeretDiameter = 0x10,
        blobMaximumPixelValue = 0x1f,
        blobMeanFeretDiameter = 0x12,
        blobMeanPixelValue = 0x20,
        blobMinimumFeretAngle = 15,
        blobMinimumFeretDiameter = 14,
        blobMinimumPixelValue = 30,
        blobMomentX0Y1 = 0x1024,
        blobMomentX0Y1Grayscale = 0x224,
        blobMomentX0Y2 = 0x1027,
        blobMomentX0Y2Grayscale = 0x227,
        blobMomentX1Y0 = 0x1025,
        blobMomentX1Y0Grayscale = 0x225,
        blobMomentX1Y1 = 0x1026,
        /// <summary>
        /// 550 is 0x226, the same 0x200 plus 0x26 pattern as the other grayscale moments.
        /// </summary>
        blobMomentX1Y1Grayscale = 550,
        blobMomentX2Y0 = 0x1028,
        blobMomentX2Y0Grayscale = 0x228,
        blobNumberOfHoles = 0x1a,
        blobNumberOfRuns = 0x37,
        blobPerimeter = 3,
        blobPrincipalAxisAngle = 0x102c,
        blobPrincipalAxisAngleGrayscale = 0x22c,
        blobRoughness = 0x1c,
        blobSecondaryAxisAngle = 0x102d,
        blobSecondaryAxisAngleGrayscale = 0x22d,
        blobSigmaOfPixelValues = 0x21,
        blobSumOfPixelValues = 0x1d,
        blobSumOfSquaredPixelValues = 0x2e,
        blobXMaximumAtYMaximum = 0x16,
        blobXMaximumAtYMinimum = 0x3b,
        blobXMinimumAtYMaximum = 0x3a,
        blobXMinimumAtYMinimum = 0x15,
        blobYMaximumAtXMaximum = 0x3d,
        blobYMaximumAtXMinimum = 0x18,
        blobYMinimumAtXMaximum = 0x17,
        blobYMinimumAtXMinimum = 60
    }

    /// <summary>
    /// COM class wrapper whose two extern methods are forwarded by the runtime to the component.
    /// </summary>
    [ClassInterface((short) 0), TypeLibType((short) 2)]
    [ComImport, Guid("55971083-D3AA-11D1-B8AC-006008BFA272")]
    public class BlobFeatureListClass : IBlobFeatureList, BlobFeatureList
    {
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeselectAll();
    }

    /// <summary>
    /// blobNotApplicable is 0; values run from 0 to 8 with no gaps.
    /// </summary>
    public enum BlobFilterConditionConstants
    {
        blobEqualTo = 3,
        blobGreaterOrEqualTo = 7,
        blobGreaterThan = 5,
        blobInRange = 1,
        blobLessOrEqualTo = 8,
        blobLessThan = 6,
        blobNotApplicable = 0,
        blobNotEqualTo = 4,
        blobOutOfRange = 2
    }

    /// <summary>
    /// Pixel and world units use single bits 0x1000 and 0x2000; the default shares 0x10000000 with
    /// BlobDefaultConstants.
    /// </summary>
    public enum BlobFilterInputUnitsConstants
    {
        blobFilterInputUnitsDefault = 0x10000000,
        blobFilterInputUnitsPixel = 0x1000,
        blobFilterInputUnitsWorld = 0x2000
    }

    /// <summary>
    /// blobMerge is 0x40, apart from the consecutive 1 to 3 of the other filter types.
    /// </summary>
    public enum BlobFilterTypeConstants
    {
        blobDelete = 3,
        blobExclude = 2,
        blobInclude = 1,
        blobMerge = 0x40
    }

    /// <summary>
    /// Collection of filters exposed by the COM component, indexable through Item and enumerable
    /// through GetEnumerator.
    /// </summary>
    [TypeLibType((short) 2), DefaultMember("Item"), ClassInterface((short) 0)]
    [ComImport, Guid("B5C2C0C6-304C-11D2-8332-00608CC9CA57")]
    public class BlobFiltersClass : IBlobFilters, BlobFilters, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BlobFilter Item([In] int Index);
        /// <summary>
        /// With no arguments this requests an exclude filter on blobArea with condition
        /// blobLessThan and both bounds 0.0; the returned int comes from the component.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In] BlobFilterTypeConstants FilterType = BlobFilterTypeConstants.blobExclude, [In] BlobFeatureConstants Feature = BlobFeatureConstants.blobArea, [In] BlobFilterConditionConstants Condition = BlobFilterConditionConstants.blobLessThan, [In] double LowValue = 0.0, [In] double HighValue = 0.0);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        /// <summary>
        /// Same hidden new-enum member as in BlobChainsClass, so foreach over filters yields the
        /// COM enumeration.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    public enum BlobForegroundPixelValueConstants
    {
        /// <summary>
        /// The two foreground choices are separate bits, 0x80 and 0x100, and mNonZero and mZero
        /// repeat them.
        /// </summary>
        blobNonZero = 0x80,
        blobZero = 0x100
    }

    public enum BlobIdentifierBlobTypeConstants
    {
        /// <summary>
        /// Values are 1, 2, 4 and 5; there is no member for 3.
        /// </summary>
        blobEntireImage = 1,
        blobIndividual = 2,
        blobLabeled = 4,
        blobLabeledTouching = 5
    }

    public enum BlobInquireAndControlConstants
    {
        blobInquireAndControlNotApplicable = 0
    }

    public enum BlobLabelImageModeConstants
    {
        blobClear = 1,
        blobNoClear = 2
    }

    public enum BlobLatticeConstants
    {
        /// <summary>
        /// 4- and 8-connectivity use separate bits 0x10 and 0x20.
        /// </summary>
        blob4Connected = 0x10,
        blob8Connected = 0x20
    }

    public enum BlobMaximumNumberOfFeretAnglesConstants
    {
        blobMaximumNumberOfFeretAngles = 0x40
    }

    public enum BlobMergeOptionConstants
    {
        blobMergeCopy = 0x20000,
        blobMergeDefault = 0x10000000,
        blobMergeTopBottom = 0x1000
    }

    /// <summary>
    /// Ordinary (0x400) or central (0x800) is combined with a pixel-type bit: 0x400 plus 0x1000
    /// gives blobOrdinaryBinaryOnly 0x1400, and 0x800 plus 0x200 gives blobCentralGrayScaleOnly
    /// 0xa00.
    /// </summary>
    public enum BlobMomentTypeConstants
    {
        blobCentral = 0x800,
        blobCentralBinaryOnly = 0x1800,
        blobCentralGrayScaleOnly = 0xa00,
        blobNone = 0,
        blobOrdinary = 0x400,
        blobOrdinaryBinaryOnly = 0x1400,
        blobOrdinaryGrayScaleOnly = 0x600
    }

    /// <summary>
    /// Many members are aliases with the same value, such as mArea and mAreas both 2, so converting
    /// a value back to a name may return any one of its aliases.
    /// </summary>
    public enum BlobOldConstants
    {
        blobDrawFeretBox = 0x10,
        mArea = 2,
        mAreas = 2,
        mAllBlobs = 0x40000000,
        mAllCompactness = 0x19,
        mAllRoughness = 0x1c,
        mBinaryOnly = 0x1000,
        mBoxXMaximum = 8,
        mBoxXMaximums = 8,
        mBoxXMinimum = 6,
        mBoxXMinimums = 6,
        mBoxYMaximum = 9,
        mBoxYMaximums = 9,
        mBoxYMinimum = 7,
        mBoxYMinimums = 7,
        mBreadth = 0x31,
        mBreadths = 0x31,
        mCentralMomentX1Y1 = 0x1029,
        mCentralMomentX1Y1Grayscale = 0x229,
        mCentralMomentX0Y2 = 0x102a,
        mCentralMomentX2Y0 = 0x102b,
        mCentralMomentX2Y0Grayscale = 0x22b,
        mCentralMomentsX0Y2 = 0x102a,
        mCentralMomentsX0Y2Grayscale = 0x22a,
        mCentralMomentsX1Y1 = 0x1029,
        mCentralMomentsX1Y1Grayscale = 0x229,
        mCentralMomentsX2Y0 = 0x102b,
        mCentralMomentsX2Y0Grayscale = 0x22b,
        mCentral = 0x800,
        mCentralBinaryOnly = 0x1800,
        mCentralGrayScaleOnly = 0xa00,
        mCentersOfGravityX = 0x1022,
        mCentersOfGravityXGrayscale = 0x222,
        mCentersOfGravityY = 0x1023,
        mCentersOfGravityYGrayscale = 0x223,
        mChainIndexes = 0x43,
        mChainXCoordinates = 0x41,
        mChainYCoordinates = 0x90,
        mClear = 1,
        mCenterOfGravityX = 0x1022,
        mCenterOfGravityXGrayscale = 0x222,
        mCenterOfGravityY = 0x1023,
        mCenterOfGravityYGrayscale = 0x223,
        mCentralMomentX0Y2Grayscale = 0x22a,
        mCompactness = 0x19,
        mConvexPerimeter = 20,
        mConvexPerimeters = 20,
        mDecreasing = 1,
        mDelete = 3,
        mElongation = 50,
        mElongations = 50,
        mEntireImage = 1,
        mEulerNumber = 0x2f,
        mEulerNumbers = 0x2f,
        mExclude = 2,
        mExcludedBlobs = 0x20000000,
        /// <summary>
        /// mFalse 0 and mTrue -1 are the COM VARIANT_BOOL false and true values.
        /// </summary>
        mFalse = 0,
        mFeretElongation = 0x1b,
        mFeretElongations = 0x1b,
        mFeretX = 0x48,
        mFeretY = 5,
        mFeretsX = 0x48,
        mFeretsY = 5,
        mFirstPointX = 0x4b,
        mFirstPointY = 0x84,
        mFirstPointsX = 0x4b,
        mFirstPointsY = 0x84,
        mGeneralFeret = 0x400,
        mGeneralFerets = 0x400,
        mGeneralMoment = 0x1800,
        mGeneralMoments = 0x1800,
        mGeneralMomentGrayscale = 0xa00,
        mGeneralMomentsGrayscale = 0xa00,
        mGrayScaleOnly = 0x200,
        mInclude = 1,
        mIncludedBlobs = 0x8000000,
        mIncreasing = 0,
        /// <summary>
        /// mIndex is -1 like blobIndex, the only negative code apart from mTrue.
        /// </summary>
        mIndex = -1,
        mIndividual = 2,
        mIntercept0 = 0x33,
        mIntercept135 = 0x36,
        mIntercept45 = 0x34,
        mIntercept90 = 0x35,
        mIntercepts0 = 0x33,
        mIntercepts135 = 0x36,
        mIntercepts45 = 0x34,
        mIntercepts90 = 0x35,
        mLabelValue = 1,
        mLabeled = 4,
        mLength = 0x2000,
        mMaximumFeretAngle = 0x11,
        mMaximumFeretAngles = 0x11,
        mMaximumFeretDiameter = 0x10,
        mMaximumFeretDiameters = 0x10,
        mMaximumNumberOfFeretAngles = 0x40,
        mMaximumPixelValue = 0x1f,
        mMaximumPixelValues = 0x1f,
        mMeanFeretDiameter = 0x12,
        mMeanFeretDiameters = 0x12,
        mMeanPixelValue = 0x20,
        mMeanPixelValues = 0x20,
        mMinimumFeretAngle = 15,
        mMinimumFeretAngles = 15,
        mMinimumFeretDiameter = 14,
        mMinimumFeretDiameters = 14,
        mMinimumPixelValue = 30,
        mMinimumPixelValues = 30,
        mMomentX0Y1 = 0x1024,
        mMomentX0Y1Grayscale = 0x224,
        mMomentX1Y0 = 0x1025,
        mMomentX1Y0Grayscale = 0x225,
        mMomentX1Y1 = 0x1026,
        mMomentX1Y1Grayscale = 550,
        mMomentX0Y2 = 0x1027,
        mMomentX0Y2Grayscale = 0x227,
        mMomentX2Y0 = 0x1028,
        mMomentX2Y0Grayscale = 0x228,
        mMomentsX0Y1 = 0x1024,
        mMomentsX0Y1Grayscale = 0x224,
        mMomentsX1Y0 = 0x1025,
        mMomentsX1Y0Grayscale = 0x225,
        mMomentsX1Y1 = 0x1026,
        mMomentsX1Y1Grayscale = 550,
        mMomentsX0Y2 = 0x1027,
        mMomentsX0Y2Grayscale = 0x227,
        mMomentsX2Y0 = 0x1028,
        mMomentsX2Y0Grayscale = 0x228,
        mNoClear = 2,
        mNumberOfHoles = 0x1a,
        mNumberOfRuns = 0x37,
        mNumbersOfChainedPixels = 0x38,
        mNumbersOfHoles = 0x1a,
        mNumbersOfRuns = 0x37,
        mOrdinary = 0x400,
        mOrdinaryBinaryOnly = 0x1400,
        mOrdinaryGrayScaleOnly = 0x600,
        mPerimeter = 3,
        mPerimeters = 3,
        mPriority1 = 1,
        mPriority2 = 2,
        mPriority3 = 3,
        mPrincipalAxisAngle = 0x102c,
        mPrincipalAxisAngleGrayscale = 0x22c,
        mPrincipalAxisAngles = 0x102c,
        mPrincipalAxisAnglesGrayscale = 0x22c,
        mRoughness = 0x1c,
        mRunLengths = 100,
        mRunXCoordinates = 0x65,
        mRunYCoordinates = 0x66,
        mSecondaryAxisAngle = 0x102d,
        mSecondaryAxisAngleGrayscale = 0x22d,
        mSecondaryAxisAngles = 0x102d,
        mSecondaryAxisAnglesGrayscale = 0x22d,
        mSigmaOfPixelValues = 0x21,
        mSigmasOfPixelValues = 0x21,
        mSumOfPixelValues = 0x1d,
        mSumOfSquaredPixelValues = 0x2e,
        mSumsOfPixelValues = 0x1d,
        mSumsOfSquaredPixelValues = 0x2e,
        mTrue = -1,
        mXMaximumAtYMaximum = 0x16,
        mXMaximumAtYMaximums = 0x16,
        mXMinimumAtYMinimum = 0x15,
        mXMinimumAtYMinimums = 0x15,
        mYMaximumAtXMinimum = 0x18,
        mYMaximumAtXMinimums = 0x18,
        mYMinimumAtXMaximum = 0x17,
        mYMinimumAtXMaximums = 0x17,
        mZero = 0x100,
        mNonZero = 0x80
    }

    /// <summary>
    /// blobIncreasing is 0, so a zero-initialised ordering value means increasing.
    /// </summary>
    public enum BlobOrderingConstants
    {
        blobDecreasing = 1,
        blobIncreasing = 0
    }

    public enum BlobPixelTypeConstants
    {
        /// <summary>
        /// These two bits are the ones added to feature and moment codes to pick binary or
        /// grayscale computation.
        /// </summary>
        blobBinary = 0x1000,
        blobGrayscale = 0x200
    }

    /// <summary>
    /// Pixels collection with the same Item and enumerator layout as BlobChainsClass.
    /// </summary>
    [TypeLibType((short) 2), ClassInterface((short) 0), DefaultMember("Item")]
    [ComImport, Guid("2CBDA1AC-EFD7-11D1-8B6D-006008AB34C5")]
    public class BlobPixelsClass : IBlobPixels, BlobPixels, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BlobPixel Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    public enum BlobPriorityConstants
    {
        /// <summary>
        /// Three priority levels numbered 1 to 3; no zero member exists.
        /// </summary>
        blobPriority1 = 1,
        blobPriority2 = 2,
        blobPriority3 = 3
    }

    public enum BlobPropertyPagesConstants
    {
        /// <summary>
        /// 0xffffff sets every low bit, so it covers all six page flags from 1 to 0x20.
        /// </summary>
        blobAllPropertyPages = 0xffffff,
        blobAttributesPropertyPage = 2,
        blobFeatureListPropertyPage = 4,
        blobFiltersPropertyPage = 8,
        blobGeneralPropertyPage = 1,
        blobHistoryPropertyPage = 0x20,
        blobSortingKeysPropertyPage = 0x10
    }

    /// <summary>
    /// Result object wrapper; its one declared method draws results onto a target supplied by the
    /// caller.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("97031338-DABA-11D1-8B64-006008AB34C5"), TypeLibType((short) 2)]
    public class BlobResultClass : IBlobResult, BlobResult
    {
        /// <summary>
        /// The target is marshaled as IDispatch, so the object passed must expose a dispatch
        /// interface; Operation takes BlobDrawOperationConstants bits.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] BlobDrawOperationConstants Operation);
    }

    /// <summary>
    /// Plural counterparts of BlobFeatureConstants with the same values, plus result-only codes
    /// such as chain and run coordinates in the 0x41 to 0x90 range.
    /// </summary>
    public enum BlobResultTypeConstants
    {
        blobAllCompactness = 0x19,
        blobAllRoughness = 0x1c,
        blobAreas = 2,
        blobBoxXMaximums = 8,
        blobBoxXMinimums = 6,
        blobBoxYMaximums = 9,
        blobBoxYMinimums = 7,
        blobBreadths = 0x31,
        blobCentersOfGravityX = 0x1022,
        blobCentersOfGravityXGrayscale = 0x222,
        blobCentersOfGravityY = 0x1023,
        blobCentersOfGravityYGrayscale = 0x223,
        blobCentralMomentsX0Y2 = 0x102a,
        blobCentralMomentsX0Y2Grayscale = 0x22a,
        blobCentralMomentsX1Y1 = 0x1029,
        blobCentralMomentsX1Y1Grayscale = 0x229,
        blobCentralMomentsX2Y0 = 0x102b,
        blobCentralMomentsX2Y0Grayscale = 0x22b,
        blobChainIndexes = 0x43,
        blobChainXCoordinates = 0x41,
        blobChainYCoordinates = 0x90,
        blobConvexPerimeters = 20,
        blobElongations = 50,
        blobEulerNumbers = 0x2f,
        blobFeretElongations = 0x1b,
        blobFeretsX = 0x48,
        blobFeretsY = 5,
        blobFirstPointsX = 0x4b,
        blobFirstPointsY = 0x84,
        blobGeneralFerets = 0x400,
        blobGeneralMoments = 0x1800,
        blobGeneralMomentsGrayscale = 0xa00,
        blobIntercepts0 = 0x33,
        blobIntercepts135 = 0x36,
        blobIntercepts45 = 0x34,
        blobIntercepts90 = 0x35,
        blobLengths = 0x2000,
        blobMaximumFeretAngles = 0x11,
        blobMaximumFeretDiameters = 0x10,
        blobMaximumPixelValues = 0x1f,
        blobMeanFeretDiameters = 0x12,
        blobMeanPixelValues = 0x20,
        blobMinimumFeretAngles = 15,
        blobMinimumFeretDiameters = 14,
        blobMinimumPixelValues = 30,
        blobMomentsX0Y1 = 0x1024,
        blobMomentsX0Y1Grayscale = 0x224,
        blobMomentsX0Y2 = 0x1027,
        blobMomentsX0Y2Grayscale = 0x227,
        blobMomentsX1Y0 = 0x1025,
        blobMomentsX1Y0Grayscale = 0x225,
        blobMomentsX1Y1 = 0x1026,
        blobMomentsX1Y1Grayscale = 550,
        blobMomentsX2Y0 = 0x1028,
        blobMomentsX2Y0Grayscale = 0x228,
        blobNumbersOfChainedPixels = 0x38,
        blobNumbersOfHoles = 0x1a,
        blobNumbersOfRuns = 0x37,
        blobPerimeters = 3,
        blobPrincipalAxisAngles = 0x102c,
        blobPrincipalAxisAnglesGrayscale = 0x22c,
        blobRunLengths = 100,
        blobRunXCoordinates = 0x65,
        blobRunYCoordinates = 0x66,
        blobSecondaryAxisAngles = 0x102d,
        blobSecondaryAxisAnglesGrayscale = 0x22d,
        blobSigmasOfPixelValues = 0x21,
        blobSumsOfPixelValues = 0x1d,
        blobSumsOfSquaredPixelValues = 0x2e,
        blobXMaximumAtYMaximums = 0x16,
        blobXMaximumAtYMinimums = 0x3b,
        blobXMinimumAtYMaximums = 0x3a,
        blobXMinimumAtYMinimums = 0x15,
        blobYMaximumAtXMaximums = 0x3d,
        blobYMaximumAtXMinimums = 0x18,
        blobYMinimumAtXMaximums = 0x17,
        blobYMinimumAtXMinimums = 60
    }
}
