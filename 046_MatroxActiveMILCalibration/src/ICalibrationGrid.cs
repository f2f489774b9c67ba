/*
 * Declares the COM interface for the grid used in calibration. It holds the origin coordinates,
 * the row and column counts with their spacings, a calibration method, a corner hint point and a
 * grid type, each readable and writable through interop. The counts are int, while positions and
 * spacings are double, so only the latter accept fractional values.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As with the other imported interfaces, the Guid must match the native interface, and vtable
    /// slots follow declaration order. Members must not be reordered.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("A1592494-137D-11D3-AEC0-006008AB3788")]
    public interface ICalibrationGrid
    {
        /// <summary>
        /// X and Y of the origin are separate properties. Moving the origin takes two calls, and
        /// between them the native object holds the new X with the old Y.
        /// </summary>
        [DispId(1)]
        double OriginX
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        [DispId(2)]
        double OriginY
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(2)]
            [param: In]
            set;
        }
        /// <summary>
        /// An integer count. This declaration sets no lower bound, so zero or negative values reach
        /// the native side unchanged, and any check happens there.
        /// </summary>
        [DispId(3)]
        int NumberOfRows
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        [DispId(4)]
        double RowSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        /// <summary>
        /// Same as NumberOfRows. The two counts are set separately, so a row and column change
        /// takes two interop calls.
        /// </summary>
        [DispId(5)]
        int NumberOfColumns
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(5)]
            [param: In]
            set;
        }
        [DispId(6)]
        double ColumnSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(6)]
            [param: In]
            set;
        }
        /// <summary>
        /// Enum values cross as their underlying integers, so the marshaler does not reject a
        /// number outside CalCalibrationMethodConstants.
        /// </summary>
        [DispId(7)]
        CalCalibrationMethodConstants CalibrationMethod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        /// <summary>
        /// The hint point is split across CornerHintX and CornerHintY in the same way as the
        /// origin, so setting it fully takes two calls.
        /// </summary>
        [DispId(8)]
        double CornerHintX
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
        [DispId(9)]
        double CornerHintY
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc((short) 4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(9)]
            [param: In]
            set;
        }
        /// <summary>
        /// The grid type is an enum that also crosses as an integer, and any value check is done by
        /// the native object.
        /// </summary>
        [DispId(10)]
        CalCalibrationGridTypeConstants GridType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4), DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10), TypeLibFunc((short) 4)]
            [param: In]
            set;
        }
    }
}
