#pragma warning disable 1591

namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The CalibrationTransformation object is a collection of transformation objects.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("HomogeneousMatrix")]
    [Guid("52D08B29-0617-43E7-A272-E6823B5BC1C8")]
    public interface ICalibrationTransformation
    {
        #region COM Interface Property(ies)

        /// <summary>
        /// Gets homogeneous transformation matrix.
        /// </summary>
        [DispId(0)]
        ICalibrationMatrix HomogeneousMatrix
        {
            // DispId 0 makes HomogeneousMatrix the default member, matching the DefaultMember
            // attribute, so a bare reference to the object resolves here.
            [DispId(0)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets matrix representing the rotation component of the transformation.
        /// </summary>
        [DispId(1)]
        ICalibrationMatrix RotationMatrix
        {
            // The matrices are returned as COM interfaces, not copied arrays.
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the rotation component of the transformation.
        /// </summary>
        [DispId(2)]
        ICalibrationRotation Rotation
        {
            // Rotation returns its own object, whose setters write the rotation component of this
            // transformation.
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the x, y, and z coordinates of the translation component of the transformation.
        /// </summary>
        [DispId(3)]
        ICalibrationTranslation Translation
        {
            // Translation likewise returns an object whose X, Y and Z can be set.
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the type of transformation.
        /// </summary>
        [DispId(4)]
        CalTransformationTypeConstants TransformationType
        {
            // The type is read-only here; it is chosen when the transformation is created through
            // the collection's Add.
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        #endregion
    }
}

#pragma warning restore 1591
