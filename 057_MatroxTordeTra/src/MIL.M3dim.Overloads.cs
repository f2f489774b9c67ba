/*
 * Lets .NET callers pass and receive IList collections where the underlying MIL calls expect
 * preallocated fixed-size arrays. Most public overloads only fix the element types and forward to
 * a shared generic helper, to GetResultUtilities, or to an array-based overload or MILRaw entry
 * point. The helper copies the inputs into arrays, sizes the outputs from the requested count,
 * calls the array function, then trims the outputs to the count that call reports. Each direct
 * MILRaw call sits between MILExceptionHandler.RegisterMILCall and CheckForMILError, which is
 * given the function name as a string.
 */
using Matrox.TordeTra.Attributes;
using Matrox.TordeTra.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /* Constants (should match define in MILDef.h) */
        // M_FEATURE_NAME is defined in MIL.M3dgeo.M3dim.Overloads.cs (one copy in the build)

        /* Methods adding fixed sized array output parameters as resizable lists */
        #region M3dimGetListVector

        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<byte> DstCoord1OrPackedArrayPtr, out IList<byte> DstCoord2ArrayPtr, out IList<byte> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<int, byte, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<ushort> DstCoord1OrPackedArrayPtr, out IList<ushort> DstCoord2ArrayPtr, out IList<ushort> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<int, ushort, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<uint> DstCoord1OrPackedArrayPtr, out IList<uint> DstCoord2ArrayPtr, out IList<uint> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<int, uint, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<float> DstCoord1OrPackedArrayPtr, out IList<float> DstCoord2ArrayPtr, out IList<float> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<int, float, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<int> SrcPixelXArrayPtr, IList<int> SrcPixelYArrayPtr, long Options, out IList<double> DstCoord1OrPackedArrayPtr, out IList<double> DstCoord2ArrayPtr, out IList<double> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<int, double, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        /// <summary>
        /// The double-input overloads add the signed output types sbyte, short and int, which the
        /// int-input set lacks. The index output stays int in every overload.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<sbyte> DstCoord1OrPackedArrayPtr, out IList<sbyte> DstCoord2ArrayPtr, out IList<sbyte> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, sbyte, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<short> DstCoord1OrPackedArrayPtr, out IList<short> DstCoord2ArrayPtr, out IList<short> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, short, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<int> DstCoord1OrPackedArrayPtr, out IList<int> DstCoord2ArrayPtr, out IList<int> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, int, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<byte> DstCoord1OrPackedArrayPtr, out IList<byte> DstCoord2ArrayPtr, out IList<byte> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, byte, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<ushort> DstCoord1OrPackedArrayPtr, out IList<ushort> DstCoord2ArrayPtr, out IList<ushort> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, ushort, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<uint> DstCoord1OrPackedArrayPtr, out IList<uint> DstCoord2ArrayPtr, out IList<uint> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, uint, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<float> DstCoord1OrPackedArrayPtr, out IList<float> DstCoord2ArrayPtr, out IList<float> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, float, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<double> SrcPixelXArrayPtr, IList<double> SrcPixelYArrayPtr, long Options, out IList<double> DstCoord1OrPackedArrayPtr, out IList<double> DstCoord2ArrayPtr, out IList<double> DstCoord3ArrayPtr, out IList<int> IndexArrayPtr) { return M3dimGetListVector<double, double, int>(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, out DstCoord1OrPackedArrayPtr, out DstCoord2ArrayPtr, out DstCoord3ArrayPtr, out IndexArrayPtr, M3dimGetList); }

        /// <summary>
        /// Shared body of the list-based M3dimGetList overloads. The caller supplies the
        /// array-based overload as a delegate. The helper allocates every output array itself, so
        /// callers never have to guess the result size. It returns the point count that the
        /// delegate reports.
        /// </summary>
        private static MIL_INT M3dimGetListVector<InType, OutType, IndexType>(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, IList<InType> SrcPixelXArrayPtr, IList<InType> SrcPixelYArrayPtr, long Options, out IList<OutType> DstCoord1OrPackedArrayPtr, out IList<OutType> DstCoord2ArrayPtr, out IList<OutType> DstCoord3ArrayPtr, out IList<IndexType> IndexArrayPtr, Func<MIL_ID, long, MIL_INT, InType[], InType[], long, OutType[], OutType[], OutType[], IndexType[], MIL_INT> M3dimGeListDelegate)
        {
            // Outputs start as null so the finally block can assign them even when an allocation
            // or the delegate throws before the arrays exist.
            OutType[] DstCoord1OrPackedArrayPtrArray = null;
            OutType[] DstCoord2ArrayPtrArray = null;
            OutType[] DstCoord3ArrayPtrArray = null;
            IndexType[] IndexArrayPtrArray = null;
            try
            {
                // M_DEFAULT as the size means the whole X list is used. The Y list's count is not
                // consulted here.
                if (SrcArraySize == MIL.M_DEFAULT)
                {
                    SrcArraySize = SrcPixelXArrayPtr.Count;
                }

                // Packed mode needs every bit of M_FEATURE_NAME set in Options. It also needs
                // either a default component or an MbufInquireContainer result above 1, using the
                // fixed inquire code 1005L. Because of the short-circuit OR, that inquiry runs
                // only when Component is not M_DEFAULT.
                bool packedCoordinates = ((Options & MIL.M_FEATURE_NAME) == MIL.M_FEATURE_NAME) && (Component == MIL.M_DEFAULT || MIL.MbufInquireContainer(ContainerOrImageBufId, Component, 1005L, MIL.M_NULL) > 1);
                // In packed mode the first buffer holds three values per point. With 4 points
                // requested it gets 12 slots, while the other three buffers get 4 each.
                DstCoord1OrPackedArrayPtrArray = new OutType[packedCoordinates ? SrcArraySize * 3 : SrcArraySize];
                // The second and third coordinate buffers are sized per point even in packed mode,
                // where the first buffer already carries all three values.
                DstCoord2ArrayPtrArray = new OutType[SrcArraySize];
                DstCoord3ArrayPtrArray = new OutType[SrcArraySize];
                IndexArrayPtrArray = new IndexType[SrcArraySize];

                // A zero count skips the delegate call entirely. The finally block still hands
                // back four empty lists, and 0 is returned.
                if (SrcArraySize == 0)
                {
                    return SrcArraySize;
                }
                // Inputs are copied at their full list count, not cut to SrcArraySize. An explicit
                // smaller size only limits how many points the call is told to read.
                InType[] SrcPixelXArrayPtrArray = new InType[SrcPixelXArrayPtr.Count];
                SrcPixelXArrayPtr.CopyTo(SrcPixelXArrayPtrArray, 0);
                InType[] SrcPixelYArrayPtrArray = new InType[SrcPixelYArrayPtr.Count];
                SrcPixelYArrayPtr.CopyTo(SrcPixelYArrayPtrArray, 0);
                // The delegate returns how many points it produced. That value replaces
                // SrcArraySize and drives both the trimming below and the return value.
                SrcArraySize = M3dimGeListDelegate(ContainerOrImageBufId, Component, SrcArraySize, SrcPixelXArrayPtrArray, SrcPixelYArrayPtrArray, Options, DstCoord1OrPackedArrayPtrArray, DstCoord2ArrayPtrArray, DstCoord3ArrayPtrArray, IndexArrayPtrArray);
                // Trimming keeps the packed factor. If 4 points are requested in packed mode and 3
                // come back, the first buffer shrinks from 12 to 9 and the others from 4 to 3. The
                // MIL_INT count is narrowed to int for Array.Resize.
                Array.Resize(ref DstCoord1OrPackedArrayPtrArray, (int)(packedCoordinates ? SrcArraySize * 3 : SrcArraySize));
                Array.Resize(ref DstCoord2ArrayPtrArray, (int)SrcArraySize);
                Array.Resize(ref DstCoord3ArrayPtrArray, (int)SrcArraySize);
                Array.Resize(ref IndexArrayPtrArray, (int)SrcArraySize);
            }
            finally
            {
                // The finally block runs on both the zero-size early return and the normal path,
                // so every out parameter is assigned as the compiler requires. The arrays are
                // handed over as IList, so Add or Remove on the returned lists throws
                // NotSupportedException.
                DstCoord1OrPackedArrayPtr = DstCoord1OrPackedArrayPtrArray;
                DstCoord2ArrayPtr = DstCoord2ArrayPtrArray;
                DstCoord3ArrayPtr = DstCoord3ArrayPtrArray;
                IndexArrayPtr = IndexArrayPtrArray;
            }
            // Returns the count reported by the array call, or the resolved request size when that
            // size was zero.
            return SrcArraySize;
        }

        #endregion M3dimGetListVector


        /* Methods adding fixed sized array output parameters as resizable lists */
        #region M3dimGetResult
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, out IList<double> ResultArrayPtr)
        {
            // Each overload differs only in the element type of the output list. It passes
            // M3dimGetResult twice as method groups, which the compiler resolves against the
            // helper's two delegate parameter types, and passes the function name as a string.
            return GetResultUtilities.AutoResizeGetResult_double<double>(Result3dimId, ResultType, out ResultArrayPtr, M3dimGetResult, M3dimGetResult, "M3dimGetResult");
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, out IList<float> ResultArrayPtr)
        {
            return GetResultUtilities.AutoResizeGetResult_double<float>(Result3dimId, ResultType, out ResultArrayPtr, M3dimGetResult, M3dimGetResult, "M3dimGetResult");
        }
        /// <summary>
        /// MIL_INT is accepted as a list element type alongside the built-in numeric types, so
        /// callers can keep MIL's own integer type end to end.
        /// </summary>
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            return GetResultUtilities.AutoResizeGetResult_double<MIL_INT>(Result3dimId, ResultType, out ResultArrayPtr, M3dimGetResult, M3dimGetResult, "M3dimGetResult");
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, out IList<int> ResultArrayPtr)
        {
            return GetResultUtilities.AutoResizeGetResult_double<int>(Result3dimId, ResultType, out ResultArrayPtr, M3dimGetResult, M3dimGetResult, "M3dimGetResult");
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, out IList<long> ResultArrayPtr)
        {
            return GetResultUtilities.AutoResizeGetResult_double<long>(Result3dimId, ResultType, out ResultArrayPtr, M3dimGetResult, M3dimGetResult, "M3dimGetResult");
        }
        #endregion M3dimGetResult

        /* Methods adding nint based array input/output parameters */
        #region M3dimMatrixTransformList
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, IList<double> SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, out IList<double> DstCoordZArrayPtr, long ControlFlag)
        {
            // The point count is clamped to the X list. For example, NumPoints 10 with 6 X values
            // becomes 6, and M_DEFAULT also becomes 6. The Y and Z counts are not checked.
            if ((NumPoints == MIL.M_DEFAULT) || (NumPoints > SrcCoordXArrayPtr.Count))
            {
                NumPoints = SrcCoordXArrayPtr.Count;
            }
            // Destinations are sized to the clamped count, while all three source lists are copied
            // whole by ToArray.
            double[] DstCoordXArrayPtrArray = new double[NumPoints];
            double[] DstCoordYArrayPtrArray = new double[NumPoints];
            double[] DstCoordZArrayPtrArray = new double[NumPoints];
            // Forwards to the array-based overload of the same name. The freshly allocated
            // destination arrays receive the results and are then returned as lists.
            MIL.M3dimMatrixTransformList(Matrix3dgeoId, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), SrcCoordZArrayPtr.ToArray(), DstCoordXArrayPtrArray, DstCoordYArrayPtrArray, DstCoordZArrayPtrArray, ControlFlag);
            DstCoordXArrayPtr = DstCoordXArrayPtrArray;
            DstCoordYArrayPtr = DstCoordYArrayPtrArray;
            DstCoordZArrayPtr = DstCoordZArrayPtrArray;
        }
        /// <summary>
        /// Same as the double version, with single-precision sources and destinations.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, IList<float> SrcCoordXArrayPtr, IList<float> SrcCoordYArrayPtr, IList<float> SrcCoordZArrayPtr, out IList<float> DstCoordXArrayPtr, out IList<float> DstCoordYArrayPtr, out IList<float> DstCoordZArrayPtr, long ControlFlag)
        {
            if ((NumPoints == MIL.M_DEFAULT) || (NumPoints > SrcCoordXArrayPtr.Count))
            {
                NumPoints = SrcCoordXArrayPtr.Count;
            }
            float[] DstCoordXArrayPtrArray = new float[NumPoints];
            float[] DstCoordYArrayPtrArray = new float[NumPoints];
            float[] DstCoordZArrayPtrArray = new float[NumPoints];
            MIL.M3dimMatrixTransformList(Matrix3dgeoId, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), SrcCoordZArrayPtr.ToArray(), DstCoordXArrayPtrArray, DstCoordYArrayPtrArray, DstCoordZArrayPtrArray, ControlFlag);
            DstCoordXArrayPtr = DstCoordXArrayPtrArray;
            DstCoordYArrayPtr = DstCoordYArrayPtrArray;
            DstCoordZArrayPtr = DstCoordZArrayPtrArray;
        }
        /// <summary>
        /// Mixed form: the X source is a list, but the Y and Z sources are raw pointers that are
        /// passed through unchanged. The count clamp still looks only at the X list.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IntPtr SrcCoordYArrayPtr, IntPtr SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, out IList<double> DstCoordZArrayPtr, long ControlFlag)
        {
            if ((NumPoints == MIL.M_DEFAULT) || (NumPoints > SrcCoordXArrayPtr.Count))
            {
                NumPoints = SrcCoordXArrayPtr.Count;
            }
            double[] DstCoordXArrayPtrArray = new double[NumPoints];
            double[] DstCoordYArrayPtrArray = new double[NumPoints];
            double[] DstCoordZArrayPtrArray = new double[NumPoints];
            // RegisterMILCall comes before the raw call and CheckForMILError comes after it.
            // Errors from that call are checked under the name given here; dropping either step
            // leaves the raw call outside this error handling.
            MILExceptionHandler.RegisterMILCall();
            // The .id and .value members unwrap the MIL_ID and MIL_INT wrappers into the raw
            // values that MILRaw takes.
            MILRaw.M3dimMatrixTransformList(Matrix3dgeoId.id, NumPoints.value, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtrArray, DstCoordYArrayPtrArray, DstCoordZArrayPtrArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransformList");
            DstCoordXArrayPtr = DstCoordXArrayPtrArray;
            DstCoordYArrayPtr = DstCoordYArrayPtrArray;
            DstCoordZArrayPtr = DstCoordZArrayPtrArray;
        }
        /// <summary>
        /// Only the X result comes back as a list. The Y and Z destinations are written through the
        /// caller's own pointers, so the caller owns that memory.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IntPtr SrcCoordYArrayPtr, IntPtr SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, IntPtr DstCoordYArrayPtr, IntPtr DstCoordZArrayPtr, long ControlFlag)
        {
            if ((NumPoints == MIL.M_DEFAULT) || (NumPoints > SrcCoordXArrayPtr.Count))
            {
                NumPoints = SrcCoordXArrayPtr.Count;
            }
            // Only the X destination is allocated here, sized to the clamped count.
            double[] DstCoordXArrayPtrArray = new double[NumPoints];
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMatrixTransformList(Matrix3dgeoId.id, NumPoints.value, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtrArray, DstCoordYArrayPtr, DstCoordZArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransformList");
            DstCoordXArrayPtr = DstCoordXArrayPtrArray;
        }
        /// <summary>
        /// Single-precision version of the mixed form: X is a list, Y and Z sources are raw
        /// pointers, and all three results come back as lists.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, IList<float> SrcCoordXArrayPtr, IntPtr SrcCoordYArrayPtr, IntPtr SrcCoordZArrayPtr, out IList<float> DstCoordXArrayPtr, out IList<float> DstCoordYArrayPtr, out IList<float> DstCoordZArrayPtr, long ControlFlag)
        {
            if ((NumPoints == MIL.M_DEFAULT) || (NumPoints > SrcCoordXArrayPtr.Count))
            {
                NumPoints = SrcCoordXArrayPtr.Count;
            }
            // The three result arrays are sized to the clamped count before the raw call fills
            // them.
            float[] DstCoordXArrayPtrArray = new float[NumPoints];
            float[] DstCoordYArrayPtrArray = new float[NumPoints];
            float[] DstCoordZArrayPtrArray = new float[NumPoints];
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMatrixTransformList(Matrix3dgeoId.id, NumPoints.value, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtrArray, DstCoordYArrayPtrArray, DstCoordZArrayPtrArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransformList");
            DstCoordXArrayPtr = DstCoordXArrayPtrArray;
            DstCoordYArrayPtr = DstCoordYArrayPtrArray;
            DstCoordZArrayPtr = DstCoordZArrayPtrArray;
        }
        /// <summary>
        /// Single-precision version with a list X source and a list X result. Every other
        /// coordinate moves through raw pointers.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, IList<float> SrcCoordXArrayPtr, IntPtr SrcCoordYArrayPtr, IntPtr SrcCoordZArrayPtr, out IList<float> DstCoordXArrayPtr, IntPtr DstCoordYArrayPtr, IntPtr DstCoordZArrayPtr, long ControlFlag)
        {
            if ((NumPoints == MIL.M_DEFAULT) || (NumPoints > SrcCoordXArrayPtr.Count))
            {
                NumPoints = SrcCoordXArrayPtr.Count;
            }
            // Only the X destination is allocated here. The Y and Z results go straight to the
            // caller's pointers.
            float[] DstCoordXArrayPtrArray = new float[NumPoints];
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMatrixTransformList(Matrix3dgeoId.id, NumPoints.value, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtrArray, DstCoordYArrayPtr, DstCoordZArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransformList");
            DstCoordXArrayPtr = DstCoordXArrayPtrArray;
        }
        #endregion M3dimMatrixTransformList

        /* Methods adding nint based buffer Id input/output parameters */
        #region M3dimMerge
        [Obsolete("Supply an array to SrcContainerBufIdArrayPtr instead"), DeprecatedVersion(1050), EditorBrowsable(EditorBrowsableState.Never)]
        public static void M3dimMerge(ref MIL_ID SrcContainerBufIdArrayPtr, MIL_ID DstContainerBufId, MIL_INT NumContainers, MIL_ID SubsampleContext3dimId, long ControlFlag)
        {
            // The single MIL_ID is passed by ref, so the raw call receives the address of its id
            // field rather than an array. The attribute message points callers to the array form.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMerge(ref SrcContainerBufIdArrayPtr.id, DstContainerBufId.id, NumContainers.value, SubsampleContext3dimId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMerge");
        }
        #endregion M3dimMerge
        #region M3dmapAlign
        /// <summary>
        /// Obsolete makes the compiler warn with the given message, and EditorBrowsable Never hides
        /// the member from IntelliSense. It is also tagged with DeprecatedVersion 1040.
        /// </summary>
        [Obsolete("Use M3dregCalculate instead."), DeprecatedVersion(1040), EditorBrowsable(EditorBrowsableState.Never)]
        public static void M3dmapAlign(MIL_ID Context3dmapId, MIL_ID ModelResult3dmapId, MIL_INT ModelLabelOrIndex, MIL_ID SceneResult3dmapId, MIL_INT SceneLabelOrIndex, MIL_ID PreAlignmentResult3dmapOrArrayBufId, MIL_ID AlignmentResult3dmapOrArrayBufId, long ControlFlag, ref long StatusPtr)
        {
            // StatusPtr is passed by ref so the raw call can write a status value back into the
            // caller's variable.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapAlign(Context3dmapId.id, ModelResult3dmapId.id, ModelLabelOrIndex.value, SceneResult3dmapId.id, SceneLabelOrIndex.value, PreAlignmentResult3dmapOrArrayBufId.id, AlignmentResult3dmapOrArrayBufId.id, ControlFlag, ref StatusPtr);
            MILExceptionHandler.CheckForMILError("M3dmapAlign");
        }
        #endregion M3dmapAlign
        #region M3dmapArith
        /// <summary>
        /// Hidden and obsolete in the same way as M3dmapAlign. The message names M3dimArith as the
        /// replacement.
        /// </summary>
        [Obsolete("Use M3dimArith instead."), DeprecatedVersion(1040), EditorBrowsable(EditorBrowsableState.Never)]
        public static void M3dmapArith(MIL_ID Src1ImageBufOrGeometry3dmapId, MIL_ID Src2ImageBufOrGeometry3dmapId, MIL_ID DstImageBufId, MIL_ID MaskBufId, long Operation, long ControlFlag)
        {
            // The MIL_ID arguments are unwrapped to raw ids. Operation and ControlFlag are passed
            // through unchanged, and the call is bracketed by the usual register-and-check pair.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapArith(Src1ImageBufOrGeometry3dmapId.id, Src2ImageBufOrGeometry3dmapId.id, DstImageBufId.id, MaskBufId.id, Operation, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapArith");
        }
        #endregion M3dmapArith
    }
}
