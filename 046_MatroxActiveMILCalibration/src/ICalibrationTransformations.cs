#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationTransformations class object represents the collection of transformations used for a calibration.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("CC1E9655-09DA-44FF-9F88-4873E54C2300")]
    [DefaultMember("Item")]
    public interface ICalibrationTransformations : System.Collections.IEnumerable
    {
        #region COM Interface Method(s)

        /// <summary>
        /// Gets the enumeration object.
        /// </summary>
        /// <returns>A new enumerator.</returns>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Gets transformation component object.
        /// </summary>
        /// <param name="Index">Index of transformation to retrieve.
        /// This must be a value in the range <c>[0, Count - 1]</c>.</param>
        /// <returns>Requested transformation component object.</returns>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICalibrationTransformation Item([In] int Index);

        #endregion

        #region COM Interface Property(ies)

        /// <summary>
        /// Gets the number of transformation components in the collection.
        /// </summary>
        [DispId(1)]
        int Count
        {
            // Count bounds the indexes accepted by Item and Remove; valid indexes run from zero to
            // Count minus one.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        #endregion

        #region COM Interface Method(s)

        /// <summary>
        /// Adds a transformation component.
        /// </summary>
        /// <param name="TransformationType">Type of a transformation component to add.</param>
        /// <returns>Index of a new transformation component.</returns>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In] CalTransformationTypeConstants TransformationType);

        /// <summary>
        /// Removes the transformation.
        /// </summary>
        /// <param name="Index">Index of a transformation component to remove.</param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        #endregion
    }
}

#pragma warning restore 1591
