/*
 * Wraps the native edge-finder and FPGA command entry points of MILRaw as overloaded static
 * methods on the partial MIL class, so that callers can pass MIL_ID, MIL_INT, primitive arrays,
 * byte buffers or raw IntPtr values. Every wrapper follows the same order:
 * MILExceptionHandler.RegisterMILCall, then the MILRaw call, then
 * MILExceptionHandler.CheckForMILError with the native function's name. MIL_INT[] and MIL_ID[]
 * arguments go through converter objects whose CopyBack runs after that check. Identifiers
 * produced by MedgeRestore, and by MedgeStream when Operation is 16, are passed to
 * MILAllocationVerifier.Add.
 */
using System;

namespace Matrox.TordeTra
{
public partial class MIL
{
   /***************************************************************************/
   /*
    * MedgeGetResult().
    */
   // Input/Output IntPtr without SecondResultArrayPtr 
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref MIL_ID FirstResultArrayPtr)
   {
      // RegisterMILCall comes before the native call and CheckForMILError after it in every
      // wrapper here, so this pairing must be kept whenever a new overload is added.
      MILExceptionHandler.RegisterMILCall();
      // The id field of the caller's MIL_ID is passed by ref, so the native side writes straight
      // into the caller's variable without any copy step. IntPtr.Zero stands in for the second
      // result slot when the caller supplies only one destination.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.id, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   /// <summary>
   /// Lets the caller pass any raw pointer as the second destination, for example unmanaged memory
   /// or IntPtr.Zero, while the first destination is still a MIL_ID written in place through its id
   /// field.
   /// </summary>
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref MIL_ID FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.id, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   /// <summary>
   /// Both destinations are MIL_ID variables, and each one's id field is passed by ref so the
   /// native call can fill both in a single call.
   /// </summary>
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref MIL_ID FirstResultArrayPtr, ref MIL_ID SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // Two separate ref fields are passed, so the caller must supply two distinct variables if
      // both results are wanted in separate places.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.id, ref SecondResultArrayPtr.id);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   // Input/Output MIL_INT by reference
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref MIL_INT FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The value field of each MIL_INT is passed by ref, so these overloads return scalar results
      // in place, just as the MIL_ID overloads above do.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.value, ref SecondResultArrayPtr.value);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   /// <summary>
   /// The single-destination MIL_INT form chooses IntPtr.Zero for the second slot. Calling
   /// MedgeGetResult(res, idx, type, ref count) therefore takes this path and leaves nothing to
   /// fill in a second place.
   /// </summary>
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref MIL_INT FirstResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.value, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref MIL_INT FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr.value, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   // Input/Output Int64 by reference
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref long FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // A plain long is passed by ref unchanged, with no wrapper struct to unpack. This is the
      // only scalar overload in this group that takes no MIL_ID or MIL_INT.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   // Input/Output Int Array with SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, MIL_INT[] FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr)
   {
      // The raw call receives the converter's IntArray rather than the caller's MIL_INT[]. The
      // converters must therefore be built before the call, and their CopyBack must run after it.
      MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
      MIL_INTArrayToIntArrayConverter SecondResultArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      // Both converted arrays go to the single native call, so results for both destinations are
      // produced together.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_IntArrayConverter.IntArray, SecondResultArrayPtr_IntArrayConverter.IntArray);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
      // CopyBack runs only after CheckForMILError has returned, so the caller's arrays are updated
      // only once that check has passed.
      FirstResultArrayPtr_IntArrayConverter.CopyBack();
      // The second converter's CopyBack is called separately, and dropping it would leave the
      // caller's second MIL_INT[] without the values the native call wrote.
      SecondResultArrayPtr_IntArrayConverter.CopyBack();
   }
   // Input/Output Int Array without SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, MIL_INT[] FirstResultArrayPtr)
   {
      MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      // With only one array supplied, IntPtr.Zero fills the second destination and only one
      // converter is needed.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_IntArrayConverter.IntArray, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
      // The CopyBack is still required even with a single array, because the native code wrote
      // into the converter's IntArray and not into the caller's array.
      FirstResultArrayPtr_IntArrayConverter.CopyBack();
   }
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, MIL_INT[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      // Only the first destination is converted; the caller's IntPtr goes to native code as it is,
      // so the wrapper does no copying for that memory.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_IntArrayConverter.IntArray, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
      FirstResultArrayPtr_IntArrayConverter.CopyBack();
   }

   // Input/Output MIL_ID with SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, MIL_ID[] FirstResultArrayPtr, MIL_ID[] SecondResultArrayPtr)
   {
      // MIL_ID arrays use their own converter type, but the sequence is the same as for MIL_INT
      // arrays: convert, register, call, check, then copy back.
      MIL_IDArrayToIntArrayConverter FirstResultArrayPtr_IntArrayConverter = new MIL_IDArrayToIntArrayConverter(FirstResultArrayPtr);
      MIL_IDArrayToIntArrayConverter SecondResultArrayPtr_IntArrayConverter = new MIL_IDArrayToIntArrayConverter(SecondResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_IntArrayConverter.IntArray, SecondResultArrayPtr_IntArrayConverter.IntArray);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
      // Each MIL_ID[] is refreshed from its converter here, after the error check has returned.
      FirstResultArrayPtr_IntArrayConverter.CopyBack();
      SecondResultArrayPtr_IntArrayConverter.CopyBack();
   }
   // Input/Output MIL_ID without SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, MIL_ID[] FirstResultArrayPtr)
   {
      // The MIL_ID single-array form mirrors the MIL_INT one, with IntPtr.Zero passed in the
      // second slot.
      MIL_IDArrayToIntArrayConverter FirstResultArrayPtr_IntArrayConverter = new MIL_IDArrayToIntArrayConverter(FirstResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_IntArrayConverter.IntArray, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
      FirstResultArrayPtr_IntArrayConverter.CopyBack();
   }
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, MIL_ID[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      // The first MIL_ID[] goes through a converter, while the second destination is a
      // caller-owned pointer passed straight through.
      MIL_IDArrayToIntArrayConverter FirstResultArrayPtr_IntArrayConverter = new MIL_IDArrayToIntArrayConverter(FirstResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr_IntArrayConverter.IntArray, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
      FirstResultArrayPtr_IntArrayConverter.CopyBack();
   }

   // Input/Output MIL_DOUBLE with SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, double[] FirstResultArrayPtr, double[] SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // double[] arrays are handed to MILRaw directly with no converter or CopyBack step, so the
      // native call writes into the caller's arrays through the interop marshalling.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   // Input/Output MIL_DOUBLE without SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, double[] FirstResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // One double[] destination is used and the second slot is IntPtr.Zero. For example,
      // MedgeGetResult(res, idx, type, positions) resolves here when positions is a double[].
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, double[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   // Input/Output Int32 without SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, int[] FirstResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // int[] destinations, like double[], need no converter. Only the MIL_INT and MIL_ID array
      // forms do.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, int[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   // Input/Output Int32 with SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, int[] FirstResultArrayPtr, int[] SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // Both int[] arrays are passed in one call, so each must be sized by the caller for the
      // result requested.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   // Input/Output Int64 with SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, long[] FirstResultArrayPtr, long[] SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // long[] destinations are passed straight through as well. The two-array form sends both
      // arrays, and the single-array form below sends IntPtr.Zero in their place.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   // Input/Output Int64 without SecondResultArrayPtr
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, long[] FirstResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // This single long[] overload completes the set of array element types: MIL_INT, MIL_ID,
      // double, int and long.
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }
   public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, long[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MedgeGetResult");
   }

   /***************************************************************************/
   /*
    * MedgeInquire().
    */
   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType, ref double UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The native return value is cast to MIL_INT before the error check, and the same value is
      // returned to the caller after the check returns. The double is also written in place
      // through ref.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }

   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType, ref int UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // Same pattern as the double form, with an int destination passed by ref.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }

   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType, ref long UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }

   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType, ref MIL_ID UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // For a MIL_ID destination, its id field is passed by ref so the inquired value lands in the
      // caller's struct.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }

   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType, ref MIL_INT UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The MIL_INT destination's value field is passed by ref, matching how MedgeGetResult
      // handles MIL_INT.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }

   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType)
   {
      MILExceptionHandler.RegisterMILCall();
      // With no destination argument, IntPtr.Zero is sent as the user pointer and the caller
      // relies only on the returned MIL_INT.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }
   public static MIL_INT MedgeInquire(MIL_ID ContextOrResultId, long InquireType, IntPtr UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The caller's IntPtr is forwarded unchanged, so the memory it points to belongs to the
      // caller.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MedgeInquire(ContextOrResultId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeInquire");
      return ReturnValue;
   }

   /***************************************************************************/
   /*
    * MedgeMask().
    */
   public static void MedgeMask(MIL_ID ContextId, MIL_ID MaskImageId, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      // The three arguments are forwarded as given, with MIL_ID values unwrapped to their id
      // fields.
      MILRaw.MedgeMask(ContextId.id, MaskImageId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgeMask");
   }

   /***************************************************************************/
   /*
    * MedgePut().
    */
   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, double[] AngleArrayPtr, double[] MagnitudeArrayPtr, long ControlFlag)
   {
      // Only the chain index array needs conversion; the double[] position, angle and magnitude
      // arrays are passed straight through.
      MIL_INTArrayToIntArrayConverter ChainIndexArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      // NumEdgels is unwrapped to its value field and sent alongside the arrays. The arrays passed
      // alongside it come from the caller.
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr_IntArrayConverter.IntArray, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
      // CopyBack is also run on this array, even though it is passed to a put call, following the
      // same order as the result-reading wrappers.
      ChainIndexArrayPtr_IntArrayConverter.CopyBack();
   }

   /// <summary>
   /// The IntPtr magnitude parameter lets the caller pass a raw pointer, such as IntPtr.Zero, where
   /// the double[] would otherwise go.
   /// </summary>
   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, double[] AngleArrayPtr, IntPtr MagnitudeArrayPtr, long ControlFlag)
   {
      MIL_INTArrayToIntArrayConverter ChainIndexArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr_IntArrayConverter.IntArray, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
      ChainIndexArrayPtr_IntArrayConverter.CopyBack();
   }

   /// <summary>
   /// This variant takes a raw pointer for the angles and keeps a double[] for the magnitudes.
   /// </summary>
   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, IntPtr AngleArrayPtr, double[] MagnitudeArrayPtr, long ControlFlag)
   {
      MIL_INTArrayToIntArrayConverter ChainIndexArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr_IntArrayConverter.IntArray, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
      ChainIndexArrayPtr_IntArrayConverter.CopyBack();
   }

   /// <summary>
   /// Both the angle and magnitude arguments are raw pointers here; the chain index array is still
   /// converted and copied back.
   /// </summary>
   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, IntPtr AngleArrayPtr, IntPtr MagnitudeArrayPtr, long ControlFlag)
   {
      MIL_INTArrayToIntArrayConverter ChainIndexArrayPtr_IntArrayConverter = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr_IntArrayConverter.IntArray, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
      ChainIndexArrayPtr_IntArrayConverter.CopyBack();
   }

   /// <summary>
   /// When the chain index argument is an IntPtr, no converter is built and no CopyBack follows.
   /// The remaining three overloads repeat the angle and magnitude pointer combinations on this
   /// basis.
   /// </summary>
   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, IntPtr ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, double[] AngleArrayPtr, double[] MagnitudeArrayPtr, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
   }

   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, IntPtr ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, double[] AngleArrayPtr, IntPtr MagnitudeArrayPtr, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
   }

   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, IntPtr ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, IntPtr AngleArrayPtr, double[] MagnitudeArrayPtr, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
   }

   public static void MedgePut(MIL_ID ResultEdgeId, MIL_INT NumEdgels, IntPtr ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, IntPtr AngleArrayPtr, IntPtr MagnitudeArrayPtr, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgePut(ResultEdgeId.id, NumEdgels.value, ChainIndexArrayPtr, PosXArrayPtr, PosYArrayPtr, AngleArrayPtr, MagnitudeArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgePut");
   }

   /***************************************************************************/
   /*
    * MedgeRestore().
    */
   public static MIL_ID MedgeRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The restored identifier is returned from the native call and also written into the
      // caller's MIL_ID through ref ContextIdPtr.id.
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MedgeRestore(FileName, SysId.id, ControlFlag, ref ContextIdPtr.id);
      MILExceptionHandler.CheckForMILError("MedgeRestore");
      // MILAllocationVerifier.Add is called only after CheckForMILError has returned, and it is
      // given the returned value rather than the ref argument.
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
   }

   public static MIL_ID MedgeRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The MIL_INT form sends FileName.value instead of a string, and in every other respect it
      // behaves like the string overload.
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MedgeRestore(FileName.value, SysId.id, ControlFlag, ref ContextIdPtr.id);
      MILExceptionHandler.CheckForMILError("MedgeRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
   }

   public static MIL_ID MedgeRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextIdPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // With an IntPtr destination, the restored id comes back only through the return value,
      // which is still passed to MILAllocationVerifier.Add.
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MedgeRestore(FileName, SysId.id, ControlFlag, ContextIdPtr);
      MILExceptionHandler.CheckForMILError("MedgeRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
   }

   public static MIL_ID MedgeRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextIdPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MedgeRestore(FileName.value, SysId.id, ControlFlag, ContextIdPtr);
      MILExceptionHandler.CheckForMILError("MedgeRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
   }

   /***************************************************************************/
   /*
    * MedgeSave().
    */
   public static void MedgeSave(string FileName, MIL_ID ContextOrResultId, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      // Unlike MedgeRestore, MedgeSave returns nothing and passes nothing to
      // MILAllocationVerifier.
      MILRaw.MedgeSave(FileName, ContextOrResultId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgeSave");
   }

   public static void MedgeSave(MIL_INT FileName, MIL_ID ContextOrResultId, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      // The file name is given as a MIL_INT, and its value field is what reaches the native call.
      MILRaw.MedgeSave(FileName.value, ContextOrResultId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MedgeSave");
   }

   /***************************************************************************/
   /*
    * MedgeSelect().
    */
   public static void MedgeSelect(MIL_ID EdgeResultId, long Operation, long SelectionCriterion, long Condition, double Param1, double Param2)
   {
      MILExceptionHandler.RegisterMILCall();
      // All six selection arguments pass through unchanged, so their meaning and valid ranges come
      // entirely from MILRaw.
      MILRaw.MedgeSelect(EdgeResultId.id, Operation, SelectionCriterion, Condition, Param1, Param2);
      MILExceptionHandler.CheckForMILError("MedgeSelect");
   }

   /***************************************************************************/
   /*
    * MedgeStream().
    */
   public static void MedgeStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, ref MIL_INT SizeByteVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // Both the identifier and the byte size are written in place through their fields passed by
      // ref.
      MILRaw.MedgeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MedgeStream");
      // Only when Operation equals 16 is the identifier written by the native call passed to
      // MILAllocationVerifier.Add. For any other Operation value the verifier is not called, for
      // example when Operation is 0.
      if (Operation == 16L)
      {
         MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
      }
   }

   public static void MedgeStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, IntPtr SizeByteVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // Same pattern with the size destination given as a raw pointer. The check on Operation
      // still comes after CheckForMILError.
      MILRaw.MedgeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeStream");
      if (Operation == 16L)
      {
         MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
      }
   }

   public static void MedgeStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, ref MIL_INT SizeByteVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The long form of MemPtrOrFileName is forwarded as a number. The tracking rule for
      // Operation 16 is unchanged.
      MILRaw.MedgeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MedgeStream");
      if (Operation == 16L)
      {
         MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
      }
   }

   public static void MedgeStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, IntPtr SizeByteVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeStream");
      if (Operation == 16L)
      {
         MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
      }
   }

   public static void MedgeStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, ref MIL_INT SizeByteVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // A byte[] buffer is forwarded directly, so the same memory is seen by the native code and
      // the caller. The Operation 16 rule applies here too.
      MILRaw.MedgeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MedgeStream");
      if (Operation == 16L)
      {
         MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
      }
   }

   public static void MedgeStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, IntPtr SizeByteVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MedgeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MedgeStream");
      if (Operation == 16L)
      {
         MILAllocationVerifier.Add(ContextOrResultEdgeIdPtr);
      }
   }

   /***************************************************************************/
   /*
    * MfpgaCommandAlloc().
    */
   public static MIL_INT MfpgaCommandAlloc(MIL_ID MilSysId, MIL_INT DeviceNumber, MIL_INT FunctionId, MIL_INT SubFunctionId, long FunctionNumber, MIL_INT ExecutionMode, long ControlFlag, ref MIL_FPGA_CONTEXT FpgaCommandContextPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The FPGA context is passed by ref so the native call can fill it, and the returned status
      // is cast to MIL_INT. Unlike MedgeRestore, nothing here is passed to MILAllocationVerifier.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MfpgaCommandAlloc(MilSysId.id, DeviceNumber.value, FunctionId.value, SubFunctionId.value, FunctionNumber, ExecutionMode.value, ControlFlag, ref FpgaCommandContextPtr);
      MILExceptionHandler.CheckForMILError("MfpgaCommandAlloc");
      return ReturnValue;
   }

   /***************************************************************************/
   /*
    * MfpgaCommandControl().
    */
   public static void MfpgaCommandControl(MIL_FPGA_CONTEXT FpgaCommandContext, long ControlType, ref long ControlValuePtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The control value is passed by ref, so the native call can both read it and write it back.
      MILRaw.MfpgaCommandControl(FpgaCommandContext, ControlType, ref ControlValuePtr);
      MILExceptionHandler.CheckForMILError("MfpgaCommandControl");
   }

   public static void MfpgaCommandControl(MIL_FPGA_CONTEXT FpgaCommandContext, long ControlType, ref MIL_INT ControlValuePtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The MIL_INT form passes its value field by ref, mirroring the long form above.
      MILRaw.MfpgaCommandControl(FpgaCommandContext, ControlType, ref ControlValuePtr.value);
      MILExceptionHandler.CheckForMILError("MfpgaCommandControl");
   }

   /***************************************************************************/
   /*
    * MfpgaCommandFree().
    */
   public static MIL_INT MfpgaCommandFree(MIL_FPGA_CONTEXT FpgaCommandContext, long ControlFlag)
   {
      MILExceptionHandler.RegisterMILCall();
      // The free call's return value is cast to MIL_INT and returned after the check. The context
      // is passed by value.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MfpgaCommandFree(FpgaCommandContext, ControlFlag);
      MILExceptionHandler.CheckForMILError("MfpgaCommandFree");
      return ReturnValue;
   }

   /***************************************************************************/
   /*
    * MfpgaCommandInquire().
    */
   public static void MfpgaCommandInquire(MIL_FPGA_CONTEXT FpgaCommandContext, long InquireType, ref long UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The inquired value comes back through the ref long.
      MILRaw.MfpgaCommandInquire(FpgaCommandContext, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MfpgaCommandInquire");
   }

   public static void MfpgaCommandInquire(MIL_FPGA_CONTEXT FpgaCommandContext, long InquireType, ref MIL_INT UserVarPtr)
   {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MfpgaCommandInquire(FpgaCommandContext, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MfpgaCommandInquire");
   }

   /***************************************************************************/
   /*
    * MfpgaCommandQueue().
    */
   public static void MfpgaCommandQueue(MIL_FPGA_CONTEXT FpgaCommandContext, long CompletionMode, long QueueType)
   {
      MILExceptionHandler.RegisterMILCall();
      // All three arguments go by value, so this wrapper returns nothing to the caller apart from
      // what the error check does.
      MILRaw.MfpgaCommandQueue(FpgaCommandContext, CompletionMode, QueueType);
      MILExceptionHandler.CheckForMILError("MfpgaCommandQueue");
   }

   /***************************************************************************/
   /*
    * MfpgaControl().
    */
   public static MIL_INT MfpgaControl(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, long ControlType, ref long ControlValuePtr)
   {
      MILExceptionHandler.RegisterMILCall();
      // The return value of MfpgaControl is cast to MIL_INT and returned after the error check,
      // and ControlValuePtr is passed by ref so the native call can write it.
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MfpgaControl(MilSystemId.id, FpgaDeviceNumber.value, ControlType, ref ControlValuePtr);
      MILExceptionHandler.CheckForMILError("MfpgaControl");
      return ReturnValue;
   }

}
}
