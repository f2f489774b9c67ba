#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationResultsCalibrationPoses object represents the collection of calibration poses used for the calibration results.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E1DD602A-76A9-4BF5-BBD0-36D2A5CA7F82")]
    [DefaultMember("Item")]
    public interface ICalibrationResultsCalibrationPoses : System.Collections.IEnumerable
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
        /// Gets a calibration pose.
        /// </summary>
        /// <param name="Index">Index of the calibration pose to retrieve.
        /// This must be a value in the range <c>[0, Count - 1]</c>.</param>
        /// <returns>Calibration pose object corresponding to the passed index.</returns>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICalibrationResultsCalibrationPose Item([In] int Index);

        #endregion

        #region COM Interface Property(ies)

        /// <summary>
        /// Gets the number of calibration poses in the collection.
        /// </summary>
        [DispId(1)]
        int Count
        {
            // Valid indexes for Item run from zero to Count minus one; an empty collection reports
            // zero, and then no index is valid.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets average calibration pose global pixel error, in pixels.
        /// </summary>
        [DispId(2)]
        double GlobalAveragePixelError
        {
            // These error statistics belong to the whole collection rather than to any single
            // pose, so they are read here and not through Item.
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets maximum global pixel error, in pixels.
        /// </summary>
        [DispId(3)]
        double GlobalMaximumPixelError
        {
            // Pixel errors are in pixels, while the world errors below carry no unit in this
            // interface.
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets average calibration pose global world error.
        /// </summary>
        [DispId(4)]
        double GlobalAverageWorldError
        {
            // The world error average is distinct from the pixel error average at DispId 2; the
            // two are not interchangeable.
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets maximum global world error.
        /// </summary>
        [DispId(5)]
        double GlobalMaximumWorldError
        {
            // Dispatch id 5 must stay unique; the enumerator uses -4 and Item uses 0 as the
            // default member.
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        #endregion
    }
}

#pragma warning restore 1591
