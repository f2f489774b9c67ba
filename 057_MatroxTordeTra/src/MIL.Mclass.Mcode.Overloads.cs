using Matrox.TordeTra.Attributes;
using Matrox.TordeTra.Utilities;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace Matrox.TordeTra
{
    // This file contains specializations of appropriate MIL object extensions.


    /// <summary>
    /// Container class for the MIL wrapper functions.
    /// </summary>
    public partial class MIL
    {
        // specializations for methods with simple string buffers
        #region String Specializations

        // MclassGetHookInfo
        #region MclassGetHookInfo
        #region MclassGetHookInfo Simple

        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry, or 0 if there is nothing to retrieve.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, StringBuilder UserVarPtr)
        {
            // This stays 0 unless the string was actually retrieved, as the summary's "or 0 if
            // there is nothing to retrieve" says.
            MIL_INT realRetVal = 0;

            // This variable receives the length the first query reports. It stays 0 if nothing is
            // reported, which skips the real call below.
            MIL_INT SizeOfUserVarPtr = 0;
            // The data-type bits are stripped from InfoType and two fixed constants are added, so
            // this first call writes a length into SizeOfUserVarPtr instead of filling the string.
            // Keep these constants as they are, and paired with a MIL_INT size variable, because
            // the other string wrappers in this file use different sums for different size types.
            MclassGetHookInfo(EventId, M_STRIP_HLVLDATATYPE(InfoType) + 5497558138880L + 549755813888L, ref SizeOfUserVarPtr);

            // When the reported length is zero or negative, no native call is made for the string.
            // The StringBuilder is left untouched and 0 is returned.
            if (SizeOfUserVarPtr > 0)
            {
                // Capacity must be reserved before the native call writes into the builder, or the
                // string may not fit. The cast to int would overflow for lengths beyond
                // Int32.MaxValue.
                UserVarPtr.EnsureCapacity((int)SizeOfUserVarPtr);

                // RegisterMILCall comes right before the raw call and CheckForMILError right after
                // it. Every wrapper in this file keeps that order, so an error can be tied to this
                // call.
                MILExceptionHandler.RegisterMILCall();
                // The raw call gets the original, unmodified InfoType. The size-query variant of
                // the type is used only for the first call.
                realRetVal = MILRaw.MclassGetHookInfo(EventId.id, InfoType, UserVarPtr);
                // The name passed here is the one reported when the check finds an error. It must
                // match the wrapped function.
                MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
            }

            return realRetVal;
        }
        #endregion // MclassGetHookInfo Simple
        #region MclassGetHookInfo Array

        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, out IList<Double> UserVarPtr)
        {
            // AutoResizeInquire gets two delegates, both bound by overload resolution to other
            // MclassGetHookInfo overloads. It sizes the output list itself. The true flag is
            // passed the same way by every inquire array wrapper here.
            return InquireUtilities.AutoResizeInquire<Double>(EventId, InfoType, out UserVarPtr, MclassGetHookInfo, MclassGetHookInfo, "MclassGetHookInfo", true);
        }
        #endregion // MclassGetHookInfo Array

        #region MclassGetHookInfo Array Simple
        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, out IList<MIL_UUID> UserVarPtr)
        {
            // This is the same auto-resizing pattern as the Double overload, with the element type
            // changed to MIL_UUID.
            return InquireUtilities.AutoResizeInquire<MIL_UUID>(EventId, InfoType, out UserVarPtr, MclassGetHookInfo, MclassGetHookInfo, "MclassGetHookInfo", true);
        }
        #endregion // MclassGetHookInfo Array Simple
        #region MclassGetHookInfo Array Simple_Pointer

        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, out IList<MIL_ID> UserVarPtr)
        {
            // Same auto-resizing pattern, with the list holding MIL_ID values.
            return InquireUtilities.AutoResizeInquire<MIL_ID>(EventId, InfoType, out UserVarPtr, MclassGetHookInfo, MclassGetHookInfo, "MclassGetHookInfo", true);
        }
        #endregion // MclassGetHookInfo Array Simple_Pointer

        #region MclassGetHookInfo Array Simple_Primitive_Pointer

        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, out IList<MIL_INT> UserVarPtr)
        {
            // Same auto-resizing pattern, with MIL_INT elements.
            return InquireUtilities.AutoResizeInquire<MIL_INT>(EventId, InfoType, out UserVarPtr, MclassGetHookInfo, MclassGetHookInfo, "MclassGetHookInfo", true);
        }
        #endregion // MclassGetHookInfo Array Simple_Primitive_Pointer

        #region MclassGetHookInfo Array Signed_Primitive_Pointer

        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, out IList<Int32> UserVarPtr)
        {
            // Same auto-resizing pattern, with 32-bit integer elements.
            return InquireUtilities.AutoResizeInquire<Int32>(EventId, InfoType, out UserVarPtr, MclassGetHookInfo, MclassGetHookInfo, "MclassGetHookInfo", true);
        }
        #endregion // MclassGetHookInfo Array Signed_Primitive_Pointer

        #region MclassGetHookInfo Array Signed_Primitive_Pointer
        /// <summary>
        /// This function retrieves information about the event being processed.
        /// </summary>
        /// <param name="EventId">Event identifier passed to the hook function.</param>
        /// <param name="InfoType">Requested information.</param>
        /// <param name="UserVarPtr">Pointer to receive the requested information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, out IList<Int64> UserVarPtr)
        {
            // Same auto-resizing pattern, with 64-bit integer elements.
            return InquireUtilities.AutoResizeInquire<Int64>(EventId, InfoType, out UserVarPtr, MclassGetHookInfo, MclassGetHookInfo, "MclassGetHookInfo", true);
        }
        #endregion // MclassGetHookInfo Array Signed_Primitive_Pointer
        #endregion // MclassGetHookInfo

        // MclassGetResult
        #region MclassGetResult
        #region MclassGetResult Simple

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<double> ResultArrayPtr)
        {
            // AutoResizeGetResult sizes ResultArrayPtr from the result object, using the two
            // MclassGetResult delegates. The caller never supplies a length. Unlike the inquire
            // wrappers, nothing is returned.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult Simple

        #region MclassGetResult Simple_Pointer

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<MIL_ID> ResultArrayPtr)
        {
            // Same resize-and-fetch pattern as the double overload, with MIL_ID elements.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult Simple_Pointer

        #region MclassGetResult Simple_Primitive_Pointer

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            // Same resize-and-fetch pattern, with MIL_INT elements.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult Simple_Primitive_Pointer

        #region MclassGetResult Signed_Primitive_Pointer

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<Int32> ResultArrayPtr)
        {
            // Same resize-and-fetch pattern, with 32-bit integer elements.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult Signed_Primitive_Pointer

        #region MclassGetResult Signed_Primitive_Pointer

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<Int64> ResultArrayPtr)
        {
            // Same resize-and-fetch pattern, with 64-bit integer elements.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult Signed_Primitive_Pointer

        #region MclassGetResult Simple_UUID

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<MIL_UUID> ResultArrayPtr)
        {
            // Same resize-and-fetch pattern, with MIL_UUID elements.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult Simple_UUID

        #region MclassGetResult 8Bit_Primitive_Pointer

        ///<summary>
        ///This function retrieves results from a result object.
        /// </summary>
        ///<param name="ResultClassId">Identifier on the result object.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, out IList<byte> ResultArrayPtr)
        {
            // Same resize-and-fetch pattern, with byte elements.
            GetResultUtilities.AutoResizeGetResult(ResultClassId, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResult, MclassGetResult, "MclassGetResult");
        }
        #endregion // MclassGetResult 8Bit_Primitive_Pointer

        #endregion // MclassGetResult

        // MclassGetResultEntry
        #region MclassGetResultEntry
        #region MclassGetResultEntry Simple

        ///<summary>
        ///This function retrieves results of a dataset entry.
        /// </summary>
        ///<param name="DatasetContextClassId">Identifier on the dataset context object, or M_NULL.</param>
        ///<param name="EntryIndex">Dataset region entry index.</param>
        ///<param name="EntryKey">Dataset region entry key value.</param>
        ///<param name="TaskType">Task type.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, out IList<double> ResultArrayPtr)
        {
            // The entry is picked by EntryIndex and EntryKey together. Both are forwarded
            // unchanged, and the list is sized by AutoResizeGetResultEntry.
            GetResultUtilities.AutoResizeGetResultEntry(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResultEntry, MclassGetResultEntry, "MclassGetResultEntry");
        }
        #endregion // MclassGetResultEntry Simple

        #region MclassGetResultEntry Simple_Primitive_Pointer

        ///<summary>
        ///This function retrieves results of a dataset entry.
        /// </summary>
        ///<param name="DatasetContextClassId">Identifier on the dataset context object, or M_NULL.</param>
        ///<param name="EntryIndex">Dataset region entry index.</param>
        ///<param name="EntryKey">Dataset region entry key value.</param>
        ///<param name="TaskType">Task type.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, out IList<int> ResultArrayPtr)
        {
            // Same entry resize pattern, with int elements.
            GetResultUtilities.AutoResizeGetResultEntry(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResultEntry, MclassGetResultEntry, "MclassGetResultEntry");
        }
        #endregion // MclassGetResultEntry Simple_Primitive_Pointer

        #region MclassGetResultEntry Signed_Primitive_Pointer

        ///<summary>
        ///This function retrieves results of a dataset entry.
        /// </summary>
        ///<param name="DatasetContextClassId">Identifier on the dataset context object, or M_NULL.</param>
        ///<param name="EntryIndex">Dataset region entry index.</param>
        ///<param name="EntryKey">Dataset region entry key value.</param>
        ///<param name="TaskType">Task type.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, out IList<long> ResultArrayPtr)
        {
            // Same entry resize pattern, with long elements.
            GetResultUtilities.AutoResizeGetResultEntry(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResultEntry, MclassGetResultEntry, "MclassGetResultEntry");
        }
        #endregion // MclassGetResultEntry Signed_Primitive_Pointer

        #region MclassGetResultEntry Simple_Pointer

        ///<summary>
        ///This function retrieves results of a dataset entry.
        /// </summary>
        ///<param name="DatasetContextClassId">Identifier on the dataset context object, or M_NULL.</param>
        ///<param name="EntryIndex">Dataset region entry index.</param>
        ///<param name="EntryKey">Dataset region entry key value.</param>
        ///<param name="TaskType">Task type.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, out IList<MIL_ID> ResultArrayPtr)
        {
            // Same entry resize pattern, with MIL_ID elements.
            GetResultUtilities.AutoResizeGetResultEntry(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResultEntry, MclassGetResultEntry, "MclassGetResultEntry");
        }
        #endregion // MclassGetResultEntry Simple_Pointer

        #region MclassGetResultEntry Simple_Primitive_Pointer

        ///<summary>
        ///This function retrieves results of a dataset entry.
        /// </summary>
        ///<param name="DatasetContextClassId">Identifier on the dataset context object, or M_NULL.</param>
        ///<param name="EntryIndex">Dataset region entry index.</param>
        ///<param name="EntryKey">Dataset region entry key value.</param>
        ///<param name="TaskType">Task type.</param>
        ///<param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        ///<param name="ResultType">Type of the result(s) to retrieve and other control flags.</param>
        ///<param name="ResultArrayPtr">Result computed.</param>
        public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            // Same entry resize pattern, with MIL_INT elements.
            GetResultUtilities.AutoResizeGetResultEntry(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, out ResultArrayPtr, MclassGetResultEntry, MclassGetResultEntry, "MclassGetResultEntry");
        }
        #endregion // MclassGetResultEntry Simple_Primitive_Pointer

        #endregion // MclassGetResultEntry

        // MclassInquire
        #region MclassInquire
        #region MclassInquire Simple

        /// <summary>
        /// This function inquires about a context or result object.
        /// </summary>
        /// <param name="ContextOrResultClassId">Identifier on the context or result object.</param>
        /// <param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        /// <returns>The value returned by the inquiry, or 0 if there is nothing to retrieve.</returns>
        public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, StringBuilder UserVarPtr)
        {
            // This stays 0 when there is nothing to retrieve.
            MIL_INT realRetVal = 0;

            // This size variable is Int32, so no cast is needed for EnsureCapacity below.
            Int32 SizeOfUserVarPtr = 0;
            // This size query uses a different constant sum than MclassGetHookInfo, and the size
            // variable here is Int32. Keep the constants and the variable type together if either
            // one changes.
            MclassInquire(ContextOrResultClassId, LabelOrIndex, M_STRIP_HLVLDATATYPE(InquireType) + 5497558138880L + 206158430208L, ref SizeOfUserVarPtr);

            // A length of zero or less skips the native call and leaves realRetVal at 0.
            if (SizeOfUserVarPtr > 0)
            {
                // Capacity is reserved before the native write.
                UserVarPtr.EnsureCapacity(SizeOfUserVarPtr);

                MILExceptionHandler.RegisterMILCall();
                // The unmodified InquireType is passed here, not the size-query form.
                realRetVal = MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MclassInquire");
            }

            return realRetVal;
        }
        #endregion // MclassInquire Simple
        #region MclassInquire Array

        /// <summary>
        /// This function inquires about a context or result object.
        /// </summary>
        /// <param name="ContextOrResultClassId">Identifier on the context or result object.</param>
        /// <param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, out IList<Double> UserVarPtr)
        {
            // The auto-resizing array variant. LabelOrIndex is forwarded together with the inquire
            // type.
            return InquireUtilities.AutoResizeInquire<Double>(ContextOrResultClassId, LabelOrIndex, InquireType, out UserVarPtr, MclassInquire, MclassInquire, "MclassInquire", true);
        }
        #endregion // MclassInquire Array

        #region MclassInquire Array Simple_Pointer

        /// <summary>
        /// This function inquires about a context or result object.
        /// </summary>
        /// <param name="ContextOrResultClassId">Identifier on the context or result object.</param>
        /// <param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, out IList<MIL_ID> UserVarPtr)
        {
            // Same pattern, with MIL_ID elements.
            return InquireUtilities.AutoResizeInquire<MIL_ID>(ContextOrResultClassId, LabelOrIndex, InquireType, out UserVarPtr, MclassInquire, MclassInquire, "MclassInquire", true);
        }
        #endregion // MclassInquire Array Simple_Pointer

        #region MclassInquire Array Simple_Primitive_Pointer

        /// <summary>
        /// This function inquires about a context or result object.
        /// </summary>
        /// <param name="ContextOrResultClassId">Identifier on the context or result object.</param>
        /// <param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, out IList<MIL_INT> UserVarPtr)
        {
            // Same pattern, with MIL_INT elements.
            return InquireUtilities.AutoResizeInquire<MIL_INT>(ContextOrResultClassId, LabelOrIndex, InquireType, out UserVarPtr, MclassInquire, MclassInquire, "MclassInquire", true);
        }
        #endregion // MclassInquire Array Simple_Primitive_Pointer

        #region MclassInquire Array Signed_Primitive_Pointer

        /// <summary>
        /// This function inquires about a context or result object.
        /// </summary>
        /// <param name="ContextOrResultClassId">Identifier on the context or result object.</param>
        /// <param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, out IList<Int32> UserVarPtr)
        {
            // Same pattern, with Int32 elements.
            return InquireUtilities.AutoResizeInquire<Int32>(ContextOrResultClassId, LabelOrIndex, InquireType, out UserVarPtr, MclassInquire, MclassInquire, "MclassInquire", true);
        }
        #endregion // MclassInquire Array Signed_Primitive_Pointer

        #region MclassInquire Array Signed_Primitive_Pointer

        /// <summary>
        /// This function inquires about a context or result object.
        /// </summary>
        /// <param name="ContextOrResultClassId">Identifier on the context or result object.</param>
        /// <param name="LabelOrIndex">Dataset region label or dataset region index.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, out IList<Int64> UserVarPtr)
        {
            // Same pattern, with Int64 elements.
            return InquireUtilities.AutoResizeInquire<Int64>(ContextOrResultClassId, LabelOrIndex, InquireType, out UserVarPtr, MclassInquire, MclassInquire, "MclassInquire", true);
        }
        #endregion // MclassInquire Array Signed_Primitive_Pointer
        #endregion // MclassInquire

        // MclassInquireEntry
        #region MclassInquireEntry
        #region MclassInquireEntry Simple

        /// <summary>
        /// This function inquires about an entry of a dataset.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset to be inquired.</param>
        /// <param name="EntryIndex">Index of the entry to inquire information about, or M_NULL.</param>
        /// <param name="EntryKey">Key of the entry to inquire information about.</param>
        /// <param name="RegionIndex">Index of the region to inquire information about.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="InquireValuePtr">Pointer to receive the inquire information.</param>
        /// <returns>The value returned by the inquiry, or 0 if there is nothing to retrieve.</returns>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, StringBuilder InquireValuePtr)
        {
            // This is returned as 0 when the size query reports no data.
            MIL_INT realRetVal = 0;

            // This size is MIL_INT, so it is cast to int before EnsureCapacity.
            MIL_INT SizeOfUserVarPtr = 0;
            // The size query keeps the entry selectors and the region index exactly as given, and
            // changes only the inquire type. The size lands in a MIL_INT variable, matching the
            // constant pair used by MclassGetHookInfo.
            MclassInquireEntry(DatasetId, EntryIndex, EntryKey, RegionIndex, M_STRIP_HLVLDATATYPE(InquireType) + 5497558138880L + 549755813888L, ref SizeOfUserVarPtr);

            if (SizeOfUserVarPtr > 0)
            {
                // The cast to int truncates lengths above Int32.MaxValue.
                InquireValuePtr.EnsureCapacity((int)SizeOfUserVarPtr);

                MILExceptionHandler.RegisterMILCall();
                // The original InquireType is passed here so the string itself is written, not its
                // size.
                realRetVal = MILRaw.MclassInquireEntry(DatasetId.id, EntryIndex, EntryKey, RegionIndex, InquireType, InquireValuePtr);
                MILExceptionHandler.CheckForMILError("MclassInquireEntry");
            }

            return realRetVal;
        }
        #endregion // MclassInquireEntry Simple
        #region MclassInquireEntry Array

        /// <summary>
        /// This function inquires about an entry of a dataset.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset to be inquired.</param>
        /// <param name="EntryIndex">Index of the entry to inquire information about, or M_NULL.</param>
        /// <param name="EntryKey">Key of the entry to inquire information about.</param>
        /// <param name="RegionIndex">Index of the region to inquire information about.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="InquireValuePtr">Pointer to receive the inquire information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, out IList<Double> InquireValuePtr)
        {
            // Same auto-resizing pattern for entry inquiries, with Double elements.
            return InquireUtilities.AutoResizeInquireEntry<Double>(DatasetId, EntryIndex, EntryKey, RegionIndex, InquireType, out InquireValuePtr, MclassInquireEntry, MclassInquireEntry, "MclassInquireEntry", true);
        }
        #endregion // MclassInquireEntry Array
        #region MclassInquireEntry Array Simple_Primitive_Pointer

        /// <summary>
        /// This function inquires about an entry of a dataset.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset to be inquired.</param>
        /// <param name="EntryIndex">Index of the entry to inquire information about, or M_NULL.</param>
        /// <param name="EntryKey">Key of the entry to inquire information about.</param>
        /// <param name="RegionIndex">Index of the region to inquire information about.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="InquireValuePtr">Pointer to receive the inquire information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, out IList<Int32> InquireValuePtr)
        {
            // Same pattern, with Int32 elements.
            return InquireUtilities.AutoResizeInquireEntry<Int32>(DatasetId, EntryIndex, EntryKey, RegionIndex, InquireType, out InquireValuePtr, MclassInquireEntry, MclassInquireEntry, "MclassInquireEntry", true);
        }
        #endregion // MclassInquireEntry Array Simple_Primitive_Pointer

        #region MclassInquireEntry Array Signed_Primitive_Pointer
        /// <summary>
        /// This function inquires about an entry of a dataset.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset to be inquired.</param>
        /// <param name="EntryIndex">Index of the entry to inquire information about, or M_NULL.</param>
        /// <param name="EntryKey">Key of the entry to inquire information about.</param>
        /// <param name="RegionIndex">Index of the region to inquire information about.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="InquireValuePtr">Pointer to receive the inquire information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, out IList<Int64> InquireValuePtr)
        {
            // Same pattern, with Int64 elements.
            return InquireUtilities.AutoResizeInquireEntry<Int64>(DatasetId, EntryIndex, EntryKey, RegionIndex, InquireType, out InquireValuePtr, MclassInquireEntry, MclassInquireEntry, "MclassInquireEntry", true);
        }
        #endregion // MclassInquireEntry Array Signed_Primitive_Pointer

        #region MclassInquireEntry Array Simple_Pointer

        /// <summary>
        /// This function inquires about an entry of a dataset.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset to be inquired.</param>
        /// <param name="EntryIndex">Index of the entry to inquire information about, or M_NULL.</param>
        /// <param name="EntryKey">Key of the entry to inquire information about.</param>
        /// <param name="RegionIndex">Index of the region to inquire information about.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="InquireValuePtr">Pointer to receive the inquire information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, out IList<MIL_ID> InquireValuePtr)
        {
            // Same pattern, with MIL_ID elements.
            return InquireUtilities.AutoResizeInquireEntry<MIL_ID>(DatasetId, EntryIndex, EntryKey, RegionIndex, InquireType, out InquireValuePtr, MclassInquireEntry, MclassInquireEntry, "MclassInquireEntry", true);
        }
        #endregion // MclassInquireEntry Array Simple_Pointer
        #region MclassInquireEntry Array Simple_Pointer

        /// <summary>
        /// This function inquires about an entry of a dataset.
        /// </summary>
        /// <param name="DatasetId">Identifier of the dataset to be inquired.</param>
        /// <param name="EntryIndex">Index of the entry to inquire information about, or M_NULL.</param>
        /// <param name="EntryKey">Key of the entry to inquire information about.</param>
        /// <param name="RegionIndex">Index of the region to inquire information about.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        /// <param name="InquireValuePtr">Pointer to receive the inquire information.</param>
        /// <returns>The value returned by the inquiry.</returns>
        public static MIL_INT MclassInquireEntry(MIL_ID DatasetId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, out IList<MIL_INT> InquireValuePtr)
        {
            // Same pattern, with MIL_INT elements.
            return InquireUtilities.AutoResizeInquireEntry<MIL_INT>(DatasetId, EntryIndex, EntryKey, RegionIndex, InquireType, out InquireValuePtr, MclassInquireEntry, MclassInquireEntry, "MclassInquireEntry", true);
        }
        #endregion // MclassInquireEntry Array Simple_Pointer

        #endregion // MclassInquireEntry

        #region MclassStream ByteArray
        /// <summary>
        /// This function streams the context or result to a memory stream or a file.
        /// </summary>
        /// <param name="MemPtrOrFileName">Pointer to the variable containing either the name of the file to restore in or an alias on the memory stream to restore in, depending on the stream type.</param>
        /// <param name="SysId">Identifier of the system on with the context or result is allocated.</param>
        /// <param name="Operation">MSTREAM or MRESTORE.</param>
        /// <param name="StreamType">M_MEM_COPY or M_FILE.</param>
        /// <param name="Version">Version of the file format. Can be M_DEFAULT or any of the M_MIL_X_XX values that are less than or equal to current M_VERSION.</param>
        /// <param name="ControlFlag">Option controlling the stream operation.</param>
        /// <param name="ContextClassIdPtr">Identifier on the restored context or result object.</param>
        /// <param name="SizeByteVarPtr">Pointer to store the context or result file size.</param>
        public static void MclassStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID ContextClassIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // The MemoryStream is passed by ref, and StreamUtilities may replace it. Callers
            // should reread the variable after the call. The size comes back through the ref
            // MIL_INT.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr, ref SizeByteVarPtr, MclassStream, MclassStream, "MclassStream");
        }
        #endregion // MclassStream ByteArray

        #region MclassStream ByteArray_Pointer
        /// <summary>
        /// This function streams the context or result to a memory stream or a file.
        /// </summary>
        /// <param name="MemPtrOrFileName">Pointer to the variable containing either the name of the file to restore in or an alias on the memory stream to restore in, depending on the stream type.</param>
        /// <param name="SysId">Identifier of the system on with the context or result is allocated.</param>
        /// <param name="Operation">MSTREAM or MRESTORE.</param>
        /// <param name="StreamType">M_MEM_COPY or M_FILE.</param>
        /// <param name="Version">Version of the file format. Can be M_DEFAULT or any of the M_MIL_X_XX values that are less than or equal to current M_VERSION.</param>
        /// <param name="ControlFlag">Option controlling the stream operation.</param>
        /// <param name="ContextClassIdPtr">Identifier on the restored context or result object.</param>
        /// <param name="SizeByteVarPtr">Pointer to store the context or result file size.</param>
        public static void MclassStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID ContextClassIdPtr, IntPtr SizeByteVarPtr)
        {
            // This overload takes the size target as a raw IntPtr instead of a ref MIL_INT.
            // Everything else matches the overload above.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextClassIdPtr, SizeByteVarPtr, MclassStream, MclassStream, "MclassStream");
        }
        #endregion // MclassStream ByteArray_Pointer

        #region McodeDetect ControlFlag

        #region McodeDetect Simple_Primitive_Pointer

        /// <summary>
        /// This function detects barcodes in a buffer and returns the detected codes in the specified result buffer.
        /// </summary>
        /// <param name="ImageBufId">Identifier of the image buffer in which to detect codes.</param>
        /// <param name="SizeOfCodeTypeArray">Specify the size of the input parameter array CodeTypeArrayPtr.</param>
        /// <param name="CodeTypeArrayPtr">Pointer to an array specifying the types of barcodes to decode. This is a sequence of barcode types of size SizeOfCodeTypeArray.</param>
        /// <param name="NumCodesToDetect">Number of codes to detect. This can be any number between 1 and M_MAX_BARCODES. Pass M_DEFAULT to use a default value of 1.</param>
        /// <param name="TimeoutValue">Decode timeout in seconds.</param>
        /// <param name="ControlFlag">Specify code detection options.</param>
        /// <param name="DetectResultCodeId">Identifier of the buffer in which to retrieve results of the detection process.</param>
        public static void McodeDetect(MIL_ID ImageBufId, MIL_INT SizeOfCodeTypeArray, IList<MIL_INT> CodeTypeArrayPtr, MIL_INT NumCodesToDetect, Int64 TimeoutValue, Int64 ControlFlag, MIL_ID DetectResultCodeId)
        {
            // M_DEFAULT, or a count larger than the list, is clamped to the list length. This
            // keeps the native call from reading past the array. A smaller explicit count is
            // passed through unchanged.
            if ((SizeOfCodeTypeArray == M_DEFAULT || SizeOfCodeTypeArray > CodeTypeArrayPtr.Count))
            {
                // An empty list therefore yields a count of 0.
                SizeOfCodeTypeArray = CodeTypeArrayPtr.Count;
            }
            // The list is copied to an array, so the native layer receives contiguous storage.
            // This call resolves to the array overload, not to the deprecated ref overload below.
            McodeDetect(ImageBufId,
                 SizeOfCodeTypeArray,
                 CodeTypeArrayPtr.ToArray(),
                 NumCodesToDetect,
                 TimeoutValue,
                 ControlFlag,
                    DetectResultCodeId
                    );
        }
        #endregion // McodeDetect Simple_Primitive_Pointer

        #region McodeDetect

        /// <summary>
        /// This function detects barcodes in a buffer and returns the detected codes in the specified result buffer.
        /// </summary>
        /// <param name="ImageBufId">Identifier of the image buffer in which to detect codes.</param>
        /// <param name="SizeOfCodeTypeArray">Specify the size of the input parameter array CodeTypeArrayPtr.</param>
        /// <param name="CodeTypeArrayPtr">Pointer to an array specifying the types of barcodes to decode. This is a sequence of barcode types of size SizeOfCodeTypeArray.</param>
        /// <param name="NumCodesToDetect">Number of codes to detect. This can be any number between 1 and M_MAX_BARCODES. Pass M_DEFAULT to use a default value of 1.</param>
        /// <param name="TimeoutValue">Decode timeout in seconds.</param>
        /// <param name="ControlFlag">Specify code detection options.</param>
        /// <param name="DetectResultCodeId">Identifier of the buffer in which to retrieve results of the detection process.</param>
        [System.Obsolete("Supply an array to CodeTypeArrayPtr instead of a ref")]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1050)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void McodeDetect(MIL_ID ImageBufId, MIL_INT SizeOfCodeTypeArray, ref MIL_INT CodeTypeArrayPtr, MIL_INT NumCodesToDetect, Int64 TimeoutValue, Int64 ControlFlag, MIL_ID DetectResultCodeId)
        {
            // This is the deprecated single-element form. Only the one referenced MIL_INT is
            // exposed to the native call.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeDetect(ImageBufId.id, SizeOfCodeTypeArray.value, ref CodeTypeArrayPtr.value, NumCodesToDetect.value, TimeoutValue, ControlFlag, DetectResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeDetect");
        }
        #endregion // McodeDetect

        #endregion // McodeDetect ControlFlag

        // McodeDraw
        #region McodeDraw ControlFlag

        #region McodeDraw Deprecated

        /// <summary>
        /// This function draws a barcode result to the specified buffer or MIL display.
        /// </summary>
        /// <param name="ContextGraId">Identifier of the graphic context that specifies the attributes to use for drawing.</param>
        /// <param name="ResultCodeId">Identifier of the barcode result buffer to draw.</param>
        /// <param name="DstImageBufOrIListGraId">Identifier of the buffer or buffers to draw to, or identifier of the MIL display control or MIL overlay buffer.</param>
        /// <param name="Operation">Actions to perform.</param>
        /// <param name="ResultIndex">Index of result to draw.</param>
        /// <param name="ControlFlag">Option controlling the drawing operation.</param>
        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeDraw(MIL_ID ContextGraId, MIL_ID ResultCodeId, MIL_ID DstImageBufOrIListGraId, Int64 Operation, MIL_INT ResultIndex, Int64 ControlFlag)
        {
            // This passes the raw values straight through, with the usual register and check
            // bracketing.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeDraw(ContextGraId.id, ResultCodeId.id, DstImageBufOrIListGraId.id, Operation, ResultIndex.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeDraw");
        }

        #endregion // McodeDraw Deprecated
        #endregion // McodeDraw ControlFlag

        // McodeGetResult
        #region McodeGetResult
        #region Mcode Simple

        /// <summary>
        /// This function retrieves a result computed by McodeDetect().
        /// </summary>
        /// <param name="ResultCodeId">Identifier of the buffer containing the detected barcode(s).</param>
        /// <param name="ResultIndex">Index of the barcode in the series or of the code generation result (see Note).</param>
        /// <param name="RowOrScanIndex">Row or scan index of the specified code index.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, Int64 ResultType, StringBuilder UserVarPtr)
        {
            // This stays 0 if the size query reports nothing, which skips retrieval.
            Int32 SizeOfUserVarPtr = 0;
            // The result type is changed into a size query whose answer lands in an Int32. This is
            // the same constant pair as MclassInquire.
            McodeGetResult(ResultCodeId, ResultIndex, RowOrScanIndex, M_STRIP_HLVLDATATYPE(ResultType) + 5497558138880L + 206158430208L, ref SizeOfUserVarPtr);

            // When no length is reported, the builder is left unchanged. This overload returns
            // nothing, so a caller cannot tell that apart from an empty result.
            if (SizeOfUserVarPtr > 0)
            {
                // Capacity is reserved before the native write.
                UserVarPtr.EnsureCapacity(SizeOfUserVarPtr);

                MILExceptionHandler.RegisterMILCall();
                // The original ResultType is passed here. The native return value is discarded.
                MILRaw.McodeGetResult(ResultCodeId.id, ResultIndex.value, RowOrScanIndex.value, ResultType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("McodeGetResult");
            }
        }
        #endregion // McodeGetResult Simple

        #region McodeGetResult Array 8Bit_Primitive_Pointer

        /// <summary>
        /// This function retrieves a result computed by McodeDetect().
        /// </summary>
        /// <param name="ResultCodeId">Identifier of the buffer containing the detected barcode(s).</param>
        /// <param name="ResultIndex">Index of the barcode in the series or of the code generation result (see Note).</param>
        /// <param name="RowOrScanIndex">Row or scan index of the specified code index.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, Int64 ResultType, out IList<byte> UserVarPtr)
        {
            // The byte list is sized automatically from the result. ResultIndex and RowOrScanIndex
            // select the code and row.
            GetResultUtilities.AutoResizeGetResult(ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr, McodeGetResult, McodeGetResult, "McodeGetResult");
        }
        #endregion // McodeGetResult Array 8Bit_Primitive_Pointer

        #region McodeGetResult Array Signed_8Bit_Primitive_Pointer

        /// <summary>
        /// This function retrieves a result computed by McodeDetect().
        /// </summary>
        /// <param name="ResultCodeId">Identifier of the buffer containing the detected barcode(s).</param>
        /// <param name="ResultIndex">Index of the barcode in the series or of the code generation result (see Note).</param>
        /// <param name="RowOrScanIndex">Row or scan index of the specified code index.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, Int64 ResultType, out IList<char> UserVarPtr)
        {
            // Same resize pattern, with char elements.
            GetResultUtilities.AutoResizeGetResult(ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr, McodeGetResult, McodeGetResult, "McodeGetResult");
        }
        #endregion // McodeGetResult Array Signed_8Bit_Primitive_Pointer
        #region McodeGetResult Array 64Bit_Primitive_Pointer

        /// <summary>
        /// This function retrieves a result computed by McodeDetect().
        /// </summary>
        /// <param name="ResultCodeId">Identifier of the buffer containing the detected barcode(s).</param>
        /// <param name="ResultIndex">Index of the barcode in the series or of the code generation result (see Note).</param>
        /// <param name="RowOrScanIndex">Row or scan index of the specified code index.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, Int64 ResultType, out IList<double> UserVarPtr)
        {
            // Same resize pattern, with double elements.
            GetResultUtilities.AutoResizeGetResult(ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr, McodeGetResult, McodeGetResult, "McodeGetResult");
        }
        #endregion // McodeGetResult Array 64Bit_Primitive_Pointer
        #region McodeGetResult Array 32Bit_Primitive_Pointer

        /// <summary>
        /// This function retrieves a result computed by McodeDetect().
        /// </summary>
        /// <param name="ResultCodeId">Identifier of the buffer containing the detected barcode(s).</param>
        /// <param name="ResultIndex">Index of the barcode in the series or of the code generation result (see Note).</param>
        /// <param name="RowOrScanIndex">Row or scan index of the specified code index.</param>
        /// <param name="ResultType">Type of the result to retrieve.</param>
        /// <param name="UserVarPtr">Result computed.</param>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, Int64 ResultType, out IList<int> UserVarPtr)
        {
            // Same resize pattern, with int elements.
            GetResultUtilities.AutoResizeGetResult(ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr, McodeGetResult, McodeGetResult, "McodeGetResult");
        }
        #endregion // McodeGetResult Array 32Bit_Primitive_Pointer

        #endregion // McodeGetResult

        #endregion // String Specializations
    }
}
