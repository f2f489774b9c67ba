#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationResultsCalibrationPoseGrid object is used to retrieve some of the calibration grid parameters.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("955398E1-39F0-4157-9F16-9C850D98E2D9")]
    public interface ICalibrationResultsCalibrationPoseGrid
    {
        #region COM Interface Property(ies)

        /// <summary>
        /// Gets grid origin x-axis coordinate.
        /// </summary>
        [DispId(1)]
        double OriginX
        {
            // The accessor repeats the property's DispId because late-bound callers resolve the
            // getter by this number; the two must stay equal and unique within the interface.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets grid origin y-axis coordinate.
        /// </summary>
        [DispId(2)]
        double OriginY
        {
            // Dispatch ids follow declaration order here; renumbering or reordering members
            // changes what IDispatch callers reach.
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets number of rows in the grid.
        /// </summary>
        [DispId(3)]
        int NumberOfRows
        {
            // InternalCall leaves the body to the runtime's COM interop stub, so no managed
            // implementation may be added.
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets spacing between the grid rows.
        /// </summary>
        [DispId(4)]
        double RowSpacing
        {
            // FBindable marks the property as one whose changes the object may announce to bound
            // clients; it is read-only here.
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets number of columns in the grid.
        /// </summary>
        [DispId(5)]
        int NumberOfColumns
        {
            // The column count pairs with ColumnSpacing the same way the row count pairs with
            // RowSpacing.
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets spacing between the grid columns.
        /// </summary>
        [DispId(6)]
        double ColumnSpacing
        {
            // This is read-only through this interface; there is no setter to change the grid
            // after calibration.
            [DispId(6)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets type of grid used.
        /// </summary>
        [DispId(7)]
        CalCalibrationGridTypeConstants GridType
        {
            // The value comes back as the grid type enumeration, so a caller should handle members
            // it does not expect.
            [DispId(7)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        #endregion
    }
}

#pragma warning restore 1591
