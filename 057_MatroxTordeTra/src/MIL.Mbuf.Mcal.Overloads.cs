/*
 * Adapts list-based calls for buffer pixel writes, calibration inquiries, calibration point lists,
 * calibration streaming, coordinate transforms and a dataset-entry drawing call to array- or
 * pointer-based overloads of the same names in the partial MIL class. The list overloads copy
 * their IList inputs into arrays with ToArray and clamp a point count to the X list's length when
 * it is M_DEFAULT or too large. They then allocate output arrays of that count, call the array
 * overload, and hand the arrays back as out lists. String inquiries make a size query first, grow
 * the StringBuilder, then make the raw call between exception-handler registration and an error
 * check. Array inquiries and streaming forward to InquireUtilities and StreamUtilities, passing
 * overloads of the same method as delegates, while drawing a dataset entry first inquires an array
 * size chosen from the operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Matrox.TordeTra.Utilities;

using MIL_DOUBLE = System.Double;

namespace Matrox.TordeTra
{
   // This class is used to declare methods that are different enough from their C counterparts that they require more work than just using the MarshalAs attribute.
   public partial class MIL
   {
      #region MbufPutList

      /// <summary>
      /// Each MbufPutList overload fixes one combination of coordinate element type (long, double
      /// or int) and user value type (short, uint or ushort) and forwards to AutoResizeMbufPutList.
      /// The compiler resolves the MbufPutList method group passed last to the overload whose
      /// signature matches MbufPutList_Tarray&lt;InputType, OutputType&gt;.
      /// </summary>
      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, IList<short> UserArrayPtr)
      {
         // Here InputType is inferred as long and OutputType as short from the list arguments.
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      /// <summary>
      /// Double coordinates with uint values, forwarded the same way as the other overloads.
      /// </summary>
      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<MIL_DOUBLE> PixXArrayPtr, IList<MIL_DOUBLE> PixYArrayPtr, long InterpolationMode, IList<uint> UserArrayPtr)
      {
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, IList<uint> UserArrayPtr)
      {
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, IList<uint> UserArrayPtr)
      {
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<MIL_DOUBLE> PixXArrayPtr, IList<MIL_DOUBLE> PixYArrayPtr, long InterpolationMode, IList<ushort> UserArrayPtr)
      {
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, IList<ushort> UserArrayPtr)
      {
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      public static void MbufPutList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, IList<ushort> UserArrayPtr)
      {
         AutoResizeMbufPutList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr, MbufPutList);
      }

      /// <summary>
      /// Generic core shared by the MbufPutList list overloads: it converts the lists to arrays and
      /// settles the pixel count before invoking the delegate once.
      /// </summary>
      static void AutoResizeMbufPutList<InputType, OutputType>(MIL_ID SrcBufId, MIL_INT NumPixels, IList<InputType> PixXArrayPtr, IList<InputType> PixYArrayPtr, long InterpolationMode, IList<OutputType> UserArrayPtr,
                              MbufPutList_Tarray<InputType, OutputType> MbufPutListDelegate)
      {
         // ToArray makes new arrays, so this method does not modify the caller's lists, even if
         // the delegate writes into copied_UserArrayPtr.
         InputType[] copied_PixXArrayPtr = PixXArrayPtr.ToArray();
         InputType[] copied_PixYArrayPtr = PixYArrayPtr.ToArray();
         OutputType[] copied_UserArrayPtr = UserArrayPtr.ToArray();

         // Only the X array length bounds the count. For example, NumPixels of 10 with four X
         // coordinates becomes 4, and NumPixels of M_DEFAULT also becomes 4.
         if (NumPixels == M_DEFAULT || NumPixels > copied_PixXArrayPtr.Length)
         {
            NumPixels = copied_PixXArrayPtr.Length;
         }

         // Counts below the X length other than M_DEFAULT, including zero, reach the delegate
         // unchanged.
         MbufPutListDelegate(SrcBufId, NumPixels, copied_PixXArrayPtr, copied_PixYArrayPtr, InterpolationMode, copied_UserArrayPtr);
      }

      #endregion //MbufPutList


      


      #region McalInquire

      // Workaround to directly pass a StringBuilder to McalInquire.
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, StringBuilder UserVarPtr)
      {
         // Name passed to CheckForMILError after the raw call.
         const string functionName = "McalInquire";

         MIL_INT returnValue = 0;
         // Stays 0 if the size query writes nothing, which skips the string call below.
         int requiredStringBufferSize = 0;

         // Size query: the inquire type goes through M_STRIP_HLVLDATATYPE and two constants are
         // added, so the int overload of McalInquire fills requiredStringBufferSize by ref.
         McalInquire(CalibrationOrMilId, M_STRIP_HLVLDATATYPE(InquireType) + 0x50000000000L + 0x3000000000L, ref requiredStringBufferSize); // requiredStringBufferSize now contains size + null character
         if (requiredStringBufferSize > 0)
         {
            // The StringBuilder is grown before the native call because P/Invoke uses its capacity
            // as the buffer length. For a reported size of 12, the capacity becomes at least 12,
            // and EnsureCapacity never shrinks a larger one.
            UserVarPtr.EnsureCapacity(requiredStringBufferSize);

            // The MILRaw call is bracketed by RegisterMILCall before and CheckForMILError after.
            // It uses the original InquireType, not the size-query form, and the unwrapped id.
            MILExceptionHandler.RegisterMILCall();
            returnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError(functionName);
         }
         // When the size is zero or negative, 0 is returned and UserVarPtr is left as the caller
         // gave it.
         return returnValue;
      }

      // Workaround to directly pass a templated array to McalInquire.
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<MIL_DOUBLE> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);
      /// <summary>
      /// These list overloads forward to InquireUtilities.AutoResizeInquire along with the function
      /// name and true. McalInquire is passed twice as a method group, and each one converts to
      /// whichever overload matches the delegate parameter type in that position. The out list is
      /// assigned by the helper.
      /// </summary>
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<float> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<int> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<long> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<MIL_ID> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<MIL_INT> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);
      public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, out IList<short> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationOrMilId, InquireType, out UserVarPtr, McalInquire, McalInquire, "McalInquire", true);

      // Workaround to directly pass a StringBuilder to McalInquireSingle.
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationOrMilId, MIL_INT Index, long InquireType, StringBuilder UserVarPtr)
      {
         // CheckForMILError reports with this name.
         const string functionName = "McalInquire";

         MIL_INT returnValue = 0;
         // Filled by the size query below; a value of 0 skips the string call.
         int requiredStringBufferSize = 0;


         // Same size query as in McalInquire, with Index forwarded unchanged.
         McalInquireSingle(CalibrationOrMilId, Index, M_STRIP_HLVLDATATYPE(InquireType) + 0x50000000000L + 0x3000000000L, ref requiredStringBufferSize); // requiredStringBufferSize now contains size + null character
         if (requiredStringBufferSize > 0)
         {
            // Capacity is ensured before the raw call so the native side has room for the reported
            // length.
            UserVarPtr.EnsureCapacity(requiredStringBufferSize);

            MILExceptionHandler.RegisterMILCall();
            // Both wrapper values are unwrapped here: the id from CalibrationOrMilId and the value
            // from Index.
            returnValue = MILRaw.McalInquireSingle(CalibrationOrMilId.id, Index.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError(functionName);
         }
         // Returns 0 without touching UserVarPtr when the reported size is not positive.
         return returnValue;
      }

      // Workaround to directly pass a templated array to McalInquireSingle.
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<MIL_DOUBLE> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);
      /// <summary>
      /// Same pattern as the McalInquire list overloads, with Index added and McalInquireSingle
      /// method groups used as the delegates.
      /// </summary>
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<MIL_INT> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<short> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<float> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<int> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<long> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);
      public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, out IList<MIL_ID> UserVarPtr) => InquireUtilities.AutoResizeInquire(CalibrationId, Index, InquireType, out UserVarPtr, McalInquireSingle, McalInquireSingle, "McalInquireSingle", true);


      #endregion //McalInquire

      #region McalList

      /// <summary>
      /// Copies each list to an array and calls the array overload. The point count is settled
      /// against the pixel X list only.
      /// </summary>
      public static void McalList(MIL_ID CalibrationId, IList<MIL_DOUBLE> PixCoordXArrayPtr, IList<MIL_DOUBLE> PixCoordYArrayPtr, IList<MIL_DOUBLE> WorldCoordXArrayPtr, IList<MIL_DOUBLE> WorldCoordYArrayPtr, IList<MIL_DOUBLE> WorldCoordZArrayPtr, MIL_INT NumPoint, long Operation, long ControlFlag)
      {
         // Example: with five pixel X coordinates, NumPoint of M_DEFAULT or 8 becomes 5, while
         // NumPoint of 3 stays 3.
         if (NumPoint == M_DEFAULT || NumPoint > PixCoordXArrayPtr.Count)
         {
            NumPoint = PixCoordXArrayPtr.Count;
         }
         // All five lists are copied with ToArray, so anything the callee writes into these arrays
         // does not reach the caller's lists.
         McalList(CalibrationId, PixCoordXArrayPtr.ToArray(), PixCoordYArrayPtr.ToArray(), WorldCoordXArrayPtr.ToArray(), WorldCoordYArrayPtr.ToArray(), WorldCoordZArrayPtr.ToArray(), NumPoint, Operation, ControlFlag);
      }

      /// <summary>
      /// Variant where world Z arrives as a raw IntPtr, which is passed through as is while the
      /// other four lists are copied.
      /// </summary>
      public static void McalList(MIL_ID CalibrationId, IList<MIL_DOUBLE> PixCoordXArrayPtr, IList<MIL_DOUBLE> PixCoordYArrayPtr, IList<MIL_DOUBLE> WorldCoordXArrayPtr, IList<MIL_DOUBLE> WorldCoordYArrayPtr, IntPtr WorldCoordZArrayPtr, MIL_INT NumPoint, long Operation, long ControlFlag)
      {
         if (NumPoint == M_DEFAULT || NumPoint > PixCoordXArrayPtr.Count)
         {
            NumPoint = PixCoordXArrayPtr.Count;
         }
         McalList(CalibrationId, PixCoordXArrayPtr.ToArray(), PixCoordYArrayPtr.ToArray(), WorldCoordXArrayPtr.ToArray(), WorldCoordYArrayPtr.ToArray(), WorldCoordZArrayPtr, NumPoint, Operation, ControlFlag);
      }
      #endregion //McalList

      #region McalStream

      /// <summary>
      /// Forwards to StreamUtilities.StreamMemory with two delegates and the name string. The
      /// delegates are built from the McalStream overloads selected by MstreamFunction and
      /// InquireStreamSizeFunction. The stream and context id are ref, so the helper can replace
      /// them for the caller.
      /// </summary>
      public static void McalStream(ref System.IO.MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr, ref SizeByteVarPtr,
             new MstreamFunction(McalStream), new InquireStreamSizeFunction(McalStream), "McalStream");
      }

      /// <summary>
      /// Same as above for callers passing the size as an IntPtr. That selects the
      /// MstreamFunctionNoSizeByte delegate instead.
      /// </summary>
      public static void McalStream(ref System.IO.MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, IntPtr SizeByteVarPtr)
      {
         StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr, SizeByteVarPtr,
             new MstreamFunctionNoSizeByte(McalStream), new InquireStreamSizeFunction(McalStream), "McalStream");
      }

      #endregion

      #region McalTransformCoordinate3dList

      /// <summary>
      /// Full-list variant: all three source lists are copied, and three output arrays of the
      /// settled count are returned through the out lists.
      /// </summary>
      public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId, long SrcCoordinateSystem, long DstCoordinateSystem, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, IList<double> SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, out IList<double> DstCoordZArrayPtr, long ModeFlag)
      {
         // For example, seven source X values with NumPoints of M_DEFAULT give seven-element
         // output arrays. NumPoints of 2 gives two-element outputs even when more sources exist.
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         // MIL_DOUBLE is aliased to System.Double, so these allocations match the declared
         // double[] type.
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         double[] arrayYOut = new MIL_DOUBLE[NumPoints];
         double[] arrayZOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinate3dList(CalibrationOrImageId, SrcCoordinateSystem, DstCoordinateSystem, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), SrcCoordZArrayPtr.ToArray(), arrayXOut, arrayYOut, arrayZOut, ModeFlag);
         // The arrays are handed back as IList<double> only after the call has filled them.
         DstCoordXArrayPtr = arrayXOut;
         DstCoordYArrayPtr = arrayYOut;
         DstCoordZArrayPtr = arrayZOut;
      }

      /// <summary>
      /// Source Z and destination Z are both pointers and pass through untouched, so only X and Y
      /// get list outputs.
      /// </summary>
      public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId, long SrcCoordinateSystem, long DstCoordinateSystem, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, IntPtr SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, IntPtr DstCoordZArrayPtr, long ModeFlag)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         double[] arrayYOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinate3dList(CalibrationOrImageId, SrcCoordinateSystem, DstCoordinateSystem, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), SrcCoordZArrayPtr, arrayXOut, arrayYOut, DstCoordZArrayPtr, ModeFlag);
         DstCoordXArrayPtr = arrayXOut;
         DstCoordYArrayPtr = arrayYOut;
      }

      /// <summary>
      /// Source Z as a pointer and destination Z as a list: three output arrays are allocated even
      /// though only two sources are lists.
      /// </summary>
      public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId, long SrcCoordinateSystem, long DstCoordinateSystem, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, IntPtr SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, out IList<double> DstCoordZArrayPtr, long ModeFlag)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         double[] arrayYOut = new MIL_DOUBLE[NumPoints];
         double[] arrayZOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinate3dList(CalibrationOrImageId, SrcCoordinateSystem, DstCoordinateSystem, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), SrcCoordZArrayPtr, arrayXOut, arrayYOut, arrayZOut, ModeFlag);
         DstCoordXArrayPtr = arrayXOut;
         DstCoordYArrayPtr = arrayYOut;
         DstCoordZArrayPtr = arrayZOut;
      }

      /// <summary>
      /// Source Z as a list and destination Z as a pointer: the Z source is copied, but no Z output
      /// list is produced.
      /// </summary>
      public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId, long SrcCoordinateSystem, long DstCoordinateSystem, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, IList<double> SrcCoordZArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr, IntPtr DstCoordZArrayPtr, long ModeFlag)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         double[] arrayYOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinate3dList(CalibrationOrImageId, SrcCoordinateSystem, DstCoordinateSystem, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), SrcCoordZArrayPtr.ToArray(), arrayXOut, arrayYOut, DstCoordZArrayPtr, ModeFlag);
         DstCoordXArrayPtr = arrayXOut;
         DstCoordYArrayPtr = arrayYOut;
      }

      #endregion

      #region McalTransformCoordinateList

      /// <summary>
      /// Two-coordinate counterpart of the 3D transform lists, with the same clamp of NumPoints to
      /// the source X count.
      /// </summary>
      public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId, long TransformType, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         double[] arrayYOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinateList(CalibrationOrImageId, TransformType, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), arrayXOut, arrayYOut);
         DstCoordXArrayPtr = arrayXOut;
         DstCoordYArrayPtr = arrayYOut;
      }

      /// <summary>
      /// Source Y is passed as a raw pointer, but both outputs are still allocated as arrays of
      /// NumPoints.
      /// </summary>
      public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId, long TransformType, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IntPtr SrcCoordYArrayPtr, out IList<double> DstCoordXArrayPtr, out IList<double> DstCoordYArrayPtr)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         double[] arrayYOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinateList(CalibrationOrImageId, TransformType, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr, arrayXOut, arrayYOut);
         DstCoordXArrayPtr = arrayXOut;
         DstCoordYArrayPtr = arrayYOut;
      }

      /// <summary>
      /// Destination Y is a pointer, so only the X output array is allocated and returned.
      /// </summary>
      public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId, long TransformType, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IList<double> SrcCoordYArrayPtr, out IList<double> DstCoordXArrayPtr, IntPtr DstCoordYArrayPtr)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinateList(CalibrationOrImageId, TransformType, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr.ToArray(), arrayXOut, DstCoordYArrayPtr);
         DstCoordXArrayPtr = arrayXOut;
      }

      /// <summary>
      /// Both Y arguments are pointers, so only X goes through lists on either side.
      /// </summary>
      public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId, long TransformType, MIL_INT NumPoints, IList<double> SrcCoordXArrayPtr, IntPtr SrcCoordYArrayPtr, out IList<double> DstCoordXArrayPtr, IntPtr DstCoordYArrayPtr)
      {
         if (NumPoints == M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
         {
            NumPoints = SrcCoordXArrayPtr.Count;
         }
         double[] arrayXOut = new MIL_DOUBLE[NumPoints];
         McalTransformCoordinateList(CalibrationOrImageId, TransformType, NumPoints, SrcCoordXArrayPtr.ToArray(), SrcCoordYArrayPtr, arrayXOut, DstCoordYArrayPtr);
         DstCoordXArrayPtr = arrayXOut;
      }

      #endregion //McalTransformCoordinateList

      #region MclassDrawEntry

      /// <summary>
      /// Makes two calls: an inquiry for the label count, then the draw into an array of that
      /// length, which is returned as the out list.
      /// </summary>
      public static void MclassDrawEntry(MIL_ID ContextGraId, MIL_ID DatasetContextClassId, MIL_ID DstImageBufOrListGraId, long Operation, long EntryIndex, MIL_UUID EntryKey, long TaskType, long Index, out IList<MIL_INT> DstLabelArrayPtr, long ControlFlag)
      {
         // Get the array size for the label array.
         //
         MIL_INT arraySize = 0;
         // Each of the three recognised operation values selects its own inquire type for
         // MclassInquireEntry, called with a null pointer, and the return value is used as the
         // array length. Any other operation leaves arraySize at 0.
         switch (Operation)
         {
            case 5254L:
               arraySize = MclassInquireEntry(DatasetContextClassId, EntryIndex, EntryKey, Index, 5251L, (IntPtr)M_NULL);
               break;
            case 5255L:
               arraySize = MclassInquireEntry(DatasetContextClassId, EntryIndex, EntryKey, Index, 5252L, (IntPtr)M_NULL);
               break;
            case 5256L:
               arraySize = MclassInquireEntry(DatasetContextClassId, EntryIndex, EntryKey, Index, 5253L, (IntPtr)M_NULL);
               break;
         }
            
         // Do the actual MclassDrawEntry() call.
         //
         MIL_INT[] dstLabelArray = new MIL_INT[arraySize];

         // For an unmatched operation the array passed here is empty, so DstLabelArrayPtr comes
         // back as a zero-length list.
         MclassDrawEntry(ContextGraId, DatasetContextClassId, DstImageBufOrListGraId, Operation, EntryIndex, EntryKey, TaskType, Index, dstLabelArray, ControlFlag);

         DstLabelArrayPtr = dstLabelArray;
      }

      #endregion //MclassDrawEntry

   }
}
