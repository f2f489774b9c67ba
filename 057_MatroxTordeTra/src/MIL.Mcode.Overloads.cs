/*
 * Adapts the native code-reading and color-analysis calls to managed types for the partial MIL
 * class. The GetResult and Inquire overloads that return lists hand the work to shared utility
 * helpers. They pass sibling overloads of the same function as delegates, so the helper calls back
 * into this wrapper family; the stream overloads do the same with a stream helper. Every other
 * overload wraps one MILRaw call between MILExceptionHandler.RegisterMILCall and CheckForMILError,
 * unwrapping MIL_ID and MIL_INT values or swapping in converter arrays first. String results take
 * two steps: a size query through the int overload, then the native call into a StringBuilder
 * grown to that size.
 */
using Matrox.TordeTra.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Matrox.TordeTra
{
    using MIL_DOUBLE = System.Double;
    using MIL_DOUBLE_AS_MIL_INT = System.Int64;
    using MIL_FLOAT = System.Single;
    
    public partial class MIL
    {
        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, out IList<long> UserVarPtr)
        {
            // One delegate is built from the array overload and one from the MIL_INT-reference
            // overload of McodeGetResult; the delegate type chooses which overload each binds to.
            // Because UserVarPtr is forwarded as out, the helper must assign the list before
            // returning. The string argument is the function name given to the helper.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<long>(McodeGetResult), 
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McodeGetResult), "McodeGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, out IList<MIL_ID> UserVarPtr)
        {
            // Same pattern as the long overload with MIL_ID as the element type; only the array
            // delegate's type argument changes, and the MIL_INT-reference delegate is the same in
            // all three McodeGetResult list overloads.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<MIL_ID>(McodeGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McodeGetResult), "McodeGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McodeGetResult(MIL_ID ResultCodeId, MIL_INT ResultIndex, MIL_INT RowOrScanIndex, long ResultType, out IList<MIL_INT> UserVarPtr)
        {
            // MIL_INT element variant of the same delegate pattern; the list produced by the
            // helper is what the caller receives.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultCodeId, ResultIndex, RowOrScanIndex, ResultType, out UserVarPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<MIL_INT>(McodeGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McodeGetResult), "McodeGetResult");
        }

        /// <summary>
        /// Reads a string result in two native calls. The first reuses the ref int overload below
        /// with a result type built from M_STRIP_HLVLDATATYPE(ResultType) plus two fixed constants,
        /// and the value it writes into size sets the buffer capacity for the second call.
        /// </summary>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, StringBuilder UserVarArrayPtr)
        {
            // size starts at zero, so if the query leaves it untouched the method returns before
            // the string call.
            int size = 0;
            McodeGetResult(ResultCodeId, M_STRIP_HLVLDATATYPE(ResultType) + 5497558138880L + 206158430208L, ref size);
            // A zero or negative size skips the string read entirely, leaving the caller's
            // StringBuilder contents and capacity as they were.
            if (size <= 0)
                return;
            // The builder must hold at least size characters before marshaling, since the native
            // call writes into the builder's buffer. Example: a size of 32 on a builder with the
            // default capacity of 16 raises its capacity to at least 32.
            UserVarArrayPtr.EnsureCapacity(size);
            // Registration comes just before the native call and the error check just after it,
            // the same bracket every direct MILRaw call in these wrappers uses.
            MILExceptionHandler.RegisterMILCall();
            // The caller's unmodified ResultType goes to this call; only the size query used the
            // altered type.
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            // If this check throws, the builder may already have been grown by EnsureCapacity
            // while holding no new result.
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// The caller's double is passed by reference, so the native result is written straight
        /// into it; scalar overloads do no size query or conversion.
        /// </summary>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, ref MIL_DOUBLE UserVarArrayPtr)
        {
            // Unlike the string overload, nothing is checked before the call; the ResultType
            // passes through as given.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// The StringBuilder overload also calls this int overload for its size query, so a change
        /// here alters how string buffers are sized.
        /// </summary>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, ref int UserVarArrayPtr)
        {
            // The int is written in place by the native call.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, ref long UserVarArrayPtr)
        {
            // The long is written in place by the native call, with the same register-call-check
            // order.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// Only the id field of the MIL_ID crosses to the native layer.
        /// </summary>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, ref MIL_ID UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing the id field by reference lets the native call write into the caller's
            // MIL_ID, since UserVarArrayPtr is itself a ref parameter.
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr.id);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, ref MIL_INT UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing the value field by reference lets the native call update the caller's
            // MIL_INT directly.
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr.value);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// The double array is passed as given; nothing here sizes it, so its length must already
        /// fit the requested result.
        /// </summary>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, MIL_DOUBLE [] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The managed array goes straight to MILRaw with no converter or copy step.
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, MIL_ID     [] UserVarArrayPtr)
        {
            // The native call receives the converter's IntArray rather than the MIL_ID array
            // itself, so the converter must exist before the call.
            MIL_IDArrayToIntArrayConverter converted_UserVarArrayPtr = new MIL_IDArrayToIntArrayConverter(UserVarArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, converted_UserVarArrayPtr.IntArray);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
            // CopyBack runs only after CheckForMILError returns, so when an error is thrown the
            // caller's MIL_ID array is not updated through this step.
            converted_UserVarArrayPtr.CopyBack();
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, IntPtr     UserVarArrayPtr)
        {
            // The pointer passes through unchanged; the memory it addresses must stay valid and
            // large enough while the native call runs.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, int        [] UserVarArrayPtr)
        {
            // The int array is handed over directly; its length must already fit the result.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, long       [] UserVarArrayPtr)
        {
            // The long array is handed over directly, with no converter.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, MIL_INT    [] UserVarArrayPtr)
        {
            // The MIL_INT array is swapped for the converter's IntArray for the native call,
            // mirroring the MIL_ID array overload.
            MIL_INTArrayToIntArrayConverter converted_UserVarArrayPtr = new MIL_INTArrayToIntArrayConverter(UserVarArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, converted_UserVarArrayPtr.IntArray);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
            // As with the MIL_ID converter, CopyBack is reached only when the error check does not
            // throw.
            converted_UserVarArrayPtr.CopyBack();
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, byte[] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The byte array is passed directly, so the caller chooses its size before the call.
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResult(MIL_ID     ResultCodeId, long     ResultType, [Out] char [] UserVarArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The char array goes to the native call as given; its length must be chosen by the
            // caller.
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }

        /// <summary>
        /// Same two-step string read as the McodeGetResult string overload, narrowed to one result
        /// index; its size query goes through the ref int McodeGetResultSingle overload with the
        /// same altered result type.
        /// </summary>
        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, StringBuilder UserVarPtr)
        {
            // StringSize stays zero if the query writes nothing, which leads to the early return
            // below.
            int StringSize = 0;
            McodeGetResultSingle(ResultCodeId, ResultIndex, M_STRIP_HLVLDATATYPE(ResultType) + 5497558138880L + 206158430208L, ref StringSize);
            // A zero or negative size returns without touching the builder or making the string
            // call.
            if (StringSize <= 0)
                return;
            // Capacity is raised before the string call so the marshaled buffer can hold
            // StringSize characters.
            UserVarPtr.EnsureCapacity(StringSize);
            MILExceptionHandler.RegisterMILCall();
            // ResultIndex.value unwraps the MIL_INT into the raw integer MILRaw takes; every
            // Single overload below does the same.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, ref MIL_DOUBLE UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The double is written in place for the single result at ResultIndex.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The ref int target here is also the one the StringBuilder Single overload uses for
            // its size query.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The long is written in place for the single result at ResultIndex.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The id field of the caller's MIL_ID is passed by reference, so the native write
            // reaches the caller's value.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The value field of the caller's MIL_INT receives the result directly.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, MIL_DOUBLE [] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The double array is passed as given; its length must fit the result for this index.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, MIL_ID     [] UserVarPtr)
        {
            // A converter stands in for the MIL_ID array, and its IntArray is what the native call
            // fills.
            MIL_IDArrayToIntArrayConverter converted_UserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, converted_UserVarPtr.IntArray);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
            // CopyBack follows the error check, so it is skipped when the check throws.
            converted_UserVarPtr.CopyBack();
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, IntPtr     UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The raw pointer passes through unchanged, and its memory must be valid for the whole
            // call.
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }

        [Obsolete("Use McodeGetResult() instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long     ResultType, MIL_INT    [] UserVarPtr)
        {
            // The MIL_INT array gets the same converter treatment as the MIL_ID array overload
            // above.
            MIL_INTArrayToIntArrayConverter converted_UserVarPtr = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, converted_UserVarPtr.IntArray);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
            // CopyBack is the last step and only runs after a call that raised no error.
            converted_UserVarPtr.CopyBack();
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID     ContextOrResultCodeId, long     InquireType, out IList<double > UserVarPtr)
        {
            // Returns the MIL_INT the inquire helper returns; by the out rule the helper has
            // assigned UserVarPtr by then. The delegates bind to the array and MIL_INT-reference
            // overloads of McodeInquire, and the final true is passed to the helper unchanged.
            return Utilities.InquireUtilities.AutoResizeInquire(
                ContextOrResultCodeId, InquireType, out UserVarPtr,
                new Utilities.Inquire_MIL_INT_MIL_ID_long_TArray<double >(McodeInquire), 
                new Utilities.Inquire_MIL_INT_MIL_ID_long_MIL_INTReference(McodeInquire), "McodeInquire",true);
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID     ContextOrResultCodeId, long     InquireType, out IList<int  > UserVarPtr)
        {
            // int element variant; only the array delegate's type argument differs from the double
            // overload.
            return Utilities.InquireUtilities.AutoResizeInquire(
                ContextOrResultCodeId, InquireType, out UserVarPtr,
                new Utilities.Inquire_MIL_INT_MIL_ID_long_TArray<int  >(McodeInquire), 
                new Utilities.Inquire_MIL_INT_MIL_ID_long_MIL_INTReference(McodeInquire), "McodeInquire",true);
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID     ContextOrResultCodeId, long     InquireType, out IList<long > UserVarPtr)
        {
            // long element variant of the same inquire pattern.
            return Utilities.InquireUtilities.AutoResizeInquire(
                ContextOrResultCodeId, InquireType, out UserVarPtr,
                new Utilities.Inquire_MIL_INT_MIL_ID_long_TArray<long >(McodeInquire), 
                new Utilities.Inquire_MIL_INT_MIL_ID_long_MIL_INTReference(McodeInquire), "McodeInquire",true);
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID     ContextOrResultCodeId, long     InquireType, out IList<MIL_ID> UserVarPtr)
        {
            // MIL_ID element variant; the MIL_INT-reference delegate is the same in all five
            // inquire overloads.
            return Utilities.InquireUtilities.AutoResizeInquire(
                ContextOrResultCodeId, InquireType, out UserVarPtr,
                new Utilities.Inquire_MIL_INT_MIL_ID_long_TArray<MIL_ID>(McodeInquire), 
                new Utilities.Inquire_MIL_INT_MIL_ID_long_MIL_INTReference(McodeInquire), "McodeInquire",true);
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static MIL_INT McodeInquire(MIL_ID     ContextOrResultCodeId, long     InquireType, out IList<MIL_INT > UserVarPtr)
        {
            // MIL_INT element variant of the same inquire pattern.
            return Utilities.InquireUtilities.AutoResizeInquire(
                ContextOrResultCodeId, InquireType, out UserVarPtr,
                new Utilities.Inquire_MIL_INT_MIL_ID_long_TArray<MIL_INT >(McodeInquire), 
                new Utilities.Inquire_MIL_INT_MIL_ID_long_MIL_INTReference(McodeInquire), "McodeInquire",true);
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McodeStream(ref MemoryStream MemPtrOrFileName, MIL_ID     SysId, long     Operation, long     StreamType, double Version, long     ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, ref MIL_INT  SizeByteVarPtr)
        {
            // The MemoryStream and the size are both passed by reference, so the helper can
            // replace the caller's stream object and update the byte count. One delegate is bound
            // to the McodeStream overload for the stream operation and one to the overload
            // matching the size-inquiry signature.
            Utilities.StreamUtilities.StreamMemory(
                ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr, ref SizeByteVarPtr,
                new Utilities.MstreamFunction(McodeStream),
                new Utilities.InquireStreamSizeFunction(McodeStream), "McodeStream");

        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McodeStream(ref MemoryStream MemPtrOrFileName, MIL_ID     SysId, long     Operation, long     StreamType, double Version, long     ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr, IntPtr   SizeByteVarPtr)
        {
            // Variant whose size target is a raw IntPtr, forwarded untouched; it binds a delegate
            // type without a size reference, while the size-inquiry delegate is the same as in the
            // ref MIL_INT overload.
            Utilities.StreamUtilities.StreamMemory(
                ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextOrResultCodeIdPtr, SizeByteVarPtr,
                new Utilities.MstreamFunctionNoSizeByte(McodeStream),
                new Utilities.InquireStreamSizeFunction(McodeStream), "McodeStream");

        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McodeTrain(MIL_ID ContextCodeId, MIL_INT NumImages, IList<MIL_ID> ImageArrayPtr, long ControlFlag, MIL_ID TrainResultCodeId)
        {
            // A NumImages equal to this fixed value, or larger than the list, is replaced by the
            // list's count, so the forwarded count never exceeds the images supplied. Example:
            // with 3 images, NumImages 10 or 268435456 becomes 3, while 2 stays 2.
            if (NumImages == (MIL_INT)268435456 || NumImages > (MIL_INT)ImageArrayPtr.Count)
            {
                NumImages = (MIL_INT)ImageArrayPtr.Count;
            }
            // ToArray copies the list into a new array, so the array overload works on a snapshot
            // and changes to that array are not seen in the caller's list.
            McodeTrain(ContextCodeId, NumImages, ImageArrayPtr.ToArray(), ControlFlag, TrainResultCodeId);
        }

        /// <summary>
        /// Unlike the list overload, this one makes no adjustment to NumImages.
        /// </summary>
        [Obsolete("Supply an array to ImageArrayPtr instead of a ref")]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1050)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void McodeTrain(MIL_ID     ContextCodeId, MIL_INT  NumImages, ref MIL_ID ImageArrayPtr, long     ControlFlag, MIL_ID     TrainResultCodeId)
        {
            MILExceptionHandler.RegisterMILCall();
            // The native call gets the address of one MIL_ID's id field together with
            // NumImages.value as given.
            MILRaw.McodeTrain(ContextCodeId.id, NumImages.value, ref ImageArrayPtr.id, ControlFlag, TrainResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeTrain");
        }

        [Obsolete("Use McodeGrade() instead.")]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1010)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void McodeVerify(MIL_ID     CodeContextId, MIL_ID     ImageBufId, string String, MIL_ID     CodeResultId)
        {
            MILExceptionHandler.RegisterMILCall();
            // The managed string goes straight to the native call, and CodeResultId's id receives
            // the outcome on the native side.
            MILRaw.McodeVerify(CodeContextId.id, ImageBufId.id, String, CodeResultId.id);
            MILExceptionHandler.CheckForMILError("McodeVerify");
        }

        [Obsolete("Use McodeGrade() instead.")]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1010)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void McodeVerify(MIL_ID     CodeContextId, MIL_ID     ImageBufId, IntPtr     String, MIL_ID     CodeResultId)
        {
            MILExceptionHandler.RegisterMILCall();
            // Same call with the string supplied as a raw pointer, which must stay valid for the
            // call.
            MILRaw.McodeVerify(CodeContextId.id, ImageBufId.id, String, CodeResultId.id);
            MILExceptionHandler.CheckForMILError("McodeVerify");
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
        public static void McodeWrite(MIL_ID     ModelCodeId, MIL_ID     ImageBufId, string   StringPtr, long     ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // The string and control flag pass through unchanged; only the two ids are unwrapped.
            MILRaw.McodeWrite(ModelCodeId.id, ImageBufId.id, StringPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeWrite");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, out IList<MIL_DOUBLE> ResultArrayPtr)
        {
            // Same delegate pattern as the McodeGetResult list overloads, with an area label and a
            // color sample index or label in the two MIL_INT slots; MIL_DOUBLE is the alias for
            // double declared at the top.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<MIL_DOUBLE>(McolGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McolGetResult), "McolGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, out IList<MIL_FLOAT> ResultArrayPtr)
        {
            // MIL_FLOAT is the alias for float, so this list holds single-precision values.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<MIL_FLOAT>(McolGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McolGetResult), "McolGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, out IList<MIL_ID> ResultArrayPtr)
        {
            // MIL_ID element variant; both delegates bind to McolGetResult overloads chosen by
            // delegate type.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<MIL_ID>(McolGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McolGetResult), "McolGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            // MIL_INT element variant of the same pattern.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<MIL_INT>(McolGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McolGetResult), "McolGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, out IList<short> ResultArrayPtr)
        {
            // short element variant; only the array delegate's type argument changes.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<short>(McolGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McolGetResult), "McolGetResult");
        }

        /// <summary>
        /// MIL function wrapper and conversion of returned values.
        /// </summary>
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, out IList<int> ResultArrayPtr)
        {
            // int element variant, the last of the six McolGetResult list overloads, each sharing
            // the same MIL_INT-reference delegate.
            Utilities.GetResultUtilities.AutoResizeGetResult(
                ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr,
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<int>(McolGetResult),
                new Utilities.GetResultUtilities.GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(McolGetResult), "McolGetResult");
        }
    }
}
