/*
 * Overloads on the partial MIL class that wrap native dmr and edge calls in .NET-friendly
 * parameter types such as IList, StringBuilder and MemoryStream. The font, string-model and name
 * wrappers work in two passes. A first call returns only a count or size. The wrapper then sizes a
 * managed array or StringBuilder from it, and a second call fills that buffer; the second call is
 * skipped when the count is not positive. Every direct MILRaw call here is preceded by
 * MILExceptionHandler.RegisterMILCall and followed by CheckForMILError with the function name. The
 * MedgeGetNeighbors list overload and every MedgePut overload clamp the requested count to the X
 * list length, copy lists with ToArray and forward to array overloads, while stream and result
 * retrieval go to shared utility helpers along with delegates to sibling overloads.
 */
using System;
using System.Linq;
using MIL_INT64 = System.Int64;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Generic list form of a font inquiry for one element type UserType. It rewrites
        /// InquireType so its data-type part matches UserType. It then asks inquireNbElements how
        /// many elements the answer holds, allocates a UserType array of exactly that length, and
        /// lets inquireFont fill it. The array is assigned to UserVarPtr on every normal return,
        /// even when nothing was inquired, so callers get an empty list rather than null.
        /// callerName is used only to label the safe-type error.
        /// </summary>
        private static MIL_INT DmrInquireFontGeneric<UserType>(MIL_ID                ContextDmrId,
                                MIL_INT64 FontLabelOrIndex,
                                MIL_INT64 CharIndex,
                                string  CharNamePtr,
                                MIL_INT64 InquireType,
                                out System.Collections.Generic.IList<UserType>  UserVarPtr,
                                MIL.DmrInquireFont<UserType>  inquireFont,
                                MIL.DmrInquireFontNbElements  inquireNbElements,
                                string callerName)
        {
            // The data-type flag comes from the CLR type of UserType, so the element type of the
            // list the caller asked for decides what the native side writes, not any type the
            // caller put into InquireType.
            MIL_INT64 typeToWrite = Utilities.InquireUtilities.TypeMap[typeof(UserType)].DataTypeFlag;

            // With safe-type checking on, an InquireType that already carries a high-level data
            // type is reported through SafeTypeError. The next line would overwrite that type with
            // UserType's flag, and the two could disagree.
            if (RuntimeOptions.UseSafeType && M_GET_HLVLDATATYPE(InquireType) != 0)
                Utilities.SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
            // The caller's data-type part is stripped and the UserType flag is added in its place.
            // For UserType double, the double entry of TypeMap supplies the type part whatever
            // InquireType held before.
            InquireType = M_STRIP_HLVLDATATYPE(InquireType) + typeToWrite;

            // Receives the element count from the first pass. Starting at 0 means a query that
            // writes nothing leads to an empty array and no fill call.
            MIL_INT sizeByte = 0;
            // Count pass: the inquire code sent here is the updated InquireType, with its
            // data-type part stripped again and two fixed constants added. The answer lands in
            // sizeByte, which the next lines use as a number of UserType elements.
            inquireNbElements(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, M_STRIP_HLVLDATATYPE(InquireType) + 0x0000070000000000L + 0x0000008000000000L, ref sizeByte);

            // The cast to int gives the array length directly. A count of 3 with UserType MIL_INT
            // yields a three-element array for inquireFont to fill.
            var vals= new UserType[(int)sizeByte];

            // Stays 0 when the fill pass is skipped, and that 0 is then returned.
            MIL_INT ret = 0;

            // Fill pass, run only for a positive count. It uses the rewritten InquireType carrying
            // UserType's flag, not the stripped count code. With a count of 0, inquireFont is
            // never called.
            if (sizeByte > 0) ret = inquireFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, vals);

            // The array itself becomes the out list, so the caller sees exactly the elements
            // inquireFont wrote.
            UserVarPtr = vals;

            return ret;
        }

        /// <summary>
        /// Same two-pass flow as the string overload for calls whose character name is an IntPtr.
        /// It takes the NoCharName delegate types, and CharNamePtr goes unchanged to both the count
        /// call and the fill call.
        /// </summary>
        private static MIL_INT DmrInquireFontGeneric<UserType>(MIL_ID ContextDmrId,
                                MIL_INT64 FontLabelOrIndex,
                                MIL_INT64 CharIndex,
                                IntPtr CharNamePtr,
                                MIL_INT64 InquireType,
                                out System.Collections.Generic.IList<UserType>  UserVarPtr,
                                MIL.DmrInquireFontNoCharName<UserType>  inquireFont,
                                MIL.DmrInquireFontNbElementsNoCharName  inquireNbElements,
                                string callerName)
        {
            // As in the string overload, the element type of the requested list picks the
            // data-type flag.
            MIL_INT64 typeToWrite = Utilities.InquireUtilities.TypeMap[typeof(UserType)].DataTypeFlag;

            // Same condition and message as the string overload, so both paths reject an
            // InquireType that already carries a data type in the same way.
            if (RuntimeOptions.UseSafeType && M_GET_HLVLDATATYPE(InquireType) != 0)
                Utilities.SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
            // The caller's data-type part is replaced by UserType's flag before either native
            // call.
            InquireType = M_STRIP_HLVLDATATYPE(InquireType) + typeToWrite;

            MIL_INT sizeByte = 0;
            // Count pass with the same code construction as the string overload: strip the
            // data-type part and add the two fixed constants. The result goes into sizeByte.
            inquireNbElements(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, M_STRIP_HLVLDATATYPE(InquireType) + 0x0000070000000000L + 0x0000008000000000L, ref sizeByte);

            // One element per counted entry; a count of 0 gives an empty array.
            var vals= new UserType[(int)sizeByte];

            MIL_INT ret = 0;

            // The fill call happens only for a positive count. Otherwise ret stays 0 and the array
            // stays empty.
            if (sizeByte > 0) ret = inquireFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, vals);

            // The out list is the same array the delegate filled.
            UserVarPtr = vals;

            // Returns inquireFont's result, or 0 when no fill was needed.
            return ret;
        }



        #region MdmrInquireStringModel

        /**************************************************************************/
        /*
           Inquire the string model constraint.
        */
        /* C++ type : MIL_INT MFTYPE MdmrInquireStringModel(MIL_ID ContextDmrId,
         *                                               MIL_INT64 StringModelLabelOrIndex,
         *                                               MIL_INT64 ConstraintIndexOrPos,
         *                                               MIL_INT64 PermittedCharEntry,
         *                                               MIL_INT64 InquireType,
         *                                               void MPTYPE *UserVarPtr);
         */
        public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId,
                                                     MIL_INT64 StringModelLabelOrIndex,
                                                     MIL_INT64 ConstraintIndexOrPos,
                                                     MIL_INT64 PermittedCharEntry,
                                                     MIL_INT64 InquireType,
                                                     System.Text.StringBuilder UserVarPtr)
        {

            // Stays 0 when the size query reports nothing, and the method then returns that 0
            // without calling the native function.
            MIL_INT ReturnValue = 0;

            /* Find out the size we need for our string. */
            int stringPtrSizeByte = 0;
            // The int argument selects the ref-int overload. The inquire code is InquireType with
            // its data-type part stripped and two fixed constants added, and the size it reports
            // goes into stringPtrSizeByte. The original InquireType is kept for the real call
            // below.
            MdmrInquireStringModel(ContextDmrId, StringModelLabelOrIndex, ConstraintIndexOrPos, PermittedCharEntry,
                                   M_STRIP_HLVLDATATYPE(InquireType) + 0x0000050000000000L + 0x0000003000000000L, ref stringPtrSizeByte);
            /* Allocate it. */
            if (stringPtrSizeByte > 0)
            {
                // EnsureCapacity only grows the builder, never shrinks it, so a caller's
                // StringBuilder that is already larger keeps its capacity before being handed to
                // the native call.
                UserVarPtr.EnsureCapacity(stringPtrSizeByte);

                // Registered immediately before the raw call, so the check that follows covers
                // this native call and not the earlier size query.
                MILExceptionHandler.RegisterMILCall();
                /* Call the interface. */
                ReturnValue = MILRaw.MdmrInquireStringModel(ContextDmrId.id,
                                                     StringModelLabelOrIndex,
                                                     ConstraintIndexOrPos,
                                                     PermittedCharEntry,
                                                     InquireType,
                                                     UserVarPtr);
                // Checked straight after the raw call, with the function name to label any
                // reported error.
                MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
            }
            // Carries the native return value, or 0 if the size was not positive.
            return ReturnValue;
        }

        #endregion


        #region MdmrName

        /**************************************************************************/
        /*
           Inquire and allocate the string model name.
        */
        /* C++       type : void MFTYPE MdmrName(MIL_ID ContextDmrId,
         *                                    MIL_INT64 Operation,
         *                                    MIL_INT64 LabelOrIndex,
         *                                    void MPTYPE *Name,
         *                                    void MPTYPE *ValuePtr,
         *                                    MIL_INT64 ControlFlag);
         */
        /**************************************************************************/
        /*
          Set the string model name.
        */
        /* C++       type : void MFTYPE MdmrName(MIL_ID ContextDmrId,
         *                                    MIL_INT64 Operation,
         *                                    MIL_INT64 LabelOrIndex,
         *                                    void MPTYPE *Name,
         *                                    void MPTYPE *Value,
         *                                    MIL_INT64 ControlFlag);
         */
        public static void MdmrName(MIL_ID ContextDmrId,
                                    MIL_INT64 Operation,
                                    MIL_INT64 LabelOrIndex,
                                    System.Text.StringBuilder Name,
                                    IntPtr ValuePtr,
                                    MIL_INT64 ControlFlag)
        {
            // Receives the size the name needs. It starts at 0 so that a query that writes nothing
            // causes the fill step to be skipped.
            MIL_INT ValueSizeByte = 0;
            // Size pass: the name pointer is null, so this call only reports how much room the
            // name needs. The caller's ValuePtr is not sent here; it only reaches native code on
            // the second pass.
            MdmrName(ContextDmrId,
                     Operation,
                     LabelOrIndex,
                     (IntPtr)M_NULL,
                     ref ValueSizeByte,
                     ControlFlag);
            // A size of 0 or less skips the second call entirely, so Name is left as the caller
            // gave it and ValuePtr is never used.
            if (ValueSizeByte > 0)
            {
                // The builder is grown to at least the reported size before native code writes
                // into it. The cast to int matches EnsureCapacity's parameter type.
                Name.EnsureCapacity((int) ValueSizeByte);
                // Registered directly before the raw call so the check below is tied to it.
                MILExceptionHandler.RegisterMILCall();
                // Second pass: same operation, label and control flag as the size query, now with
                // the sized builder and the caller's ValuePtr.
                MILRaw.MdmrName(ContextDmrId.id,
                         Operation,
                         LabelOrIndex,
                         Name,
                         ValuePtr,
                         ControlFlag);
                // Reports any error from the second pass under the name MdmrName.
                MILExceptionHandler.CheckForMILError("MdmrName");
            }
        }

        /**************************************************************************/
        /*
           Inquire and allocate the string model name.
        */
        /* C++       type : void MFTYPE MdmrName(MIL_ID ContextDmrId,
         *                                    MIL_INT64 Operation,
         *                                    MIL_INT64 LabelOrIndex,
         *                                    void MPTYPE *Name,
         *                                    void MPTYPE *ValuePtr,
         *                                    MIL_INT64 ControlFlag);
         */
        /**************************************************************************/
        /*
          Set the string model name.
        */
        /* C++       type : void MFTYPE MdmrName(MIL_ID ContextDmrId,
         *                                    MIL_INT64 Operation,
         *                                    MIL_INT64 LabelOrIndex,
         *                                    void MPTYPE *Name,
         *                                    void MPTYPE *Value,
         *                                    MIL_INT64 ControlFlag);
         */
        public static void MdmrName(MIL_ID ContextDmrId,
                                    MIL_INT64 Operation,
                                    MIL_INT64 LabelOrIndex,
                                    System.Text.StringBuilder Name,
                                    ref MIL_INT ValuePtr,
                                    MIL_INT64 ControlFlag)
        {
            // As above, the size query reports the size the name needs in ValueSizeByte, so the
            // caller's ValuePtr is left as it was.
            MIL_INT ValueSizeByte = 0;
            // Same null-name size query as the IntPtr overload, run before anything is written to
            // Name.
            MdmrName(ContextDmrId,
                     Operation,
                     LabelOrIndex,
                     (IntPtr)M_NULL,
                     ref ValueSizeByte,
                     ControlFlag);
            // With a size of 0 or less, Name and ValuePtr both keep the caller's values, because
            // neither pass touched them.
            if (ValueSizeByte > 0)
            {
                // Grows Name so it can hold the reported size before it is passed to native code.
                Name.EnsureCapacity((int) ValueSizeByte);
                // Brackets only the raw call below; the size query above is a separate wrapper
                // call.
                MILExceptionHandler.RegisterMILCall();
                // The caller's ValuePtr is forwarded on this second pass, with the name.
                MILRaw.MdmrName(ContextDmrId.id,
                         Operation,
                         LabelOrIndex,
                         Name,
                         ref ValuePtr.value,
                         ControlFlag);
                // Checks the second pass and labels any error as MdmrName.
                MILExceptionHandler.CheckForMILError("MdmrName");
            }
        }
        #endregion

        #region MdmrStream

        /**************************************************************************/
        /*
           MIL arrays retrieval. Inquires the size of the MIL array.
           Then, allocate the needed memory for the array .
           Finally, retrieve the array.
        */
        public static void MdmrStream(
                    ref System.IO.MemoryStream MemPtrOrFileName,
                    MIL_ID    SysId,
                    MIL_INT64 Operation,
                    MIL_INT64 StreamType,
                    double  Version,
                    MIL_INT64 ControlFlag,
                    ref MIL_ID ContextDmrIdPtr,
                    ref MIL_INT  SizeByteVarPtr)
        {
            // Hands the size inquiry, allocation and retrieval to StreamUtilities.StreamMemory. It
            // passes two MdmrStream overloads as delegates and the name used to label errors.
            // MemPtrOrFileName is passed by ref, which lets the helper replace the caller's stream
            // reference. The size result goes back through ref SizeByteVarPtr.
            Utilities.StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag,
                ref ContextDmrIdPtr, ref SizeByteVarPtr,
                MdmrStream, MdmrStream,
                "MdmrStream");
        }

        /* C++       type : void MFTYPE MdmrStream(void MPTYPE *MemPtrOrFileName,
         *                                       MIL_ID SysId,
         *                                       MIL_INT64 Operation,
         *                                       MIL_INT64 StreamType,
         *                                       double Version,
         *                                       MIL_INT64 ControlFlag,
         *                                       MIL_ID MPTYPE *ContextDmrIdPtr,
         *                                       MIL_INT MPTYPE *SizeByteVarPtr);
         */
        /**************************************************************************/
        /*
           MIL arrays retrieval. Inquires the size of the MIL array.
           Then, allocate the needed memory for the array .
           Finally, retrieve the array.
        */
        public static void MdmrStream(
                    ref System.IO.MemoryStream MemPtrOrFileName,
                    MIL_ID    SysId,
                    MIL_INT64 Operation,
                    MIL_INT64 StreamType,
                    double  Version,
                    MIL_INT64 ControlFlag,
                    ref MIL_ID ContextDmrIdPtr,
                    IntPtr SizeByteVarPtr)
        {
            // Same as the ref MIL_INT overload, except that the size destination is a raw IntPtr
            // passed through unchanged. That selects a different StreamMemory overload.
            Utilities.StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag,
                ref ContextDmrIdPtr, SizeByteVarPtr,
                MdmrStream, MdmrStream,
                "MdmrStream");
        }

        /* C++       type : void MFTYPE MdmrStream(void MPTYPE *MemPtrOrFileName,
         *                                       MIL_ID SysId,
         *                                       MIL_INT64 Operation,
         *                                       MIL_INT64 StreamType,
         *                                       double Version,
         *                                       MIL_INT64 ControlFlag,
         *                                       MIL_ID MPTYPE *ContextDmrIdPtr,
         *                                       void MPTYPE *SizeByteVarPtr);
         */
        #endregion


        #region MedgeGetNeighbor

        /**************************************************************************/
        /*
           Retrieve the lists of next and previous neighbor edges.
        */
        /* C++ type : void MFTYPE MedgeGetNeighbors(MIL_ID EdgeResultId,
         *                                         MIL_INT SizeOfArray,
         *                                         const void MPTYPE * SrcArrayXPtr,
         *                                         const void MPTYPE * SrcArrayYPtr,
         *                                         const void MPTYPE * SrcArrayAnglePtr,
         *                                         void MPTYPE *DstArrayXPtr,
         *                                         void MPTYPE *DstArrayYPtr,
         *                                         MIL_INT MPTYPE *DstArrayIndexPtr,
         *                                         MIL_INT MPTYPE *DstArrayLabelPtr,
         *                                         MIL_INT64 ControlFlag);
         */
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId,
                                             MIL_INT SizeOfArray,
                                             System.Collections.Generic.IList<double>
                                             SrcArrayXPtr,
                                             System.Collections.Generic.IList<double>
                                             SrcArrayYPtr,
                                             System.Collections.Generic.IList<double>
                                             SrcArrayAnglePtr,
                                             out System.Collections.Generic.IList<
                                             double> DstArrayXPtr,
                                             out System.Collections.Generic.IList<
                                             double> DstArrayYPtr,
                                             out System.Collections.Generic.IList<
                                             MIL_INT> DstArrayIndexPtr,
                                             out System.Collections.Generic.IList<
                                             MIL_INT> DstArrayLabelPtr,
                                             MIL_INT64  ControlFlag)
        {
            // Multiplier for the output array length, inquired from the edge result below.
            MIL_INT SizeOfOffsetVectArray = 0;
            // Fills SizeOfOffsetVectArray from the edge result using a fixed inquire code.
            MedgeInquire(EdgeResultId, 0x0000008000000076L, ref SizeOfOffsetVectArray);
            // An M_DEFAULT answer is treated as a multiplier of 1, so the outputs are then as long
            // as the point count.
            if (SizeOfOffsetVectArray == M_DEFAULT)
            {
                // With 1, XYIndexSize below equals SizeOfArray.
                SizeOfOffsetVectArray = 1;
            }

            // SizeOfArray is clamped against the X list only: M_DEFAULT, or a value beyond its
            // length, becomes SrcArrayXPtr.Count. For example, 100 requested with 40 X values
            // gives 40. The Y and angle lists are not measured, and a smaller explicit count is
            // kept.
            if (SizeOfArray == M_DEFAULT || SizeOfArray > SrcArrayXPtr.Count)
            {
                // From here on, SizeOfArray is at most the X list length.
                SizeOfArray = SrcArrayXPtr.Count;
            }

            // Total length of each destination array.
            MIL_INT XYIndexSize = 0;
             // The product of point count and multiplier. With 40 points and a multiplier of 3,
             // every output array gets 120 slots.
             XYIndexSize = SizeOfArray * SizeOfOffsetVectArray;

             // All four destinations are allocated before the call. The out parameters are
             // therefore always arrays of XYIndexSize entries, holding default values where
             // nothing is written.
             double[] localArray1 = new double[(long)XYIndexSize];
             // Y destination, the same length as the X destination.
             double[] localArray2 = new double[(long)XYIndexSize];
             // Index destination, stored as MIL_INT.
             MIL_INT[] localArray3 = new MIL_INT[(long)XYIndexSize];
             // Label destination, the same length as the others.
             MIL_INT[] localArray4 = new MIL_INT[(long)XYIndexSize];

             // The native call is skipped only when both the total size and the multiplier are 0
             // or less. In that case the freshly allocated arrays are returned as they are.
             if (XYIndexSize > 0 || SizeOfOffsetVectArray > 0)
             {

                // Passing arrays selects the array-based overload. ToArray makes new copies of the
                // three source lists, and the four local arrays receive the results directly.
                MedgeGetNeighbors(EdgeResultId, SizeOfArray, SrcArrayXPtr.ToArray<double>(), SrcArrayYPtr.ToArray<double>(), SrcArrayAnglePtr.ToArray<double>(),
                                   localArray1, localArray2, localArray3, localArray4, ControlFlag);
             }
             // The filled arrays become the out lists in X, Y, index, label order, matching the
             // native argument order.
             DstArrayXPtr = localArray1;
             // Y results.
             DstArrayYPtr = localArray2;
             // Index results.
             DstArrayIndexPtr = localArray3;
             // Label results.
             DstArrayLabelPtr = localArray4;

        }
        /// <summary>
        /// Mixed form: only the X and Y source lists are copied into arrays. The angle source and
        /// the four destinations are raw pointers passed through untouched. Unlike the all-list
        /// overload, SizeOfArray is forwarded as given, with no clamp and no M_DEFAULT handling
        /// here.
        /// </summary>
        public static void
        MedgeGetNeighbors(MIL_ID EdgeResultId,
                          MIL_INT SizeOfArray,
                          System.Collections.Generic.IList<double> SrcArrayXPtr,
                          System.Collections.Generic.IList<double> SrcArrayYPtr,
                          IntPtr SrcArrayAnglePtr,
                          IntPtr DstArrayXPtr,
                          IntPtr DstArrayYPtr,
                          IntPtr DstArrayIndexPtr,
                          IntPtr DstArrayLabelPtr,
                          MIL_INT64  ControlFlag)
        {
            // Forwards to the overload that takes arrays for the X and Y sources and IntPtr for
            // the rest.
            MedgeGetNeighbors(EdgeResultId,
                              SizeOfArray,
                              SrcArrayXPtr.ToArray<double>(),
                              SrcArrayYPtr.ToArray<double>(),
                              SrcArrayAnglePtr,
                              DstArrayXPtr,
                              DstArrayYPtr,
                              DstArrayIndexPtr,
                              DstArrayLabelPtr,
                              ControlFlag);
        }

        /// <summary>
        /// Marked obsolete and hidden from editor completion by EditorBrowsableState.Never, but
        /// still callable. Every buffer is a single ref variable, so no managed length is available
        /// to size or clamp anything.
        /// </summary>
        [Obsolete("Supply an array to SrcArrayXPtr, SrcArrayYPtr, SrcArrayAnglePtr  instead of a ref")]
        [Matrox.TordeTra.Attributes.DeprecatedVersion(1050)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void
        MedgeGetNeighbors(MIL_ID EdgeResultId,
                          MIL_INT SizeOfArray,
                          ref double SrcArrayXPtr,
                          ref double SrcArrayYPtr,
                          ref double SrcArrayAnglePtr,
                          ref double DstArrayXPtr,
                          ref double DstArrayYPtr,
                          ref MIL_INT DstArrayIndexPtr,
                          ref MIL_INT DstArrayLabelPtr,
                          MIL_INT64  ControlFlag)
        {
            // Registered immediately before the raw call so the check below is tied to it.
            MILExceptionHandler.RegisterMILCall();
            // MIL_ID and MIL_INT wrappers are unwrapped through id and value. The index and label
            // destinations are passed as references to the caller's MIL_INT value fields.
            MILRaw.MedgeGetNeighbors(EdgeResultId.id,
                              SizeOfArray.value,
                              ref SrcArrayXPtr,
                              ref SrcArrayYPtr,
                              ref SrcArrayAnglePtr,
                              ref DstArrayXPtr,
                              ref DstArrayYPtr,
                              ref DstArrayIndexPtr.value,
                              ref DstArrayLabelPtr.value,
                              ControlFlag);
            // Reports any native error under the name MedgeGetNeighbors.
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
        }

        #endregion

        #region MedgeGetResult
        /**************************************************************************/
        /*
            Retrieve a specific result from an edge finder.
        */
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const void MPTYPE *FirstResultArrayPtr,
         *                                        const void MPTYPE *SecondResultArrayPtr);
         */
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<double> FirstResultArrayPtr,
                                                              out System.Collections.Generic.IList<double> SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<double>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const MIL_ID MPTYPE *FirstResultArrayPtr,
         *                                        const MIL_ID MPTYPE *SecondResultArrayPtr);
         */
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<MIL_ID> FirstResultArrayPtr,
                                                              out System.Collections.Generic.IList<MIL_ID> SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<MIL_ID>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const void MPTYPE *FirstResultArrayPtr,
         *                                        const void MPTYPE *SecondResultArrayPtr);
         */
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<MIL_INT> FirstResultArrayPtr,
                                                              out System.Collections.Generic.IList<MIL_INT> SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<MIL_INT>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const int MPTYPE *FirstResultArrayPtr,
         *                                        const int MPTYPE *SecondResultArrayPtr);
         */
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<int> FirstResultArrayPtr,
                                                              out System.Collections.Generic.IList<int> SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<int>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const MIL_INT64 MPTYPE *FirstResultArrayPtr,
         *                                        const MIL_INT64 MPTYPE *SecondResultArrayPtr);
         */
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<MIL_INT64> FirstResultArrayPtr,
                                                              out System.Collections.Generic.IList<MIL_INT64> SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<MIL_INT64>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const void MPTYPE *FirstResultArrayPtr,
         *                                        const void MPTYPE *SecondResultArrayPtr);
         */
        //Prefer using the overloads without IntPtr as arguments instead as they are safe
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<double> FirstResultArrayPtr,
                                                              IntPtr SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<double>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const MIL_ID MPTYPE *FirstResultArrayPtr,
         *                                        const MIL_ID MPTYPE *SecondResultArrayPtr);
         */
        //Prefer using the overloads without IntPtr as arguments instead as they are safe
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<MIL_ID> FirstResultArrayPtr,
                                                              IntPtr SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<MIL_ID>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const void MPTYPE *FirstResultArrayPtr,
         *                                        const void MPTYPE *SecondResultArrayPtr);
         */
        //Prefer using the overloads without IntPtr as arguments instead as they are safe
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<MIL_INT> FirstResultArrayPtr,
                                                              IntPtr SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<MIL_INT>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const int MPTYPE *FirstResultArrayPtr,
         *                                        const int MPTYPE *SecondResultArrayPtr);
         */
        //Prefer using the overloads without IntPtr as arguments instead as they are safe
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<int> FirstResultArrayPtr,
                                                              IntPtr SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<int>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        /* C++ type:   MFTYPE void MedgeGetResult(MIL_ID EdgeResultId,
         *                                        MIL_INT EdgeIndexOrLabelValue,
         *                                        MIL_INT64 ResultType,
         *                                        const MIL_INT64 MPTYPE *FirstResultArrayPtr,
         *                                        const MIL_INT64 MPTYPE *SecondResultArrayPtr);
         */
        //Prefer using the overloads without IntPtr as arguments instead as they are safe
        public static  void MedgeGetResult(MIL_ID EdgeResultId,
                                                              MIL_INT EdgeIndexOrLabelValue,
                                                              MIL_INT64 ResultType,
                                                              out System.Collections.Generic.IList<MIL_INT64> FirstResultArrayPtr,
                                                              IntPtr SecondResultArrayPtr) => Utilities.GetResultUtilities.AutoResizeGetResult<MIL_INT64>(EdgeResultId, EdgeIndexOrLabelValue, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr,
                                                                                            MedgeGetResult, MedgeGetResult, "MedgeGetResult");
        #endregion

        #region MedgePut

        /// <summary>
        /// Puts edgels given as lists plus a chain-index array. Every input is copied into an
        /// array, and the call goes to the all-array overload. The clamp below is the only
        /// adjustment made to the arguments.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            MIL_INT[] ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           System.Collections.Generic.IList<double> AngleArrayPtr,
                           System.Collections.Generic.IList<double> MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // NumEdgels is bounded by the X list alone: M_DEFAULT, or a count larger than the
            // list, becomes PosXArrayPtr.Count. So 500 requested with 120 X positions puts 120,
            // while an explicit 50 stays 50.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // The Y, angle, magnitude and chain-index lengths are not consulted.
                NumEdgels = PosXArrayPtr.Count;
            }

            // ChainIndexArrayPtr is already an array, but ToArray still passes a new copy rather
            // than the caller's array.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr.ToArray<MIL_INT>(),
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr.ToArray<double>(),
                 MagnitudeArrayPtr.ToArray<double>(),
                 ControlFlag);
        }
        /// <summary>
        /// Variant with magnitudes as a raw pointer passed through unchanged. The chain-index array
        /// and the X, Y and angle lists are copied as in the all-list form.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            MIL_INT[] ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           System.Collections.Generic.IList<double> AngleArrayPtr,
                           IntPtr MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // Same clamp rule; the magnitude pointer plays no part in it.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Count taken from the X list, as in every MedgePut overload here.
                NumEdgels = PosXArrayPtr.Count;
            }

            // Forwards with MagnitudeArrayPtr untouched and the other inputs copied.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr.ToArray<MIL_INT>(),
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr.ToArray<double>(),
                 MagnitudeArrayPtr,
                 ControlFlag);
        }
        /// <summary>
        /// Variant with angles as a raw pointer, while magnitudes stay a list and are copied.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            MIL_INT[] ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           IntPtr AngleArrayPtr,
                           System.Collections.Generic.IList<double> MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // Clamped against X only; for 10 X values and NumEdgels M_DEFAULT, 10 edgels are put.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Replaces both the M_DEFAULT case and an overlarge count.
                NumEdgels = PosXArrayPtr.Count;
            }

            // AngleArrayPtr goes through untouched; the chain index, X, Y and magnitude values go
            // as copies.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr.ToArray<MIL_INT>(),
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr,
                 MagnitudeArrayPtr.ToArray<double>(),
                 ControlFlag);
        }
        /// <summary>
        /// Both angles and magnitudes as raw pointers; only the chain index and the X and Y lists
        /// are copied.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            MIL_INT[] ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           IntPtr AngleArrayPtr,
                           IntPtr MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // The clamp still uses the X list, even though two inputs carry no length at all.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Count taken from the X list.
                NumEdgels = PosXArrayPtr.Count;
            }

            // Both pointers are forwarded unchanged.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr.ToArray<MIL_INT>(),
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr,
                 MagnitudeArrayPtr,
                 ControlFlag);
        }
        /// <summary>
        /// Chain indices given as a raw pointer, with all four value lists copied into arrays.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            IntPtr ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           System.Collections.Generic.IList<double> AngleArrayPtr,
                           System.Collections.Generic.IList<double> MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // Clamped to the X list, since the chain-index pointer has no length to check.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Count taken from the X list.
                NumEdgels = PosXArrayPtr.Count;
            }

            // ChainIndexArrayPtr is forwarded as is; the four lists are passed as copies.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr,
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr.ToArray<double>(),
                 MagnitudeArrayPtr.ToArray<double>(),
                 ControlFlag);
        }
        /// <summary>
        /// Raw pointers for chain indices and magnitudes; the X, Y and angle lists are copied.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            IntPtr ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           System.Collections.Generic.IList<double> AngleArrayPtr,
                           IntPtr MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // Same X-only clamp as the other MedgePut overloads.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Count taken from the X list.
                NumEdgels = PosXArrayPtr.Count;
            }

            // Two pointers forwarded unchanged, three arrays newly copied.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr,
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr.ToArray<double>(),
                 MagnitudeArrayPtr,
                 ControlFlag);
        }
        /// <summary>
        /// Raw pointers for chain indices and angles; the X, Y and magnitude lists are copied.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            IntPtr ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           IntPtr AngleArrayPtr,
                           System.Collections.Generic.IList<double> MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // Same X-only clamp.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Count taken from the X list.
                NumEdgels = PosXArrayPtr.Count;
            }

            // AngleArrayPtr and ChainIndexArrayPtr go through untouched.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr,
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr,
                 MagnitudeArrayPtr.ToArray<double>(),
                 ControlFlag);
        }
        /// <summary>
        /// Only X and Y arrive as lists; chain indices, angles and magnitudes are raw pointers.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                            MIL_INT NumEdgels,
                            IntPtr ChainIndexArrayPtr,
                           System.Collections.Generic.IList<double> PosXArrayPtr,
                           System.Collections.Generic.IList<double> PosYArrayPtr,
                           IntPtr AngleArrayPtr,
                           IntPtr MagnitudeArrayPtr,
                            MIL_INT64 ControlFlag)
        {
            // With a single X list, the clamp is the only length information the call receives.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count)
            {
                // Count taken from the X list.
                NumEdgels = PosXArrayPtr.Count;
            }

            // Only the X and Y values are copied before forwarding.
            MedgePut(ResultEdgeId,
                 NumEdgels,
                 ChainIndexArrayPtr,
                 PosXArrayPtr.ToArray<double>(),
                 PosYArrayPtr.ToArray<double>(),
                 AngleArrayPtr,
                 MagnitudeArrayPtr,
                 ControlFlag);
        }
        /// <summary>
        /// Chain indices as an IList&lt;MIL_INT&gt;. Apart from that, this matches the first
        /// overload, including the X-only clamp, written here on one line.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                                    MIL_INT NumEdgels,
                                    System.Collections.Generic.IList<MIL_INT> ChainIndexArrayPtr,
                                    System.Collections.Generic.IList<double> PosXArrayPtr,
                                    System.Collections.Generic.IList<double> PosYArrayPtr,
                                    System.Collections.Generic.IList<double> AngleArrayPtr,
                                    System.Collections.Generic.IList<double> MagnitudeArrayPtr,
                                     MIL_INT64  ControlFlag)
        {
            // M_DEFAULT or a count beyond the X list becomes the X list's count; for example, 8
            // requested with 5 X values gives 5.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count) NumEdgels = PosXArrayPtr.Count;

            // Every list, including the chain indices, is copied with ToArray before forwarding to
            // the all-array overload.
            MedgePut(ResultEdgeId,
                     NumEdgels,
                     ChainIndexArrayPtr.ToArray<MIL_INT>(),
                     PosXArrayPtr.ToArray<double>(),
                     PosYArrayPtr.ToArray<double>(),
                     AngleArrayPtr.ToArray<double>(),
                     MagnitudeArrayPtr.ToArray<double>(),
                     ControlFlag);
        }
        /// <summary>
        /// Chain indices as an IList&lt;MIL_INT&gt; with magnitudes as a raw pointer.
        /// </summary>
        public static void MedgePut(MIL_ID ResultEdgeId,
                                    MIL_INT NumEdgels,
                                    System.Collections.Generic.IList<MIL_INT> ChainIndexArrayPtr,
                                    System.Collections.Generic.IList<double> PosXArrayPtr,
                                    System.Collections.Generic.IList<double> PosYArrayPtr,
                                    System.Collections.Generic.IList<double> AngleArrayPtr,
                                    IntPtr MagnitudeArrayPtr,
                                     MIL_INT64  ControlFlag)
        {
            // Same one-line X-only clamp as the overload above.
            if (NumEdgels == M_DEFAULT || NumEdgels > PosXArrayPtr.Count) NumEdgels = PosXArrayPtr.Count;

            // Copies the chain-index, X, Y and angle lists; MagnitudeArrayPtr is forwarded
            // unchanged.
            MedgePut(ResultEdgeId,
                     NumEdgels,
                     ChainIndexArrayPtr.ToArray<MIL_INT>(),
                     PosXArrayPtr.ToArray<double>(),
                     PosYArrayPtr.ToArray<double>(),
                     AngleArrayPtr.ToArray<double>(),
                     MagnitudeArrayPtr,
                     ControlFlag);
        }
        #endregion
    }
}
