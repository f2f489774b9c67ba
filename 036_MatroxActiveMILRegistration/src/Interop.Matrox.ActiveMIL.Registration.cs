/*
 * Declares managed views of COM interfaces for an image registration component, so that .NET code
 * can call it through runtime callable wrappers. IRegistrationControl carries settings,
 * allocation, calculation, file and stream persistence, coordinate conversion and mosaic
 * composition. It also returns RegistrationElements and RegistrationResults objects from two
 * properties. IRegistrationElements and IRegistrationResults index and enumerate entries, while
 * the element, warp and result interfaces act on single objects. IRegistrationEvents and the
 * trailing delegate share one parameterless void shape for ResultsModified. No member has a
 * managed body, so Guids, dispatch ids and declaration order must match the component.
 */
namespace Matrox.ActiveMIL.Registration
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>Interface IRegistrationControl</summary>
    [ComImport, TypeLibType((short) 0x1050), Guid("5FC4313D-560E-11DA-9BC5-00123F70602D")]
    public interface IRegistrationControl : IRegistration
    {
        /// <summary>
        /// Only a getter is declared, so managed callers can read this id but cannot assign it. The
        /// dispatch id on the accessor repeats the property's, and both must agree with the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int MilID {
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The put and get of one COM property appear here as two plain methods that share dispatch
        /// id 2, so callers write Name_Deprecated(value) and Name_Deprecated() instead of property
        /// syntax. The setter's argument keeps the name retval as declared. The interface has no
        /// InterfaceType attribute, so it is treated as dual. Early-bound calls therefore go
        /// through vtable slots taken from declaration order, and this pair and every later member
        /// must stay in sequence.
        /// </summary>
        [DispId(2), TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// The string result arrives as a BSTR, which the marshaler converts to a managed string
        /// and then frees.
        /// </summary>
        [TypeLibFunc((short) 0x440), DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();
        /// <summary>
        /// A read-write flag. By default, bool crosses COM interop as VARIANT_BOOL, so the
        /// component receives true and false in that form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool AutomaticAllocation { [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(4)]
        bool PropertyValidation { [System.Runtime.InteropServices.DispId(4)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(4)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(5)]
        bool IsAllocated {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The owner crosses as an IDispatch pointer in both directions. To type the returned
        /// wrapper further, the caller must cast it to an interop interface the object implements,
        /// which triggers a QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        System.Object OwnerSystem {
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [System.Runtime.InteropServices.DispId(7)]
        string OwnerSystemName {
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only. The result comes back as an interface pointer, which the caller receives as a
        /// runtime callable wrapper typed RegistrationResults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        RegistrationResults Results {
            [System.Runtime.InteropServices.DispId(8)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Allocate and Free do not use PreserveSig, so a failing HRESULT from the component is
        /// raised in managed code as an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Allocate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Free();
        /// <summary>
        /// The result arrives as a VARIANT unpacked to object. Its runtime type depends on what the
        /// component stores, so callers cast it according to the RegInquireAndControlConstants
        /// value they asked for.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] RegInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// The runtime's default conversion packs ControlValue into a VARIANT, so a boxed int,
        /// double, bool or string each becomes the matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Control([In] RegInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// C# compiles the default of 268435456 into each calling site, so a change here reaches
        /// callers only after they are rebuilt. The value is sent to the component unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Modified([In] int ModificationType = 268435456);
        /// <summary>
        /// Flagged hidden and non-browsable in the type library. These flags only affect tools that
        /// read type information and do not block calls from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        string ScriptText {
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A read-only object handed back as an IDispatch pointer, flagged hidden like ScriptText.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        System.Object Script {
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Every parameter has a default, so ShowPropertyPages() alone is a valid call. As with
        /// Modified, the default values are baked into callers at compile time.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertyPages([In] RegPropertyPagesConstants Pages = RegPropertyPagesConstants.regAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        /// <summary>
        /// The property name goes across as a BSTR exactly as typed, with no check on the managed
        /// side. The bool result is marshaled from VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x11)]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Accuracy, LocationDelta, MinimumOverlap, RegistrationType, TransformationType and
        /// ScoreType all follow one pattern: a bindable get and set under a single dispatch id,
        /// with values passed straight through to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x12)]
        RegAccuracyConstants Accuracy { [System.Runtime.InteropServices.DispId(0x12)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x12)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(0x13)]
        double LocationDelta { [System.Runtime.InteropServices.DispId(0x13)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x13)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        [System.Runtime.InteropServices.DispId(20)]
        double MinimumOverlap { [System.Runtime.InteropServices.DispId(20)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(20)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// Read-only. The result is returned as an interface pointer wrapped in
        /// RegistrationElements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x15)]
        RegistrationElements RegistrationElements {
            [System.Runtime.InteropServices.DispId(0x15)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [System.Runtime.InteropServices.DispId(0x16)]
        RegRegistrationTypeConstants RegistrationType { [System.Runtime.InteropServices.DispId(0x16)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x16)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// Takes a double version number, the same kind of argument SaveStream receives, and
        /// returns an int.
        /// </summary>
        [DispId(0x17), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
        int StreamSize([In] double Version);
        [System.Runtime.InteropServices.DispId(0x18)]
        RegTransformationTypeConstants TransformationType { [System.Runtime.InteropServices.DispId(0x18)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x18)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// A managed array passed here is converted by the runtime into a SAFEARRAY inside the
        /// VARIANT, so its element type must be one the runtime can place in a SAFEARRAY.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        void Calculate([In, MarshalAs(UnmanagedType.Struct)] object SourceObjectsArray);
        /// <summary>
        /// File names go across as BSTRs with no path checks on the managed side. Any failure
        /// HRESULT from the component surfaces as an exception.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// ArrayOfBytesOrFileName is an in/out VARIANT. Its current value is sent, and after the
        /// call the caller's variable holds whatever the component wrote back, which may be a
        /// different object from the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void LoadStream([MarshalAs(UnmanagedType.Struct), In, Out] ref object ArrayOfBytesOrFileName, [In] RegStreamTypeConstants StreamType);
        /// <summary>
        /// SaveStream follows the same in/out contract and adds a Version argument. Read the
        /// variable again after the call instead of keeping a reference to the value passed in.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] RegStreamTypeConstants StreamType, [In] double Version);
        /// <summary>
        /// ResultX and ResultY are in/out doubles: their current values are sent, and the converted
        /// point is read from those variables after return. Coordinate systems are passed as plain
        /// ints, with no enum check.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertCoordinate([In] int SourceCoordinateSystem, [In] int DestinationCoordinateSystem, [In] double X, [In] double Y, [In, Out] ref double ResultX, [In, Out] ref double ResultY);
        /// <summary>
        /// The list form takes the X and Y arrays as VARIANTs and writes the results into the two
        /// ref variables, which may be replaced with new arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void ConvertCoordinateList([In] int SourceCoordinateSystem, [In] int DestinationCoordinateSystem, [MarshalAs(UnmanagedType.Struct), In] object SourceArrayX, [MarshalAs(UnmanagedType.Struct), In] object SourceArrayY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultArrayY);
        /// <summary>
        /// The source images travel inside a VARIANT array. The destination must be an object that
        /// marshals as IDispatch.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        void ComposeMosaic([In, MarshalAs(UnmanagedType.Struct)] object SourceImagesArray, [In, MarshalAs(UnmanagedType.IDispatch)] object DestinationImage);
        [System.Runtime.InteropServices.DispId(0x21)]
        RegScoreTypeConstants ScoreType { [System.Runtime.InteropServices.DispId(0x21)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0x21)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// Takes no arguments. Its negative dispatch id is fixed by the component and must match it
        /// for late-bound calls to reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>Interface IRegistrationElement</summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("5FC43142-560E-11DA-9BC5-00123F70602D")]
    public interface IRegistrationElement
    {
        /// <summary>
        /// Control and Inquire mirror the VARIANT-based signatures on IRegistrationControl, but
        /// they act on the object this interface is obtained from.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Control([In] RegInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlValue);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] RegInquireAndControlConstants ParamToInquire);
    }

    /// <summary>Interface IRegistrationElementTarget</summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("5FC43144-560E-11DA-9BC5-00123F70602D")]
    public interface IRegistrationElementTarget
    {
        /// <summary>
        /// The source is passed as an IDispatch pointer, so any COM object exposing IDispatch
        /// marshals. TargetElementIndex defaults to 268435456, a value compiled into each caller.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In, MarshalAs(UnmanagedType.IDispatch)] object SourceRegistrationControlOrResults, [In] bool CopyCoordinateSystem, [In] int SourceElementIndex, [In] int TargetElementIndex = 268435456);
    }

    /// <summary>Interface IRegistrationElementTargetWarpParameters</summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("5FC4314A-560E-11DA-9BC5-00123F70602D")]
    public interface IRegistrationElementTargetWarpParameters
    {
        /// <summary>
        /// Coefficients is an indexed COM property split into a setter and a getter that share
        /// dispatch id 1. Both take X and Y as the index, and the setter's float comes last as
        /// newValue. Declaration order sets the vtable slots, so keep this pair together and in
        /// this order.
        /// </summary>
        [TypeLibFunc((short) 4), DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Coefficients([In] int X, [In] int Y, [In] float newValue);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        float Coefficients([In] int X, [In] int Y);
        /// <summary>
        /// ResetCoefficients and the Rotate, Scale, Shear and Translate methods below each act
        /// through one call taking doubles, whereas Coefficients reads or writes a single float
        /// entry.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetCoefficients();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void RotateCoefficients([In] double Angle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ScaleCoefficients([In] double ScaleFactorX, [In] double ScaleFactorY);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void ShearCoefficients([In] double ShearingFactorX, [In] double ShearingFactorY);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void TranslateCoefficients([In] double DisplacementX, [In] double DisplacementY);
    }

    /// <summary>Interface IRegistrationElements</summary>
    [TypeLibType((short) 0x1040), ComImport, DefaultMember("Item"), Guid("5FC43140-560E-11DA-9BC5-00123F70602D")]
    public interface IRegistrationElements : IEnumerable
    {
        /// <summary>
        /// Hides IEnumerable.GetEnumerator with a COM-backed version under the standard enumerator
        /// dispatch id -4. The custom marshaler adapts the returned COM enumerator to IEnumerator,
        /// which is what lets foreach walk this collection.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch id 0 marks Item as the default value member, matching DefaultMember("Item") on
        /// the interface. The int index is passed to the component without any check here.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RegistrationElement Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int Add();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void AddMultiple([In] int NumberOfElements);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Control([In] RegInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] RegInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// Remove takes the same kind of int index that Item uses. No bounds check happens on the
        /// managed side, so any range rule belongs to the component.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
    }

    /// <summary>Interface IRegistrationEvents</summary>
    [TypeLibType((short) 0x1000), ComImport, Guid("5FC4313E-560E-11DA-9BC5-00123F70602D"), InterfaceType((short) 2)]
    public interface IRegistrationEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning an HRESULT into an exception for this call.
        /// The method takes no arguments and returns nothing, the same shape as
        /// IRegistrationEvents_ResultsModifiedEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100), PreserveSig]
        void ResultsModified();
    }

    /// <summary>Interface IRegistrationResult</summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("5FC43150-560E-11DA-9BC5-00123F70602D")]
    public interface IRegistrationResult
    {
        /// <summary>
        /// Both matrices are read one float entry at a time, indexed by X and Y, so reading a full
        /// matrix takes one COM call per entry.
        /// </summary>
        [TypeLibFunc((short) 4), DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        float ReverseTransformationMatrix([In] int X, [In] int Y);
        [DispId(6), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)]
        float TransformationMatrix([In] int X, [In] int Y);
        /// <summary>
        /// The target is passed as an IDispatch pointer, and the RegDrawResultOperationConstants
        /// value in Operation is forwarded unchanged.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] RegDrawResultOperationConstants Operation);
    }

    /// <summary>Interface IRegistrationResults</summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("5FC4313A-560E-11DA-9BC5-00123F70602D"), DefaultMember("Item")]
    public interface IRegistrationResults : IEnumerable
    {
        /// <summary>
        /// Uses the same enumerator arrangement as IRegistrationElements: dispatch id -4 plus the
        /// custom marshaler give foreach support here.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the indexed entry through its interface pointer, wrapped as RegistrationResult.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RegistrationResult Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Draw([MarshalAs(UnmanagedType.IDispatch), In] object ImageOrGraphicContext, [In] RegDrawResultsOperationConstants Operation);
        /// <summary>
        /// UserArray is an in/out VARIANT. The caller's variable is sent, and the component may
        /// then replace it with whatever it writes for the requested ResultType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Get([In] RegResultTypeConstants ResultType, [MarshalAs(UnmanagedType.Struct), In, Out] ref object UserArray);
        /// <summary>
        /// Load, Save, LoadStream, SaveStream, StreamSize, Control and Inquire repeat the
        /// signatures of the same-named IRegistrationControl members, under this interface's own
        /// dispatch ids.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void LoadStream([MarshalAs(UnmanagedType.Struct), In, Out] ref object ArrayOfBytesOrFileName, [In] RegStreamTypeConstants StreamType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] RegStreamTypeConstants StreamType, [In] double Version);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(13)]
        int StreamSize([In] double Version);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Control([In] RegInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] RegInquireAndControlConstants ParamToInquire);
    }

    /// <summary>Delegate IRegistrationEvents_ResultsModifiedEventHandler</summary>
    [ComVisible(false)]
    public delegate void IRegistrationEvents_ResultsModifiedEventHandler();
}
