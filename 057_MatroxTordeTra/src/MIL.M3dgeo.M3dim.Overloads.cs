#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Matrox.TordeTra.Utilities;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Global warpped class
    /// </summary>
    public partial class MIL
    {
        /// <summary>
        /// Enable feature name support
        /// </summary>
        public const long M_FEATURE_NAME = 131072;
        /// <summary>
        /// Enable feature type support
        /// </summary>
        public const long M_FEATURE_TYPE = 262144;
        /// <summary>
        /// Enable feature visibility support
        /// </summary>
        public const long M_FEATURE_VISIBILITY = 524288;
        /// <summary>
        /// Enables the packed output mode: return the values in the order (x, y, z, x, y, z, x, y, z,...). Note that when MIL_FEATURE_NAME is used, the points data will still be ordered as mentioned but the feature names won't be.
        /// </summary>
        public const int M_PACKED = 131072;

        #region M3dgeoEvalCurve

        /// <summary>
        /// Evaluates some curves to a specific interpolation type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source curves to evaluate.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="SrcCoordArrayPtr">The value of the parameter at that point.</param>
        /// <param name="Dst1CoordArrayPtr">First dimension around which the result must be returned.</param>
        /// <param name="Dst2CoordArrayPtr">Second dimension around which the result must be returned.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalCurve(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<double> SrcCoordArrayPtr, out IList<double> Dst1CoordArrayPtr, IntPtr Dst2CoordArrayPtr, long ControlFlag)
        {
            // The destination array is sized by the wrapper before the native call, so the native
            // side writes into at most this many elements. ToArray makes a new array from the list
            // on every call.
            double[] val1 = new double[(long)determineSize(Operation, NumPoints, (MIL_INT)SrcCoordArrayPtr.Count)];
            // The return value is passed back from the native call unchanged. The second
            // destination stays the caller's raw pointer.
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalCurve(Geometry3dgeoId.id, Operation, NumPoints.value, SrcCoordArrayPtr.ToArray(), val1, Dst2CoordArrayPtr, ControlFlag);
            Dst1CoordArrayPtr = val1;
            return retVal;
        }

        /// <summary>
        /// Evaluates some curves to a specific interpolation type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source curves to evaluate.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="SrcCoordArrayPtr">The value of the parameter at that point.</param>
        /// <param name="Dst1CoordArrayPtr">First dimension around which the result must be returned.</param>
        /// <param name="Dst2CoordArrayPtr">Second dimension around which the result must be returned.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalCurve(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<float> SrcCoordArrayPtr, out IList<float> Dst1CoordArrayPtr, out IList<float> Dst2CoordArrayPtr, long ControlFlag)
        {
            // One size serves both destinations, so both receive arrays of the same length.
            MIL_INT size = determineSize(Operation, NumPoints, (MIL_INT)SrcCoordArrayPtr.Count);
            float[] val1 = new float[(long)size];
            float[] val2 = new float[(long)size];
            // The native call fills val1 and val2 in place, and they are handed out only after it
            // returns.
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalCurve(Geometry3dgeoId.id, Operation, NumPoints.value, SrcCoordArrayPtr.ToArray(), val1, val2, ControlFlag);
            Dst1CoordArrayPtr = val1;
            Dst2CoordArrayPtr = val2;
            return retVal;
        }

        /// <summary>
        /// Evaluates some curves to a specific interpolation type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source curves to evaluate.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="SrcCoordArrayPtr">The value of the parameter at that point.</param>
        /// <param name="Dst1CoordArrayPtr">First dimension around which the result must be returned.</param>
        /// <param name="Dst2CoordArrayPtr">Second dimension around which the result must be returned.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalCurve(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<float> SrcCoordArrayPtr, out IList<float> Dst1CoordArrayPtr, IntPtr Dst2CoordArrayPtr, long ControlFlag)
        {
            // Same sizing as the double overload. Only the first destination is managed here.
            float[] val1 = new float[(long)determineSize(Operation, NumPoints, (MIL_INT)SrcCoordArrayPtr.Count)];
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalCurve(Geometry3dgeoId.id, Operation, NumPoints.value, SrcCoordArrayPtr.ToArray(), val1, Dst2CoordArrayPtr, ControlFlag);
            Dst1CoordArrayPtr = val1;
            return retVal;
        }

        /// <summary>
        /// Computes how many elements the destination array of M3dgeoEvalCurve needs from the
        /// operation flags, the requested point count and the source element count. The
        /// feature-name bit counts in both tests, so it both divides the source count by three and
        /// triples the result. Examples: no feature bits, Count 10, NumPoints 4 gives 4.
        /// M_FEATURE_NAME, Count 30, NumPoints 4 gives 30 / 3 = 10, capped to 4, times 3 = 12.
        /// M_FEATURE_TYPE alone, Count 30, NumPoints 20 gives 10. M_FEATURE_VISIBILITY alone, Count
        /// 5, NumPoints 20 gives 15.
        /// </summary>
        private static MIL_INT determineSize(long Operation, MIL_INT NumPoints, MIL_INT Count)
        {
            // Either bit means the source list holds three values per point, so the usable point
            // count is a third of its length.
            bool IsTypeMode = (Operation & M_FEATURE_NAME) == M_FEATURE_NAME || (Operation & M_FEATURE_TYPE) == M_FEATURE_TYPE;
            // Either bit means each result point takes three elements in the destination.
            bool IsVisibilityMode = (Operation & M_FEATURE_NAME) == M_FEATURE_NAME || (Operation & M_FEATURE_VISIBILITY) == M_FEATURE_VISIBILITY;
            MIL_INT TmpMaxPoints;
            if (IsTypeMode)
            {
                // Integer division drops a trailing partial triple, so a count of 31 still gives
                // 10 points.
                TmpMaxPoints = Count / 3;
            }
            else
            {
                TmpMaxPoints = Count;
            }
            // The result never exceeds NumPoints, even when the source list is longer. A zero or
            // negative NumPoints therefore yields a size of zero or less.
            if (TmpMaxPoints > NumPoints)
            {
                TmpMaxPoints = NumPoints;
            }

            MIL_INT DstUserArrayPtrSize;
            if (IsVisibilityMode)
            {
                // This multiply happens after the cap, so the tripled size is bounded by 3 *
                // NumPoints.
                DstUserArrayPtrSize = TmpMaxPoints * 3;
            }
            else
            {
                DstUserArrayPtrSize = TmpMaxPoints;
            }

            return DstUserArrayPtrSize;
        }

        #endregion

        #region M3dgeoEvalSurface

        /// <summary>
        /// Evaluates a surface to a specific surface type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source surfaces.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="Src1CoordArrayPtr">The coordinates to evaluate in the first dimension.</param>
        /// <param name="Src2CoordArrayPtr">The coordinates to evaluate in the second dimension.</param>
        /// <param name="DstCoordArrayPtr">DstCoordArrayPtr is preallocated based on the operation to execute.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalSurface(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<double> Src1CoordArrayPtr, IList<double> Src2CoordArrayPtr, out IList<double> DstCoordArrayPtr, long ControlFlag)
        {
            // The size comes from the length of Src1 alone. Src2 is copied as it is and its length
            // plays no part in the sizing.
            double[] val1 = new double[(long)DetermineSize(Operation, NumPoints, (MIL_INT)Src1CoordArrayPtr.Count)];
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalSurface(Geometry3dgeoId.id, Operation, NumPoints.value, Src1CoordArrayPtr.ToArray(), Src2CoordArrayPtr.ToArray(), val1, ControlFlag);
            DstCoordArrayPtr = val1;
            return retVal;
        }

        /// <summary>
        /// Evaluates a surface to a specific surface type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source surfaces.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="Src1CoordArrayPtr">The coordinates to evaluate in the first dimension.</param>
        /// <param name="Src2CoordArrayPtr">The coordinates to evaluate in the second dimension.</param>
        /// <param name="DstCoordArrayPtr">DstCoordArrayPtr is preallocated based on the operation to execute.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalSurface(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<double> Src1CoordArrayPtr, IntPtr Src2CoordArrayPtr, out IList<double> DstCoordArrayPtr, long ControlFlag)
        {
            // The second source is passed as a raw pointer, so only Src1 is counted and copied.
            double[] val1 = new double[(long)DetermineSize(Operation, NumPoints, (MIL_INT)Src1CoordArrayPtr.Count)];
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalSurface(Geometry3dgeoId.id, Operation, NumPoints.value, Src1CoordArrayPtr.ToArray(), Src2CoordArrayPtr, val1, ControlFlag);
            DstCoordArrayPtr = val1;
            return retVal;
        }

        /// <summary>
        /// Evaluates a surface to a specific surface type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source surfaces.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="Src1CoordArrayPtr">The coordinates to evaluate in the first dimension.</param>
        /// <param name="Src2CoordArrayPtr">The coordinates to evaluate in the second dimension.</param>
        /// <param name="DstCoordArrayPtr">DstCoordArrayPtr is preallocated based on the operation to execute.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalSurface(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<float> Src1CoordArrayPtr, IList<float> Src2CoordArrayPtr, out IList<float> DstCoordArrayPtr, long ControlFlag)
        {
            // Float version of the managed two-list overload. The sizing rule is the same.
            float[] val1 = new float[(long)DetermineSize(Operation, NumPoints, (MIL_INT)Src1CoordArrayPtr.Count)];
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalSurface(Geometry3dgeoId.id, Operation, NumPoints.value, Src1CoordArrayPtr.ToArray(), Src2CoordArrayPtr.ToArray(), val1, ControlFlag);
            DstCoordArrayPtr = val1;
            return retVal;
        }

        /// <summary>
        /// Evaluates a surface to a specific surface type.
        /// </summary>
        /// <param name="Geometry3dgeoId">The source surfaces.</param>
        /// <param name="Operation">Evaluation operation to be defined as shown below.</param>
        /// <param name="NumPoints">The number of points in the Src1CoordArrayPtr and Dst1CoordArrayPtr.</param>
        /// <param name="Src1CoordArrayPtr">The coordinates to evaluate in the first dimension.</param>
        /// <param name="Src2CoordArrayPtr">The coordinates to evaluate in the second dimension.</param>
        /// <param name="DstCoordArrayPtr">DstCoordArrayPtr is preallocated based on the operation to execute.</param>
        /// <param name="ControlFlag">Reserved parameter, set this parameter to M_NULL.</param>
        /// <returns>
        /// The size of DstCoordArrayPtr.
        /// </returns>
        public static MIL_INT M3dgeoEvalSurface(MIL_ID Geometry3dgeoId, long Operation, MIL_INT NumPoints, IList<float> Src1CoordArrayPtr, IntPtr Src2CoordArrayPtr, out IList<float> DstCoordArrayPtr, long ControlFlag)
        {
            // Float version with a raw second source pointer. Only Src1 sets the size.
            float[] val1 = new float[(long)DetermineSize(Operation, NumPoints, (MIL_INT)Src1CoordArrayPtr.Count)];
            MIL_INT retVal = (MIL_INT)MILRaw.M3dgeoEvalSurface(Geometry3dgeoId.id, Operation, NumPoints.value, Src1CoordArrayPtr.ToArray(), Src2CoordArrayPtr, val1, ControlFlag);
            DstCoordArrayPtr = val1;
            return retVal;
        }

        /// <summary>
        /// Same sizing rule as determineSize, used by the surface overloads and applied to the
        /// length of the first source list only. Example: M_FEATURE_NAME with Src1 of 12 values and
        /// NumPoints 10 gives 12 / 3 = 4 points and 12 destination elements.
        /// </summary>
        private static MIL_INT DetermineSize(long Operation, MIL_INT NumPoints, MIL_INT Count)
        {
            bool IsTypeMode = (Operation & M_FEATURE_NAME) == M_FEATURE_NAME || (Operation & M_FEATURE_TYPE) == M_FEATURE_TYPE;
            bool IsVisibilityMode = (Operation & M_FEATURE_NAME) == M_FEATURE_NAME || (Operation & M_FEATURE_VISIBILITY) == M_FEATURE_VISIBILITY;
            MIL_INT TmpMaxPoints;
            if (IsTypeMode)
            {
                // Integer division drops any trailing values that do not form a full triple.
                TmpMaxPoints = Count / 3;
            }
            else
            {
                TmpMaxPoints = Count;
            }
            // Caps the count at NumPoints, whichever of the two is smaller wins.
            if (TmpMaxPoints > NumPoints)
            {
                TmpMaxPoints = NumPoints;
            }

            MIL_INT DstUserArrayPtrSize;
            if (IsVisibilityMode)
            {
                // The tripling comes after the cap, so the result is at most 3 * NumPoints.
                DstUserArrayPtrSize = TmpMaxPoints * 3;
            }
            else
            {
                DstUserArrayPtrSize = TmpMaxPoints;
            }

            return DstUserArrayPtrSize;
        }

        #endregion

        #region M3dgeoInquire

        /// <summary>
        /// Inquires a 3d geometric model parameter.
        /// </summary>
        /// <param name="GeometryOrMatrix3dgeoId">Identifier of the geometry or matrix to inquire, or the free geometry list to inquire.</param>
        /// <param name="InquireType">Inquire type (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in <c>InquireType</c>.
        /// </returns>
        public static double M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long InquireType, out IList<double> UserVarPtr)
        {
            // Sizing and the native calls are handed to the auto-resize helper. The two
            // M3dgeoInquire method groups resolve to the overloads that match the delegate types
            // the helper expects, and the name string labels its error reports.
            return InquireUtilities.AutoResizeInquire_double(GeometryOrMatrix3dgeoId, InquireType, out UserVarPtr, M3dgeoInquire, M3dgeoInquire, "M3dgeoInquire", true);
        }

        /// <summary>
        /// Inquires a 3d geometric model parameter.
        /// </summary>
        /// <param name="GeometryOrMatrix3dgeoId">Identifier of the geometry or matrix to inquire, or the free geometry list to inquire.</param>
        /// <param name="InquireType">Inquire type (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in <c>InquireType</c>.
        /// </returns>
        public static double M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long InquireType, out IList<float> UserVarPtr)
        {
            // Same helper as the double overload, with a float result list.
            return InquireUtilities.AutoResizeInquire_double(GeometryOrMatrix3dgeoId, InquireType, out UserVarPtr, M3dgeoInquire, M3dgeoInquire, "M3dgeoInquire", true);
        }

        /// <summary>
        /// Inquires a 3d geometric model parameter.
        /// </summary>
        /// <param name="GeometryOrMatrix3dgeoId">Identifier of the geometry or matrix to inquire, or the free geometry list to inquire.</param>
        /// <param name="InquireType">Inquire type (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in <c>InquireType</c>.
        /// </returns>
        public static double M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long InquireType, out IList<int> UserVarPtr)
        {
            // Same helper, with an int result list.
            return InquireUtilities.AutoResizeInquire_double(GeometryOrMatrix3dgeoId, InquireType, out UserVarPtr, M3dgeoInquire, M3dgeoInquire, "M3dgeoInquire", true);
        }

        /// <summary>
        /// Inquires a 3d geometric model parameter.
        /// </summary>
        /// <param name="GeometryOrMatrix3dgeoId">Identifier of the geometry or matrix to inquire, or the free geometry list to inquire.</param>
        /// <param name="InquireType">Inquire type (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in <c>InquireType</c>.
        /// </returns>
        public static double M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long InquireType, out IList<long> UserVarPtr)
        {
            // Same helper, with a long result list.
            return InquireUtilities.AutoResizeInquire_double(GeometryOrMatrix3dgeoId, InquireType, out UserVarPtr, M3dgeoInquire, M3dgeoInquire, "M3dgeoInquire", true);
        }

        /// <summary>
        /// Inquires a 3d geometric model parameter.
        /// </summary>
        /// <param name="GeometryOrMatrix3dgeoId">Identifier of the geometry or matrix to inquire, or the free geometry list to inquire.</param>
        /// <param name="InquireType">Inquire type (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in <c>InquireType</c>.
        /// </returns>
        public static double M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long InquireType, out IList<MIL_INT> UserVarPtr)
        {
            // Same helper, with a MIL_INT result list.
            return InquireUtilities.AutoResizeInquire_double(GeometryOrMatrix3dgeoId, InquireType, out UserVarPtr, M3dgeoInquire, M3dgeoInquire, "M3dgeoInquire", true);
        }

        #endregion

        #region M3dgeoMatrixGet

        /// <summary>
        /// Gets a geometry or identity 3D matrix.
        /// </summary>
        /// <param name="Matrix3dgeoId">Identifier of the 3d geometric matrix.</param>
        /// <param name="GetType">
        /// Type of matrix to get.
        /// 
        /// Valid values: 
        /// M_INVERSE 
        /// M_IDENTITY 
        /// M_TRANSLATION 
        /// M_NORMAL 
        /// M_ORIENTATION 
        /// M_SCALE
        /// </param>
        /// <param name="UserArrayPtr">Returned user matrix.</param>
        public static void M3dgeoMatrixGet(MIL_ID Matrix3dgeoId, long GetType, out IList<double> UserArrayPtr)
        {
            // A fixed 16-element buffer receives the matrix, whatever GetType is. The native call
            // writes into it before it is handed out.
            double[] val1 = new double[16];
            MILRaw.M3dgeoMatrixGet(Matrix3dgeoId.id, GetType, val1);
            UserArrayPtr = val1;
        }

        /// <summary>
        /// Gets a geometry or identity 3D matrix.
        /// </summary>
        /// <param name="Matrix3dgeoId">Identifier of the 3d geometric matrix.</param>
        /// <param name="GetType">
        /// Type of matrix to get.
        /// 
        /// Valid values: 
        /// M_INVERSE 
        /// M_IDENTITY 
        /// M_TRANSLATION 
        /// M_NORMAL 
        /// M_ORIENTATION 
        /// M_SCALE
        /// </param>
        /// <param name="UserArrayPtr">Returned user matrix.</param>
        public static void M3dgeoMatrixGet(MIL_ID Matrix3dgeoId, long GetType, out IList<float> UserArrayPtr)
        {
            // Float version of the fixed 16-element matrix buffer.
            float[] val1 = new float[16];
            MILRaw.M3dgeoMatrixGet(Matrix3dgeoId.id, GetType, val1);
            UserArrayPtr = val1;
        }

        #endregion

        #region M3dgraInquire

        /// <summary>
        /// Inquires graphic list label parameters.
        /// </summary>
        /// <param name="IList3dgraId">3D graphic list identifier.</param>
        /// <param name="Label">graphic label index. Specify M_ALL_LABELS to apply to all labels.</param>
        /// <param name="InquireType">The type of inquire to perform (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in `InquireType`.
        /// </returns>
        public static long M3dgraInquire(MIL_ID IList3dgraId, long Label, long InquireType, StringBuilder UserVarPtr)
        {
            // The first inquire only reports the required size in SizeByte. The constant added to
            // InquireType selects that size query, so it must not change independently of the
            // native API.
            MIL_INT SizeByte = 0;
            long retVal = M3dgraInquire(IList3dgraId, Label, InquireType + 5497558138880L, ref SizeByte);
            // When the size is zero or negative the string query is skipped and the builder is
            // left as the caller passed it. Only the size-query result is returned.
            if (SizeByte > 0)
            {
                // Capacity is reserved before the native call writes into the builder. The cast to
                // int assumes the size fits in an int.
                UserVarPtr.EnsureCapacity((int)SizeByte);

                // The registration and the error check bracket the raw call, so any error it
                // raises is reported under the M3dgraInquire name. Keep other native calls out of
                // this span.
                MILExceptionHandler.RegisterMILCall();
                MILRaw.M3dgraInquire(IList3dgraId.id, Label, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("M3dgraInquire");
            }
            return retVal;
        }

        /// <summary>
        /// Inquires graphic list label parameters.
        /// </summary>
        /// <param name="IList3dgraId">3D graphic list identifier.</param>
        /// <param name="Label">graphic label index. Specify M_ALL_LABELS to apply to all labels.</param>
        /// <param name="InquireType">The type of inquire to perform (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in `InquireType`.
        /// </returns>
        public static long M3dgraInquire(MIL_ID IList3dgraId, long Label, long InquireType, out IList<double> UserVarPtr)
        {
            // List results go through the auto-resize helper, which works with the label argument
            // and a long return.
            return InquireUtilities.AutoResizeInquire_long(IList3dgraId, Label, InquireType, out UserVarPtr, M3dgraInquire, M3dgraInquire, "M3dgraInquire", true);
        }

        /// <summary>
        /// Inquires graphic list label parameters.
        /// </summary>
        /// <param name="IList3dgraId">3D graphic list identifier.</param>
        /// <param name="Label">graphic label index. Specify M_ALL_LABELS to apply to all labels.</param>
        /// <param name="InquireType">The type of inquire to perform (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in `InquireType`.
        /// </returns>
        public static long M3dgraInquire(MIL_ID IList3dgraId, long Label, long InquireType, out IList<float> UserVarPtr)
        {
            // Same helper, with a float result list.
            return InquireUtilities.AutoResizeInquire_long(IList3dgraId, Label, InquireType, out UserVarPtr, M3dgraInquire, M3dgraInquire, "M3dgraInquire", true);
        }

        /// <summary>
        /// Inquires graphic list label parameters.
        /// </summary>
        /// <param name="IList3dgraId">3D graphic list identifier.</param>
        /// <param name="Label">graphic label index. Specify M_ALL_LABELS to apply to all labels.</param>
        /// <param name="InquireType">The type of inquire to perform (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in `InquireType`.
        /// </returns>
        public static long M3dgraInquire(MIL_ID IList3dgraId, long Label, long InquireType, out IList<int> UserVarPtr)
        {
            // Same helper, with an int result list.
            return InquireUtilities.AutoResizeInquire_long(IList3dgraId, Label, InquireType, out UserVarPtr, M3dgraInquire, M3dgraInquire, "M3dgraInquire", true);
        }

        /// <summary>
        /// Inquires graphic list label parameters.
        /// </summary>
        /// <param name="IList3dgraId">3D graphic list identifier.</param>
        /// <param name="Label">graphic label index. Specify M_ALL_LABELS to apply to all labels.</param>
        /// <param name="InquireType">The type of inquire to perform (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in `InquireType`.
        /// </returns>
        public static long M3dgraInquire(MIL_ID IList3dgraId, long Label, long InquireType, out IList<long> UserVarPtr)
        {
            // Same helper, with a long result list.
            return InquireUtilities.AutoResizeInquire_long(IList3dgraId, Label, InquireType, out UserVarPtr, M3dgraInquire, M3dgraInquire, "M3dgraInquire", true);
        }

        /// <summary>
        /// Inquires graphic list label parameters.
        /// </summary>
        /// <param name="IList3dgraId">3D graphic list identifier.</param>
        /// <param name="Label">graphic label index. Specify M_ALL_LABELS to apply to all labels.</param>
        /// <param name="InquireType">The type of inquire to perform (see below).</param>
        /// <param name="UserVarPtr">Pointer to the variable that receives the inquired information.</param>
        /// <returns>
        /// The result depends on the inquire specified in `InquireType`.
        /// </returns>
        public static long M3dgraInquire(MIL_ID IList3dgraId, long Label, long InquireType, out IList<MIL_INT> UserVarPtr)
        {
            // Same helper, with a MIL_INT result list.
            return InquireUtilities.AutoResizeInquire_long(IList3dgraId, Label, InquireType, out UserVarPtr, M3dgraInquire, M3dgraInquire, "M3dgraInquire", true);
        }

        #endregion

        #region M3dimGet

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<double> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            // Managed first array with raw pointers for the other two. The work is done by the
            // shared vector routine with the matching raw M3dimGet delegate.
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<double> dstCoord1OrPackedArrayPtr, out IList<double> dstCoord2ArrayPtr, out IList<double> dstCoord3ArrayPtr)
        {
            // All three outputs are managed arrays, allocated and sized by M3dimGetVector.
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<float> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<float> dstCoord1OrPackedArrayPtr, out IList<float> dstCoord2ArrayPtr, out IList<float> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<uint> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<uint> dstCoord1OrPackedArrayPtr, out IList<uint> dstCoord2ArrayPtr, out IList<uint> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<int> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<int> dstCoord1OrPackedArrayPtr, out IList<int> dstCoord2ArrayPtr, out IList<int> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<ushort> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<ushort> dstCoord1OrPackedArrayPtr, out IList<ushort> dstCoord2ArrayPtr, out IList<ushort> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<short> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<short> dstCoord1OrPackedArrayPtr, out IList<short> dstCoord2ArrayPtr, out IList<short> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<byte> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<byte> dstCoord1OrPackedArrayPtr, out IList<byte> dstCoord2ArrayPtr, out IList<byte> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<sbyte> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, dstCoord2ArrayPtr, dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="containerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="arraySize">Maximum size of the output arrays.</param>
        /// <param name="options">.</param>
        /// <param name="dstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="dstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="dstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGet(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<sbyte> dstCoord1OrPackedArrayPtr, out IList<sbyte> dstCoord2ArrayPtr, out IList<sbyte> dstCoord3ArrayPtr)
        {
            return M3dimGetVector(containerOrImageBufId, component, arraySize, options, out dstCoord1OrPackedArrayPtr, out dstCoord2ArrayPtr, out dstCoord3ArrayPtr, M3dimGet);
        }

        /// <summary>
        /// Shared body of the M3dimGet overloads. It queries the element count, allocates the
        /// arrays and fills them through the delegate, so every element type follows the same
        /// sizing rule.
        /// </summary>
        private static MIL_INT M3dimGetVector<T>(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<T> dstCoord1OrPackedArrayPtr, out IList<T> dstCoord2ArrayPtr, out IList<T> dstCoord3ArrayPtr, Func<MIL_ID, long, MIL_INT, long, T[], T[], T[], MIL_INT> m3dimGetDelegate)
        {

            // The checks below run only when the runtime safe-type option is on. Otherwise bad
            // arguments go straight to the native side.
            if (RuntimeOptions.UseSafeType)
            {
                // M_FEATURE_NAME and M_PACKED share the value 131072, so this test also matches
                // the packed option named in the message.
                if ((options & M_FEATURE_NAME) == M_FEATURE_NAME)
                    SafeTypeUtilities.SafeTypeError("M3dimGet", "The second and third arrays must both be null when Options is M_PACKED. Use a different overload");
                // A negative ArraySize is reported here, but the value is not used for sizing
                // later on. The size always comes from the count query.
                if (arraySize < (MIL_INT)0)
                    SafeTypeUtilities.SafeTypeError("M3dimGet", "ArraySize must be greater than or equal to zero.");
            }
            // The first array is tripled only when the feature-name/packed bit is set and either
            // the component is M_DEFAULT or the container inquiry with type 1005L returns more
            // than one.
            bool addChannelData = (options & M_FEATURE_NAME) == M_FEATURE_NAME &&
                (component == MIL.M_DEFAULT ||
                 MbufInquireContainer(containerOrImageBufId, component, 1005L, (IntPtr)MIL.M_NULL) > (MIL_INT)1);

            // A query with a null size and null arrays returns the element count without writing
            // any data. The caller's arraySize is ignored from this point on.
            MIL_INT myArraySize = M3dimGet(containerOrImageBufId, component, (MIL_INT)MIL.M_NULL, options, (IntPtr)MIL.M_NULL, (IntPtr)MIL.M_NULL, (IntPtr)MIL.M_NULL);

            // An empty buffer returns three zero-length arrays and 0 without a second native call,
            // so callers never get null outputs.
            if (myArraySize == 0)
            {
                dstCoord1OrPackedArrayPtr = new T[0];
                dstCoord2ArrayPtr = new T[0];
                dstCoord3ArrayPtr = new T[0];
                return (MIL_INT)0;
            }

            // Example: a count of 100 in packed mode gives 300 elements in val1 and 100 each in
            // val2 and val3.
            T[] val1 = new T[(long)(addChannelData ? myArraySize * 3 : myArraySize)];
            T[] val2 = new T[(long)myArraySize];
            T[] val3 = new T[(long)myArraySize];
            // The second call passes the queried count as the array size and returns the count the
            // native side reports. That count is what the caller gets back.
            myArraySize = m3dimGetDelegate(containerOrImageBufId, component, myArraySize, options, val1, val2, val3);

            dstCoord1OrPackedArrayPtr = val1;
            dstCoord2ArrayPtr = val2;
            dstCoord3ArrayPtr = val3;
            return myArraySize;
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="ContainerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="Component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="SrcArraySize">Maximum number of pixels in the input arrays.</param>
        /// <param name="SrcPixelXArrayPtr">Input array : pointers to user arrays of type int for pixel x coordinates.</param>
        /// <param name="SrcPixelYArrayPtr">Input array : pointers to user arrays of type int for pixel y coordinates.</param>
        /// <param name="Options">.</param>
        /// <param name="DstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="DstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="DstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <param name="IndexArrayPtr">
        /// Output arrays : pointers to user arrays of type MIL_INT to receive index list of processed pixels. <br/>
        /// This argument can be set to M_NULL. <br/>
        /// This argument can be used to list resulting pixels that have values differents from M_NULL <br/>
        /// (when the status difference mode is set to M_NULL_PIXEL_ERROR).<br/>
        /// </param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<sbyte> DstCoord1OrPackedArrayPtr, out IList<sbyte> DstCoord2ArrayPtr, out IList<sbyte> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr)
        {
            // List overloads hand their work to M3dimGetListVector, which sizes the outputs from
            // the pixel lists and options.
            return M3dimGetListVector(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="ContainerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="Component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="SrcArraySize">Maximum number of pixels in the input arrays.</param>
        /// <param name="SrcPixelXArrayPtr">Input array : pointers to user arrays of type int for pixel x coordinates.</param>
        /// <param name="SrcPixelYArrayPtr">Input array : pointers to user arrays of type int for pixel y coordinates.</param>
        /// <param name="Options">.</param>
        /// <param name="DstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="DstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="DstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <param name="IndexArrayPtr">
        /// Output arrays : pointers to user arrays of type MIL_INT to receive index list of processed pixels. <br/>
        /// This argument can be set to M_NULL. <br/>
        /// This argument can be used to list resulting pixels that have values differents from M_NULL <br/>
        /// (when the status difference mode is set to M_NULL_PIXEL_ERROR).<br/>
        /// </param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<short> DstCoord1OrPackedArrayPtr, out IList<short> DstCoord2ArrayPtr, out IList<short> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr)
        {
            // Same routine as the sbyte overload, with short outputs.
            return M3dimGetListVector(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList);
        }

        /// <summary>
        /// Gets the coordinate data from a 3D buffer or 3D buffer container.
        /// </summary>
        /// <param name="ContainerOrImageBufId">3D buffer or 3D buffer container identifier.</param>
        /// <param name="Component">The scan line direction along which one does scanning. Specify M_X, M_Y or M_Z.</param>
        /// <param name="SrcArraySize">Maximum number of pixels in the input arrays.</param>
        /// <param name="SrcPixelXArrayPtr">Input array : pointers to user arrays of type int for pixel x coordinates.</param>
        /// <param name="SrcPixelYArrayPtr">Input array : pointers to user arrays of type int for pixel y coordinates.</param>
        /// <param name="Options">.</param>
        /// <param name="DstCoord1OrPackedArrayPtr">Output arrays : pointers to user arrays of type int for the first coordinates.</param>
        /// <param name="DstCoord2ArrayPtr">Output arrays : pointers to user arrays of type int for the second coordinates.</param>
        /// <param name="DstCoord3ArrayPtr">Output arrays : pointers to user arrays of type int for the third coordinates.</param>
        /// <param name="IndexArrayPtr">
        /// Output arrays : pointers to user arrays of type MIL_INT to receive index list of processed pixels. <br/>
        /// This argument can be set to M_NULL. <br/>
        /// This argument can be used to list resulting pixels that have values differents from M_NULL <br/>
        /// (when the status difference mode is set to M_NULL_PIXEL_ERROR).<br/>
        /// </param>
        /// <returns>
        /// The total number of 3D coordinates in the buffer. <br/>
        /// The packed <c>DstUserArrayify</c> is bounded by 3 * min(<c>ArraySize</c>, the number of 3D coordinates in the buffer).<br/>
        /// <br/>
        /// The <c>DstUserArray1</c>, <c>DstUserArray2</c> and <c>DstUserArray3</c> are bounded by <c>ArraySize</c>.<br/>
        /// 
        /// <br/>
        /// Return values for the status codes:<br/>
        /// M_NULL_ERROR: The coordinate at a specific index is equal to M_NULL. Many reasons for this error. Can mean : <br/>
        /// -The index is outside of the [0;ArraySize] interval. <br/>
        /// -The index is outside of the scan lenght in the component-dimension.<br/>
        /// <br/>
        /// M_TEXTURE_NULL: At a specific index, The point is not textured and the status mode is not equal to M_NULL_PIXEL_ERROR. <br/>
        /// Status return value is the index were the error occured. In case of multiples error, the index is the smallest one.<br/>
        /// </returns>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<int> DstCoord1OrPackedArrayPtr, out IList<int> DstCoord2ArrayPtr, out IList<int> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr)
        {
            // Same routine as the sbyte overload, with int outputs.
            return M3dimGetListVector(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList);
        }

        #endregion
    }
}
