using Matrox.TordeTra;
using System;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Retrieves a bead analysis result from a bead analysis result.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.</param>
        /// <param name="ResultIndex">Index of the bead analysis result.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the bead analysis result.</param>

        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, ref MIL_ID UserVarPtr)
        {
            // Every wrapper keeps the same order: register the call, make the native call, then
            // check for an error under the native function's name. A copied wrapper must have the
            // string passed to CheckForMILError changed along with the call.
            MILExceptionHandler.RegisterMILCall();
            // MIL_ID and MIL_INT cross as their raw .id and .value fields. The result is written
            // straight into UserVarPtr.id through the ref, so no copy step is needed.
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
        }


        /// <summary>
        /// Retrieves a bead analysis result from a bead analysis result.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.</param>
        /// <param name="ResultIndex">Index of the bead analysis result.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the bead analysis result.</param>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The output goes straight into UserVarPtr.value through the ref.
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
        }


        /// <summary>
        /// Retrieves a bead analysis result from a bead analysis result.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.</param>
        /// <param name="ResultIndex">Index of the bead analysis result.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the bead analysis result.</param>

        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The array is passed with no length. It must already be large enough for every value
            // the chosen ResultType yields, since the wrapper checks nothing.
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
        }


        /// <summary>
        /// Retrieves a bead analysis result from a bead analysis result.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.</param>
        /// <param name="ResultIndex">Index of the bead analysis result.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the bead analysis result.</param>

        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, int[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // As with the double array form, no length is passed and nothing is checked here.
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
        }


        /// <summary>
        /// Retrieves a bead analysis result from a bead analysis result.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.</param>
        /// <param name="ResultIndex">Index of the bead analysis result.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the bead analysis result.</param>

        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length travels with the array. Its size is the caller's responsibility.
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");
        }
        /// <summary>
        /// MIL_ID array form, routed through a converter because the native side takes a plain
        /// integer array.
        /// </summary>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, MIL_ID[] UserVarPtr)
        {
            // The native call writes into converter.IntArray, not into UserVarPtr itself. CopyBack
            // at the end is what carries the values into the caller's MIL_ID array.
            MIL_IDArrayToIntArrayConverter converter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");

            // Runs only once the error check has returned. Without it the results never reach
            // UserVarPtr.
            converter.CopyBack();
        }
        /// <summary>
        /// MIL_INT array form, routed through a converter for the same reason as the MIL_ID array
        /// form.
        /// </summary>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, MIL_INT[] UserVarPtr)
        {
            // The native call fills converter.IntArray rather than the caller's MIL_INT array, so
            // the CopyBack below must follow it.
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MbeadGetResult");

            // Runs only after the error check returns. Without it the values stay in
            // converter.IntArray.
            converter.CopyBack();
        }
        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The raw native return is wrapped as MIL_INT and handed back only once the error
            // check has returned. UserVarPtr is filled through the ref during the same call.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Same as the double form; only the type of the ref variable differs.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The result is written into UserVarPtr.id directly through the ref.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The result is written into UserVarPtr.value directly through the ref.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The array goes through with no length. It must hold every value the chosen
            // InquireType yields.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, int[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed; the caller sizes the array.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed; the caller sizes the array.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, MIL_ID[] UserVarPtr)
        {
            // The native call writes into converter.IntArray, not UserVarPtr, so CopyBack is what
            // makes the inquired values visible to the caller.
            MIL_IDArrayToIntArrayConverter converter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MbeadInquire");

            // CopyBack must come before the return; the return value itself does not depend on it.
            converter.CopyBack();

            return retVal;
        }
        /// <summary>
        /// MIL_INT array form of the inquiry, routed through a converter like the MIL_ID array
        /// form.
        /// </summary>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, MIL_INT[] UserVarPtr)
        {
            // Same pattern as the MIL_ID array form: the native side only ever sees
            // converter.IntArray.
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MbeadInquire");

            // Without this the caller's MIL_INT array never receives the inquired values.
            converter.CopyBack();

            return retVal;
        }
        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing IntPtr.Zero supplies no user variable, so the answer comes back only through
            // the return value.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a bead analysis context / result.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context/result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis result buffer.  If set to
        /// M_DEFAULT (0) and InquireType is M_LABEL_VALUE, the index of the next result found will be returned.  If set to
        /// M_DEFAULT (0) and InquireType is M_NUMBER, the total number of results found will be returned.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, long InquireType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The caller's pointer goes to native code unchanged. The wrapper knows neither its
            // target type nor its size.
            MIL_INT retVal = (MIL_INT)MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadInquire");
            return retVal;
        }



        /// <summary>
        /// Restores a bead analysis context from a file that was created using MbeadSave() or from a stream that was created using MbeadStream() or MbeadSave().
        /// </summary>
        /// <param name="FileName"> Name or path to the target bead analysis context MIL or MFO file.</param>
        /// <param name="SysId">Identifier of the system on which to restore the bead analysis context. The data will be automatically converted into a format supported by the system.</param>
        /// <param name="ControlFlag">Asynchronous and file-related control flags. Same as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier.</param>
        /// <returns>The identifier of the restored bead analysis context.</returns>
        public static MIL_ID MbeadRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextBeadIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbeadRestore(FileName, SysId.id, ControlFlag, ref ContextBeadIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbeadRestore");
            // The returned identifier is recorded only once the error check has returned.
            // ContextBeadIdPtr is not added on its own.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


        /// <summary>
        /// Restores a bead analysis context from a file that was created using MbeadSave() or from a stream that was created using MbeadStream() or MbeadSave().
        /// </summary>
        /// <param name="FileName"> Name or path to the target bead analysis context MIL or MFO file.</param>
        /// <param name="SysId">Identifier of the system on which to restore the bead analysis context. The data will be automatically converted into a format supported by the system.</param>
        /// <param name="ControlFlag">Asynchronous and file-related control flags. Same as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier.</param>
        /// <returns>The identifier of the restored bead analysis context.</returns>
        public static MIL_ID MbeadRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextBeadIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbeadRestore(FileName.value, SysId.id, ControlFlag, ref ContextBeadIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbeadRestore");
            // Same tracking as the string form; the file name arrives as a MIL_INT and is passed
            // as its raw value.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


        /// <summary>
        /// Restores a bead analysis context from a file that was created using MbeadSave() or from a stream that was created using MbeadStream() or MbeadSave().
        /// </summary>
        /// <param name="FileName"> Name or path to the target bead analysis context MIL or MFO file.</param>
        /// <param name="SysId">Identifier of the system on which to restore the bead analysis context. The data will be automatically converted into a format supported by the system.</param>
        /// <param name="ControlFlag">Asynchronous and file-related control flags. Same as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier.</param>
        /// <returns>The identifier of the restored bead analysis context.</returns>
        public static MIL_ID MbeadRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextBeadIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbeadRestore(FileName, SysId.id, ControlFlag, ContextBeadIdPtr);
            MILExceptionHandler.CheckForMILError("MbeadRestore");
            // The returned identifier is tracked even though the id pointer is raw here. The
            // caller owns whatever memory ContextBeadIdPtr points to.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


        /// <summary>
        /// Restores a bead analysis context from a file that was created using MbeadSave() or from a stream that was created using MbeadStream() or MbeadSave().
        /// </summary>
        /// <param name="FileName"> Name or path to the target bead analysis context MIL or MFO file.</param>
        /// <param name="SysId">Identifier of the system on which to restore the bead analysis context. The data will be automatically converted into a format supported by the system.</param>
        /// <param name="ControlFlag">Asynchronous and file-related control flags. Same as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier.</param>
        /// <returns>The identifier of the restored bead analysis context.</returns>
        public static MIL_ID MbeadRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextBeadIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbeadRestore(FileName.value, SysId.id, ControlFlag, ContextBeadIdPtr);
            MILExceptionHandler.CheckForMILError("MbeadRestore");
            // Only the returned identifier is recorded, after the error check.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }



        /// <summary>
        /// Saves a bead analysis context into a file.
        /// </summary>
        /// <param name="FileName"> Name or path to the target bead analysis context MIL or MFO file.</param>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer to save.</param>
        /// <param name="ControlFlag">Stream and file-related control flags. Same as MbeadStream().</param>
        public static void MbeadSave(string FileName, MIL_ID ContextBeadId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Saving allocates nothing, so the allocation verifier is left untouched.
            MILRaw.MbeadSave(FileName, ContextBeadId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadSave");
        }



        /// <summary>
        /// Stores a bead analysis context into a file or a memory buffer, or restores a bead analysis context from a file or a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">Name or path to the target bead analysis context MIL or MFO file, or pointer to a memory buffer to receive/load the stream.</param>
        /// <param name="SysId">Identifier of the system on which the context of the bead context file or stream was allocated. This is only relevant if 
        /// basic definition memory or tool settings memory is restored (using M_RESTORE + M_DEFAULT or M_SETTINGS respectively). Note that the size of 
        /// this memory is typically very small.</param>
        /// <param name="Operation">Stream/restore operation. Can be one of the following: M_RESTORE, M_STREAM_CREATE, M_STREAM_GET_SIZE, M_STREAM_PUT.</param>
        /// <param name="StreamType">Type of stream. Can be one of the following values: M_NO_COMPRESSION or M_DEFAULT</param>
        /// <param name="Version">Not used. Set to M_DEFAULT.</param>
        /// <param name="ControlFlag">Asynchronous, stream, and file-related control flags. Can have some or all of the same flags as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier (M_STREAM + M_LOAD only).</param>
        /// <param name="SizeByteVarPtr">Pointer to a variable to receive the resulting stream size (M_STREAM + M_STREAM_GET_SIZE only), or pointer to a variable containing the buffer size (M_STREAM + M_RESTORE only).</param>

        public static void MbeadStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Version is forwarded unchanged even though it is documented as unused.
            // SizeByteVarPtr is written for one operation and read for another, so it must hold
            // the buffer size before the call whenever it carries one.
            MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbeadStream");
            // Only an Operation exactly equal to 16 registers ContextBeadIdPtr with the allocation
            // verifier. Any other value registers nothing, including 16 with further bits set, so
            // an identifier returned under such an Operation stays untracked.
            if (Operation == 16L)
            {
                // The identifier recorded is the one the native call wrote through the ref, so
                // this line must stay after both the call and the error check.
                MILAllocationVerifier.Add(ContextBeadIdPtr);
            }
        }


        /// <summary>
        /// Stores a bead analysis context into a file or a memory buffer, or restores a bead analysis context from a file or a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">Name or path to the target bead analysis context MIL or MFO file, or pointer to a memory buffer to receive/load the stream.</param>
        /// <param name="SysId">Identifier of the system on which the context of the bead context file or stream was allocated. This is only relevant if 
        /// basic definition memory or tool settings memory is restored (using M_RESTORE + M_DEFAULT or M_SETTINGS respectively). Note that the size of 
        /// this memory is typically very small.</param>
        /// <param name="Operation">Stream/restore operation. Can be one of the following: M_RESTORE, M_STREAM_CREATE, M_STREAM_GET_SIZE, M_STREAM_PUT.</param>
        /// <param name="StreamType">Type of stream. Can be one of the following values: M_NO_COMPRESSION or M_DEFAULT</param>
        /// <param name="Version">Not used. Set to M_DEFAULT.</param>
        /// <param name="ControlFlag">Asynchronous, stream, and file-related control flags. Can have some or all of the same flags as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier (M_STREAM + M_LOAD only).</param>
        /// <param name="SizeByteVarPtr">Pointer to a variable to receive the resulting stream size (M_STREAM + M_STREAM_GET_SIZE only), or pointer to a variable containing the buffer size (M_STREAM + M_RESTORE only).</param>

        public static void MbeadStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBeadIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The size pointer is forwarded as is; the memory it points to stays the caller's.
            MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadStream");
            // Same rule as the first string overload: only Operation == 16 registers the
            // identifier written into ContextBeadIdPtr.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextBeadIdPtr);
            }
        }


        /// <summary>
        /// Stores a bead analysis context into a file or a memory buffer, or restores a bead analysis context from a file or a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">Name or path to the target bead analysis context MIL or MFO file, or pointer to a memory buffer to receive/load the stream.</param>
        /// <param name="SysId">Identifier of the system on which the context of the bead context file or stream was allocated. This is only relevant if 
        /// basic definition memory or tool settings memory is restored (using M_RESTORE + M_DEFAULT or M_SETTINGS respectively). Note that the size of 
        /// this memory is typically very small.</param>
        /// <param name="Operation">Stream/restore operation. Can be one of the following: M_RESTORE, M_STREAM_CREATE, M_STREAM_GET_SIZE, M_STREAM_PUT.</param>
        /// <param name="StreamType">Type of stream. Can be one of the following values: M_NO_COMPRESSION or M_DEFAULT</param>
        /// <param name="Version">Not used. Set to M_DEFAULT.</param>
        /// <param name="ControlFlag">Asynchronous, stream, and file-related control flags. Can have some or all of the same flags as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier (M_STREAM + M_LOAD only).</param>
        /// <param name="SizeByteVarPtr">Pointer to a variable to receive the resulting stream size (M_STREAM + M_STREAM_GET_SIZE only), or pointer to a variable containing the buffer size (M_STREAM + M_RESTORE only).</param>

        public static void MbeadStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The memory address arrives as a long and is forwarded as a raw value. The caller
            // keeps that memory valid for the whole call.
            MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbeadStream");
            // Same rule: only Operation == 16 registers the identifier. This holds even though the
            // memory address arrives here as a plain long.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextBeadIdPtr);
            }
        }


        /// <summary>
        /// Stores a bead analysis context into a file or a memory buffer, or restores a bead analysis context from a file or a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">Name or path to the target bead analysis context MIL or MFO file, or pointer to a memory buffer to receive/load the stream.</param>
        /// <param name="SysId">Identifier of the system on which the context of the bead context file or stream was allocated. This is only relevant if 
        /// basic definition memory or tool settings memory is restored (using M_RESTORE + M_DEFAULT or M_SETTINGS respectively). Note that the size of 
        /// this memory is typically very small.</param>
        /// <param name="Operation">Stream/restore operation. Can be one of the following: M_RESTORE, M_STREAM_CREATE, M_STREAM_GET_SIZE, M_STREAM_PUT.</param>
        /// <param name="StreamType">Type of stream. Can be one of the following values: M_NO_COMPRESSION or M_DEFAULT</param>
        /// <param name="Version">Not used. Set to M_DEFAULT.</param>
        /// <param name="ControlFlag">Asynchronous, stream, and file-related control flags. Can have some or all of the same flags as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier (M_STREAM + M_LOAD only).</param>
        /// <param name="SizeByteVarPtr">Pointer to a variable to receive the resulting stream size (M_STREAM + M_STREAM_GET_SIZE only), or pointer to a variable containing the buffer size (M_STREAM + M_RESTORE only).</param>

        public static void MbeadStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBeadIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Both the address and the size pointer are raw here. The wrapper checks neither.
            MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadStream");
            // Same rule: only Operation == 16 registers the identifier written into
            // ContextBeadIdPtr.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextBeadIdPtr);
            }
        }


        /// <summary>
        /// Stores a bead analysis context into a file or a memory buffer, or restores a bead analysis context from a file or a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">Name or path to the target bead analysis context MIL or MFO file, or pointer to a memory buffer to receive/load the stream.</param>
        /// <param name="SysId">Identifier of the system on which the context of the bead context file or stream was allocated. This is only relevant if 
        /// basic definition memory or tool settings memory is restored (using M_RESTORE + M_DEFAULT or M_SETTINGS respectively). Note that the size of 
        /// this memory is typically very small.</param>
        /// <param name="Operation">Stream/restore operation. Can be one of the following: M_RESTORE, M_STREAM_CREATE, M_STREAM_GET_SIZE, M_STREAM_PUT.</param>
        /// <param name="StreamType">Type of stream. Can be one of the following values: M_NO_COMPRESSION or M_DEFAULT</param>
        /// <param name="Version">Not used. Set to M_DEFAULT.</param>
        /// <param name="ControlFlag">Asynchronous, stream, and file-related control flags. Can have some or all of the same flags as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier (M_STREAM + M_LOAD only).</param>
        /// <param name="SizeByteVarPtr">Pointer to a variable to receive the resulting stream size (M_STREAM + M_STREAM_GET_SIZE only), or pointer to a variable containing the buffer size (M_STREAM + M_RESTORE only).</param>

        public static void MbeadStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The byte array is passed without its length. Any size exchanged with native code
            // travels only through SizeByteVarPtr.
            MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbeadStream");
            // Same rule: only Operation == 16 registers the identifier written into
            // ContextBeadIdPtr.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextBeadIdPtr);
            }
        }


        /// <summary>
        /// Stores a bead analysis context into a file or a memory buffer, or restores a bead analysis context from a file or a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">Name or path to the target bead analysis context MIL or MFO file, or pointer to a memory buffer to receive/load the stream.</param>
        /// <param name="SysId">Identifier of the system on which the context of the bead context file or stream was allocated. This is only relevant if 
        /// basic definition memory or tool settings memory is restored (using M_RESTORE + M_DEFAULT or M_SETTINGS respectively). Note that the size of 
        /// this memory is typically very small.</param>
        /// <param name="Operation">Stream/restore operation. Can be one of the following: M_RESTORE, M_STREAM_CREATE, M_STREAM_GET_SIZE, M_STREAM_PUT.</param>
        /// <param name="StreamType">Type of stream. Can be one of the following values: M_NO_COMPRESSION or M_DEFAULT</param>
        /// <param name="Version">Not used. Set to M_DEFAULT.</param>
        /// <param name="ControlFlag">Asynchronous, stream, and file-related control flags. Can have some or all of the same flags as MbeadAlloc().</param>
        /// <param name="ContextBeadIdPtr">Pointer to a bead analysis context buffer identifier to receive the identifier (M_STREAM + M_LOAD only).</param>
        /// <param name="SizeByteVarPtr">Pointer to a variable to receive the resulting stream size (M_STREAM + M_STREAM_GET_SIZE only), or pointer to a variable containing the buffer size (M_STREAM + M_RESTORE only).</param>

        public static void MbeadStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBeadIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Byte array plus raw size pointer; neither is checked against the other.
            MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MbeadStream");
            // Same rule: only Operation == 16 registers the identifier written into
            // ContextBeadIdPtr.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextBeadIdPtr);
            }
        }


        /// <summary>
        /// Allocates, inserts or deletes canonical graphic objects into or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer to modify.</param>
        /// <param name="Operation">Template operation.</param>
        /// <param name="BeadType">Type of bead.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis context buffer.</param>
        /// <param name="GraListIdOrSizeOfArray">Identifier of the graphics list buffer to modify or to receive the canonical bead context, or the size of the input array.</param>
        /// <param name="FirstArrayPtr">Pointer to an array. Typically, the horizontal bead positions.</param>
        /// <param name="SecondArrayPtr">Pointer to an array. Typically, the vertical bead positions.</param>
        /// <param name="ThirdArrayPtr">Pointer to an array. Typically, the bead types.</param>
        /// <param name="ControlFlag">Template control flag.</param>

        public static void MbeadTemplate(MIL_ID ContextBeadId, long Operation, long BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, double[] FirstArrayPtr, double[] SecondArrayPtr, System.IntPtr ThirdArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Mixed form: positions as double arrays, types as a raw pointer that is forwarded
            // unchanged.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");
        }


        /// <summary>
        /// Allocates, inserts or deletes canonical graphic objects into or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer to modify.</param>
        /// <param name="Operation">Template operation.</param>
        /// <param name="BeadType">Type of bead.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis context buffer.</param>
        /// <param name="GraListIdOrSizeOfArray">Identifier of the graphics list buffer to modify or to receive the canonical bead context, or the size of the input array.</param>
        /// <param name="FirstArrayPtr">Pointer to an array. Typically, the horizontal bead positions.</param>
        /// <param name="SecondArrayPtr">Pointer to an array. Typically, the vertical bead positions.</param>
        /// <param name="ThirdArrayPtr">Pointer to an array. Typically, the bead types.</param>
        /// <param name="ControlFlag">Template control flag.</param>

        public static void MbeadTemplate(MIL_ID ContextBeadId, long Operation, long BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, System.IntPtr FirstArrayPtr, System.IntPtr SecondArrayPtr, MIL_INT[] ThirdArrayPtr, long ControlFlag)
        {
            // ThirdArrayPtr reaches native code only as converter.IntArray, built before the call
            // is registered.
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(ThirdArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // Positions go as raw pointers; only the types go through the converter.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, converter.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");

            // CopyBack runs even when ThirdArrayPtr only supplies bead types. ThirdArrayPtr
            // therefore ends up holding whatever the native call left in converter.IntArray.
            converter.CopyBack();
        }


        /// <summary>
        /// Allocates, inserts or deletes canonical graphic objects into or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer to modify.</param>
        /// <param name="Operation">Template operation.</param>
        /// <param name="BeadType">Type of bead.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis context buffer.</param>
        /// <param name="GraListIdOrSizeOfArray">Identifier of the graphics list buffer to modify or to receive the canonical bead context, or the size of the input array.</param>
        /// <param name="FirstArrayPtr">Pointer to an array. Typically, the horizontal bead positions.</param>
        /// <param name="SecondArrayPtr">Pointer to an array. Typically, the vertical bead positions.</param>
        /// <param name="ThirdArrayPtr">Pointer to an array. Typically, the bead types.</param>
        /// <param name="ControlFlag">Template control flag.</param>

        public static void MbeadTemplate(MIL_ID ContextBeadId, long Operation, long BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, double[] FirstArrayPtr, double[] SecondArrayPtr, MIL_INT[] ThirdArrayPtr, long ControlFlag)
        {
            // Positions go straight through as double arrays. Only the MIL_INT third array needs
            // the converter.
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(ThirdArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, converter.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");

            // Same as the pointer-position overload: ThirdArrayPtr is overwritten from
            // converter.IntArray after a successful check.
            converter.CopyBack();
        }


        /// <summary>
        /// Allocates, inserts or deletes canonical graphic objects into or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer to modify.</param>
        /// <param name="Operation">Template operation.</param>
        /// <param name="BeadType">Type of bead.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the graphic object in the bead analysis context buffer.</param>
        /// <param name="GraListIdOrSizeOfArray">Identifier of the graphics list buffer to modify or to receive the canonical bead context, or the size of the input array.</param>
        /// <param name="FirstArrayPtr">Pointer to an array. Typically, the horizontal bead positions.</param>
        /// <param name="SecondArrayPtr">Pointer to an array. Typically, the vertical bead positions.</param>
        /// <param name="ThirdArrayPtr">Pointer to an array. Typically, the bead types.</param>
        /// <param name="ControlFlag">Template control flag.</param>

        public static void MbeadTemplate(MIL_ID ContextBeadId, long Operation, long BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, System.IntPtr FirstArrayPtr, System.IntPtr SecondArrayPtr, System.IntPtr ThirdArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // All three arrays go as raw pointers. The caller keeps them valid and sized to
            // GraListIdOrSizeOfArray where that argument is a size.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");
        }


        /// <summary>
        /// This method trains the bead analysis context. The training allows the finding of specimen beads in an image where the specimen positions may be offset from the model beads.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer.</param>
        /// <param name="TrainingImageBufId">Identifier of the training image buffer.</param>
        /// <param name="ControlFlag">Bead analysis context train control flag.</param>
        public static void MbeadTrain(MIL_ID ContextBeadId, MIL_ID TrainingImageBufId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Training changes the existing context and allocates nothing, so no identifier is
            // tracked.
            MILRaw.MbeadTrain(ContextBeadId.id, TrainingImageBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTrain");
        }


        /// <summary>
        /// Verifies if in a target image the specimen beads fit with the bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context buffer.</param>
        /// <param name="TargetImageBufId">Identifier of the target image buffer.</param>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer to contain the results.</param>
        /// <param name="ControlFlag">Bead analysis control flag.</param>
        public static void MbeadVerify(MIL_ID ContextBeadId, MIL_ID TargetImageBufId, MIL_ID ResultBeadId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Results land in ResultBeadId, which the caller allocated beforehand. No new
            // identifier is tracked here.
            MILRaw.MbeadVerify(ContextBeadId.id, TargetImageBufId.id, ResultBeadId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadVerify");
        }



        /// <summary>
        /// Allocates a blob analysis context buffer.
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the buffer.</param>
        /// <param name="ContextType">Blob analysis context type.</param>
        /// <param name="ControlFlag">Blob analysis allocation control flag.</param>
        /// <param name="ContextBlobIdPtr">Pointer to a blob analysis context buffer identifier.</param>
        /// <returns>The identifier of the blob analysis context buffer allocated.</returns>
        public static MIL_ID MblobAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextBlobIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MblobAlloc(SysId.id, ContextType, ControlFlag, ref ContextBlobIdPtr.id);
            MILExceptionHandler.CheckForMILError("MblobAlloc");
            // The identifier is recorded after the error check returns. ContextBlobIdPtr is not
            // added separately; only retVal is.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


        /// <summary>
        /// Allocates a blob analysis context buffer.
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the buffer.</param>
        /// <param name="ContextType">Blob analysis context type.</param>
        /// <param name="ControlFlag">Blob analysis allocation control flag.</param>
        /// <param name="ContextBlobIdPtr">Pointer to a blob analysis context buffer identifier.</param>
        /// <returns>The identifier of the blob analysis context buffer allocated.</returns>
        public static MIL_ID MblobAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr ContextBlobIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MblobAlloc(SysId.id, ContextType, ControlFlag, ContextBlobIdPtr);
            MILExceptionHandler.CheckForMILError("MblobAlloc");
            // Same tracking as the ref form; the raw pointer goes to native code unchecked.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }



        /// <summary>
        /// Allocates a blob analysis result buffer.
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the buffer.</param>
        /// <param name="ResultType">Blob analysis result type.</param>
        /// <param name="ControlFlag">Blob analysis allocation control flag.</param>
        /// <param name="ResultBlobIdPtr">Pointer to a blob analysis result buffer identifier.</param>
        /// <returns>The identifier of the blob analysis result buffer allocated.</returns>
        public static MIL_ID MblobAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID ResultBlobIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MblobAllocResult(SysId.id, ResultType, ControlFlag, ref ResultBlobIdPtr.id);
            MILExceptionHandler.CheckForMILError("MblobAllocResult");
            // The result buffer identifier is tracked exactly like a context. MblobFree is the
            // matching removal for either kind.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


        /// <summary>
        /// Allocates a blob analysis result buffer.
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the buffer.</param>
        /// <param name="ResultType">Blob analysis result type.</param>
        /// <param name="ControlFlag">Blob analysis allocation control flag.</param>
        /// <param name="ResultBlobIdPtr">Pointer to a blob analysis result buffer identifier.</param>
        /// <returns>The identifier of the blob analysis result buffer allocated.</returns>
        public static MIL_ID MblobAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr ResultBlobIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MblobAllocResult(SysId.id, ResultType, ControlFlag, ResultBlobIdPtr);
            MILExceptionHandler.CheckForMILError("MblobAllocResult");
            // Only retVal is recorded; ResultBlobIdPtr is forwarded as is.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }



        /// <summary>
        /// Calculates the features of the objects that have the same blob identification value in a blob identification buffer, and calculates the statistics of objects from a gray scale
        /// buffer onto the corresponding blob regions.
        /// </summary>
        /// <param name="ContextBlobId">Identifier of the blob analysis context buffer.</param>
        /// <param name="BlobIdentImageBufId">Identifier of the target blob IDENT buffer.</param>
        /// <param name="GrayImageBufId">Identifier of the target gray image buffer.</param>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        public static void MblobCalculate(MIL_ID ContextBlobId, MIL_ID BlobIdentImageBufId, MIL_ID GrayImageBufId, MIL_ID ResultBlobId)
        {
            MILExceptionHandler.RegisterMILCall();
            // Results are written into ResultBlobId, which was already tracked when allocated and
            // is not added again.
            MILRaw.MblobCalculate(ContextBlobId.id, BlobIdentImageBufId.id, GrayImageBufId.id, ResultBlobId.id);
            MILExceptionHandler.CheckForMILError("MblobCalculate");
        }



        /// <summary>
        /// This function modifies a specified blob analysis context or result feature.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer to control.</param>
        /// <param name="ControlType">Controlled blob analysis context or result parameter. Can be one of the
        /// following values: M_CALCULATION_MODE.</param>
        /// <param name="ControlValue">New value of the argument.</param>
        public static void MblobControl(MIL_ID ContextOrResultBlobId, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            // The static type of ControlValue picks between this overload and the MIL_INT one, and
            // so which native entry is called.
            MILRaw.MblobControl(ContextOrResultBlobId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MblobControl");
        }


        /// <summary>
        /// This function modifies a specified blob analysis context or result feature.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer to control.</param>
        /// <param name="ControlType">Controlled blob analysis context or result parameter. Can be one of the
        /// following values: M_CALCULATION_MODE.</param>
        /// <param name="ControlValue">New value of the argument.</param>
        public static void MblobControl(MIL_ID ContextOrResultBlobId, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            // The MIL_INT form passes its raw .value rather than converting to double.
            MILRaw.MblobControl(ContextOrResultBlobId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MblobControl");
        }



        /// <summary>
        /// Draws the blobs found in a blob analysis result.
        /// </summary>
        /// <param name="ContextGraId">Identifier of the graphic context.</param>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="DstImageBufOrListGraId">Identifier of the buffer or graphics list to draw into.</param>
        /// <param name="Operation">Drawing operation.</param>
        /// <param name="LabelOrIndex">Label (1) or zero-based index (2) of the blob to draw if the Operation parameter is
        /// set to a M_DRAW_BOX XX style (with M_DRAW_FILLED or M_DRAW_CONNECTED), M_DRAW_FERET_BOX, M_DRAW_CONVEX_HULL
        /// M_DRAW_FILLED, M_DRAW_EDGES or M_DRAW_LABEL operation; must be set to M_ALL_LABELS or M_ALL_INDEXES if
        /// Operation is set to M_REMOVE_BLOBS; ignored if Operation is set to any other operation.</param>
        /// <param name="ControlFlag">Drawing control flag.</param>

        public static void MblobDraw(MIL_ID ContextGraId, MIL_ID ResultBlobId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT LabelOrIndex, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // LabelOrIndex is forwarded whatever the Operation. Whether it is used is decided on
            // the native side, as the parameter documentation describes.
            MILRaw.MblobDraw(ContextGraId.id, ResultBlobId.id, DstImageBufOrListGraId.id, Operation, LabelOrIndex.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MblobDraw");
        }



        /// <summary>
        /// Frees a blob analysis context or result buffer.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer.</param>
        public static void MblobFree(MIL_ID ContextOrResultBlobId)
        {
            // The identifier leaves the verifier before the native free is registered or made. It
            // is therefore untracked whether or not MblobFree then reports an error. This is the
            // only place in this file where tracking is removed.
            MILAllocationVerifier.Remove(ContextOrResultBlobId);
            // Registration still comes before the native call, as in every other wrapper; only the
            // verifier removal runs ahead of it.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MblobFree(ContextOrResultBlobId.id);
            MILExceptionHandler.CheckForMILError("MblobFree");
        }



        /// <summary>
        /// Finds the identifier value of the blob at coordinate (XPos, YPos) in a blob IDENT buffer. An optional argument also gives the label associated to the blob.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="XPos">Horizontal blob coordinate of one blob pixel.</param>
        /// <param name="YPos">Vertical blob coordinate of the same blob pixel given by XPos.</param>
        /// <param name="LabelVarPtr">Pointer to a location to receive the blob's label. The value of this argument is written only if the argument has been declared in
        /// the call to the MblobAlloc() function.</param>
        /// <returns>The identifier of the blob at coordinate (XPos, YPos) in the blob identification buffer, or 0 if the coordinate of the blob is outside the bounds of
        /// the buffer or if there is no blob at the given coordinate.</returns>
        public static MIL_INT MblobGetLabel(MIL_ID ResultBlobId, MIL_INT XPos, MIL_INT YPos, ref MIL_INT LabelVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The label arrives through LabelVarPtr.value; the return value is the blob
            // identifier.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobGetLabel(ResultBlobId.id, XPos.value, YPos.value, ref LabelVarPtr.value);
            MILExceptionHandler.CheckForMILError("MblobGetLabel");
            return retVal;
        }


        /// <summary>
        /// Finds the identifier value of the blob at coordinate (XPos, YPos) in a blob IDENT buffer. An optional argument also gives the label associated to the blob.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="XPos">Horizontal blob coordinate of one blob pixel.</param>
        /// <param name="YPos">Vertical blob coordinate of the same blob pixel given by XPos.</param>
        /// <param name="LabelVarPtr">Pointer to a location to receive the blob's label. The value of this argument is written only if the argument has been declared in
        /// the call to the MblobAlloc() function.</param>
        /// <returns>The identifier of the blob at coordinate (XPos, YPos) in the blob identification buffer, or 0 if the coordinate of the blob is outside the bounds of
        /// the buffer or if there is no blob at the given coordinate.</returns>
        public static MIL_INT MblobGetLabel(MIL_ID ResultBlobId, MIL_INT XPos, MIL_INT YPos, IntPtr LabelVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The raw pointer form lets a caller pass IntPtr.Zero when the label is not wanted.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobGetLabel(ResultBlobId.id, XPos.value, YPos.value, LabelVarPtr);
            MILExceptionHandler.CheckForMILError("MblobGetLabel");
            return retVal;
        }



        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // A ref supplies storage for a single element, so this form only suits result types
            // that yield one value.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref float ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Single float slot; same one-value limit as the double form.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref int ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Single int slot; same one-value limit.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref long ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Single long slot; same one-value limit.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The value lands in ResultArrayPtr.value through the ref, with no copy step.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref short ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Single short slot; same one-value limit.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>

        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed. The array must hold one entry per value the chosen ResultType
            // yields.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>

        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, float[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed; the caller sizes the array.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>

        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, int[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed; the caller sizes the array.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>

        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, long[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed; the caller sizes the array.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, MIL_INT[] ResultArrayPtr)
        {
            // The native call fills converter.IntArray, so the CopyBack below is required for
            // ResultArrayPtr to receive the results.
            MIL_INTArrayToIntArrayConverter converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, converter.IntArray);
            MILExceptionHandler.CheckForMILError("MblobGetResult");

            // Runs only after the error check returns. Without it ResultArrayPtr never sees the
            // values.
            converter.CopyBack();
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>

        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, short[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // No length is passed; the caller sizes the array.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }


        /// <summary>
        /// Retrieves a blob analysis result from a blob analysis result.
        /// </summary>
        /// <param name="ResultBlobId">Identifier of the blob analysis result buffer.</param>
        /// <param name="LabelOrIndex">Label (1) or index (2) of the blob in the blob analysis result buffer.</param>
        /// <param name="ResultType">Type of result to retrieve.</param>
        /// <param name="ResultArrayPtr">Pointer to an array to receive the blob analysis result.</param>
        public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, IntPtr ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The raw pointer goes through unchecked. Its target type and size must match what
            // ResultType produces.
            MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MblobGetResult");
        }



        /// <summary>
        /// Inquires about a blob analysis context or result.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a (8-byte) user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // A double satisfies the 8-byte variable named in the parameter documentation.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MblobInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a blob analysis context or result.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Same flow as the double form; only the ref type differs.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MblobInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a blob analysis context or result.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Same flow as the double form; only the ref type differs.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MblobInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a blob analysis context or result.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The result is written into UserVarPtr.id directly through the ref.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MblobInquire");
            return retVal;
        }


        /// <summary>
        /// Inquires about a blob analysis context or result.
        /// </summary>
        /// <param name="ContextOrResultBlobId">Identifier of the blob analysis context or result buffer.</param>
        /// <param name="InquireType">Type of information to retrieve.</param>
        /// <param name="UserVarPtr">Pointer to a user variable to receive the result.</param>
        /// <returns>The requested inquire result.</returns>
        public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The result is written into UserVarPtr.value directly through the ref.
            MIL_INT retVal = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MblobInquire");
            return retVal;
        }
    }
}
