/*
 * Declares the managed view of a COM edge-finding server: enumerations whose numbers are passed
 * unchanged to the server, feature interfaces that select or deselect groups of measurements, and
 * COM-imported collection classes whose methods have no managed body. Creating a class with new
 * makes the runtime instantiate the COM object registered under that class's GUID, and each extern
 * call is forwarded to that object. Early-bound calls use the declared member order as vtable
 * slots, and late-bound callers use the DispIds, so both must match the server's type library.
 * Measurements leave the server through VARIANT parameters marked In and Out, which the caller
 * reads after the call. Walking a collection with foreach goes through its DispId -4 member, which
 * the standard enumerator marshaler adapts to IEnumerator.
 */
namespace Matrox.ActiveMIL.EdgeFinder {
    /// <summary>
    /// Selects which measurement Get, GetMultiple and CalculateStat work on; the values are neither
    /// sequential nor sorted, so a new member must copy the server's exact number rather than
    /// continue from a neighbour. Each name ending in Packed carries 0x20000 above a smaller code;
    /// for example, 0x200D1 is 0x20000 plus 0xD1, the same low code as
    /// EdgeSaveConstants.edgeChains.
    /// </summary>
    public enum EdgeResultTypeConstants {
        edgeAverageStrengths = 0x39,
        edgeBoxXMinimums = 0x6,
        edgeBoxYMinimums = 0x7,
        edgeBoxXMaximums = 0x8,
        edgeBoxYMaximums = 0x9,
        edgeCentersOfGravityX = 0x22,
        edgeCentersOfGravityY = 0x23,
        edgeClosures = 0x4D,
        edgeContactPointsXMinimumAtYMinimums = 0x15,
        edgeContactPointsXMaximumAtYMaximums = 0x16,
        edgeContactPointsYMinimumAtXMaximums = 0x17,
        edgeContactPointsYMaximumAtXMinimums = 0x18,
        edgeConvexPerimeters = 0x14,
        edgeMomentElongations = 0x32,
        /// <summary>
        /// Written in decimal, unlike its neighbours; 999 is 0x3E7, which no other member here
        /// uses.
        /// </summary>
        edgeMomentElongationAngles = 999,
        edgeFastLengths = 0x34,
        edgeFeretElongations = 0x1B,
        edgeFeretsX = 0x48,
        edgeFeretsY = 0x5,
        edgeLineFitsA = 0x52,
        edgeLineFitsB = 0x53,
        edgeLineFitsC = 0x1F,
        edgeLineFitsError = 0x20,
        edgeLineFitsCoverage = 0x31,
        edgeCircleFitsCenterX = 0x29,
        edgeCircleFitsCenterY = 0x2A,
        edgeCircleFitsRadius = 0x2B,
        edgeCircleFitsError = 0x2F,
        edgeCircleFitsCoverage = 0x30,
        edgeEllipseFitsCenterX = 0x55,
        edgeEllipseFitsCenterY = 0x56,
        edgeEllipseFitsMinorAxis = 0x57,
        edgeEllipseFitsMajorAxis = 0x58,
        edgeEllipseFitsAngle = 0x59,
        edgeEllipseFitsError = 0x4A,
        edgeGeneralFerets = 0x400,
        edgeLengths = 0x2000,
        edgeMaximumFeretAngles = 0x11,
        edgeMaximumFeretDiameters = 0x10,
        edgeMeanFeretDiameters = 0x12,
        edgeMinimumFeretAngles = 0xF,
        edgeMinimumFeretDiameters = 0xE,
        /// <summary>
        /// The X and Y position codes differ by exactly 0x1000, while most other X/Y pairs here are
        /// unrelated numbers.
        /// </summary>
        edgePositionsX = 0x3400,
        edgePositionsY = 0x4400,
        edgeFirstPointsX = 0x4B,
        edgeFirstPointsY = 0x84,
        edgeSizes = 0xC00,
        edgeStrengths = 0x37,
        edgeTortuosities = 0x4C,
        edgeNumberOfChains = 0x769,
        edgeNumberOfChainedEdgels = 0x38,
        edgeChainsX = 0x41,
        edgeChainsY = 0x90,
        /// <summary>
        /// Packed variants return X and Y together in one array, where edgeChainsX and edgeChainsY
        /// each return one coordinate.
        /// </summary>
        edgeChainsXAndChainsYPacked = 0x200D1,
        edgeChainCodes = 0x3A,
        edgeChainMagnitudes = 0x24,
        edgeChainAngles = 0x102,
        edgeChainMagnitudesAndAnglesPacked = 0x20126,
        edgeNumberOfVertices = 0x49,
        edgeVerticesX = 0x44,
        edgeVerticesY = 0x28,
        edgeVerticesXAndVerticesYPacked = 0x2006C,
        edgeBulges = 0x91,
        edgeEdgeTypes = 0xA2,
        /// <summary>
        /// These two share their low values 0x600 and 0x601 with the SizeX and SizeY members of
        /// every image group below, without any group offset added.
        /// </summary>
        edgeEdgeSizesX = 0x600,
        edgeEdgeSizesY = 0x601,
        edgeThresholdsLow = 0xBB9,
        edgeThresholdsHigh = 0xBBA,
        edgeChainIndex = 0x43,
        edgeVerticesIndex = 0x4F,
        edgeVerticesChainIndex = 0x47,
        edgeResultLabelValue = 0x1,
        edgeGeneralFeretFirstEdgelIndex = 0x680,
        edgeGeneralFeretSecondEdgelIndex = 0x501,
        edgeMinimumFeretFirstEdgelIndex = 0x28E,
        edgeMinimumFeretSecondEdgelIndex = 0x10F,
        edgeMaximumFeretFirstEdgelIndex = 0x290,
        edgeMaximumFeretSecondEdgelIndex = 0x111,
        /// <summary>
        /// Each image group from here down has six members, each formed from one group offset plus
        /// a fixed low part: SizeX +0x600, SizeY +0x601, NumberOfBands +0x3ED, Sign +0x3F6, Type
        /// +0x3F0, SizeBit +0x3EF. Here the offset is 0x20000000, so SizeX is 0x20000600.
        /// </summary>
        edgeAngleImageSizeX = 0x20000600,
        edgeAngleImageSizeY = 0x20000601,
        edgeAngleImageNumberOfBands = 0x200003ED,
        edgeAngleImageSign = 0x200003F6,
        edgeAngleImageType = 0x200003F0,
        edgeAngleImageSizeBit = 0x200003EF,
        /// <summary>
        /// The offset for this group is 0x8800, so SizeX is 0x8800 + 0x600 = 0x8E00 and
        /// NumberOfBands is 0x8800 + 0x3ED = 0x8BED.
        /// </summary>
        edgeMagnitudeImageSizeX = 0x8E00,
        edgeMagnitudeImageSizeY = 0x8E01,
        edgeMagnitudeImageNumberOfBands = 0x8BED,
        edgeMagnitudeImageSign = 0x8BF6,
        edgeMagnitudeImageType = 0x8BF0,
        edgeMagnitudeImageSizeBit = 0x8BEF,
        /// <summary>
        /// The offset for this group is 0x10000, giving 0x10600 for SizeX and 0x103ED for
        /// NumberOfBands.
        /// </summary>
        edgeFirstDerivativeXImageSizeX = 0x10600,
        edgeFirstDerivativeXImageSizeY = 0x10601,
        edgeFirstDerivativeXImageNumberOfBands = 0x103ED,
        edgeFirstDerivativeXImageSign = 0x103F6,
        edgeFirstDerivativeXImageType = 0x103F0,
        edgeFirstDerivativeXImageSizeBit = 0x103EF,
        /// <summary>
        /// The offset for this group is 0x8000, which sits close to the magnitude group's 0x8800. A
        /// new group needs an offset that keeps all six of its sums clear of the existing values.
        /// </summary>
        edgeFirstDerivativeYImageSizeX = 0x8600,
        edgeFirstDerivativeYImageSizeY = 0x8601,
        edgeFirstDerivativeYImageNumberOfBands = 0x83ED,
        edgeFirstDerivativeYImageSign = 0x83F6,
        edgeFirstDerivativeYImageType = 0x83F0,
        edgeFirstDerivativeYImageSizeBit = 0x83EF,
        /// <summary>
        /// The offset for this group is 0x4000, giving 0x4600 for SizeX.
        /// </summary>
        edgeSecondDerivativeXImageSizeX = 0x4600,
        edgeSecondDerivativeXImageSizeY = 0x4601,
        edgeSecondDerivativeXImageNumberOfBands = 0x43ED,
        edgeSecondDerivativeXImageSign = 0x43F6,
        edgeSecondDerivativeXImageType = 0x43F0,
        edgeSecondDerivativeXImageSizeBit = 0x43EF,
        /// <summary>
        /// The offset for this group is 0x1000, giving 0x1600 for SizeX and 0x13ED for
        /// NumberOfBands.
        /// </summary>
        edgeSecondDerivativeYImageSizeX = 0x1600,
        edgeSecondDerivativeYImageSizeY = 0x1601,
        edgeSecondDerivativeYImageNumberOfBands = 0x13ED,
        edgeSecondDerivativeYImageSign = 0x13F6,
        edgeSecondDerivativeYImageType = 0x13F0,
        edgeSecondDerivativeYImageSizeBit = 0x13EF,
        /// <summary>
        /// The offset for this group is 0x1000000, so each value here is one of the shared low
        /// parts with only that bit added.
        /// </summary>
        edgeCrossDerivativeImageSizeX = 0x1000600,
        edgeCrossDerivativeImageSizeY = 0x1000601,
        edgeCrossDerivativeImageNumberOfBands = 0x10003ED,
        edgeCrossDerivativeImageSign = 0x10003F6,
        edgeCrossDerivativeImageType = 0x10003F0,
        edgeCrossDerivativeImageSizeBit = 0x10003EF,
        edgeTimeoutEnd = 0xA,
    }
    
    /// <summary>
    /// Passed as Save's ItemToSave to pick what gets written; only these two choices are declared.
    /// </summary>
    public enum EdgeSaveConstants {
        edgeChains = 0xD1,
        edgeChainApproximation = 0x10200,
    }
    
    /// <summary>
    /// These values are not flags that combine. Same is -1, so Same OR Reverse gives -1 rather than
    /// 5. Callers must pass the named member instead of building it from the others.
    /// </summary>
    public enum EdgeSearchAngleSignConstants {
        edgeSearchAngleSignSame = -1,
        edgeSearchAngleSignReverse = 4,
        edgeSearchAngleSignSameOrReverse = 5,
    }
    
    /// <summary>
    /// The only member, 0x10000000, is the same number as edgeStandardDeviation and as the
    /// 268435456 defaults of Get and SaveStream. The enum types differ, so moving a value between
    /// them needs an explicit cast.
    /// </summary>
    public enum EdgeSmoothnessDefaultConstants {
        edgeSmoothnessDefault = 0x10000000,
    }
    
    /// <summary>
    /// Each statistic is a distinct single bit, from 0x200000 up to 0x10000000. One of them is
    /// passed together with a result type to CalculateStat, which returns one double.
    /// </summary>
    public enum EdgeStatTypeConstants {
        edgeMinimum = 0x2000000,
        edgeMaximum = 0x4000000,
        edgeMinimumAbsolute = 0x200000,
        edgeMaximumAbsolute = 0x800000,
        edgeMean = 0x8000000,
        edgeStandardDeviation = 0x10000000,
    }
    
    /// <summary>
    /// Passed as SaveStream's StreamType, next to the in/out variable that holds the bytes or the
    /// file name.
    /// </summary>
    public enum EdgeStreamTypeConstants {
        edgeFile = 0x19,
        edgeMemory = 0x3B10,
    }
    
    /// <summary>
    /// The presets from Low (1) to VeryHigh (4) rise in order. UserDefined breaks that run at 0x15,
    /// and Disable is -9999, the same sentinel that EdgeTimeoutConstants uses.
    /// </summary>
    public enum EdgeThresholdModeConstants {
        edgeThresholdLow = 1,
        edgeThresholdMedium = 2,
        edgeThresholdHigh = 3,
        edgeThresholdVeryHigh = 4,
        edgeThresholdUserDefined = 0x15,
        edgeThresholdDisable = -9999,
    }
    
    /// <summary>
    /// These three values are unordered codes, so comparing them with less-than or greater-than
    /// carries no meaning.
    /// </summary>
    public enum EdgeThresholdTypeConstants {
        edgeHysteresis = 0x1F,
        edgeNoHysteresis = 0x14,
        edgeFullHysteresis = 0x19,
    }
    
    /// <summary>
    /// -9999 is the disable sentinel, the same value as edgeThresholdDisable.
    /// </summary>
    public enum EdgeTimeoutConstants {
        edgeTimeOutDisable = -9999,
    }
    
    /// <summary>
    /// The two edge kinds are consecutive codes, 0x800 and 0x801.
    /// </summary>
    public enum EdgeTypeConstants {
        edgeContour = 0x800,
        edgeCrest = 0x801,
    }
    
    /// <summary>
    /// A COM interface with its own GUID. Casting a server object to it calls QueryInterface, and
    /// an object that lacks it makes the cast throw InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("144CC765-4B6A-449D-BA20-1EAE8BA45ED6")]
    public interface IEdgeFeatureBox {
        
        /// <summary>
        /// Because declaration order sets the vtable slot for early-bound calls, swapping these two
        /// methods would make SelectAll run the server's DeselectAll.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SelectAll();
        
        /// <summary>
        /// In every feature interface in this file, DeselectAll's DispId is SelectAll's plus one,
        /// but the starting number differs from interface to interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void DeselectAll();
    }
    
    /// <summary>
    /// Has the same two-member shape as IEdgeFeatureBox, but its distinct GUID makes it a separate
    /// interface, so one cast does not imply the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("C801D231-BC79-4B7D-BABB-616146BEDE06")]
    public interface IEdgeFeatureCenterOfGravity {
        
        /// <summary>
        /// Starts at DispId 3, not 5 as in IEdgeFeatureBox, so DispIds cannot be copied from one
        /// feature interface to another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, scoped to the circle-fit group of measurements.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("F4227945-C42D-4419-8760-18E7C32ED296")]
    public interface IEdgeFeatureCircleFit {
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, for the contact-point measurements.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("AE94AE2E-2E85-48D9-93EE-576A7C7B1475")]
    public interface IEdgeFeatureContactPoints {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, for the ellipse-fit group, with DispIds starting at 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("4D7C5AE6-44DC-41EB-9224-489627BFCBCA")]
    public interface IEdgeFeatureEllipseFit {
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, for the first-point coordinates.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("6A5E91E7-2A0C-4DC2-BD2D-FADC807A9486")]
    public interface IEdgeFeatureFirstPoint {
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, for the line-fit group, with DispIds 6 and 7 like
    /// IEdgeFeatureCircleFit.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("959A1F81-E1D6-4538-BA31-AFF4591AA51D")]
    public interface IEdgeFeatureLineFit {
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, with the highest DispIds in this file, 13 and 14.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("72AAE036-8D11-4C15-AA81-2B5BC974E6C0")]
    public interface IEdgeFeatureList {
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void DeselectAll();
    }
    
    /// <summary>
    /// The same select/deselect pair, for the position measurements, with DispIds 3 and 4.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("C6B585FA-A31A-47BD-90DC-B93D976A4241")]
    public interface IEdgeFeaturePosition {
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void DeselectAll();
    }
    
    /// <summary>
    /// A COM-imported coclass: new creates the server object under this GUID. DefaultMember names
    /// Item for late-bound and Visual Basic callers, but C# code must call Item(i) explicitly
    /// because no indexer is declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("624FF3B4-3A60-45C5-90D5-C1D0C96DAC08")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeResultVerticesClass : IEdgeResultVertices, EdgeResultVertices, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the COM default-member id, which matches the DefaultMember attribute. The
        /// returned vertex comes back as an interface pointer wrapped in a runtime callable
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EdgeResultVertex Item([System.Runtime.InteropServices.In()] int Index) ;
        
        /// <summary>
        /// DispId -4 is the COM new-enum id. The server's IEnumVARIANT is wrapped by
        /// EnumeratorToEnumVariantMarshaler into an IEnumerator, which lets foreach walk the
        /// vertices.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(0x40)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The central result collection. Single results come out through Item and ItemAtLabel, bulk
    /// values through Get, GetMultiple and CalculateStat, drawing through Draw, and persistence
    /// through Save and SaveStream.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EFAD093A-D35E-45F5-B28B-F7158C717E9A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeResultsClass : IEdgeResults, EdgeResults, System.Collections.IEnumerable {
        
        /// <summary>
        /// Looks up a result by its position in the collection, whereas ItemAtLabel looks one up by
        /// label value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EdgeResult Item([System.Runtime.InteropServices.In()] int Index) ;
        
        /// <summary>
        /// The target is marshalled as IDispatch, so the compiler accepts any COM object here. When
        /// Criterion is omitted, edgeIncludedEdges is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, 
                    [System.Runtime.InteropServices.In()] EdgeDrawOperationConstants Operation, 
                    [System.Runtime.InteropServices.In()] EdgeCriterionConstants Criterion = EdgeCriterionConstants.edgeIncludedEdges) ;
        
        /// <summary>
        /// Looks up a result by label value, not by position, so this number is not interchangeable
        /// with Item's index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EdgeResult ItemAtLabel([System.Runtime.InteropServices.In()] int LabelValue) ;
        
        /// <summary>
        /// The file name crosses to the server as a BSTR, and ItemToSave together with FileType
        /// picks what is written and in which format.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                    [System.Runtime.InteropServices.In()] EdgeSaveConstants ItemToSave, 
                    [System.Runtime.InteropServices.In()] EdgeFileTypeConstants FileType) ;
        
        /// <summary>
        /// UserArray is an in/out VARIANT: whatever the caller passes is sent to the server, and
        /// the server's result comes back in the same variable, so read it after the call. Omitting
        /// IndexOrLabelValue sends 268435456 (0x10000000).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get(
                    [System.Runtime.InteropServices.In()] EdgeResultTypeConstants ResultType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArray, 
                    [System.Runtime.InteropServices.In()] int IndexOrLabelValue = 268435456) ;
        
        /// <summary>
        /// The indices or labels and the result types go in as two VARIANTs passed by value. All
        /// requested values come back through the single in/out UserArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMultiple(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ResultIndexOrLabelArray, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ResultTypeArray, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArray) ;
        
        /// <summary>
        /// Takes no index or label, so the statistic is computed over the collection as a whole.
        /// For example, edgeMean with edgeLengths yields one double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double CalculateStat([System.Runtime.InteropServices.In()] EdgeStatTypeConstants StatType, [System.Runtime.InteropServices.In()] EdgeResultTypeConstants ResultType) ;
        
        /// <summary>
        /// ArrayOfBytesOrFileName is in/out like Get's UserArray, so the server can hand data back
        /// through it. Version is a double whose default, 268435456, is the same number as Get's
        /// default index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveStream(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, 
                    [System.Runtime.InteropServices.In()] EdgeStreamTypeConstants StreamType, 
                    [System.Runtime.InteropServices.In()] EdgeChainTypeConstants ChainTypeToStream = EdgeChainTypeConstants.edgeStreamDefault, 
                    [System.Runtime.InteropServices.In()] double Version = 268435456) ;
        
        /// <summary>
        /// Takes the same chain type and version as SaveStream and returns an int. Neither
        /// parameter has a default here, so callers must supply both explicitly.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int StreamSize(
                    [System.Runtime.InteropServices.In()] EdgeChainTypeConstants ChainTypeToStream, 
                    [System.Runtime.InteropServices.In()] double Version) ;
        
        /// <summary>
        /// Exposes the results to foreach through the same DISPID_NEWENUM adaptation used by the
        /// vertex collection.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(0x40)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// A mutable collection of sort keys. Add, Remove and the priority methods change the
    /// server-side list, and Item and foreach read it back.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6005CA4C-8A3C-4792-BC2D-69F3B47B2843")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeSortingKeysClass : IEdgeSortingKeys, EdgeSortingKeys, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EdgeSortingKey Item([System.Runtime.InteropServices.In()] int Index) ;
        
        /// <summary>
        /// Every argument has a default, so Add() with none adds a key on label value, in
        /// increasing order, at priority 1. The int result is whatever the server returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add(
                    [System.Runtime.InteropServices.In()] EdgeFeatureConstants Feature = EdgeFeatureConstants.edgeLabelValue, 
                    [System.Runtime.InteropServices.In()] EdgeOrderingConstants Ordering = EdgeOrderingConstants.edgeIncreasing, 
                    [System.Runtime.InteropServices.In()] EdgePriorityConstants Priority = EdgePriorityConstants.edgePriority1) ;
        
        /// <summary>
        /// Removes by position, so later keys may shift position once the server drops this one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index) ;
        
        /// <summary>
        /// Takes the key's position and returns an int from the server. It is paired with
        /// DecreasePriority, whose DispId is 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IncreasePriority([System.Runtime.InteropServices.In()] int Index) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DecreasePriority([System.Runtime.InteropServices.In()] int Index) ;
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(0x40)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// A read-only view: only Item and enumeration are exposed, so neighbors cannot be added or
    /// removed through this class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5D710E5C-7237-4032-94F0-90D3EBFF9A4A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeSourcePointNeighborsClass : IEdgeSourcePointNeighbors, EdgeSourcePointNeighbors, System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns one neighbor by position, wrapped as a COM interface like the other Item
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EdgeSourcePointNeighbor Item([System.Runtime.InteropServices.In()] int Index) ;
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(0x40)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// A mutable list of source points, filled one at a time with Add or in bulk with AddMultiple.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6149DD2B-E8EE-480C-B4BD-5A9C75DD0319")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class EdgeSourcePointsClass : IEdgeSourcePoints, EdgeSourcePoints, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EdgeSourcePoint Item([System.Runtime.InteropServices.In()] int Index) ;
        
        /// <summary>
        /// All three arguments default to 0, so Add() with none adds a point at X 0, Y 0 with angle
        /// 0. The returned int comes from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add(
                    [System.Runtime.InteropServices.In()] double X = 0, 
                    [System.Runtime.InteropServices.In()] double Y = 0, 
                    [System.Runtime.InteropServices.In()] double Angle = 0) ;
        
        /// <summary>
        /// Takes one VARIANT array per coordinate plus one for angles, all passed by value. It
        /// returns an int from the server, just as Add does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddMultiple(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XArray, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object YArray, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object AngleArray) ;
        
        /// <summary>
        /// Removes the point at the given position in the list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index) ;
        
        /// <summary>
        /// Lets foreach walk the source points through the standard IEnumVARIANT-to-IEnumerator
        /// marshaler.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(0x40)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
