namespace Matrox.TordeTra
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using Matrox.TordeTra.Attributes;                               // To check for deprecated functions.
   using Matrox.TordeTra.Utilities;                                // To check for deprecated constant values.

   /// <summary>
   /// Globally static wrapper functions.
   /// </summary>
   public partial class MIL
   {
      #region Public Class Methods

      /// <summary>
      /// Deprecated run query. Each caller array is passed through a converter, because the native
      /// call fills int arrays while the caller supplied MIL_INT arrays.
      /// </summary>
      [Obsolete("Use MblobGetResult() instead.")]
      [DeprecatedVersion(1020)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, MIL_INT[] RunXPtr, MIL_INT[] RunYPtr, MIL_INT[] RunLengthPtr)
      {
         // Convenience class to convert array of MIL_INT to array of int
         MIL_INTArrayToIntArrayConverter RunXPtr_Converter = new MIL_INTArrayToIntArrayConverter(RunXPtr);
         // Each converter wraps one caller array, and its IntArray is what the native call writes
         // into.
         MIL_INTArrayToIntArrayConverter RunYPtr_Converter = new MIL_INTArrayToIntArrayConverter(RunYPtr);
         MIL_INTArrayToIntArrayConverter RunLengthPtr_Converter = new MIL_INTArrayToIntArrayConverter(RunLengthPtr);

         // Every wrapper registers the call before entering the native library and checks for an
         // error under the function's name right after it, so a reported error is tied to this
         // call.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobGetRuns(BlobResId.id, LabelVal.value, ArrayType, RunXPtr_Converter.IntArray, RunYPtr_Converter.IntArray, RunLengthPtr_Converter.IntArray);
         MILExceptionHandler.CheckForMILError("MblobGetRuns");

         // Copies back the values
         RunXPtr_Converter.CopyBack();
         // Copy-back runs only after the error check returns, so the caller's MIL_INT arrays
         // receive only results from a call that passed the check.
         RunYPtr_Converter.CopyBack();
         RunLengthPtr_Converter.CopyBack();
      }

      /// <summary>
      /// Int16 overload: the caller's arrays go straight to the native call, so no conversion or
      /// copy-back is needed.
      /// </summary>
      [Obsolete("Use MblobGetResult() instead.")]
      [DeprecatedVersion(1020)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, Int16[] RunXPtr, Int16[] RunYPtr, Int16[] RunLengthPtr)
      {
         // Same register-call-check sequence as the MIL_INT overload, without the converters.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobGetRuns(BlobResId.id, LabelVal.value, ArrayType, RunXPtr, RunYPtr, RunLengthPtr);
         MILExceptionHandler.CheckForMILError("MblobGetRuns");
      }

      /// <summary>
      /// Deprecated feature selection on a feature list; the value is forwarded unchanged.
      /// </summary>
      [Obsolete("Use MblobControl() instead.")]
      [DeprecatedVersion(1020)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MblobSelectFeature(MIL_ID FeatureIListId, Int64 Feature)
      {
         // Only the raw id of the feature list crosses to the native side.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobSelectFeature(FeatureIListId.id, Feature);
         MILExceptionHandler.CheckForMILError("MblobSelectFeature");
      }

      /// <summary>
      /// Deprecated Feret selection; the angle is forwarded as a double without range checks here.
      /// </summary>
      [Obsolete("Use MblobControl() instead.")]
      [DeprecatedVersion(1020)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MblobSelectFeret(MIL_ID FeatureIListId, double Angle)
      {
         // The angle is not validated here, so any range rules come from the native library.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobSelectFeret(FeatureIListId.id, Angle);
         MILExceptionHandler.CheckForMILError("MblobSelectFeret");
      }

      /// <summary>
      /// Deprecated moment selection; both order values are unwrapped to their raw values before
      /// the native call.
      /// </summary>
      [Obsolete("Use MblobControl() instead.")]
      [DeprecatedVersion(1020)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MblobSelectMoment(MIL_ID FeatureIListId, Int64 MomType, MIL_INT XMomOrder, MIL_INT YMomOrder)
      {
         // The moment type and both orders are not validated here and go to the native call as
         // given.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobSelectMoment(FeatureIListId.id, MomType, XMomOrder.value, YMomOrder.value);
         MILExceptionHandler.CheckForMILError("MblobSelectMoment");
      }

      /// <summary>
      /// Allocates, reconstructs, sets or inquires a result buffer identifier.
      /// </summary>
      /// <param name="MemPtrOrFileName">Memory stream that contains the object to reconstruct, or the name of the file to save the memory stream to.</param>
      /// <param name="Operation"> Operation type value can be one of the following: <b>M_ALLOCATE</b>, <b>M_SET</b>, <b>M_GET</b>, <b>M_RESTORE</b> </param>
      /// <param name="StreamType"> Reconstruction type to use when restoring the memory stream in memory. </param>
      /// <param name="ContextBlobIdPtr"> Pointer to a variable holding the blob processing context. </param>
      /// <seealso cref="StreamUtilities.StreamMemory{T}(ref System.IO.MemoryStream, MIL_ID, long, long, double, long, ref MIL_ID, ref T, Utilities.MstreamFunction, Utilities.InquireStreamSizeFunction, string)"/>
      public static void MblobStream(ref System.IO.MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextBlobIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         // MIL.MblobStream is passed for both delegate slots. The first fills the stream-call role
         // and the second the size-inquiry role, so StreamMemory can size the MemoryStream before
         // it streams.
         StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr, ref SizeByteVarPtr, MIL.MblobStream, MIL.MblobStream, "MblobStream");
      }

      /// <summary>
      /// Allocates, reconstructs, sets or inquires a result buffer identifier.
      /// </summary>
      /// <param name="MemPtrOrFileName">Memory stream that contains the object to reconstruct, or the name of the file to save the memory stream to.</param>
      /// <param name="Operation"> Operation type value can be one of the following: <b>M_ALLOCATE</b>, <b>M_SET</b>, <b>M_GET</b>, <b>M_RESTORE</b> </param>
      /// <param name="StreamType"> Reconstruction type to use when restoring the memory stream in memory. </param>
      /// <param name="ContextBlobIdPtr"> Pointer to a variable holding the blob processing context. </param>
      /// <seealso cref="StreamUtilities.StreamMemory{T}(ref System.IO.MemoryStream, MIL_ID, long, long, double, long, ref MIL_ID, T, Utilities.MstreamFunctionNoSizeByte, Utilities.InquireStreamSizeFunction, string)"/>
      public static void MblobStream(ref System.IO.MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextBlobIdPtr, IntPtr SizeByteVarPtr)
      {
         // Same as the overload above, but the size goes out through a raw IntPtr rather than a
         // ref MIL_INT, so StreamMemory gets it without a write-back.
         StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr, SizeByteVarPtr, MIL.MblobStream, MIL.MblobStream, "MblobStream");
      }

      /// <summary>
      /// Deprecated form taking a single ref Int64 as the criteria array. The native side reads
      /// from that reference for ComponentCriteriaSize elements.
      /// </summary>
      [Obsolete("Use MbufChildContainer() overload that takes and array for the ComponentCriteriaArrayPtr parameter instead.")]
      [DeprecatedVersion(1050)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_ID MbufChildContainer(MIL_ID ParentContainerBufId, MIL_INT ComponentCriteriaSize, ref Int64 ComponentCriteriaArrayPtr, Int64 ControlFlag, ref MIL_ID ContainerBufIdPtr)
      {
         // The new container id comes back two ways: it is written through ContainerBufIdPtr.id
         // and also returned.
         MILExceptionHandler.RegisterMILCall();
         // The ref on ContainerBufIdPtr.id lets the native call write the caller's MIL_ID field
         // directly.
         MIL_ID function_ret = (MIL_ID)MILRaw.MbufChildContainer(ParentContainerBufId.id, ComponentCriteriaSize.value, ref ComponentCriteriaArrayPtr, ControlFlag, ref ContainerBufIdPtr.id);
         MILExceptionHandler.CheckForMILError("MbufChildContainer");
         return function_ret;
      }

      /// <summary>
      /// Deprecated neighborhood control; the operation value is unwrapped to its raw value and
      /// forwarded.
      /// </summary>
      [Obsolete("Use MbufControl() instead.")]
      [DeprecatedVersion(1020)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void MbufControlNeighborhood(MIL_ID BufId, Int64 OperationControlType, MIL_INT OperationValue)
      {
         // Standard register-call-check sequence around the native call.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbufControlNeighborhood(BufId.id, OperationControlType, OperationValue.value);
         MILExceptionHandler.CheckForMILError("MbufControlNeighborhood");
      }

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<int> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<byte> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<float> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<sbyte> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<short> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<ushort> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Copies from an entire buffer into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet(MIL_ID SrcBufId, out IList<uint> UserArrayPtr) => AutoResizeMbufGet(SrcBufId, out UserArrayPtr, MIL.MbufGet);

      /// <summary>
      /// Sizes a managed array to hold the whole buffer, then fills it. The size is width times
      /// height, packed to bytes for 1-bit data, times the number of bands.
      /// </summary>
      private static void AutoResizeMbufGet<UserType>(MIL_ID SrcBufGet, out IList<UserType> UserArrayPtr, MbufGet_Tarray<UserType> MbufGet)
      {
         // All inquiry targets start at zero, so a value the inquiry leaves unset counts as empty
         // in the check below.
         MIL_INT sizeX = 0;
         MIL_INT sizeY = 0;
         MIL_INT nbBands = 0;
         MIL_INT bitsPerPixel = 0;
         MIL_INT nbArrayElem = 0;

         // The four inquiries must run before any size arithmetic, because every later step
         // depends on their results.
         MbufInquire(SrcBufGet, M_SIZE_X, ref sizeX);
         MbufInquire(SrcBufGet, M_SIZE_Y, ref sizeY);
         MbufInquire(SrcBufGet, M_SIZE_BAND, ref nbBands);
         // M_TYPE is read into bitsPerPixel. Only the value 1 triggers bit packing; any other
         // nonzero value means one array element per pixel per band.
         MbufInquire(SrcBufGet, M_TYPE, ref bitsPerPixel);
         // Pixel count of one band, for example 640 x 480 = 307200.
         nbArrayElem = (sizeX * sizeY);

         // A zero area or a zero type returns a one-element array without calling the native read,
         // so callers always get a non-null array.
         if (nbArrayElem == 0 || bitsPerPixel == 0)
         {
            // This placeholder has length 1, not 0, so its length does not equal the buffer's data
            // size.
            UserArrayPtr = new UserType[1];
            return;
         }

         // If M_BIT
         if (bitsPerPixel == 1)
         {
            // Round up to whole bytes for 1-bit data. For example, 30 pixels give (30 + 7) / 8 = 4
            // bytes. The pixel total is packed as a whole, not row by row.
            nbArrayElem += 7;
            nbArrayElem /= 8;
         }

         // Bands multiply the count after packing. For example, 307200 x 3 bands = 921600
         // elements.
         nbArrayElem *= nbBands;

         // The MIL_INT count is narrowed to int for the array length.
         UserType[] userBuffer = new UserType[(int)nbArrayElem];
         // The out parameter is set before the native read, so it refers to the same array the
         // read fills.
         UserArrayPtr = userBuffer;
         MbufGet(SrcBufGet, userBuffer);
      }

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<int> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<byte> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<float> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<short> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<sbyte> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<ushort> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Copies a buffer's data in a one-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<uint> UserArrayPtr) => AutoResizeMbufGet1d(SrcBufId, OffX, SizeX, out UserArrayPtr, MIL.MbufGet1d);

      /// <summary>
      /// Sizes an array for a 1-D span of SizeX pixels starting at OffX, then fills it. OffX does
      /// not affect the size.
      /// </summary>
      private static void AutoResizeMbufGet1d<UserType>(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, out IList<UserType> UserArrayPtr, MbufGet1d_Tarray<UserType> MbufGet1d)
      {
         // Only bands and type are inquired. The span length comes from SizeX and is not checked
         // against the buffer width here.
         MIL_INT nbBands = 0;
         MIL_INT bitsPerPixel = 0;
         // This is a working copy. The native call below still receives the original SizeX pixel
         // count, not the packed element count.
         MIL_INT sizeX = SizeX;

         MbufInquire(SrcBufId, M_SIZE_BAND, ref nbBands);
         MbufInquire(SrcBufId, M_TYPE, ref bitsPerPixel);

         // Zero bands or a zero type returns a one-element array without reading. A SizeX of 0
         // passes this check and yields an empty array.
         if (nbBands == 0 || bitsPerPixel == 0)
         {
            UserArrayPtr = new UserType[1];
            return;
         }

         // If M_BIT
         if (bitsPerPixel == 1)
         {
            // Packs 1-bit pixels into bytes. For example, SizeX 13 gives (13 + 7) / 8 = 2 bytes.
            sizeX += 7;
            sizeX /= 8;
         }

         // Per-band count times bands. For example, 100 pixels x 3 bands = 300 elements.
         sizeX *= nbBands;

         // The MIL_INT element count is narrowed to int for the array length.
         UserType[] userBuffer = new UserType[(int)sizeX];
         // SizeX here is the caller's pixel count; the array length already accounts for packing
         // and bands.
         MbufGet1d(SrcBufId, OffX, SizeX, userBuffer);
         // The out parameter is set after the read, so it only receives an array once the read has
         // returned.
         UserArrayPtr = userBuffer;
      }

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<int> UserArrayPtr) => 
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<byte> UserArrayPtr) => 
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<float> UserArrayPtr) => 
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<short> UserArrayPtr) => 
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<sbyte> UserArrayPtr) => 
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<ushort> UserArrayPtr) => 
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Copies a buffer's data in a two-dimensional area into a newly allocated user array.
      /// </summary>
      /// <param name="SrcBufId">Identifier of the source buffer.</param>
      /// <param name="OffX">Horizontal offset in pixels of the area.</param>
      /// <param name="OffY">Vertical offset in pixels of the area.</param>
      /// <param name="SizeX">Horizontal size in pixels of the area.</param>
      /// <param name="SizeY">Vertical size in pixels of the area.</param>
      /// <param name="UserArrayPtr">User array to contain the data.</param>
      public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<uint> UserArrayPtr) =>
         AutoResizeMbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MIL.MbufGet2d);

      /// <summary>
      /// Sizes an array for a SizeX by SizeY area at OffX, OffY, then fills it. The offsets do not
      /// affect the size.
      /// </summary>
      private static void AutoResizeMbufGet2d<UserType>(MIL_ID SrcBufId,
                                                        MIL_INT OffX,
                                                        MIL_INT OffY,
                                                        MIL_INT SizeX,
                                                        MIL_INT SizeY,
                                                        out IList<UserType> UserArrayPtr,
                                                        MbufGet2d_Tarray<UserType> MbufGet2d)
      {
         // Same defaults as the other resizers: an inquiry that leaves zero leads to the early
         // return.
         MIL_INT nbBands = 0;
         MIL_INT bitsPerPixel = 0;
         // The area is computed from the caller's sizes before any inquiry. For example, 20 x 10 =
         // 200 pixels.
         MIL_INT nbArrayElem = SizeX * SizeY;

         // Only bands and type are inquired. The area is not checked against the buffer dimensions
         // here.
         MbufInquire(SrcBufId, M_SIZE_BAND, ref nbBands);
         MbufInquire(SrcBufId, M_TYPE, ref bitsPerPixel);

         // Zero bands or a zero type returns a one-element array without a read. A zero area
         // passes this check and yields an empty array.
         if (nbBands == 0 || bitsPerPixel == 0)
         {
            UserArrayPtr = new UserType[1];
            return;
         }

         // If M_BIT
         if (bitsPerPixel == 1)
         {
            // The whole area is packed as one run of bits. For example, 20 x 10 = 200 pixels gives
            // (200 + 7) / 8 = 25 bytes, not a per-row rounding.
            nbArrayElem += 7;
            nbArrayElem /= 8;
         }

         // Multiplied by the band count after packing. For example, 25 x 3 = 75 elements.
         nbArrayElem *= nbBands;

         // The MIL_INT element count is narrowed to int for the array length.
         UserType[] userBuffer = new UserType[(int)nbArrayElem];
         // The native call gets the caller's pixel sizes; only the array length reflects packing
         // and bands.
         MbufGet2d(SrcBufId, OffX, OffY, SizeX, SizeY, userBuffer);
         UserArrayPtr = userBuffer;
      }

      /// <summary>
      /// Deprecated arc read into a byte array. The pixel count is written back through
      /// NbPixelsPtr.value by reference.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, byte[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         // Standard register-call-check sequence; the returned MIL_INT is passed to the caller
         // unchanged.
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// IntPtr variant: the count pointer goes to the native call as a raw address, so the managed
      /// side copies nothing back.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, byte[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// float array variant; the count comes back through the ref MIL_INT.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, float[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// float array variant with a raw count pointer.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, float[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// Int32 array variant; the count comes back through the ref MIL_INT.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int32[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// Int32 array variant with a raw count pointer.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int32[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// SByte array variant; the count comes back through the ref MIL_INT.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, SByte[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// SByte array variant with a raw count pointer.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, SByte[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// Int16 array variant; the count comes back through the ref MIL_INT.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int16[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// Int16 array variant with a raw count pointer.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int16[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// UInt32 array variant; the count comes back through the ref MIL_INT.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, UInt32[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// UInt32 array variant with a raw count pointer.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, UInt32[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// UInt16 array variant; the count comes back through the ref MIL_INT.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, UInt16[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// UInt16 array variant with a raw count pointer.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, UInt16[] ValueArrayPtr, IntPtr NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }

      /// <summary>
      /// Two-dimensional byte array variant. The array goes to the native call as one block, so its
      /// shape is not interpreted here.
      /// </summary>
      [Obsolete("Use MbufGetArc with 12 parameters instead.")]
      [DeprecatedVersion(1030)]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, byte[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT function_ret = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
         MILExceptionHandler.CheckForMILError("MbufGetArc");
         return function_ret;
      }
      #endregion
   }
}
