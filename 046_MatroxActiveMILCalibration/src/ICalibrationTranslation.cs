#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationTranslation class object represents the translation component of a homogeneous transformation matrix.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("C2392951-A036-48ED-A559-6AEA7D6B4914")]
    public interface ICalibrationTranslation
    {
        #region COM Interface Property(ies)

        /// <summary>
        /// Gets or sets x-axis coordinate of the translation component of the transformation.
        /// </summary>
        [DispId(1)]
        double X
        {
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets y-axis coordinate of the translation component of the transformation.
        /// </summary>
        [DispId(2)]
        double Y
        {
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
        /// Gets or sets z-axis coordinate of the translation component of the transformation.
        /// </summary>
        [DispId(3)]
        double Z
        {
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
