/*
 * Declares COM interop interfaces through which managed code reads OCR results and reads or writes
 * search-angle and character-target settings on native objects. None of them has a managed body.
 * Each member is marked InternalCall on a ComImport interface, so the runtime forwards every call
 * to the COM object behind the reference. Results go from IOCRResults, which exposes the whole
 * result and a Strings collection, down to single IOCRResultString entries and their Characters.
 * Strings cross the boundary as BSTRs, and untyped data crosses as VARIANTs.
 */
namespace Matrox.ActiveMIL.CharacterRecognition
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual and dispatchable flags, so callers may bind through the
    /// vtable or through IDispatch. For vtable calls each member's slot is its position in the
    /// declaration, so the members here must stay in the same order as in the native type library.
    /// </summary>
    [Guid("62780E60-3D7B-4FF1-9D44-8707309C2456"), TypeLibType((short) 0x1040), ComImport]
    public interface IOCRResultString
    {
        /// <summary>
        /// TypeLibFunc 0x400 marks this getter non-browsable, while the plain properties carry 4,
        /// the bindable flag. Neither flag changes how the call is marshaled.
        /// </summary>
        [DispId(1)]
        IOCRResultCharacters Characters { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        bool Valid { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(2)] get; }
        [DispId(3)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        double Score { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(4)] get; }
        [DispId(5)]
        double Angle { [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc((short) 4)] get; }
        [DispId(6)]
        double Length { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(6)] get; }
    }

    /// <summary>
    /// DefaultMember names Item, so languages with default-member support can index the collection
    /// directly. Item also carries DispId 0, the dispatch value member, for late-bound callers.
    /// </summary>
    [TypeLibType((short) 0x1040), DefaultMember("Item"), Guid("854CCD0A-74AD-46E5-8B21-C9B0D56D9581"), ComImport]
    public interface IOCRResultStrings : IEnumerable
    {
        /// <summary>
        /// Index is not range-checked here; the native object decides which values are valid, and a
        /// failing native call surfaces as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        IOCRResultString Item([In] int Index);
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, so foreach works over the collection. The new
        /// keyword hides IEnumerable.GetEnumerator so that this COM-bound member is the one called,
        /// and flag 0x40 hides it from browsers.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        string ValueWithoutSeparatorCharacters { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Top-level result object. Characters and Strings return nested result objects as interface
    /// pointers, and MilID gives an integer identifier supplied by the native side.
    /// </summary>
    [Guid("9F066AF1-BF48-11D1-8B56-0060972323A2"), TypeLibType((short) 0x1040), ComImport]
    public interface IOCRResults
    {
        [DispId(1)]
        IOCRResultCharacters Characters { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        bool Valid { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short) 4)] get; }
        [DispId(3)]
        string Value { [DispId(3), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        double Score { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        int MilID { [DispId(5), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// UserArray is passed by reference as a VARIANT, so the native side can write a new value
        /// into the caller's object. ResultType chooses which result is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Get([In] OCRResultTypeConstants ResultType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        [DispId(7)]
        IOCRResultStrings Strings { [TypeLibFunc((short) 0x400), DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        double Threshold { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(8)] get; }
        /// <summary>
        /// Works like Get, except that ResultTypeArray arrives as one VARIANT holding several
        /// result types. The values come back through the same single by-reference VARIANT.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMultiple([In, MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        /// <summary>
        /// The target is marshaled as an IDispatch pointer, so the argument must be a COM object
        /// that exposes dispatch, not an arbitrary managed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] OCRDrawResultsOperationConstants Operation);
    }

    /// <summary>
    /// Unlike the result interfaces, these settings objects have setters. Each setter shares its
    /// getter's DispId, as dispatch property get and put pairs do, and takes its value with the In
    /// direction only.
    /// </summary>
    [Guid("2F430093-F338-496A-988A-492CA7810966"), TypeLibType((short) 0x1040), ComImport]
    public interface IOCRSearchAngle
    {
        [DispId(1)]
        double Value { [DispId(1), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(2)]
        double NegativeDelta { [DispId(2), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        double PositiveDelta { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [TypeLibFunc((short) 4), DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    [Guid("9F066AF4-BF48-11D1-8B56-0060972323A2"), TypeLibType((short) 0x1040), ComImport]
    public interface IOCRTargetCharacter
    {
        [DispId(1)]
        double SizeX { [DispId(1), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(2)]
        double SizeY { [DispId(2), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc((short) 4), DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        double Spacing { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [TypeLibFunc((short) 4), DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        double AcceptanceThreshold { [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// InvalidSymbol is the only string member of this interface and crosses as a BSTR in both
        /// directions.
        /// </summary>
        [DispId(5)]
        string InvalidSymbol { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        double PositionVariationX { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4), DispId(6)] get; [TypeLibFunc((short) 4), DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(7)]
        double PositionVariationY { [DispId(7), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
