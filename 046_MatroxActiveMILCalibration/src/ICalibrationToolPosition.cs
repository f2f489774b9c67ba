#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationToolPosition object represents the position of a tool.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A1592496-137D-11D3-AEC0-006008AB3788")]
    public interface ICalibrationToolPosition
    {
        #region COM Interface Property(ies)

        /// <summary>
        /// Gets or sets x-axis coordinate of the tool position.
        /// </summary>
        [DispId(1)]
        double X
        {
            // The getter and setter share DispId 1; a late-bound caller resolves both by that
            // number.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Values are passed in only, through the COM stub provided by InternalCall.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets y-axis coordinate of the tool position.
        /// </summary>
        [DispId(2)]
        double Y
        {
            // Each axis is its own property, so a full position update takes three separate calls.
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets z-axis coordinate of the tool position.
        /// </summary>
        [DispId(3)]
        double Z
        {
            // The Z accessors keep DispId 3, which must stay unique within this interface.
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        #endregion
    }
}

#pragma warning restore 1591
