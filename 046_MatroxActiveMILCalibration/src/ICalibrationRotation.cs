#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationRotation object represents the rotation component of a homogeneous transformation matrix.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("439C5D41-683B-43CB-A664-3A990378E6A4")]
    public interface ICalibrationRotation
    {
        #region COM Interface Property(ies)

        /// <summary>
        /// Gets or sets the rotation angle of the transformation.
        /// </summary>
        [DispId(1)]
        double Angle
        {
            // Each accessor repeats the property's DispId; the getter and setter must share it so
            // both reach the same dispatch member.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter takes its value as an input-only parameter, so nothing is marshalled back
            // to the caller.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets value of the rotation component of the transformation.
        /// </summary>
        [DispId(2)]
        double ScalarValue
        {
            // Dispatch ids 1 through 5 are fixed by declaration order; renumbering breaks
            // late-bound callers.
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter is implemented by the COM object through InternalCall; a managed body
            // cannot be supplied.
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets the x-axis component of the rotation vector of the transformation.
        /// </summary>
        [DispId(3)]
        double X
        {
            // X, Y and Z together form the rotation vector, alongside Angle and ScalarValue.
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Writing one component is a separate dispatch call from writing the others.
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets the y-axis component of the rotation vector of the transformation.
        /// </summary>
        [DispId(4)]
        double Y
        {
            // The getter and setter share DispId 4 and must stay paired.
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gets or sets the z-axis component of the rotation vector of the transformation.
        /// </summary>
        [DispId(5)]
        double Z
        {
            // The Z accessors use DispId 5, the last id on this interface.
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        #endregion
    }
}

#pragma warning restore 1591
