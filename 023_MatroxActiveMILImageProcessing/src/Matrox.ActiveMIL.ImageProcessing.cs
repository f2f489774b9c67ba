/*
 * Declares the managed side of a COM image-processing component: interfaces for kernels, matrices,
 * structuring elements, warp tables, warp and polar parameters and result collections, a creatable
 * results class, an event interface with its handler delegate, and enums for error codes, bands
 * and one constant. No type here has fields, and every method is an interface member or extern, so
 * each call is marshaled through COM to the component, which holds all the state. The collections
 * return elements by int index. Kernels, matrices and structuring elements move values cell by
 * cell through Data or as whole arrays, passed as VARIANTs, through Get and Put. Dual interfaces
 * bind by vtable slot, so member order and DispIds must stay exactly as declared.
 */
namespace Matrox.ActiveMIL.ImageProcessing
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only event interface: the component reaches ResultsModified through
    /// IDispatch.Invoke with DispId 100, so the DispId, not the member order, is what has to match.
    /// </summary>
    [ComImport, Guid("4FD68BB5-A7E7-11D1-9F0D-00608CC9F9FB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IImageProcessingEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature as declared, with no HRESULT-to-exception translation.
        /// The notification carries no arguments, so a listener learns only that something changed
        /// and must query the results itself.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void ResultsModified();
    }

    /// <summary>
    /// Handler shape for ResultsModified, with no parameters and no return value to match the event
    /// method. ComVisible(false) hides it from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageProcessingEvents_ResultsModifiedEventHandler();

    /// <summary>
    /// Read-only result collection with three read paths: Item reads by index, Get and GetMultiple
    /// copy fields into a caller array, and GetEnumerator walks the collection. DefaultMember
    /// together with DispId 0 makes Item the default member, so late-bound callers can index the
    /// collection directly.
    /// </summary>
    [ComImport, Guid("D2E80064-F749-11D1-9A30-00A024D24BF2"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IImageProcessingResults : IEnumerable
    {
        /// <summary>
        /// The value comes back as a VARIANT and arrives boxed in an object, so the caller must
        /// cast it to the type held at that index.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In] int Index);
        /// <summary>
        /// UserArray is passed as a VARIANT by reference, so the component may replace it. Read the
        /// result from the variable after the call rather than from a copy taken before it.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get([In] ImpResultFieldConstants ResultField, [MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArray);
        /// <summary>
        /// ResultTypeArray is only read in. UserArray follows the same by-reference rule as Get.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArray);
        /// <summary>
        /// DispId -4 is the standard new-enumerator slot, and flag 64 hides the member from type
        /// browsers. The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which
        /// is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 64), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Kernel element interface: Data reads and writes one double cell at X, Y, Get and Put move
    /// the whole array, and Save writes it to a file. Because the interface is dual, inserting or
    /// reordering members shifts every later vtable slot and sends calls to the wrong method.
    /// </summary>
    [ComImport, Guid("B5A2BCE0-FED6-11D1-9A33-00A024D24BF2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IKernel
    {
        /// <summary>
        /// Both Data methods share DispId 13 and together form one indexed property. This
        /// three-argument overload is the setter and takes the new value as retval. The
        /// two-argument overload is the getter for the same X, Y cell. Flag 4 marks them bindable.
        /// </summary>
        [DispId(13), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Data([In] int X, [In] int Y, [In] double retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13), TypeLibFunc((short) 4)]
        double Data([In] int X, [In] int Y);
        /// <summary>
        /// Fills a VARIANT passed by reference. The caller's variable may point to a new object
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Get([MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArray);
        /// <summary>
        /// Put passes its array in by value only, so nothing is written back to the caller's
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void Put([MarshalAs(UnmanagedType.Struct), In] object UserArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }

    /// <summary>
    /// Kernel collection indexed by int. Item and Remove take the same kind of index.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B5A2BCD7-FED6-11D1-9A33-00A024D24BF2")]
    public interface IKernels : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Kernel Item([In] int Index);
        /// <summary>
        /// Add() with no arguments asks for an unsigned, 8-deep, 3 by 3 kernel. C# inserts default
        /// values at each call site, so changing them here reaches existing callers only after they
        /// are recompiled.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Add([In] ImpDataTypeConstants DataType = ImpDataTypeConstants.impUnsigned, [In] int DataDepth = 8, [In] int SizeX = 3, [In] int SizeY = 3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Remove([In] int Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [TypeLibFunc((short) 64), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same collection shape as IKernels, but Load and Remove swap DispIds: Load is 3 and Remove is
    /// 4 here, the reverse of IKernels. Code that calls either collection by DispId must not assume
    /// the other's numbering.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("DD67B6D2-5757-4784-A671-F3E5DC991F30"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMatrices : IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Matrix Item([In] int Index);
        /// <summary>
        /// Add() with no arguments asks for a 3 by 3 matrix. There is no data type or depth
        /// parameter, because IMatrix cells are read and written as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int Add([In] int SizeX = 3, [In] int SizeY = 3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        int Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Remove([In] int Index);
        [TypeLibFunc((short) 64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Matrix element interface with the same accessor set as IKernel, under DispIds 1, 5, 6 and 7
    /// instead of 13 to 16.
    /// </summary>
    [ComImport, Guid("DA4CFFD7-D435-43C8-A771-3DED431F032E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMatrix
    {
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Data([In] int X, [In] int Y, [In] double retval);
        [DispId(1), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double Data([In] int X, [In] int Y);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get([MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void Put([In, MarshalAs(UnmanagedType.Struct)] object UserArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Both calculations take their pair of doubles by reference: the values go in and come back
    /// through the same variables.
    /// </summary>
    [ComImport, Guid("BDB98F34-2D6F-11D2-9A42-00A024D24BF2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPolarParameters
    {
        /// <summary>
        /// SizeX and SizeY are overwritten in place, so a caller that still needs the input values
        /// must copy them before the call.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalculateRectangularSize([In, Out] ref double SizeX, [In, Out] ref double SizeY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void CalculatePolarSize([In, Out] ref double AngleSize, [In, Out] ref double RadiusSize);
    }

    /// <summary>
    /// Structuring-element interface with the same accessor set as IKernel, under DispIds 9 to 12
    /// and with doubles for Data.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B5A2BCDD-FED6-11D1-9A33-00A024D24BF2"), ComImport]
    public interface IStructuringElement
    {
        [DispId(9), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Data([In] int X, [In] int Y, [In] double retval);
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        double Data([In] int X, [In] int Y);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get([In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void Put([MarshalAs(UnmanagedType.Struct), In] object UserArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }

    /// <summary>
    /// Structuring-element collection, numbered like IKernels: Remove is 3 and Load is 4.
    /// </summary>
    [ComImport, Guid("B5A2BCDA-FED6-11D1-9A33-00A024D24BF2"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStructuringElements : IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StructuringElement Item([In] int Index);
        /// <summary>
        /// Defaults to signed values, unlike the unsigned default of IKernels.Add, and takes no
        /// depth, so Add() asks for a signed 3 by 3 element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int Add([In] ImpDataTypeConstants DataType = ImpDataTypeConstants.impSigned, [In] int SizeX = 3, [In] int SizeY = 3);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        int Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Holds two parallel int tables indexed by the same X, Y. Datax reads and writes one table and
    /// DataY the other. Get, Put, Load and Save each take an X argument and a Y argument, always in
    /// that order.
    /// </summary>
    [Guid("42AF3911-7359-11D2-BF5D-00A024D24992"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWarpLUT
    {
        /// <summary>
        /// Setter and getter share DispId 6, and the DataY pair shares DispId 7. The setter carries
        /// the new int value as retval.
        /// </summary>
        [TypeLibFunc((short) 4), DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Datax([In] int X, [In] int Y, [In] int retval);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)]
        int Datax([In] int X, [In] int Y);
        [DispId(7), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataY([In] int X, [In] int Y, [In] int retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(7)]
        int DataY([In] int X, [In] int Y);
        /// <summary>
        /// Both arrays come back by reference. Format defaults to impPlanar and Band to impAllBands
        /// (-1), so Get(ref x, ref y) uses both defaults.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Get([In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArrayX, [MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArrayY, [In] ImpFormatConstants Format = ImpFormatConstants.impPlanar, [In] ImpBandConstants Band = ImpBandConstants.impAllBands);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Put([In, MarshalAs(UnmanagedType.Struct)] object UserArrayX, [In, MarshalAs(UnmanagedType.Struct)] object UserArrayY);
        [DispId(10), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MilID([In] int WhichLUT);
        /// <summary>
        /// Takes one file name per table, X first then Y, matching Save.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string DataXFileName, [MarshalAs(UnmanagedType.BStr), In] string DataYFileName);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string DataXFileName, [MarshalAs(UnmanagedType.BStr), In] string DataYFileName);
    }

    /// <summary>
    /// Warp coefficient operations, none of which returns a value. Coefficients reads and writes
    /// one cell as a float, unlike the double Data accessors on the other interfaces. Being dual,
    /// its member order fixes the vtable layout.
    /// </summary>
    [ComImport, Guid("BDB98F37-2D6F-11D2-9A42-00A024D24BF2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWarpParameters
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RotateCoefficients([In] double Angle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void ResetCoefficients();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void ScaleCoefficients([In] double ScaleFactorX, [In] double ScaleFactorY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void ShearCoefficients([In] double ShearingFactorX, [In] double ShearingFactorY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void TranslateCoefficients([In] double DisplacementX, [In] double DisplacementY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void MapQuadrilateralToRectangle();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MapRectangleToQuadrilateral();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GenerateLUT();
        /// <summary>
        /// Setter and getter pair sharing DispId 12. The setter takes the new float value as
        /// retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(12)]
        void Coefficients([In] int X, [In] int Y, [In] float retval);
        [TypeLibFunc((short) 4), DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float Coefficients([In] int X, [In] int Y);
    }

    /// <summary>
    /// Error codes run from 1000 to 1021, each one more than the last. The first member, 1000, sits
    /// just below the first named error at 1001, so a code c falls in this set when 1000 &lt; c
    /// &lt;= 1021. For example, 1008 maps to errIndexOutOfBounds.
    /// </summary>
    public enum ImageProcessingErrorConstants
    {
        _errBeginningOfImageProcessingErrorCodes = 1000,
        errTooManyConstantSources = 1001,
        errAbsoluteValueConstantSources = 1002,
        errConstantDestination = 1003,
        errImageNotAllocated = 1004,
        errNotImplementedYet = 1005,
        errUnallocatedStructuringElement = 1006,
        errConstantsNotSupported = 1007,
        errIndexOutOfBounds = 1008,
        errInvalidProjectionAngle = 1009,
        errNoOperationRequested = 1010,
        errInvalidTransformLUTIndex = 1011,
        errInvalidSourceType = 1012,
        errInvalidWarpUserArrayDimension = 1013,
        errInvalidWarpUserArrayType = 1014,
        errInvalidWarpUserArraySize = 1015,
        errToIdempotenceUnavailable = 1016,
        errInvalidWhichLUTSpecified = 1017,
        errWatershedInvalidLattice = 1018,
        errPropertyNotSupportedOnRemoteSystem = 1019,
        errMethodNotSupportedOnRemoteSystem = 1020,
        errInvalidImageProcessingDrawParameter = 1021,
    }

    /// <summary>
    /// Creatable COM class: new ImageProcessingResultsClass() creates the object through the CLSID
    /// in its Guid attribute. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach it only through the interfaces it lists. Each extern method must keep the
    /// DispId of the matching IImageProcessingResults member.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("D2E80066-F749-11D1-9A30-00A024D24BF2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ImageProcessingResultsClass : IImageProcessingResults, ImageProcessingResults, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Item([In] int Index);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Get([In] ImpResultFieldConstants ResultField, [MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArray);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        [TypeLibFunc((short) 64), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declared as its own enum type, so passing impAny where a parameter of another enum type is
    /// expected needs an explicit cast.
    /// </summary>
    public enum ImpAnyConstants
    {
        impAny = 0x11000000
    }

    /// <summary>
    /// Band selectors: impAllBands is -1, with every bit set, and each other member is a single
    /// bit. impY, impU and impV reuse the values of impRed, impGreen and impBlue. As a result,
    /// Enum.ToString or a debugger may show either name for 8, 0x10 or 0x20, and one switch cannot
    /// have case labels for both names of a pair.
    /// </summary>
    public enum ImpBandConstants
    {
        impAllBands = -1,
        impRed = 8,
        impGreen = 0x10,
        impBlue = 0x20,
        impHue = 0x8000,
        impLuminance = 0x20000,
        impSaturation = 0x2000,
        impY = 8,
        impU = 0x10,
        impV = 0x20
    }
}
