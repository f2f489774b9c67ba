/*
 * Exposes, through COM interop, the transforms between coordinate systems of a calibration. Each
 * query names a reference system and a target system. It returns their relation as a matrix
 * object, an axis and angle, a quaternion, a translation, or three rotation angles in one of six
 * axis orders. ApplyTransformation and Copy take the same pair of systems but return nothing.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember together with DispId 0 on Transformations makes that property the value a
    /// late-bound caller gets when it reads the object itself. Vtable slots follow declaration
    /// order here as well.
    /// </summary>
    [ComImport, GuidAttribute("0941C3D9-B13E-41A0-80B9-140E51C3F8EF"), DefaultMember("Transformations"), TypeLibType(0x1040)]
    public interface ICalibrationCoordinateSystem
    {
        [DispId(0)]
        ICalibrationTransformations Transformations
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0), TypeLibFunc((short) 4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Index is a plain int, and this declaration sets no range for it. Operation selects what
        /// is done with the reference and target systems.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyTransformation([In] int Index, [In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In] CalCoordinateSystemOperationConstants Operation);
        /// <summary>
        /// Returns the matrix as an interface pointer, not as an array. The caller reads the
        /// elements through ICalibrationResultMatrix.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICalibrationResultMatrix GetHomogeneousMatrix([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICalibrationResultMatrix GetRotationMatrix([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem);
        /// <summary>
        /// The angle and the three axis components are returned through ref doubles. The caller
        /// must pass four variables and read them after the call.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRotationAxisAngle([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double Angle, [In, Out] ref double X, [Out, In] ref double Y, [Out, In] ref double Z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void GetRotationQuaternion([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double ScalarValue, [In, Out] ref double X, [Out, In] ref double Y, [Out, In] ref double Z);
        /// <summary>
        /// The ref outputs follow the axis order in the method name: here the first is Y, then X,
        /// then Z. In the declarations, [In, Out] and [Out, In] mean the same thing.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRotationYXZ([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double Y, [In, Out] ref double X, [Out, In] ref double Z);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTranslation([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double X, [In, Out] ref double Y, [Out, In] ref double Z);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void GetRotationYZX([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double Y, [In, Out] ref double Z, [Out, In] ref double X);
        /// <summary>
        /// Same rule as the other orderings: for XYZ the outputs are X, Y, Z. Picking the method
        /// whose name matches the order the caller needs decides which angle lands in which
        /// variable.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRotationXYZ([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double X, [In, Out] ref double Y, [Out, In] ref double Z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void GetRotationXZY([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double X, [In, Out] ref double Z, [Out, In] ref double Y);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRotationZXY([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double Z, [In, Out] ref double X, [Out, In] ref double Y);
        /// <summary>
        /// For ZYX the first ref output receives Z and the last receives X, the reverse of
        /// GetRotationXYZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void GetRotationZYX([In] CalCoordinateSystemConstants ReferenceCoordinateSystem, [In] CalCoordinateSystemConstants TargetCoordinateSystem, [In, Out] ref double Z, [In, Out] ref double Y, [Out, In] ref double X);
    }
}
