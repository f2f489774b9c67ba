namespace Matrox.TordeTra
{
    using System;

    public partial class MIL
    {
        //------------------------------------------------------------------------------
        //
        //  MIL CSharp wrapper code for the Imaging module.
        // 
        //------------------------------------------------------------------------------
        // 
        // MIL DLL functions and defines needed
        //


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, ref  double UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  ref  double UserArrayPtr ) 
        { 
            // Each wrapper follows the same order: register the call, make the native call, then
            // check for an error under the wrapper's name. The name string passed to the check
            // should stay the same as the native function it reports on.
            MILExceptionHandler.RegisterMILCall();
            // ResultImId is unwrapped to its raw id, and the ref double lets the native function
            // write the result into the caller's variable.
            MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, ref  float UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  ref  float UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, ref  int UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  ref  int UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, ref  long UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  ref  long UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, MIL_INT* UserArrayPtr ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId, long ResultType, ref MIL_INT UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing UserArrayPtr.value by reference lets the native function write straight into
            // the caller's MIL_INT variable, without a temporary copy or a converter.
            MILRaw.MimGetResult(ResultImId.id, ResultType, ref UserArrayPtr.value);
            MILExceptionHandler.CheckForMILError("MimGetResult");
        }

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, double[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  double[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The managed array is passed directly, so it must already be large enough for the
            // result type asked for. This wrapper does no length check.
            MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, float[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  float[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Same as the double[] overload: the array is passed straight through, and its size is
            // the caller's responsibility.
            MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, int[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  int[] UserArrayPtr ) 
        {       
            MILExceptionHandler.RegisterMILCall();
            // The int[] is passed to the native call directly, without conversion.
            MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }
 

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, long[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId,  long ResultType,  long[] UserArrayPtr ) 
        {       
            MILExceptionHandler.RegisterMILCall();
            // The long[] is passed to the native call directly, without conversion.
            MILRaw.MimGetResult(ResultImId.id, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 
        }
 

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult ( MIL_ID ResultImId, long ResultType, MIL_INT[] UserArrayPtr )  -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResult(MIL_ID ResultImId, long ResultType, MIL_INT[] UserArrayPtr )
        {
            // The converter is built before the call is registered so that the native side
            // receives its IntArray rather than the MIL_INT array itself, since MIL_INT is a
            // wrapper whose value field is what the native function works with.
            MIL_INTArrayToIntArrayConverter arrayConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult(ResultImId.id, ResultType, arrayConverter.IntArray); 
            MILExceptionHandler.CheckForMILError("MimGetResult"); 

            // CopyBack runs only after the error check returns. If that check raises, this line is
            // never reached and UserArrayPtr keeps the contents it had before the call, so callers
            // must not read it after a failed call.
            arrayConverter.CopyBack();
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref  double UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  ref  double UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // OffEntry and NbEntries are unwrapped to their raw values. This wrapper does not
            // check them against the result's entry count or against the destination.
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref  float UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  ref  float UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref  int UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  ref  int UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref  long UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  ref  long UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, MIL_INT* UserArrayPtr ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, ref MIL_INT UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The native call writes into the value field of the caller's MIL_INT through the ref,
            // so the update is visible once this method returns.
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, ref UserArrayPtr.value);
            MILExceptionHandler.CheckForMILError("MimGetResult1d");
        }

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, double[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  double[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // NbEntries tells the native side how many entries to write. The array length is not
            // compared with it here.
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, float[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  float[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, int[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  int[] UserArrayPtr ) 
        {       
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }
 

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, long[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId,  MIL_INT OffEntry,  MIL_INT NbEntries,  long ResultType,  long[] UserArrayPtr ) 
        {       
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 
        }
 

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult1d ( MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, MIL_INT[] UserArrayPtr )  -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResult1d(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, MIL_INT[] UserArrayPtr )
        {
            // Same conversion as the MimGetResult MIL_INT[] overload: the native call fills
            // arrayConverter.IntArray, not UserArrayPtr directly.
            MIL_INTArrayToIntArrayConverter arrayConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult1d(ResultImId.id, OffEntry.value, NbEntries.value, ResultType, arrayConverter.IntArray); 
            MILExceptionHandler.CheckForMILError("MimGetResult1d"); 

            // Results reach UserArrayPtr only through this copy. Moving it above the error check
            // would hand back values from a failed call, and dropping it would leave the caller's
            // array unchanged.
            arrayConverter.CopyBack();
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult2d ( MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, double[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult2d(MIL_ID ResultImId,  MIL_INT OffsetX,  MIL_INT OffsetY,  MIL_INT SizeX,  MIL_INT SizeY,  long ResultType,  long ControlFlag,  double[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // SizeX and SizeY are forwarded as given. The array must be able to hold the region
            // the native side writes, and nothing here checks that.
            MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult2d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult2d ( MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, float[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult2d(MIL_ID ResultImId,  MIL_INT OffsetX,  MIL_INT OffsetY,  MIL_INT SizeX,  MIL_INT SizeY,  long ResultType,  long ControlFlag,  float[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult2d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult2d ( MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, int[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult2d(MIL_ID ResultImId,  MIL_INT OffsetX,  MIL_INT OffsetY,  MIL_INT SizeX,  MIL_INT SizeY,  long ResultType,  long ControlFlag,  int[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult2d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult2d ( MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, long[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult2d(MIL_ID ResultImId,  MIL_INT OffsetX,  MIL_INT OffsetY,  MIL_INT SizeX,  MIL_INT SizeY,  long ResultType,  long ControlFlag,  long[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult2d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult2d ( MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, MIL_INT[] UserArrayPtr ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResult2d(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, MIL_INT[] UserArrayPtr ) 
        { 
            // The native call writes into the converter's IntArray. UserArrayPtr is only updated
            // by the CopyBack that follows the error check.
            MIL_INTArrayToIntArrayConverter arrayConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, arrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MimGetResult2d"); 

            // This is skipped when the error check raises, which leaves the caller's MIL_INT array
            // as it was before the call.
            arrayConverter.CopyBack();
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResult2d ( MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, ref  long UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResult2d(MIL_ID ResultImId,  MIL_INT OffsetX,  MIL_INT OffsetY,  MIL_INT SizeX,  MIL_INT SizeY,  long ResultType,  long ControlFlag,  ref  long UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // A single ref long receives the output. The native function writes through the ref,
            // which is only sound when the requested region and result type yield one value.
            MILRaw.MimGetResult2d(ResultImId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ResultType, ControlFlag, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResult2d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, ref  double UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  ref  double UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Index1 and Index2 are plain longs passed through unchanged, unlike the MIL_INT
            // parameters elsewhere, which are unwrapped.
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, ref  float UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  ref  float UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, ref  int UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  ref  int UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, ref  long UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  ref  long UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, ref UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, MIL_ID* UserArrayPtr ) -- Type = MIL_ID
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId, long Index1, long Index2, long ResultType, ref MIL_ID UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The native call writes the returned id straight into the id field of the caller's
            // MIL_ID variable.
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, ref UserArrayPtr.id);
            MILExceptionHandler.CheckForMILError("MimGetResultSingle");
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, MIL_INT* UserArrayPtr ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId, long Index1, long Index2, long ResultType, ref MIL_INT UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The native call writes the result into the value field of the caller's MIL_INT.
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, ref UserArrayPtr.value);
            MILExceptionHandler.CheckForMILError("MimGetResultSingle");
        }

        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, double[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  double[] UserArrayPtr ) 
        { 
            // The array is passed directly, so its capacity is the caller's responsibility.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, float[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  float[] UserArrayPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, int[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  int[] UserArrayPtr ) 
        {       
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, long[] UserArrayPtr )
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId,  long Index1,  long Index2,  long ResultType,  long[] UserArrayPtr ) 
        {       
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, UserArrayPtr); 
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, MIL_ID[] UserArrayPtr ) -- Type = MIL_ID
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId, long Index1, long Index2, long ResultType, MIL_ID[] UserArrayPtr)
        {
            // MIL_ID is a wrapper around an id field, so the ids are handled through an
            // intermediate array and copied back once the native call has filled it.
            MIL_IDArrayToIntArrayConverter arrayConverter = new MIL_IDArrayToIntArrayConverter(UserArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, arrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MimGetResultSingle");

            // Only after a passing error check are the returned ids written into UserArrayPtr.
            arrayConverter.CopyBack();
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimGetResultSingle ( MIL_ID ResultImId, long Index1, long Index2, long ResultType, MIL_INT[] UserArrayPtr ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimGetResultSingle(MIL_ID ResultImId, long Index1, long Index2, long ResultType, MIL_INT[] UserArrayPtr)
        {
            // As with the MIL_ID[] overload, the native call fills the converter's IntArray, which
            // is then copied into UserArrayPtr.
            MIL_INTArrayToIntArrayConverter arrayConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimGetResultSingle(ResultImId.id, Index1, Index2, ResultType, arrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MimGetResultSingle"); 

            arrayConverter.CopyBack();
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimHistogram ( MIL_ID SrcImageBufId, MIL_ID HistResultImId )
        //----------------------------------------------------------------------------
        public static void MimHistogram(MIL_ID SrcImageBufId,  MIL_ID HistResultImId ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Both ids are unwrapped and passed on. Whether they refer to valid objects is left to
            // the native call and the error check that follows.
            MILRaw.MimHistogram(SrcImageBufId.id, HistResultImId.id); 
            MILExceptionHandler.CheckForMILError("MimHistogram"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimHistogramEqualize ( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long Operation, double Alpha, double Min, double Max )
        //----------------------------------------------------------------------------
        public static void MimHistogramEqualize(MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  long Operation,  double Alpha,  double Min,  double Max ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Alpha, Min and Max are forwarded unchanged. Which of them matter depends on
            // Operation, and that choice is made on the native side.
            MILRaw.MimHistogramEqualize(SrcImageBufId.id, DstImageBufId.id, Operation, Alpha, Min, Max); 
            MILExceptionHandler.CheckForMILError("MimHistogramEqualize"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimHistogramEqualizeAdaptive ( MIL_ID AdaptiveEqualizeContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimHistogramEqualizeAdaptive(MIL_ID AdaptiveEqualizeContextImId,  MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The context id comes first in the native argument order, ahead of the source and
            // destination buffers.
            MILRaw.MimHistogramEqualizeAdaptive(AdaptiveEqualizeContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimHistogramEqualizeAdaptive"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType, ref  double UserVarPtr )
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId,  long InquireType,  ref  double UserVarPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The raw native return is cast to MIL_INT before the error check. If the check
            // raises, that value is never returned.
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr); 
            MILExceptionHandler.CheckForMILError("MimInquire"); 
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType, ref  int UserVarPtr )
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId,  long InquireType,  ref  int UserVarPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr); 
            MILExceptionHandler.CheckForMILError("MimInquire"); 
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType, ref  long UserVarPtr )
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId,  long InquireType,  ref  long UserVarPtr ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr); 
            MILExceptionHandler.CheckForMILError("MimInquire"); 
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType, MIL_ID* UserVarPtr ) -- Type = MIL_ID
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The inquired id goes into UserVarPtr.id by reference, and the native return value is
            // also handed back to the caller as a MIL_INT.
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MimInquire");
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType, MIL_INT* UserVarPtr ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The inquired value lands in UserVarPtr.value. The return value is cast separately
            // from this output.
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MimInquire");
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType )
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId,  long InquireType ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // IntPtr.Zero is passed as the output location, so only the native return value
            // carries the answer. Use this overload when no user variable is needed.
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, IntPtr.Zero); 
            MILExceptionHandler.CheckForMILError("MimInquire"); 
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimInquire ( MIL_ID ContextOrResultImId, long InquireType,  nint UserVarPtr )
        //----------------------------------------------------------------------------
        public static MIL_INT MimInquire(MIL_ID ContextOrResultImId, long InquireType, nint UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The address is forwarded untouched, so the caller owns the memory behind it and must
            // keep it valid and large enough for the inquired type while the call runs.
            MIL_INT MimInquireGlobalResult = (MIL_INT)MILRaw.MimInquire(ContextOrResultImId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MimInquire");
            return MimInquireGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimLabel ( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ProcMode )
        //----------------------------------------------------------------------------
        public static void MimLabel(MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  long ProcMode ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // ProcMode is forwarded unchanged.
            MILRaw.MimLabel(SrcImageBufId.id, DstImageBufId.id, ProcMode); 
            MILExceptionHandler.CheckForMILError("MimLabel"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimLocateEvent ( MIL_ID SrcImageBufId, MIL_ID EventResultImId, long Condition, double CondLow, double CondHigh )
        //----------------------------------------------------------------------------
        public static MIL_INT MimLocateEvent(MIL_ID SrcImageBufId,  MIL_ID EventResultImId,  long Condition,  double CondLow,  double CondHigh ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The native return value is kept and returned only after the error check passes.
            MIL_INT MimLocateEventGlobalResult = (MIL_INT)MILRaw.MimLocateEvent(SrcImageBufId.id, EventResultImId.id, Condition, CondLow, CondHigh); 
            MILExceptionHandler.CheckForMILError("MimLocateEvent"); 
            return MimLocateEventGlobalResult;
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimLocatePeak1d ( MIL_ID ContextId, MIL_ID SrcImageBufId, MIL_ID ResultId, MIL_INT PeakWidthNominal, MIL_INT PeakWidthDelta, double MinContrast, long ControlFlag, double ControlValue )
        //----------------------------------------------------------------------------
        public static void MimLocatePeak1d(MIL_ID ContextId,  MIL_ID SrcImageBufId,  MIL_ID ResultId,  MIL_INT PeakWidthNominal,  MIL_INT PeakWidthDelta,  double MinContrast,  long ControlFlag,  double ControlValue ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // PeakWidthNominal and PeakWidthDelta are MIL_INT values, so they are unwrapped before
            // the call. The double and long arguments go through as they are.
            MILRaw.MimLocatePeak1d(ContextId.id, SrcImageBufId.id, ResultId.id, PeakWidthNominal.value, PeakWidthDelta.value, MinContrast, ControlFlag, ControlValue); 
            MILExceptionHandler.CheckForMILError("MimLocatePeak1d"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimLutMap ( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID LutBufId )
        //----------------------------------------------------------------------------
        public static void MimLutMap(MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  MIL_ID LutBufId ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The LUT buffer id is passed last, in the same order as the native signature.
            MILRaw.MimLutMap(SrcImageBufId.id, DstImageBufId.id, LutBufId.id); 
            MILExceptionHandler.CheckForMILError("MimLutMap"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimMatch ( MIL_ID MatchContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimMatch(MIL_ID MatchContextImId,  MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The match context id comes first, ahead of the source and destination.
            MILRaw.MimMatch(MatchContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimMatch"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimMorphic ( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID StructElemBufId, long Operation, MIL_INT NbIterationOrArea, long ProcMode )
        //----------------------------------------------------------------------------
        public static void MimMorphic(MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  MIL_ID StructElemBufId,  long Operation,  MIL_INT NbIterationOrArea,  long ProcMode ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // NbIterationOrArea is unwrapped to its raw value. Its meaning depends on Operation.
            MILRaw.MimMorphic(SrcImageBufId.id, DstImageBufId.id, StructElemBufId.id, Operation, NbIterationOrArea.value, ProcMode); 
            MILExceptionHandler.CheckForMILError("MimMorphic"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimOpen ( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, long ProcMode )
        //----------------------------------------------------------------------------
        public static void MimOpen(MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  MIL_INT NbIteration,  long ProcMode ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // NbIteration is unwrapped. Its range is checked, if at all, on the native side and
            // reported by the error check.
            MILRaw.MimOpen(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode); 
            MILExceptionHandler.CheckForMILError("MimOpen"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPolarTransform ( MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, ref  double DstSizeXPtr, ref  double DstSizeYPtr )
        //----------------------------------------------------------------------------
        public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, ref double DstSizeXPtr, ref double DstSizeYPtr) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Both destination sizes are ref doubles, so whatever the native function writes to
            // them is visible in the caller's variables after the call.
            MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, ref DstSizeXPtr, ref DstSizeYPtr); 
            MILExceptionHandler.CheckForMILError("MimPolarTransform"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPolarTransform ( MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, nint DstSizeXPtr, ref  double DstSizeYPtr )
        //----------------------------------------------------------------------------
        public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, nint  DstSizeXPtr, ref double DstSizeYPtr) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // DstSizeXPtr is forwarded as a raw address while DstSizeYPtr is written through the
            // ref. Whatever the caller passes as the address is handed to the native side
            // unchanged.
            MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, DstSizeXPtr, ref DstSizeYPtr); 
            MILExceptionHandler.CheckForMILError("MimPolarTransform"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPolarTransform ( MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, ref  double DstSizeXPtr, nint DstSizeYPtr )
        //----------------------------------------------------------------------------
        public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, ref double DstSizeXPtr,  nint DstSizeYPtr) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The mirror of the previous overload: X is written through the ref and Y is a raw
            // address passed as given.
            MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, ref DstSizeXPtr, DstSizeYPtr); 
            MILExceptionHandler.CheckForMILError("MimPolarTransform"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPolarTransform ( MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, nint DstSizeXPtr, nint DstSizeYPtr )
        //----------------------------------------------------------------------------
        public static void MimPolarTransform(MIL_ID SrcImageOrDstXLutBufId, MIL_ID DstImageOrYLutBufId, double CenterPosX, double CenterPosY, double StartRadius, double EndRadius, double StartAngle, double EndAngle, long OperationMode, long InterpolationMode, nint  DstSizeXPtr,  nint DstSizeYPtr) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Both sizes are raw addresses forwarded unchanged, so this wrapper writes nothing
            // itself. Anything written to those addresses happens on the native side.
            MILRaw.MimPolarTransform(SrcImageOrDstXLutBufId.id, DstImageOrYLutBufId.id, CenterPosX, CenterPosY, StartRadius, EndRadius, StartAngle, EndAngle, OperationMode, InterpolationMode, DstSizeXPtr, DstSizeYPtr); 
            MILExceptionHandler.CheckForMILError("MimPolarTransform"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimProjection ( MIL_ID SrcImageBufId, MIL_ID DstImageBufOrResultImId, double ProjectionAxisAngle, long Operation, double OperationValue )
        //----------------------------------------------------------------------------
        public static void MimProjection(MIL_ID SrcImageBufId,  MIL_ID DstImageBufOrResultImId,  double ProjectionAxisAngle,  long Operation,  double OperationValue ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The destination may be an image buffer or a result id, and the native side tells
            // them apart.
            MILRaw.MimProjection(SrcImageBufId.id, DstImageBufOrResultImId.id, ProjectionAxisAngle, Operation, OperationValue); 
            MILExceptionHandler.CheckForMILError("MimProjection"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPut ( MIL_ID ContextImId, long PutType, MIL_INT ArraySize, double[] Param1Ptr, double[] Param2Ptr, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimPut(MIL_ID ContextImId,  long PutType,  MIL_INT ArraySize,  double[] Param1Ptr,  double[] Param2Ptr,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // ArraySize is forwarded with both arrays but is not compared with their lengths here.
            MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimPut"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPut ( MIL_ID ContextImId, long PutType, MIL_INT ArraySize, float[] Param1Ptr, float[] Param2Ptr, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimPut(MIL_ID ContextImId,  long PutType,  MIL_INT ArraySize,  float[] Param1Ptr,  float[] Param2Ptr,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimPut"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPut ( MIL_ID ContextImId, long PutType, MIL_INT ArraySize, int[] Param1Ptr, int[] Param2Ptr, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimPut(MIL_ID ContextImId,  long PutType,  MIL_INT ArraySize,  int[] Param1Ptr,  int[] Param2Ptr,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimPut"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPut ( MIL_ID ContextImId, long PutType, MIL_INT ArraySize, long[] Param1Ptr, long[] Param2Ptr, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimPut(MIL_ID ContextImId,  long PutType,  MIL_INT ArraySize,  long[] Param1Ptr,  long[] Param2Ptr,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimPut"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPut ( MIL_ID ContextImId, long PutType, MIL_INT ArraySize, MIL_INT[] Param1Ptr, MIL_INT[] Param2Ptr, long ControlFlag ) -- Type = MIL_INT
        //----------------------------------------------------------------------------
        public static void MimPut(MIL_ID ContextImId, long PutType, MIL_INT ArraySize, MIL_INT[] Param1Ptr, MIL_INT[] Param2Ptr, long ControlFlag )
        {
            // Each parameter array gets its own converter. The native MimPut takes two separate
            // buffers, and ArraySize is passed through unchanged and is not checked here against
            // either array's length.
            MIL_INTArrayToIntArrayConverter arrayConverter1 = new MIL_INTArrayToIntArrayConverter(Param1Ptr);
            MIL_INTArrayToIntArrayConverter arrayConverter2 = new MIL_INTArrayToIntArrayConverter(Param2Ptr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, arrayConverter1.IntArray, arrayConverter2.IntArray, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimPut"); 

            // Both converters are copied back even though this is a put call, so any values the
            // native side writes into either buffer end up in Param1Ptr and Param2Ptr. Both copies
            // are skipped if the error check raises.
            arrayConverter1.CopyBack();
            arrayConverter2.CopyBack();
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimPut ( MIL_ID ContextImId, long PutType, MIL_INT ArraySize, short[] Param1Ptr, short[] Param2Ptr, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimPut(MIL_ID ContextImId,  long PutType,  MIL_INT ArraySize,  short[] Param1Ptr,  short[] Param2Ptr,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The short[] overload passes both arrays through without conversion.
            MILRaw.MimPut(ContextImId.id, PutType, ArraySize.value, Param1Ptr, Param2Ptr, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimPut"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimRank ( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID StructElemBufId, MIL_INT Rank, long ProcMode )
        //----------------------------------------------------------------------------
        public static void MimRank(MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  MIL_ID StructElemBufId,  MIL_INT Rank,  long ProcMode ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // Rank is unwrapped from MIL_INT before the call.
            MILRaw.MimRank(SrcImageBufId.id, DstImageBufId.id, StructElemBufId.id, Rank.value, ProcMode); 
            MILExceptionHandler.CheckForMILError("MimRank"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimRearrange ( MIL_ID RearrangeContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimRearrange(MIL_ID RearrangeContextImId,  MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The context id comes first in the argument order.
            MILRaw.MimRearrange(RearrangeContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimRearrange"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimRemap ( MIL_ID RemapContextImId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long ControlFlag )
        //----------------------------------------------------------------------------
        public static void MimRemap(MIL_ID RemapContextImId,  MIL_ID SrcImageBufId,  MIL_ID DstImageBufId,  long ControlFlag ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The remap context id is passed first, then the source and destination buffers.
            MILRaw.MimRemap(RemapContextImId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag); 
            MILExceptionHandler.CheckForMILError("MimRemap"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimResize ( MIL_ID SrcImageBufId, MIL_ID DstImageOrArrayBufId, double ScaleFactorX, double ScaleFactorY, long InterpolationMode )
        //----------------------------------------------------------------------------
        public static void MimResize(MIL_ID SrcImageBufId,  MIL_ID DstImageOrArrayBufId,  double ScaleFactorX,  double ScaleFactorY,  long InterpolationMode ) 
        { 
            MILExceptionHandler.RegisterMILCall();
            // The scale factors and the interpolation mode are forwarded unchanged.
            MILRaw.MimResize(SrcImageBufId.id, DstImageOrArrayBufId.id, ScaleFactorX, ScaleFactorY, InterpolationMode); 
            MILExceptionHandler.CheckForMILError("MimResize"); 
        }


        //----------------------------------------------------------------------------
        // Wrapper function for MimRestore ( String FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextImIdPtr )
        //----------------------------------------------------------------------------
        public static MIL_ID MimRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextImIdPtr )
        {
            MILExceptionHandler.RegisterMILCall();
            // The native side writes the restored context id into ContextImIdPtr.id through the
            // ref, and it also returns an id, which is cast to MIL_ID here.
            MIL_ID MimRestoreGlobalResult= (MIL_ID)MILRaw.MimRestore(FileName, SysId.id, ControlFlag, ref ContextImIdPtr.id); 
            MILExceptionHandler.CheckForMILError("MimRestore"); 
            // The id is registered with MILAllocationVerifier only after the error check passes,
            // so a failed restore is never recorded as an allocation.
            MILAllocationVerifier.Add(MimRestoreGlobalResult);
            return MimRestoreGlobalResult;
        }

    }
}
