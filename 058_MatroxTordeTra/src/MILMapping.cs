using System;

namespace Matrox.TordeTra 
{
	/// <summary>
	/// M3dmap Class.
	/// </summary>
	public partial class MIL
    {
        /// <summary>
        /// Performs arithmetic between 3dmaps and 2d images.
        /// </summary>
        /// <param name="Src1ImageBufOrGeometry3dmapId">Identifier of the source image buffer or geometry 3dmap #1.</param>
        /// <param name="Src2ImageBufOrGeometry3dmapId">Identifier of the source image buffer or geometry 3dmap #2.</param>
        /// <param name="DstImageBufId">Identifier of the destination image buffer where results are stored.</param>
        /// <param name="MaskBufId">Identifier of the 2d source image used as a mask to conditionnaly colorize the 3D region determined by the geometry.</param>
        /// <param name="Operation">Type of arithmetic operation to perform.</param>
        /// <param name="ControlFlag">Control flag values.</param>
        public static void M3dmapArith(MIL_ID Src1ImageBufOrGeometry3dmapId, MIL_ID Src2ImageBufOrGeometry3dmapId, MIL_ID DstImageBufId, MIL_ID MaskBufId, Int64 Operation, Int64 ControlFlag)
        {
            // Registering the call before the native function runs gives the later error check a
            // call to attach a native error to. Every wrapper in this class keeps this order.
            MILExceptionHandler.RegisterMILCall();

            // Each MIL_ID is unwrapped to its raw id field, because the native layer takes plain
            // identifiers and not the wrapper type.
            MILRaw.M3dmapArith(Src1ImageBufOrGeometry3dmapId.id, Src2ImageBufOrGeometry3dmapId.id, DstImageBufId.id, MaskBufId.id, Operation, ControlFlag);

            // The name passed here is the label used when a native error is reported. If the
            // native call fails, the error surfaces here rather than at the call site.
            MILExceptionHandler.CheckForMILError("M3dmapArith");
        }

        /// <overloads> 
        /// <summary>
        /// Calibrates a depth map.
        /// </summary>
        /// <remarks>
        /// See the full function description for more details about the supported features.
        /// </remarks>
        /// <param name="Context3dmapId">3dmap context identifier.</param>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="ContextCalId">Identifier of a calibration context object used for the calibration.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>
        /// </overloads>

        public static void M3dmapCalibrate(MIL_ID Context3dmapId, MIL_ID Result3dmapId, MIL_ID ContextCalId, Int64 ControlFlag)
        {
            // This overload takes the calibration context as a MIL_ID. The overload below accepts
            // a raw IntPtr instead, so a caller can pass a null handle.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapCalibrate(Context3dmapId.id, Result3dmapId.id, ContextCalId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapCalibrate");
        }

        /// <param name="Context3dmapId">3dmap context identifier.</param>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="ContextCalId">Identifier of a calibration context object used for the calibration.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>

        public static void M3dmapCalibrate(MIL_ID Context3dmapId, MIL_ID Result3dmapId, IntPtr ContextCalId, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();

            // The IntPtr is forwarded unchanged, including IntPtr.Zero, so the native function
            // decides what a missing calibration context means.
            MILRaw.M3dmapCalibrate(Context3dmapId.id, Result3dmapId.id, ContextCalId, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapCalibrate");
        }

        /// <summary>
        /// Calibrates a set of depth maps.
        /// </summary>
        /// <remarks>
        /// This feature allows the host computer to offload the calibration to the device in a single synchronous function call.
        /// See the full function description for more details about the supported features.
        /// </remarks>
        /// <param name="Context3dmapIdArrayPtr">Array of 3dmap context identifiers.</param>
        /// <param name="Result3dmapIdArrayPtr">Array of result 3dmap identifiers.</param>
        /// <param name="ContextCalIdArrayPtr">Array of calibration context identifiers.</param>
        /// <param name="ArraySize">Number of elements in the arrays \a M3dmapIdArrayPtr, \a Result3dmapIdArrayPtr and \a CalContextIdArrayPtr.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>
        public static void M3dmapCalibrateMultiple(MIL_ID[] Context3dmapIdArrayPtr, MIL_ID[] Result3dmapIdArrayPtr, MIL_ID[] ContextCalIdArrayPtr, MIL_INT ArraySize, Int64 ControlFlag)
        {
            // Each MIL_ID array is converted into an integer array that the native call can read
            // and write. All three converters are built before the call is registered, so a
            // failure during conversion happens before any native work.
            MIL_IDArrayToIntArrayConverter Helper_Context3dmapIdArrayPtr = new MIL_IDArrayToIntArrayConverter(Context3dmapIdArrayPtr);
            MIL_IDArrayToIntArrayConverter Helper_Result3dmapIdArrayPtr = new MIL_IDArrayToIntArrayConverter(Result3dmapIdArrayPtr);
            MIL_IDArrayToIntArrayConverter Helper_ContextCalIdArrayPtr = new MIL_IDArrayToIntArrayConverter(ContextCalIdArrayPtr);

            MILExceptionHandler.RegisterMILCall();

            // ArraySize is passed separately and is never checked against the real lengths of the
            // three arrays. The native side relies on the caller to keep them consistent.
            MILRaw.M3dmapCalibrateMultiple(Helper_Context3dmapIdArrayPtr.IntArray, Helper_Result3dmapIdArrayPtr.IntArray, Helper_ContextCalIdArrayPtr.IntArray, ArraySize.value, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapCalibrateMultiple");

            // The copies back run only after the error check returns normally. If the native call
            // reports an error, the caller's arrays keep their previous contents. All three arrays
            // are copied back, not only the result array.
            Helper_Context3dmapIdArrayPtr.CopyBack();
            Helper_Result3dmapIdArrayPtr.CopyBack();
            Helper_ContextCalIdArrayPtr.CopyBack();
        }

        /// <summary>
        /// This wrapper clears entries in a result 3dmap that are selected by label or index. It
        /// follows the same register, call and check sequence as the others.
        /// </summary>
        public static void M3dmapClear(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Operation, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapClear(Result3dmapId.id, LabelOrIndex.value, Operation, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapClear");
        }

        /// <overloads> 
        /// <summary>
        /// Controls a feature in a context or result 3dmap buffer.
        /// </summary>
        /// <remarks>
        /// The user can use this function to control the behavior of a particular function.
        /// </remarks>
        /// <param name="ContextOrResult3dmapId">Identifier of a context or result 3dmap buffer.</param>
        /// <param name="LabelOrIndex">User defined label value.</param>
        /// <param name="ControlType">Feature to be controlled.</param>
        /// <param name="ControlValue">New value of the feature being controled.</param>
        /// </overloads>

        public static void M3dmapControl(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, Int64 ControlType, double ControlValue)
        {
            // This double overload and the MIL_INT overload below reach the same native entry
            // point. The compile-time type of ControlValue picks the overload, so an integer
            // literal binds to the MIL_INT version.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapControl(ContextOrResult3dmapId.id, LabelOrIndex.value, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3dmapControl");
        }

        /// <param name="ContextOrResult3dmapId">Identifier of a context or result 3dmap buffer.</param>
        /// <param name="LabelOrIndex">User defined label value.</param>
        /// <param name="ControlType">Feature to be controlled.</param>
        /// <param name="ControlValue">New value of the feature being controled.</param>

        public static void M3dmapControl(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, Int64 ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();

            // Only the underlying value of the MIL_INT is passed, and it is passed by value.
            MILRaw.M3dmapControl(ContextOrResult3dmapId.id, LabelOrIndex.value, ControlType, ControlValue.value);

            MILExceptionHandler.CheckForMILError("M3dmapControl");
        }

        /// <summary>
        /// This wrapper draws a 3dmap into an image buffer or a graphics list, using the given
        /// graphics context. The Operation and LabelOrIndex arguments choose what is drawn.
        /// </summary>
        public static void M3dmapDraw(MIL_ID ContextGraId, MIL_ID M3dmapId, MIL_ID DstImageBufOrListGraId, Int64 Operation, MIL_INT LabelOrIndex, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapDraw(ContextGraId.id, M3dmapId.id, DstImageBufOrListGraId.id, Operation, LabelOrIndex.value, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapDraw");
        }

        /// <summary>
        /// This wrapper extracts depth and intensity data from a result into two image buffers.
        /// Both buffer ids are forwarded as given, without any check here.
        /// </summary>
        public static void M3dmapExtract(MIL_ID Result3dmapId, MIL_ID DepthMapImageBufId, MIL_ID IntensityMapImageBufId, Int64 Operation, MIL_INT LabelOrIndex, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapExtract(Result3dmapId.id, DepthMapImageBufId.id, IntensityMapImageBufId.id, Operation, LabelOrIndex.value, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapExtract");
        }

        /// <summary>
        /// Frees a 3dmap buffer.
        /// </summary>
        /// <param name="M3dmapId">Identifier of the buffer to free.</param>
        public static void M3dmapFree(MIL_ID M3dmapId)
        {
            // The id is removed from allocation tracking before the native free runs. If the free
            // then reports an error, the id is already untracked.
            MILAllocationVerifier.Remove(M3dmapId);

            MILExceptionHandler.RegisterMILCall();

            // After this call, M3dmapId must not be used again. The wrapper still holds the same
            // numeric id value.
            MILRaw.M3dmapFree(M3dmapId.id);

            MILExceptionHandler.CheckForMILError("M3dmapFree");
        }

        /// <overloads> 
        /// <summary>
        /// Gets a 3dmap feature.
        /// </summary>
        /// <remarks>
        /// This feature allows the host to retrieve data stored in a 3dmap.
        /// See the full function description for more details about the supported features.
        /// </remarks>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be retrieved.</param>
        /// <param name="PointsToInclude">Points to be included when retrieving the features of a 3dmap result list.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When retrieving a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="NeededSizePtr">Pointer to retrieving the number of elements or the size of the array required in the corresponding arguments to hold the indicated data.</param>
        /// <returns>Returns the number of retrieved elements.</returns>
        /// </overloads>

        public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 PointsToInclude, Int64 Type, MIL_INT ArraySize, byte[] Coord1OrPackedArrayPtr, byte[] Coord2ArrayPtr, byte[] Coord3ArrayPtr, ref MIL_INT NeededSizePtr)
        {
            // In the Get overloads, the return value is the count of retrieved elements. The
            // required size comes back through NeededSizePtr, which is bound by reference to its
            // value field so the native side writes straight into the caller's MIL_INT.
            MILExceptionHandler.RegisterMILCall();

            // The three coordinate arrays are passed directly, with no converter, so their element
            // type must match Type. ArraySize is not compared with the real array lengths.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapGet(Result3dmapId.id, LabelOrIndex.value, Feature, PointsToInclude, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, ref NeededSizePtr.value);

            // RetVal is captured before the error check, but it is returned only if the check does
            // not throw.
            MILExceptionHandler.CheckForMILError("M3dmapGet");
            return RetVal;
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be retrieved.</param>
        /// <param name="PointsToInclude">Points to be included when retrieving the features of a 3dmap result list.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When retrieving a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="NeededSizePtr">Pointer to retrieving the number of elements or the size of the array required in the corresponding arguments to hold the indicated data.</param>
        /// <returns>Returns the number of retrieved elements.</returns>
        public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 PointsToInclude, Int64 Type, MIL_INT ArraySize, double[] Coord1OrPackedArrayPtr, double[] Coord2ArrayPtr, double[] Coord3ArrayPtr, ref MIL_INT NeededSizePtr)
        {
            // This overload is the double version of the byte overload above, with the same size
            // and count rules.
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapGet(Result3dmapId.id, LabelOrIndex.value, Feature, PointsToInclude, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, ref NeededSizePtr.value);

            MILExceptionHandler.CheckForMILError("M3dmapGet");
            return RetVal;
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be retrieved.</param>
        /// <param name="PointsToInclude">Points to be included when retrieving the features of a 3dmap result list.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When retrieving a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="NeededSizePtr">Pointer to retrieving the number of elements or the size of the array required in the corresponding arguments to hold the indicated data.</param>
        /// <returns>Returns the number of retrieved elements.</returns>
        public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 PointsToInclude, Int64 Type, MIL_INT ArraySize, float[] Coord1OrPackedArrayPtr, float[] Coord2ArrayPtr, float[] Coord3ArrayPtr, ref MIL_INT NeededSizePtr)
        {
            // This overload is the float version, with the same size and count rules.
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapGet(Result3dmapId.id, LabelOrIndex.value, Feature, PointsToInclude, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, ref NeededSizePtr.value);

            MILExceptionHandler.CheckForMILError("M3dmapGet");
            return RetVal;
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be retrieved.</param>
        /// <param name="PointsToInclude">Points to be included when retrieving the features of a 3dmap result list.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When retrieving a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When retrieving a 3dmap feature, array holding the X coordinate. When retrieving a 3dmap label feature, NULL.</param>
        /// <param name="NeededSizePtr">Pointer to retrieving the number of elements or the size of the array required in the corresponding arguments to hold the indicated data.</param>
        /// <returns>Returns the number of retrieved elements.</returns>

        public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 PointsToInclude, Int64 Type, MIL_INT ArraySize, UInt16[] Coord1OrPackedArrayPtr, UInt16[] Coord2ArrayPtr, UInt16[] Coord3ArrayPtr, ref MIL_INT NeededSizePtr)
        {
            // This overload is the UInt16 version, with the same size and count rules.
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapGet(Result3dmapId.id, LabelOrIndex.value, Feature, PointsToInclude, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, ref NeededSizePtr.value);

            MILExceptionHandler.CheckForMILError("M3dmapGet");
            return RetVal;
        }

        /// <overloads> 
        /// <summary>
        /// Gets a 3dmap result.
        /// </summary>
        /// <remarks>
        /// See the full function description for more details about the supported features.
        /// </remarks>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>
        /// </overloads>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref char ResultArrayPtr)
        {
            // The single-value GetResult overloads pass a ref to one variable. The native side
            // writes through it, so the result type requested must fit the size of that variable.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref float ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref Int32 ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref Int64 ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref MIL_ID ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // For MIL_ID, the ref is bound to the id field inside the struct, so the returned
            // identifier updates the caller's MIL_ID in place.
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.id);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // For MIL_INT, the ref is bound to the value field, so the result is written straight
            // into the caller's struct.
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.value);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, ref Int16 ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, char[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The primitive array overloads pass the array directly. The array must be large
            // enough for every element the result type produces, because no length is sent with
            // it.
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, float[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, Int32[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, Int64[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, MIL_ID[] ResultArrayPtr)
        {
            // MIL_ID arrays cannot be passed directly. They are converted into an integer buffer
            // first and copied back after the call.
            MIL_IDArrayToIntArrayConverter Helper_ResultArrayPtr = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, Helper_ResultArrayPtr.IntArray);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");

            // The copy back comes after the error check, so a failed call leaves the caller's
            // array unchanged.
            Helper_ResultArrayPtr.CopyBack();
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, MIL_INT[] ResultArrayPtr)
        {
            // MIL_INT arrays are handled the same way, through their own converter type.
            MIL_INTArrayToIntArrayConverter Helper_ResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, Helper_ResultArrayPtr.IntArray);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");

            // As above, the copy back runs only on success.
            Helper_ResultArrayPtr.CopyBack();
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, Int16[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, double[,] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The two-dimensional array is forwarded as it is. Its total element count must cover
            // the result type requested.
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="ResultArrayPtr">First element of the variable that will hold the result.</param>

        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 ResultType, IntPtr ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The raw pointer overload lets the caller supply unmanaged memory, or a null pointer
            // where the native function accepts one.
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }

        /// <summary>
        /// Reads a point cloud file as a 3dmap result.
        /// </summary>
        /// <remarks>
        /// Using this function the host retrieves a 3d model consisting of points in 3d, each of them optionally accompanied by additional properties (e.g. color, reflectance, distance error). It is one of the mechanisms to extend the high-level 3dmap operations with advanced operations on targeted point clouds.
        /// \n Depending on the file format, the user may specify an additional calibration context representing the relying between 3d coordinates in the file and the real world.
        /// \n The supported file formats are ASCII XYZ and PLY V1.0.
        /// </remarks>
        /// <param name="FileName">File name.</param>
        /// <param name="FileFormat">File format of source file representing point cloud model.</param>
        /// <param name="Result3dmapId">Identifier of the 3dmap resulting from the import operation.</param>
        /// <param name="PointCloudLabel">Label or the index of the 3d points to be imported or M3DMAP_ALL.</param>
        /// <param name="CalibratedMilObjectId">Optional identifier of the source of calibration information that will be transfered into M3dmapId.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>
        public static void M3dmapImport(String FileName, Int64 FileFormat, MIL_ID Result3dmapId, MIL_INT PointCloudLabel, MIL_ID CalibratedMilObjectId, Int64 ControlFlag)
        {
            // The file name is passed as a managed string, and the native layer interprets the
            // path. PointCloudLabel chooses which points are imported.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapImport(FileName, FileFormat, Result3dmapId.id, PointCloudLabel.value, CalibratedMilObjectId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapImport");
        }

        /// <overloads> 
        /// <summary>
        /// Inquires about the characteristics of a 3dmap buffer.
        /// </summary>
        /// <remarks>
        /// The host should always read a feature before using it in these functions. In addition, if you modify the contents of a cell in an array of features, subsequent updates will overwrite your changes; you need to restore the changed feature either to its original value or to a temporary array of features.
        /// </remarks>
        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        /// </overloads>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref char UserVarPtr)
        {
            // The Inquire overloads both return a MIL_INT and may also write into the user
            // variable. Depending on InquireType, either one may carry the answer.
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref Int32 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The ref is bound to the MIL_ID's id field, so the inquired identifier lands directly
            // in the caller's struct.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.id);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The ref is bound to the MIL_INT's value field.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.value);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, ref Int16 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, char[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, float[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, Int32[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, Int64[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, MIL_ID[] UserVarPtr)
        {
            MIL_IDArrayToIntArrayConverter Helper_UserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();

            // The converter lets native code fill integer slots that are then copied back into the
            // MIL_ID elements.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, Helper_UserVarPtr.IntArray);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");

            // The copy back runs after the error check and before the return, so the caller sees
            // updated ids only when no error was raised.
            Helper_UserVarPtr.CopyBack();

            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, MIL_INT[] UserVarPtr)
        {
            MIL_INTArrayToIntArrayConverter Helper_UserVarPtr = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();

            // This is the same conversion and copy back pattern, applied to MIL_INT arrays.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, Helper_UserVarPtr.IntArray);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");

            Helper_UserVarPtr.CopyBack();

            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, Int16[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <returns>Returns the requested information. </returns>
        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType)
        {
            MILExceptionHandler.RegisterMILCall();

            // With no user variable, IntPtr.Zero is passed, and only the returned MIL_INT carries
            // the answer. This suits inquire types that fit in a single integer.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, IntPtr.Zero);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <param name="M3dmapId">Identifier of the 3dmap buffer to inquire.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL..</param>
        /// <param name="InquireType">Indicates what is to be inquired.</param>
        /// <param name="UserVarPtr">Pointer to a user variable, a two-dimensional user variable, a one-dimensional user array, or a two-dimensional user array in which the inquired information is to be returned.</param>
        /// <returns>Returns the requested information. </returns>

        public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, MIL_INT LabelOrIndex, Int64 InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The raw pointer is forwarded unchanged, so the caller owns the memory and its size.
            MIL_INT RetVal = (MIL_INT)MILRaw.M3dmapInquire(M3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return RetVal;
        }

        /// <overloads> 
        /// <summary>
        /// Puts a 3dmap feature.
        /// </summary>
        /// <remarks>
        /// There are several reasons why a user would need to put a result or label into a 3dmap. First, when users need to perform geometric calculations that give unrealistic results when the 3dmap is disparity-based (such as when calculating minimum distances between two 3dmaps), they can use the function to put a coordinate in an M3DMAP_COORDINATE_SYSTEM_WORLD model type 3dmap and then perform the calculations using that 3dmap. Conversely, the user can put a coordinate in a M3DMAP_COORDINATE_SYSTEM_WORLD model type 3dmap, and transform it into an M3DMAP_COORDINATE_SYSTEM_TRI model type 3dmap using the \ref M3dmapControl() function.
        /// \n Second, M3dmapPut can be used to convert a 3dmap from one model to another. For example, users can put a coordinate in an M3DMAP_COORDINATE_SYSTEM_WORLD model type 3dmap and then enable the \ref M3dmapControl() M3DMAP_CONTROL_DISPARITY_AS_Z parameter to convert it to an M3DMAP_COORDINATE_SYSTEM_DISPARITY model type 3dmap. Users can also use this method to convert from a depth map model type 3dmap to an M3DMAP_COORDINATE_SYSTEM_TRI model type 3dmap simply by setting the disparity as Z parameter.
        /// \n Finally, users can put a coordinate in an M3DMAP_COORDINATE_SYSTEM_WORLD model type 3dmap to scale it up or down when subsequently used in a 3dmap result function such as \c M3dmapDraw().
        /// </remarks>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be put.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When putting a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="CalibratedMilObjectId">Optional identifier of the target 3dmap calibration information is to be transfered into from the source.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>
        /// </overloads>
        public static void M3dmapPut(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 Type, MIL_INT ArraySize, byte[] Coord1OrPackedArrayPtr, byte[] Coord2ArrayPtr, byte[] Coord3ArrayPtr, MIL_ID CalibratedMilObjectId, Int64 ControlFlag)
        {
            // In the Put overloads, the coordinate arrays are passed directly, and their element
            // type must match Type. ArraySize sets how many elements the native side reads, and it
            // is not checked against the array lengths.
            MILExceptionHandler.RegisterMILCall();

            // CalibratedMilObjectId is always unwrapped and passed as a value, so this wrapper
            // cannot express a null id.
            MILRaw.M3dmapPut(Result3dmapId.id, LabelOrIndex.value, Feature, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, CalibratedMilObjectId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapPut");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be put.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When putting a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="CalibratedMilObjectId">Optional identifier of the target 3dmap calibration information is to be transfered into from the source.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>
        public static void M3dmapPut(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 Type, MIL_INT ArraySize, double[] Coord1OrPackedArrayPtr, double[] Coord2ArrayPtr, double[] Coord3ArrayPtr, MIL_ID CalibratedMilObjectId, Int64 ControlFlag)
        {
            // This overload is the double version of the byte Put above.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapPut(Result3dmapId.id, LabelOrIndex.value, Feature, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, CalibratedMilObjectId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapPut");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be put.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When putting a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="CalibratedMilObjectId">Optional identifier of the target 3dmap calibration information is to be transfered into from the source.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>
        public static void M3dmapPut(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 Type, MIL_INT ArraySize, float[] Coord1OrPackedArrayPtr, float[] Coord2ArrayPtr, float[] Coord3ArrayPtr, MIL_ID CalibratedMilObjectId, Int64 ControlFlag)
        {
            // This overload is the float version of Put.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapPut(Result3dmapId.id, LabelOrIndex.value, Feature, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, CalibratedMilObjectId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapPut");
        }

        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="LabelOrIndex">Label or the index of the 3d vertices to be retrieved otherwise M3DMAP_ALL.</param>
        /// <param name="Feature">Feature to be put.</param>
        /// <param name="Type">Data type.</param>
        /// <param name="ArraySize">Width of the \a Coord1OrPackedArrayPtr array in number of elements.</param>
        /// <param name="Coord1OrPackedArrayPtr">When putting a 3dmap feature, array holding either an X of X,Y,Z coordinate or a packed Z value. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord2ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="Coord3ArrayPtr">When putting a 3dmap feature, array holding the X coordinate. When putting a 3dmap label feature, NULL.</param>
        /// <param name="CalibratedMilObjectId">Optional identifier of the target 3dmap calibration information is to be transfered into from the source.</param>
        /// <param name="ControlFlag">Reserved for future use.</param>

        public static void M3dmapPut(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, Int64 Feature, Int64 Type, MIL_INT ArraySize, UInt16[] Coord1OrPackedArrayPtr, UInt16[] Coord2ArrayPtr, UInt16[] Coord3ArrayPtr, MIL_ID CalibratedMilObjectId, Int64 ControlFlag)
        {
            // This overload is the UInt16 version of Put.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dmapPut(Result3dmapId.id, LabelOrIndex.value, Feature, Type, ArraySize.value, Coord1OrPackedArrayPtr, Coord2ArrayPtr, Coord3ArrayPtr, CalibratedMilObjectId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapPut");
        }

        /// <summary>
        /// Restores a 3dmap from disk, allocates a new 3dmap and copies the data into the new 3dmap.
        /// </summary>
        /// <param name="FileName">File name.</param>
        /// <param name="SysId">MIL system identifier on which to allocate the restored 3dmap buffer.</param>
        /// <param name="ControlFlag">Restore type.</param>
        /// <param name="M3dmapIdPtr">Restored 3dmap identifier.</param>
        /// <returns>Returns the restored 3dmap buffer identifier.</returns>
        public static MIL_ID M3dmapRestore(String FileName, MIL_ID SysId, Int64 ControlFlag, ref MIL_ID M3dmapIdPtr)
        {
            // The native restore allocates a new object. It also writes the new id into
            // M3dmapIdPtr through its id field.
            MILExceptionHandler.RegisterMILCall();

            // The returned id is wrapped as a MIL_ID. Tracking uses this returned value, not the
            // one written to M3dmapIdPtr.
            MIL_ID RetVal = (MIL_ID)MILRaw.M3dmapRestore(FileName, SysId.id, ControlFlag, ref M3dmapIdPtr.id);

            MILExceptionHandler.CheckForMILError("M3dmapRestore");

            // The id is added to allocation tracking only after the error check passes, so a
            // failed restore leaves nothing tracked. A successfully restored id must later go
            // through M3dmapFree, which removes it again.
            MILAllocationVerifier.Add(RetVal);
            return RetVal;
        }

        /// <param name="FileName">File name.</param>
        /// <param name="SysId">MIL system identifier on which to allocate the restored 3dmap buffer.</param>
        /// <param name="ControlFlag">Restore type.</param>
        /// <param name="M3dmapIdPtr">Restored 3dmap identifier.</param>
        /// <returns>Returns the restored 3dmap buffer identifier.</returns>
        public static MIL_ID M3dmapRestore(MIL_INT FileName, MIL_ID SysId, Int64 ControlFlag, ref MIL_ID M3dmapIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // This overload passes the file name as a MIL_INT value rather than a string. Whatever
            // that integer designates is left to the native side.
            MIL_ID RetVal = (MIL_ID)MILRaw.M3dmapRestore(FileName.value, SysId.id, ControlFlag, ref M3dmapIdPtr.id);

            MILExceptionHandler.CheckForMILError("M3dmapRestore");

            // Tracking follows the same rule as the string overload: the id is added only after
            // the check succeeds.
            MILAllocationVerifier.Add(RetVal);
            return RetVal;
        }

        /// <summary>
        /// Saves a 3dmap in a disk file.
        /// </summary>
        /// <param name="FileName">File name.</param>
        /// <param name="M3dmapId">Identifier of the 3dmap to save.</param>
        /// <param name="ControlFlag">Save type.</param>
        public static void M3dmapSave(String FileName, MIL_ID M3dmapId, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();

            // The file name string is forwarded as given. No allocation tracking changes here,
            // because saving creates no new object.
            MILRaw.M3dmapSave(FileName, M3dmapId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapSave");
        }

        /// <param name="FileName">File name.</param>
        /// <param name="M3dmapId">Identifier of the 3dmap to save.</param>
        /// <param name="ControlFlag">Save type.</param>
        public static void M3dmapSave(MIL_INT FileName, MIL_ID M3dmapId, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();

            // This is the integer file name variant, forwarded as the raw value.
            MILRaw.M3dmapSave(FileName.value, M3dmapId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dmapSave");
        }

        /// <summary>
        /// Sets the coordinates of a 3d box around a 3dmap.
        /// </summary>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="BoxType">Indicates the box type.</param>
        /// <param name="BoxDefinitionType">Type of box definition.</param>
        /// <param name="XPos1OrSource">When using the M3DMAP_BOX_DEFINATION_SWIG_TYPE_RELATIVE_3X3 or the M3DMAP_BOX_DEFINATION_SWIG_TYPE_ABSOLUTE_3X3 mode, a constant representing the source of the box to use when swigging the detected 3dmap and its related annotation graphics.
        /// \n When using the M3DMAP_BOX_DEFINATION_TYPE_ALIGNED mode, the source X position (in world units or in pixels) of the 3D box. When using the M3DMAP_BOX_DEFINATION_TYPE_TRANSLATE mode, the X translation distance (in world units or in pixels) of the 3D box.
        /// \n When using the M3DMAP_BOX_DEFINATION_TYPE_ROTATE mode, the rotation center X coordinate (in world units or in pixels) of the 3D box. When using the M3DMAP_BOX_DEFINATION_TYPE_SCALE mode, the X scaling factor of the 3D box. When using the M3DMAP_BOX_DEFINATION_TYPE_FIT mode, the X coordinate (in world units or in pixels) mapped by the 3D box fit operation.</param>
        /// <param name="YPos1">For aligned boxes, the source Y position (in world units or in pixels) of the 3D box. For translate boxes, the Y translation distance (in world units or in pixels) of the 3D box.
        /// \n For rotate boxes, the rotation center Y coordinate (in world units or in pixels) of the 3D box. For scale boxes, the Y scaling factor of the 3D box. For fit boxes, the Y coordinate (in world units or in pixels) mapped by the 3D box fit operation.</param>
        /// <param name="ZPos1">For aligned boxes, the source Z position (in world units or in pixels) of the 3D box. For translate boxes, the Z translation distance (in world units or in pixels) of the 3D box.
        /// \n For rotate boxes, the rotation center Z coordinate (in world units or in pixels) of the 3D box. For scale boxes, the Z scaling factor of the 3D box. For fit boxes, the Z coordinate (in world units or in pixels) mapped by the 3D box fit operation.</param>
        /// <param name="XPos2OrLength">For aligned boxes, the destination X position (in world units or in pixels) of the 3D box. For translate boxes, the X length (in world units or in pixels) of the 3D box.
        /// \n For rotate boxes, the X rotation angle (in degrees) of the 3D box. For scale boxes, the scaled X length (in world units or in pixels) of the 3D box. For fit boxes, the X length of the 3D box.</param>
        /// <param name="YPos2OrLength">For aligned boxes, the destination Y position (in world units or in pixels) of the 3D box. For translate boxes, the Y length (in pixel) of the 3D box.
        /// \n For rotate boxes, the Y rotation angle (in world units or in pixels) of the 3D box. For scale boxes, the scaled X length (in world units or in pixels) of the 3D box. For fit boxes, the Y length of the 3D box.</param>
        /// <param name="ZPos2OrLength">For aligned boxes, the destination Z position (in world units or in pixels) of the 3D box. For translate boxes, the Z length (in pixel) of the 3D box.
        /// \n For rotate boxes, the Z rotation angle (in world units or in pixels) of the 3D box. For scale boxes, the scaled Z length (in world units or in pixels) of the 3D box. For fit boxes, the Z length of the 3D box.</param>
        public static void M3dmapSetBox(MIL_ID Result3dmapId, Int64 BoxType, Int64 BoxDefinitionType, double XPos1OrSource, double YPos1, double ZPos1, double XPos2OrLength, double YPos2OrLength, double ZPos2OrLength)
        {
            MILExceptionHandler.RegisterMILCall();

            // The meaning of all six doubles depends on BoxDefinitionType. The wrapper forwards
            // them in a fixed order without checking them.
            MILRaw.M3dmapSetBox(Result3dmapId.id, BoxType, BoxDefinitionType, XPos1OrSource, YPos1, ZPos1, XPos2OrLength, YPos2OrLength, ZPos2OrLength);

            MILExceptionHandler.CheckForMILError("M3dmapSetBox");
        }

        /// <summary>
        /// Define an infinite geometric section shape.
        /// </summary>
        /// <param name="Geometry3dmapId">Geometry 3dmap Id.</param>
        /// <param name="GeometryType">Type of geometric shape to use.</param>
        /// <param name="OperationType">The type of spatial logical operation to apply on geometric section shape.</param>
        /// <param name="Param1">The first parameter for given geometric shape.</param>
        /// <param name="Param2">The second parameter for given geometric shape.</param>
        /// <param name="Param3">The third parameter for given geometric shape.</param>
        /// <param name="Param4">The fourth parameter for given geometric shape.</param>
        /// <param name="Param5">The fifth parameter for given geometric shape.</param>
        public static void M3dmapSetGeometry(MIL_ID Geometry3dmapId, Int64 GeometryType, Int64 OperationType, double Param1, double Param2, double Param3, double Param4, double Param5)
        {
            MILExceptionHandler.RegisterMILCall();

            // The five parameters are positional, and their meaning depends on GeometryType.
            // Parameters that are unused still have to be supplied.
            MILRaw.M3dmapSetGeometry(Geometry3dmapId.id, GeometryType, OperationType, Param1, Param2, Param3, Param4, Param5);

            MILExceptionHandler.CheckForMILError("M3dmapSetGeometry");
        }

        /// <summary>
        /// Computes simple image 2D statistics based on a 2D mask extracted from a position geometry 3dmap.
        /// </summary>
        /// <param name="ImageBufId">Identifier of the source image buffer.</param>
        /// <param name="ImageBufOrGeometry3dmapId">Identifier of the source image buffer used to compute statistics.</param>
        /// <param name="MaskBufId">Optional identifier of the source image buffer containing the mask to use to limit the computation to an area of interest. The mask buffer must be a 1-bit mono buffer and uses the same size and resolution as \a SrcImageBufId.</param>
        /// <param name="Result3dmapId">Result 3dmap identifier.</param>
        /// <param name="StatType">Identifiers of the type of statistic to compute.</param>
        /// <param name="OutlierDistanceWorld">World distance to use to limit the computation of the max and min statistics. It is also used to classify outliers when using the M3DMAP_STAT_STANDARD_DEVIATION_NO_OUTLIERS flag. The parameter is ignored if not using these flags. The computation is limited to the circle of the given diameter, in horizontal world distance, on a plane near the maximum ground height of the detected volumes. 0 is used to indicate that no filtering is to be made.</param>
        /// <param name="ControlFlag">Option flags.</param>
        /// <param name="StatValuePtr">Variable where the statistic result value will be stored.</param>
        public static void M3dmapStat(MIL_ID ImageBufId, MIL_ID ImageBufOrGeometry3dmapId, MIL_ID MaskBufId, MIL_ID Result3dmapId, Int64 StatType, double OutlierDistanceWorld, Int64 ControlFlag, ref double StatValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();

            // The statistic is returned only through StatValuePtr. OutlierDistanceWorld is
            // forwarded unchanged, and a value of 0 means no filtering.
            MILRaw.M3dmapStat(ImageBufId.id, ImageBufOrGeometry3dmapId.id, MaskBufId.id, Result3dmapId.id, StatType, OutlierDistanceWorld, ControlFlag, ref StatValuePtr);

            MILExceptionHandler.CheckForMILError("M3dmapStat");
        }
    } /* End of class*/
}
