/*
 * Class used to access the C API.
 */
namespace Matrox.TordeTra
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Matrox.TordeTra.Utilities;

public partial class MIL
    {
        public static void MmetName(MIL_ID ContextOrResultId,
            long Operation,
            MIL_INT LabelOrIndex,
            StringBuilder String,
            ref MIL_INT ValuePtr,
            long ControlFlag)
        {
            // The caller's incoming value is discarded and reset to zero, so if the sizing call
            // leaves it unwritten, the test below skips the fill and the string buffer stays
            // untouched.
            ValuePtr = (MIL_INT)0;
            // The first pass hands M_NULL in place of the string buffer, so the only output is the
            // required string length, written into ValuePtr. Example: a 12-character name leaves
            // ValuePtr at 12.
            MmetName(ContextOrResultId, Operation, LabelOrIndex, M_NULL, ref ValuePtr, ControlFlag);
            // On a zero or negative length no second call is made, so String keeps its previous
            // contents and ValuePtr keeps the length that was reported.
            if (ValuePtr > (MIL_INT)0)
            {
                // The builder must be able to hold the full length before the raw call writes into
                // it, because the native side fills the buffer directly. The cast to int narrows
                // the MIL_INT length.
                String.EnsureCapacity((int)ValuePtr);
                // RegisterMILCall comes before and CheckForMILError after each direct MILRaw call,
                // with the function name labelling any error. Keep this pair around any raw call
                // added here.
                MILExceptionHandler.RegisterMILCall();
                // The second pass passes M_NULL in the value slot, so ValuePtr still holds the
                // length from the first pass when the method returns.
                MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, M_NULL, ControlFlag);
                MILExceptionHandler.CheckForMILError("MmetName");
            }
        }

        /// <summary>
        /// The list overloads of MmetPut only normalise the element count and copy the lists into
        /// arrays, then forward to the array-based MmetPut. The count is checked against the
        /// chain-index list alone; the X, Y and angle lists are copied in full whatever their
        /// length.
        /// </summary>
        public static void MmetPut(MIL_ID ContextMetId,
             MIL_INT LabelOrIndex,
             MIL_INT NumEdgelsOrPoints,
             IList<MIL_INT> ChainIndexArrayPtr,
             IList<double> PosXArrayPtr,
             IList<double> PosYArrayPtr,
             IList<double> AngleArrayPtr,
             IntPtr ValueArrayPtr,
             long ControlFlag)
        {
            // M_DEFAULT, or any count above the list size, becomes the list size, while a smaller
            // count is kept as given. Example: a count of 10 with 6 chain indices becomes 6, and a
            // count of 4 stays 4.
            if (NumEdgelsOrPoints == M_DEFAULT || NumEdgelsOrPoints > ChainIndexArrayPtr.Count) { NumEdgelsOrPoints = ChainIndexArrayPtr.Count; }
            // ToArray builds a new array from each list, so later changes to the caller's lists do
            // not reach the forwarded call.
            MmetPut(ContextMetId, LabelOrIndex, NumEdgelsOrPoints, ChainIndexArrayPtr.ToArray(), PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr.ToArray(), ValueArrayPtr, ControlFlag);
        }

        /// <summary>
        /// The same clamp and copy as the overload above, except that the angle data is already an
        /// IntPtr and is forwarded unchanged.
        /// </summary>
        public static void MmetPut(MIL_ID ContextMetId,
             MIL_INT LabelOrIndex,
             MIL_INT NumEdgelsOrPoints,
             IList<MIL_INT> ChainIndexArrayPtr,
             IList<double> PosXArrayPtr,
             IList<double> PosYArrayPtr,
             IntPtr AngleArrayPtr,
             IntPtr ValueArrayPtr,
             long ControlFlag)
        {
            if (NumEdgelsOrPoints == M_DEFAULT || NumEdgelsOrPoints > ChainIndexArrayPtr.Count) { NumEdgelsOrPoints = ChainIndexArrayPtr.Count; }
            MmetPut(ContextMetId, LabelOrIndex, NumEdgelsOrPoints, ChainIndexArrayPtr.ToArray(), PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr, ValueArrayPtr, ControlFlag);
        }

        /// <summary>
        /// The chain indices arrive as an IntPtr, which has no count, so the clamp uses the
        /// X-position list's Count instead.
        /// </summary>
        public static void MmetPut(MIL_ID ContextMetId,
             MIL_INT LabelOrIndex,
             MIL_INT NumEdgelsOrPoints,
             IntPtr ChainIndexArrayPtr,
             IList<double> PosXArrayPtr,
             IList<double> PosYArrayPtr,
             IntPtr AngleArrayPtr,
             IntPtr ValueArrayPtr,
             long ControlFlag)
        {
            // Example: M_DEFAULT with 8 X positions gives a count of 8, and a count of 20 with 8
            // positions also becomes 8.
            if (NumEdgelsOrPoints == M_DEFAULT || NumEdgelsOrPoints > PosXArrayPtr.Count) { NumEdgelsOrPoints = PosXArrayPtr.Count; }
            MmetPut(ContextMetId, LabelOrIndex, NumEdgelsOrPoints, ChainIndexArrayPtr, PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr, ValueArrayPtr, ControlFlag);
        }

        /// <summary>
        /// A single-precision variant of the list overload with list angles: the count is clamped
        /// to the chain-index list, and each float list is copied to a float array.
        /// </summary>
        public static void MmetPut(MIL_ID ContextMetId,
             MIL_INT LabelOrIndex,
             MIL_INT NumEdgelsOrPoints,
             IList<MIL_INT> ChainIndexArrayPtr,
             IList<float> PosXArrayPtr,
             IList<float> PosYArrayPtr,
             IList<float> AngleArrayPtr,
             IntPtr ValueArrayPtr,
             long ControlFlag)
        {
            if (NumEdgelsOrPoints == M_DEFAULT || NumEdgelsOrPoints > ChainIndexArrayPtr.Count) { NumEdgelsOrPoints = ChainIndexArrayPtr.Count; }
            MmetPut(ContextMetId, LabelOrIndex, NumEdgelsOrPoints, ChainIndexArrayPtr.ToArray(), PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr.ToArray(), ValueArrayPtr, ControlFlag);
        }

        /// <summary>
        /// The float variant with raw angle data: only the chain indices and the X and Y lists are
        /// converted to arrays, and the angle pointer passes through unchanged.
        /// </summary>
        public static void MmetPut(MIL_ID ContextMetId,
             MIL_INT LabelOrIndex,
             MIL_INT NumEdgelsOrPoints,
             IList<MIL_INT> ChainIndexArrayPtr,
             IList<float> PosXArrayPtr,
             IList<float> PosYArrayPtr,
             IntPtr AngleArrayPtr,
             IntPtr ValueArrayPtr,
             long ControlFlag)
        {
            if (NumEdgelsOrPoints == M_DEFAULT || NumEdgelsOrPoints > ChainIndexArrayPtr.Count) { NumEdgelsOrPoints = ChainIndexArrayPtr.Count; }
            MmetPut(ContextMetId, LabelOrIndex, NumEdgelsOrPoints, ChainIndexArrayPtr.ToArray(), PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr, ValueArrayPtr, ControlFlag);
        }

        /// <summary>
        /// The float variant with raw chain indices: as with the double version, the count is
        /// bounded by the X-position list's Count because the IntPtr has no size.
        /// </summary>
        public static void MmetPut(MIL_ID ContextMetId,
             MIL_INT LabelOrIndex,
             MIL_INT NumEdgelsOrPoints,
             IntPtr ChainIndexArrayPtr,
             IList<float> PosXArrayPtr,
             IList<float> PosYArrayPtr,
             IntPtr AngleArrayPtr,
             IntPtr ValueArrayPtr,
             long ControlFlag)
        {
            if (NumEdgelsOrPoints == M_DEFAULT || NumEdgelsOrPoints > PosXArrayPtr.Count) { NumEdgelsOrPoints = PosXArrayPtr.Count; }
            MmetPut(ContextMetId, LabelOrIndex, NumEdgelsOrPoints, ChainIndexArrayPtr, PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr, ValueArrayPtr, ControlFlag);
        }

        /// <summary>
        /// The in-memory stream form delegates all work to StreamUtilities.StreamMemory, handing it
        /// two MmetStream method groups that the helper's delegate parameter types resolve to
        /// specific overloads, plus the name used in error reports. The stream is passed by ref, so
        /// the helper can reassign the caller's reference.
        /// </summary>
        public static void MmetStream(ref MemoryStream MemPtrOrFileName,
             MIL_ID SysId,
             long Operation,
             long StreamType,
             double Version,
             long ControlFlag,
             ref MIL_ID ContextMetIdPtr,
             ref MIL_INT SizeByteVarPtr)
        {
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, 
                SysId, 
                Operation, 
                StreamType, 
                Version, 
                ControlFlag,
                ref ContextMetIdPtr, 
                ref SizeByteVarPtr, 
                MmetStream, 
                MmetStream,
                "MmetStream");
        }

        /// <summary>
        /// Identical to the overload above, except that the byte-size output is a raw pointer
        /// forwarded as is instead of a ref MIL_INT.
        /// </summary>
        public static void MmetStream(ref MemoryStream MemPtrOrFileName,
             MIL_ID SysId,
             long Operation,
             long StreamType,
             double Version,
             long ControlFlag,
             ref MIL_ID ContextMetIdPtr,
             IntPtr SizeByteVarPtr)
        {
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, 
                SysId, 
                Operation, 
                StreamType, 
                Version, 
                ControlFlag,
                ref ContextMetIdPtr, 
                SizeByteVarPtr, 
                MmetStream, 
                MmetStream,
                "MmetStream");
        }

        /// <summary>
        /// Each MmodGetResult list overload returns its values only through the out list that
        /// AutoResizeGetResult produces; the two MmodGetResult method groups let the helper call
        /// the array-based forms it needs for this element type.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId,
            MIL_INT ResultIndex,
            long ResultType,
            out IList<double> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId,
                 ResultIndex, ResultType, out ResultArrayPtr, 
                 MmodGetResult, MmodGetResult,
                 "MmodGetResult");
        }

        /// <summary>
        /// The same delegation as the double overload, for MIL_ID results.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId,
            MIL_INT ResultIndex,
            long ResultType,
            out IList<MIL_ID> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId,
                 ResultIndex, ResultType, out ResultArrayPtr, 
                 MmodGetResult, MmodGetResult,
                 "MmodGetResult");
        }

        /// <summary>
        /// The same delegation, for MIL_INT results.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId,
            MIL_INT ResultIndex,
            long ResultType,
            out IList<MIL_INT> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId,
                 ResultIndex, ResultType, out ResultArrayPtr, 
                 MmodGetResult, MmodGetResult,
                 "MmodGetResult");
        }

        /// <summary>
        /// The same delegation, for int results.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId,
            MIL_INT ResultIndex,
            long ResultType,
            out IList<int> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId,
                 ResultIndex, ResultType, out ResultArrayPtr, 
                 MmodGetResult, MmodGetResult,
                 "MmodGetResult");
        }

        /// <summary>
        /// The same delegation, for long results.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId,
            MIL_INT ResultIndex,
            long ResultType,
            out IList<long> ResultArrayPtr)
        {
            GetResultUtilities.AutoResizeGetResult(ResultId,
                 ResultIndex, ResultType, out ResultArrayPtr, 
                 MmodGetResult, MmodGetResult,
                 "MmodGetResult");
        }

        /// <summary>
        /// MmodInquire returns whatever AutoResizeInquire returns and fills the out list. The
        /// trailing true is passed unchanged to the helper, and every MmodInquire and MocrInquire
        /// list overload shown passes it.
        /// </summary>
        public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,
            MIL_INT Index,
            long InquireType,
            out IList<double> UserVarPtr)
        {
           return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MmodInquire, MmodInquire, "MmodInquire", true);
        }

        /// <summary>
        /// The same as the double overload, for MIL_INT values.
        /// </summary>
        public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,
            MIL_INT Index,
            long InquireType,
            out IList<MIL_INT> UserVarPtr)
        {
           return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MmodInquire, MmodInquire, "MmodInquire", true);
        }

        /// <summary>
        /// The same, for MIL_ID values.
        /// </summary>
        public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,
            MIL_INT Index,
            long InquireType,
            out IList<MIL_ID> UserVarPtr)
        {
           return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MmodInquire, MmodInquire, "MmodInquire", true);
        }

        /// <summary>
        /// The same, for int values.
        /// </summary>
        public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,
            MIL_INT Index,
            long InquireType,
            out IList<int> UserVarPtr)
        {
           return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MmodInquire, MmodInquire, "MmodInquire", true);
        }

        /// <summary>
        /// The same, for long values.
        /// </summary>
        public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,
            MIL_INT Index,
            long InquireType,
            out IList<long> UserVarPtr)
        {
           return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MmodInquire, MmodInquire, "MmodInquire", true);
        }

        /// <summary>
        /// Mirrors MmetStream for the model-finder context: StreamMemory receives the by-ref
        /// stream, the context ID and the size variable, together with two MmodStream method
        /// groups.
        /// </summary>
        public static void MmodStream(ref MemoryStream MemPtrOrFileName,
             MIL_ID SysId,
             long Operation,
             long StreamType,
             double Version,
             long ControlFlag,
             ref MIL_ID ContextModIdPtr,
             ref MIL_INT SizeByteVarPtr)
        {
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, 
                SysId, 
                Operation, 
                StreamType, 
                Version, 
                ControlFlag,
                ref ContextModIdPtr, 
                ref SizeByteVarPtr, 
                MmodStream, 
                MmodStream,
                "MmodStream");
        }

        /// <summary>
        /// The variant whose byte-size output is an IntPtr, forwarded untouched to StreamMemory.
        /// </summary>
        public static void MmodStream(ref MemoryStream MemPtrOrFileName,
             MIL_ID SysId,
             long Operation,
             long StreamType,
             double Version,
             long ControlFlag,
             ref MIL_ID ContextModIdPtr,
             IntPtr SizeByteVarPtr)
        {
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, 
                SysId, 
                Operation, 
                StreamType, 
                Version, 
                ControlFlag,
                ref ContextModIdPtr, 
                SizeByteVarPtr, 
                MmodStream, 
                MmodStream,
                "MmodStream");
        }

        /// <summary>
        /// Reads a string inquiry in two passes: the first call uses a modified inquire type so
        /// that Length receives a size, and the second call uses the caller's original InquireType
        /// to fill the builder. Unlike MmetName, this runs the second call even when Length is
        /// zero. Its return value is what the raw call returns.
        /// </summary>
        public static MIL_INT MobjInquire(MIL_ID ObjectId,
                long InquireType,
                StringBuilder UserVarPtr)
        {   MIL_INT Length = 0;

            //Get the string length first.
            MobjInquire(ObjectId, InquireType + 5497558138880L, ref Length);
            // Length is narrowed to int. A negative value would make EnsureCapacity throw
            // ArgumentOutOfRangeException before any raw call is made.
            UserVarPtr.EnsureCapacity((int)Length);
            MILExceptionHandler.RegisterMILCall();
            // This call takes the unmodified InquireType; the altered value is used only for the
            // size query above.
            MIL_INT ReturnValue = (MIL_INT)MILRaw.MobjInquire(ObjectId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MobjInquire");
            return ReturnValue;
        }

        /// <summary>
        /// MobjMessageRead fills a new byte array, not a caller buffer. When MessageInSize is
        /// M_DEFAULT, a first call with M_NULL buffer and size arguments returns the message size;
        /// otherwise the caller's size is used directly. Example: M_DEFAULT with a size query
        /// returning 64 gives a 64-byte array, which MessagePtr receives along with the second
        /// call's return value.
        /// </summary>
        public static long MobjMessageRead(MIL_ID MessageId,
            out IList<byte> MessagePtr, 
            long MessageInSize, 
            ref long MessageOutSizePtr, 
            ref long MessageTagPtr, 
            ref long StatusPtr, 
            long OperationFlag)
        {
            if (MessageInSize == M_DEFAULT)
            {
                MessageInSize = 0;
                // StatusPtr is also passed to this size query, so it is written during sizing as
                // well as during the read.
                MessageInSize = MobjMessageRead(MessageId, M_NULL, M_NULL, M_NULL, M_NULL, ref StatusPtr, OperationFlag);
            }
            // A negative size makes the array allocation throw OverflowException before any read
            // happens. A size of zero produces an empty array that is still passed to the read.
            byte[] temporaryarray = new byte[MessageInSize];
            long returnValue = MobjMessageRead(MessageId, temporaryarray, MessageInSize, ref MessageOutSizePtr, ref MessageTagPtr, ref StatusPtr, OperationFlag);
            // MessagePtr is assigned only after the read returns, so the caller receives the array
            // whether or not every byte was used. MessageOutSizePtr, as filled by the read, tells
            // how much was written.
            MessagePtr = temporaryarray;
            return returnValue;
        }

        /// <summary>
        /// The same sizing and read sequence, for callers that supply the out-size as a raw
        /// pointer.
        /// </summary>
        public static long MobjMessageRead(MIL_ID MessageId,
            out IList<byte> MessagePtr, 
            long MessageInSize, 
            IntPtr MessageOutSizePtr, 
            ref long MessageTagPtr, 
            ref long StatusPtr, 
            long OperationFlag)
        {
            if (MessageInSize == M_DEFAULT)
            {
                MessageInSize = 0;
                MessageInSize = MobjMessageRead(MessageId, M_NULL, M_NULL, M_NULL, M_NULL, ref StatusPtr, OperationFlag);
            }
            byte[] temporaryarray = new byte[MessageInSize];
            long returnValue = MobjMessageRead(MessageId, temporaryarray, MessageInSize, MessageOutSizePtr, ref MessageTagPtr, ref StatusPtr, OperationFlag);
            MessagePtr = temporaryarray;
            return returnValue;
        }

        /// <summary>
        /// The same sequence, with the message tag given as a raw pointer.
        /// </summary>
        public static long MobjMessageRead(MIL_ID MessageId,
            out IList<byte> MessagePtr, 
            long MessageInSize, 
            ref long MessageOutSizePtr, 
            IntPtr MessageTagPtr, 
            ref long StatusPtr, 
            long OperationFlag)
        {
            if (MessageInSize == M_DEFAULT)
            {
                MessageInSize = 0;
                MessageInSize = MobjMessageRead(MessageId, M_NULL, M_NULL, M_NULL, M_NULL, ref StatusPtr, OperationFlag);
            }
            byte[] temporaryarray = new byte[MessageInSize];
            long returnValue = MobjMessageRead(MessageId, temporaryarray, MessageInSize, ref MessageOutSizePtr, MessageTagPtr, ref StatusPtr, OperationFlag);
            MessagePtr = temporaryarray;
            return returnValue;
        }

        /// <summary>
        /// The same sequence, with both the out-size and the tag as raw pointers. Only StatusPtr
        /// remains a managed ref.
        /// </summary>
        public static long MobjMessageRead(MIL_ID MessageId,
            out IList<byte> MessagePtr, 
            long MessageInSize, 
            IntPtr MessageOutSizePtr, 
            IntPtr MessageTagPtr, 
            ref long StatusPtr, 
            long OperationFlag)
        {
            if (MessageInSize == M_DEFAULT)
            {
                MessageInSize = 0;
                MessageInSize = MobjMessageRead(MessageId, M_NULL, M_NULL, M_NULL, M_NULL, ref StatusPtr, OperationFlag);
            }
            byte[] temporaryarray = new byte[MessageInSize];
            long returnValue = MobjMessageRead(MessageId, temporaryarray, MessageInSize, MessageOutSizePtr, MessageTagPtr, ref StatusPtr, OperationFlag);
            MessagePtr = temporaryarray;
            return returnValue;
        }

        /// <summary>
        /// MobjMessageWrite ignores the MessageSize argument and always sends the whole list.
        /// Example: a 10-byte list passed with MessageSize 4 still sends 10 bytes.
        /// </summary>
        public static void MobjMessageWrite(MIL_ID MessageId,
            IList<byte> MessagePtr, 
            long MessageSize, 
            long MessageTag, 
            long OperationFlag)
        {
            // The copy to an array supplies both the buffer for the array overload and the length
            // that replaces MessageSize.
            byte[] array = MessagePtr.ToArray();
            MessageSize = array.Length;
            MobjMessageWrite(MessageId, array, MessageSize, MessageTag, OperationFlag);
        }

        /// <summary>
        /// The string form of MocrGetResult first asks for the result size, using the result type
        /// with its data-type bits stripped by M_STRIP_HLVLDATATYPE and two constants added, and
        /// stores that size in an int. It fills ResultPtr only when the size is positive; otherwise
        /// the builder is left as it was.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
                     long ResultType,
                     StringBuilder ResultPtr)
        {   int OcrResultStringSizePtr = 0;

            //Retrieve the size of the variable datatype array.
            MocrGetResult(ResultOcrId, M_STRIP_HLVLDATATYPE(ResultType) + 5497558138880L + 206158430208L, ref OcrResultStringSizePtr);

            if (OcrResultStringSizePtr > 0)
            {
                // Capacity must cover the reported size before the native call writes the
                // characters into the builder.
                ResultPtr.EnsureCapacity(OcrResultStringSizePtr);
                MILExceptionHandler.RegisterMILCall();
                // The fill uses the caller's original ResultType, not the size-query value.
                MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ResultPtr);
                MILExceptionHandler.CheckForMILError("MocrGetResult");
            }
        }

        /// <summary>
        /// These OCR list overloads take no result index, so they go through the
        /// AutoResizeGetResult overload that accepts only the ID and the result type.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
            long ResultType,
            out IList<double> ResultPtr)
        {
            GetResultUtilities.AutoResizeGetResult(
                 ResultOcrId,
                 ResultType, out ResultPtr,
                 MocrGetResult, MocrGetResult,
                 "MocrGetResult");
        }

        /// <summary>
        /// The same as above, for float results.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
            long ResultType,
            out IList<float> ResultPtr)
        {
            GetResultUtilities.AutoResizeGetResult(
                 ResultOcrId,
                 ResultType, out ResultPtr,
                 MocrGetResult, MocrGetResult,
                 "MocrGetResult");
        }

        /// <summary>
        /// The same, for MIL_INT results.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
            long ResultType,
            out IList<MIL_INT> ResultPtr)
        {
            GetResultUtilities.AutoResizeGetResult(
                 ResultOcrId,
                 ResultType, out ResultPtr,
                 MocrGetResult, MocrGetResult,
                 "MocrGetResult");
        }

        /// <summary>
        /// The same, for short results.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
            long ResultType,
            out IList<short> ResultPtr)
        {
            GetResultUtilities.AutoResizeGetResult(
                 ResultOcrId,
                 ResultType, out ResultPtr,
                 MocrGetResult, MocrGetResult,
                 "MocrGetResult");
        }

        /// <summary>
        /// The same, for int results.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
            long ResultType,
            out IList<int> ResultPtr)
        {
            GetResultUtilities.AutoResizeGetResult(
                 ResultOcrId,
                 ResultType, out ResultPtr,
                 MocrGetResult, MocrGetResult,
                 "MocrGetResult");
        }

        /// <summary>
        /// The same, for long results.
        /// </summary>
        public static void MocrGetResult(MIL_ID ResultOcrId,
            long ResultType,
            out IList<long> ResultPtr)
        {
            GetResultUtilities.AutoResizeGetResult(
                 ResultOcrId,
                 ResultType, out ResultPtr,
                 MocrGetResult, MocrGetResult,
                 "MocrGetResult");
        }

        /// <summary>
        /// Follows the MocrGetResult string pattern: a size query on the stripped inquire type plus
        /// the constants, then a fill with the original InquireType. ReturnValue starts at zero and
        /// stays zero when the reported size is not positive, because the raw call is then skipped.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
                  long InquireType,
                  StringBuilder UserVarPtr)
        { MIL_INT ReturnValue = 0;  int FontContextStringSizePtr = 0;

        //Retrieve the size of the string.
        MocrInquire(FontContextOrResultOcrId, M_STRIP_HLVLDATATYPE(InquireType) + 5497558138880L + 206158430208L, ref FontContextStringSizePtr);

        if (FontContextStringSizePtr > 0)
        { UserVarPtr.EnsureCapacity(FontContextStringSizePtr);
                //Retrieve the information required.
                MILExceptionHandler.RegisterMILCall();
                // Only this second call sets ReturnValue; the size query's return is discarded.
                ReturnValue = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MocrInquire");
            }
            return ReturnValue;
        }

        /// <summary>
        /// MocrInquire list overloads have no index parameter, so they use the AutoResizeInquire
        /// overload without Index, pass the same trailing true, and return its result.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
               long InquireType,
               out IList<byte> UserVarPtr)
        {
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
        }

        /// <summary>
        /// The same as the byte overload, for double values.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
               long InquireType,
               out IList<double> UserVarPtr)
        {
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
        }

        /// <summary>
        /// The same, for float values.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
               long InquireType,
               out IList<float> UserVarPtr)
        {
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
        }

        /// <summary>
        /// The same, for int values.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
               long InquireType,
               out IList<int> UserVarPtr)
        {
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
        }

        /// <summary>
        /// The same, for long values.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
               long InquireType,
               out IList<long> UserVarPtr)
        {
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
        }

        /// <summary>
        /// The same, for MIL_ID values.
        /// </summary>
        public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,
               long InquireType,
               out IList<MIL_ID> UserVarPtr)
        {
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
        }

    }
}
