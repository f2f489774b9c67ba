/*
 * Adapts .NET lists, memory streams and string builders to lower-level MIL measurement and
 * metrology calls, as overloads in the partial MIL class. The result and inquire overloads each
 * pass two delegates to GetResultUtilities or InquireUtilities, along with the function name as a
 * string. The first delegate has a typed-array signature and the second has a MIL_INT-reference
 * signature, and both are bound to other overloads of the same MIL function. The feature and
 * tolerance list overloads clamp the size argument against the label list, copy the lists into
 * arrays and forward to the array overloads. The obsolete ref overloads call MILRaw directly, with
 * a call registration before the call and an error check after it. MmetName asks for a length
 * first, and only fills the StringBuilder when that length is positive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Matrox.TordeTra;
using System.Linq;
using System.Resources;
using Matrox.TordeTra.Utilities;
using System.Collections;
using System.Text;
using Matrox.TordeTra.Attributes;
using System.ComponentModel;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Main class to access the MIL library.
    /// </summary>
    public partial class MIL
    {
		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<MIL_INT> FirstResultArrayPtr, out IList<MIL_INT> SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // Overload resolution binds each delegate to the MmeasGetResultSingle overload whose
            // parameters match that delegate type, not to this IList method. The helper therefore
            // gets both a typed two-array reader and a MIL_INT-reference reader, and assigns both
            // out lists. The string argument carries the function name into the helper.
            GetResultUtilities.AutoResizeGetResult<MIL_INT>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_TArray_MIL_INT<MIL_INT>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<int> FirstResultArrayPtr, out IList<int> SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // Same two-list path as the MIL_INT version, with int as the element type for both out
            // lists and for the array delegate.
            GetResultUtilities.AutoResizeGetResult<int>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_TArray_MIL_INT<int>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<long> FirstResultArrayPtr, out IList<long> SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // Same two-list path with long elements; only the generic type argument changes, and
            // the two delegates bind to their matching overloads.
            GetResultUtilities.AutoResizeGetResult<long>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, out SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_TArray_MIL_INT<long>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<double> FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // The second result is passed on unchanged as a raw IntPtr through the IntPtr-taking
            // delegate type. Only the first result comes back as a list, so the caller must supply
            // and size any memory behind SecondResultArrayPtr itself.
            GetResultUtilities.AutoResizeGetResult<double>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_IntPtr_MIL_INT<double>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<MIL_INT> FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // MIL_INT first list with a raw IntPtr second result; otherwise the same flow as the
            // double version.
            GetResultUtilities.AutoResizeGetResult<MIL_INT>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_IntPtr_MIL_INT<MIL_INT>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<int> FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // int first list with a raw IntPtr second result, using the IntPtr-form array
            // delegate.
            GetResultUtilities.AutoResizeGetResult<int>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_IntPtr_MIL_INT<int>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasGetResultSingleList"]/*'/>
		public static void MmeasGetResultSingle(MIL_ID MarkerOrMeasResultId, long ResultType, out IList<long> FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
        {
            // long first list with a raw IntPtr second result, using the IntPtr-form array
            // delegate.
            GetResultUtilities.AutoResizeGetResult<long>(MarkerOrMeasResultId, ResultType, out FirstResultArrayPtr, SecondResultArrayPtr, ResultIndex, new GetResultUtilities.GetResult_MIL_ID_long_TArray_IntPtr_MIL_INT<long>(MmeasGetResultSingle), new GetResultUtilities.GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MmeasGetResultSingle), "MmeasGetResultSingle");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasStreamMemory"]/*'/>
		public static void MmeasStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // MemPtrOrFileName and MarkerMeasIdPtr are passed by ref, so StreamUtilities can
            // assign a new stream or identifier that the caller sees afterwards. It receives a
            // stream delegate and a size-inquiry delegate, both bound to MmeasStream overloads by
            // their delegate types. SizeByteVarPtr is also passed by ref, so a byte size written
            // by the helper reaches the caller.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr, ref SizeByteVarPtr, new MstreamFunction(MmeasStream), new InquireStreamSizeFunction(MmeasStream), "MmeasStream");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmeasStreamMemory"]/*'/>
		public static void MmeasStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID MarkerMeasIdPtr, IntPtr SizeByteVarPtr)
        {
            // Here the byte-size target is a raw IntPtr rather than a ref MIL_INT. For that reason
            // the stream delegate is the MstreamFunctionNoSizeByte form, while the size-inquiry
            // delegate is the same as in the ref overload.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref MarkerMeasIdPtr, SizeByteVarPtr, new MstreamFunctionNoSizeByte(MmeasStream), new InquireStreamSizeFunction(MmeasStream), "MmeasStream");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, IList<long> FeatureLabelArrayPtr, IList<long> SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Only the label list bounds the size. If SizeOfArray equals exactly 268435456, or
            // exceeds FeatureLabelArrayPtr.Count, it becomes the count. For example, with 3 labels
            // and a SizeOfArray of 10, the value 3 is forwarded. A smaller, zero or negative
            // SizeOfArray passes through unchanged. The sub-feature list's count is never checked.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                // The int Count is assigned to the MIL_INT parameter, so only this call's copy of
                // SizeOfArray changes.
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // ToArray copies both lists into new arrays, so later changes to the caller's lists do
            // not affect what is passed. Each list is copied whole even when SizeOfArray is
            // smaller. Overload resolution then selects the long-array MmetAddFeature overload.
            MmetAddFeature(ContextId, FeatureType, Geometry, FeatureLabel, BuildOperation, FeatureLabelArrayPtr.ToArray<long>(), SubFeatureIndexArrayPtr.ToArray<long>(), SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, IList<long> FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same size clamp as the list-and-list version: the value 268435456, or anything above
            // the label count, is replaced by that count.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // Only the label list is copied to an array; SubFeatureIndexArrayPtr goes through as
            // the caller's raw pointer.
            MmetAddFeature(ContextId, FeatureType, Geometry, FeatureLabel, BuildOperation, FeatureLabelArrayPtr.ToArray<long>(), SubFeatureIndexArrayPtr, SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, IList<MIL_INT> FeatureLabelArrayPtr, IList<MIL_INT> SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // MIL_INT-list variant: the same clamp of SizeOfArray to FeatureLabelArrayPtr.Count,
            // with the sub-feature list left unchecked.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // Both MIL_INT lists are copied whole into arrays and forwarded to the MIL_INT-array
            // overload.
            MmetAddFeature(ContextId, FeatureType, Geometry, FeatureLabel, BuildOperation, FeatureLabelArrayPtr.ToArray<MIL_INT>(), SubFeatureIndexArrayPtr.ToArray<MIL_INT>(), SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, IList<MIL_INT> FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Clamp as in the other list overloads before the label list is copied.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // The MIL_INT label list is copied into an array, and the sub-feature pointer is
            // forwarded untouched.
            MmetAddFeature(ContextId, FeatureType, Geometry, FeatureLabel, BuildOperation, FeatureLabelArrayPtr.ToArray<MIL_INT>(), SubFeatureIndexArrayPtr, SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref MIL_INT FeatureLabelArrayPtr, ref MIL_INT SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Registration comes before the native call and CheckForMILError runs after it, with
            // the function name as its label. Removing either step would stop errors from this
            // call being checked through the handler in the same way as the other wrappers.
            MILExceptionHandler.RegisterMILCall();
            // MIL_ID and MIL_INT are unwrapped through .id and .value. Taking ref of the .value
            // fields passes the address of the caller's storage, so anything the native call
            // writes there is visible in the caller's variables after return.
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr.value, ref SubFeatureIndexArrayPtr.value, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref MIL_INT FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same bracket of registration, raw call and named error check as the two-ref version.
            MILExceptionHandler.RegisterMILCall();
            // The label is passed by ref through its .value field, and the sub-feature argument is
            // handed over as the raw IntPtr.
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr.value, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref long FeatureLabelArrayPtr, ref long SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same bracket of registration, raw call and error check as the MIL_INT ref overloads.
            MILExceptionHandler.RegisterMILCall();
            // Plain long refs go straight to MILRaw with no .value unwrapping, so the native call
            // aliases the caller's long variables directly.
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr, ref SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddFeatureList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation, ref long FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same bracket of registration, raw call and error check.
            MILExceptionHandler.RegisterMILCall();
            // The long label ref aliases the caller's variable, and the sub-feature argument
            // passes as the caller's raw pointer.
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, ref FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, IList<long> FeatureLabelArrayPtr, IList<long> SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same rule as the feature overloads. A SizeOfArray of exactly 268435456, or above the
            // label count, becomes the count. For example, 5 labels with a SizeOfArray of
            // 268435456 forwards 5. Smaller values, including zero or negative, are kept, and only
            // the label list's count is consulted.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // Both long lists are copied whole into new arrays, and the call goes to the
            // long-array MmetAddTolerance overload. ValueMin and ValueMax pass through unchanged.
            MmetAddTolerance(ContextId, ToleranceType, ToleranceLabel, ValueMin, ValueMax, FeatureLabelArrayPtr.ToArray<long>(), SubFeatureIndexArrayPtr.ToArray<long>(), SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, IList<long> FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Clamp against the label count before the label list is copied.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // Only the label list becomes an array; the sub-feature IntPtr is forwarded as given.
            MmetAddTolerance(ContextId, ToleranceType, ToleranceLabel, ValueMin, ValueMax, FeatureLabelArrayPtr.ToArray<long>(), SubFeatureIndexArrayPtr, SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, IList<MIL_INT> FeatureLabelArrayPtr, IList<MIL_INT> SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // MIL_INT-list variant of the same clamp to FeatureLabelArrayPtr.Count.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // Both MIL_INT lists are copied into arrays and passed to the MIL_INT-array overload.
            MmetAddTolerance(ContextId, ToleranceType, ToleranceLabel, ValueMin, ValueMax, FeatureLabelArrayPtr.ToArray<MIL_INT>(), SubFeatureIndexArrayPtr.ToArray<MIL_INT>(), SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, IList<MIL_INT> FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Clamp as in the other tolerance list overloads.
            if (SizeOfArray == (MIL_INT)268435456 || SizeOfArray > (MIL_INT)FeatureLabelArrayPtr.Count)
            {
                SizeOfArray = FeatureLabelArrayPtr.Count;
            }
            // The MIL_INT label list is copied, and the sub-feature pointer is passed through
            // untouched.
            MmetAddTolerance(ContextId, ToleranceType, ToleranceLabel, ValueMin, ValueMax, FeatureLabelArrayPtr.ToArray<MIL_INT>(), SubFeatureIndexArrayPtr, SizeOfArray, ControlFlag);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref MIL_INT FeatureLabelArrayPtr, ref MIL_INT SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Registration, raw call and named error check, in that order, as in the other direct
            // MILRaw wrappers.
            MILExceptionHandler.RegisterMILCall();
            // The ref .value arguments expose the caller's MIL_INT storage to the native call,
            // while the identifier and tolerance label are passed by value.
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr.value, ref SubFeatureIndexArrayPtr.value, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref MIL_INT FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same bracket of registration, raw call and error check.
            MILExceptionHandler.RegisterMILCall();
            // The label is passed by ref through .value, and the sub-feature argument is passed as
            // the raw IntPtr.
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr.value, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref long FeatureLabelArrayPtr, ref long SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same bracket of registration, raw call and error check.
            MILExceptionHandler.RegisterMILCall();
            // Both long refs alias the caller's variables directly, with no wrapper field in
            // between.
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr, ref SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetAddToleranceList"]/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Supply an array to FeatureLabelArrayPtr and SubFeatureIndexArrayPtr instead of a ref")]
        [DeprecatedVersion(1050)]
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, ref long FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Same bracket of registration, raw call and error check.
            MILExceptionHandler.RegisterMILCall();
            // The long label ref aliases the caller's variable, and the sub-feature IntPtr is
            // forwarded as given.
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, ref FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetGetResultList"]/*'/>
		public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, out IList<double> ResultArrayPtr)
        {
            // Unlike the measurement helper, LabelOrIndex comes before ResultType here, and there
            // is a single out list. The two delegates bind to the typed-array and
            // MIL_INT-reference MmetGetResult overloads that match their types.
            GetResultUtilities.AutoResizeGetResult<double>(ResultId, LabelOrIndex, ResultType, out ResultArrayPtr, new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_TArray<double>(MmetGetResult), new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_MIL_INTReference(MmetGetResult), "MmetGetResult");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetGetResultList"]/*'/>
		public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, out IList<MIL_ID> ResultArrayPtr)
        {
            // MIL_ID element variant; the same two-delegate call with MIL_ID as the type argument.
            GetResultUtilities.AutoResizeGetResult<MIL_ID>(ResultId, LabelOrIndex, ResultType, out ResultArrayPtr, new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_TArray<MIL_ID>(MmetGetResult), new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_MIL_INTReference(MmetGetResult), "MmetGetResult");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetGetResultList"]/*'/>
		public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, out IList<MIL_INT> ResultArrayPtr)
        {
            // MIL_INT element variant of the same single-list result path.
            GetResultUtilities.AutoResizeGetResult<MIL_INT>(ResultId, LabelOrIndex, ResultType, out ResultArrayPtr, new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_TArray<MIL_INT>(MmetGetResult), new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_MIL_INTReference(MmetGetResult), "MmetGetResult");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetGetResultList"]/*'/>
		public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, out IList<int> ResultArrayPtr)
        {
            // int element variant of the same single-list result path.
            GetResultUtilities.AutoResizeGetResult<int>(ResultId, LabelOrIndex, ResultType, out ResultArrayPtr, new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_TArray<int>(MmetGetResult), new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_MIL_INTReference(MmetGetResult), "MmetGetResult");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetGetResultList"]/*'/>
		public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, out IList<long> ResultArrayPtr)
        {
            // long element variant of the same single-list result path.
            GetResultUtilities.AutoResizeGetResult<long>(ResultId, LabelOrIndex, ResultType, out ResultArrayPtr, new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_TArray<long>(MmetGetResult), new GetResultUtilities.GetResult_MIL_ID_MIL_INT_long_MIL_INTReference(MmetGetResult), "MmetGetResult");
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetInquireList"]/*'/>
		public static MIL_INT MmetInquire(MIL_ID ContextOrResultMetId, MIL_INT LabelOrIndex, long InquireType, out IList<double> UserVarPtr)
        {
            // The MIL_INT that MmetInquire returns is whatever AutoResizeInquire returns. The
            // typed-array and MIL_INT-reference inquire delegates both bind to matching
            // MmetInquire overloads. The final true is passed as given.
            return InquireUtilities.AutoResizeInquire<double>(ContextOrResultMetId, LabelOrIndex, InquireType, out UserVarPtr, new Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<double>(MmetInquire), new Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference(MmetInquire), "MmetInquire", true);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetInquireList"]/*'/>
		public static MIL_INT MmetInquire(MIL_ID ContextOrResultMetId, MIL_INT LabelOrIndex, long InquireType, out IList<int> UserVarPtr)
        {
            // int element variant of the same inquire path; the returned value is passed straight
            // back.
            return InquireUtilities.AutoResizeInquire<int>(ContextOrResultMetId, LabelOrIndex, InquireType, out UserVarPtr, new Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<int>(MmetInquire), new Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference(MmetInquire), "MmetInquire", true);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetInquireList"]/*'/>
		public static MIL_INT MmetInquire(MIL_ID ContextOrResultMetId, MIL_INT LabelOrIndex, long InquireType, out IList<long> UserVarPtr)
        {
            // long element variant of the same inquire path.
            return InquireUtilities.AutoResizeInquire<long>(ContextOrResultMetId, LabelOrIndex, InquireType, out UserVarPtr, new Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<long>(MmetInquire), new Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference(MmetInquire), "MmetInquire", true);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetInquireList"]/*'/>
		public static MIL_INT MmetInquire(MIL_ID ContextOrResultMetId, MIL_INT LabelOrIndex, long InquireType, out IList<MIL_ID> UserVarPtr)
        {
            // MIL_ID element variant of the same inquire path.
            return InquireUtilities.AutoResizeInquire<MIL_ID>(ContextOrResultMetId, LabelOrIndex, InquireType, out UserVarPtr, new Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<MIL_ID>(MmetInquire), new Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference(MmetInquire), "MmetInquire", true);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetInquireList"]/*'/>
		public static MIL_INT MmetInquire(MIL_ID ContextOrResultMetId, MIL_INT LabelOrIndex, long InquireType, out IList<MIL_INT> UserVarPtr)
        {
            // MIL_INT element variant of the same inquire path.
            return InquireUtilities.AutoResizeInquire<MIL_INT>(ContextOrResultMetId, LabelOrIndex, InquireType, out UserVarPtr, new Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<MIL_INT>(MmetInquire), new Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference(MmetInquire), "MmetInquire", true);
        }

		/// <include file='DocumentationCommentsExternalFile.xml' path='doc/Functions/Function[@name="MmetName"]/*'/>
		public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, StringBuilder String, IntPtr ValuePtr, long ControlFlag)
        {
            // blength starts at 0, so if the length query leaves it unchanged, the positive check
            // below skips the second call.
            MIL_INT blength = 0;
            // The first call passes a null pointer in place of the value and receives the length
            // through ref blength. At this stage the StringBuilder and ValuePtr are not used.
            MmetName(ContextOrResultId, Operation, LabelOrIndex, (IntPtr)M_NULL, ref blength, ControlFlag);
            // A zero or negative length leaves String unchanged and never uses ValuePtr.
            if (blength > 0)
            {
                // The builder's capacity is raised to at least the reported length before the
                // native call writes into it. For example, a length of 12 gives a capacity of 12
                // or more.
                String.EnsureCapacity((int)blength);
                // Only this second, raw call is bracketed here. The length query above goes
                // through another MmetName overload.
                MILExceptionHandler.RegisterMILCall();
                // The StringBuilder and the caller's ValuePtr are passed to the native call, which
                // fills the builder. CheckForMILError then reports any error under the MmetName
                // label.
                MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ValuePtr, ControlFlag);
                MILExceptionHandler.CheckForMILError("MmetName");
            }
        }
    }
}
