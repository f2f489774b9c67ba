/*
 * Exposes the metrology (Mmet) and model finder (Mmod) native calls as static overloads on the
 * partial MIL class. Each overload unwraps MIL_ID and MIL_INT arguments into their id and value
 * fields and forwards them to MILRaw. Every call has the same shape:
 * MILExceptionHandler.RegisterMILCall, then the raw call, then CheckForMILError with that
 * function's name. Calls that return a new object id add it to MILAllocationVerifier after the
 * error check, and the free calls remove it before the native free. Overloads that take MIL_INT or
 * MIL_ID arrays go through converters, which hand IntArray to the native side and copy the results
 * back afterwards.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;


namespace Matrox.TordeTra
{
#pragma warning disable 1591

public partial class MIL
{
#region Matrox Metrology (MMet) Functions
/// <summary>Adds a tolerance (for evaluating a result) for a feature in a reference or target context.</summary>
     public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, [Out] long[] FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
     {
          // The long[] label array and the IntPtr for sub-feature indices go to the native call
          // unchanged. This overload therefore needs no converter and no copy-back step, unlike
          // the two MIL_INT[] overloads that follow.
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
          // The string is the function's own name, passed so the error check is tied to the call
          // just made. Each wrapper in this file passes the name of the MILRaw function it
          // forwards to.
          MILExceptionHandler.CheckForMILError("MmetAddTolerance");
     }
     /// <summary>
     /// Both output arrays are MIL_INT[], and the native call is given the converters' IntArray
     /// buffers in their place. The caller's arrays only see the results once CopyBack runs at the
     /// end.
     /// </summary>
     public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, [Out] MIL_INT[] FeatureLabelArrayPtr, [Out] MIL_INT[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
     {
          // The converters are built from the caller's arrays before the call is registered. From
          // here on, the native side reads and writes the converters' IntArray buffers, not the
          // caller's MIL_INT elements.
          MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);
          MIL_INTArrayToIntArrayConverter SubFeatureIndexArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(SubFeatureIndexArrayPtr);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr_converter.IntArray, SubFeatureIndexArrayPtr_converter.IntArray, SizeOfArray.value, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetAddTolerance");
          // CopyBack runs only after CheckForMILError returns. If that check throws, both caller
          // arrays keep whatever they held before the call. The two arrays are copied back in the
          // order they were wrapped.
          FeatureLabelArrayPtr_converter.CopyBack();
          SubFeatureIndexArrayPtr_converter.CopyBack();
     }
     /// <summary>
     /// Mixed overload: only the feature-label array is MIL_INT[] and gets wrapped. The sub-feature
     /// index argument is a raw IntPtr passed straight through, so only one converter and one
     /// CopyBack are involved.
     /// </summary>
     public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax, [Out] MIL_INT[] FeatureLabelArrayPtr, IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
     {
          MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr_converter.IntArray, SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetAddTolerance");
          FeatureLabelArrayPtr_converter.CopyBack();
     }

     /// <summary>
     /// The ref argument is passed as a reference to its id field. This lets the native allocation
     /// write directly into the caller's MIL_ID, in addition to the id this method returns.
     /// </summary>
     public static MIL_ID MmetAlloc(MIL_ID SysId, long Type, [In, Out] ref MIL_ID ContextOrRegionObjectIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          // The native return value is cast to MIL_ID. It is this returned id, not the ref
          // argument, that is registered with the verifier two lines below.
          MIL_ID ret = (MIL_ID)MILRaw.MmetAlloc(SysId.id, Type, ref ContextOrRegionObjectIdPtr.id);
          MILExceptionHandler.CheckForMILError("MmetAlloc");
          // Registration happens only after CheckForMILError returns. A call whose error check
          // throws therefore adds nothing to MILAllocationVerifier, and the verifier only holds
          // ids from calls that got past the check.
          MILAllocationVerifier.Add(ret);
          return ret;
     }
     /// <summary>
     /// Pointer variant of the allocation above. The IntPtr is forwarded unchanged, and the
     /// returned id is registered after the error check in the same order.
     /// </summary>
     public static MIL_ID MmetAlloc(MIL_ID SysId, long Type, IntPtr ContextOrRegionObjectIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmetAlloc(SysId.id, Type, ContextOrRegionObjectIdPtr);
          MILExceptionHandler.CheckForMILError("MmetAlloc");
          MILAllocationVerifier.Add(ret);
          return ret;
     }

     /// <summary>
     /// Result objects follow the same lifecycle as contexts. The returned id is registered with
     /// MILAllocationVerifier here, and MmetFree is the Mmet call in this file that removes ids
     /// from the verifier.
     /// </summary>
     public static MIL_ID MmetAllocResult(MIL_ID SysId, long ControlFlag, [In, Out] ref MIL_ID ResultIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmetAllocResult(SysId.id, ControlFlag, ref ResultIdPtr.id);
          MILExceptionHandler.CheckForMILError("MmetAllocResult");
          MILAllocationVerifier.Add(ret);
          return ret;
     }
     /// <summary>
     /// Same as the ref overload above, except the output location is a raw IntPtr handed through
     /// as is. Registration still uses the id returned by the native call.
     /// </summary>
     public static MIL_ID MmetAllocResult(MIL_ID SysId, long ControlFlag, IntPtr ResultIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmetAllocResult(SysId.id, ControlFlag, ResultIdPtr);
          MILExceptionHandler.CheckForMILError("MmetAllocResult");
          MILAllocationVerifier.Add(ret);
          return ret;
     }

     /// <summary>
     /// Allocates nothing and registers nothing. The context, target buffer and result ids are
     /// unwrapped and passed through, and ControlFlag is forwarded untouched.
     /// </summary>
     public static void MmetCalculate(MIL_ID ContextId, MIL_ID TargetBufId, MIL_ID ResultId, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetCalculate(ContextId.id, TargetBufId.id, ResultId.id, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetCalculate");
     }

     /// <summary>
     /// The two overloads differ only in ControlValue's type. A double goes through as is, while a
     /// MIL_INT is unwrapped to its value field. The argument's static type therefore decides which
     /// MILRaw.MmetControl overload receives the value.
     /// </summary>
     public static void MmetControl(MIL_ID MetId, MIL_INT LabelOrIndex, long ControlType, double ControlValue)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetControl(MetId.id, LabelOrIndex.value, ControlType, ControlValue);
          MILExceptionHandler.CheckForMILError("MmetControl");
     }
     public static void MmetControl(MIL_ID MetId, MIL_INT LabelOrIndex, long ControlType, MIL_INT ControlValue)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetControl(MetId.id, LabelOrIndex.value, ControlType, ControlValue.value);
          MILExceptionHandler.CheckForMILError("MmetControl");
     }

     /// <summary>
     /// Forwards all six arguments after unwrapping the three ids and LabelOrIndex. Operation and
     /// ControlFlag pass through as plain longs, and nothing is registered or copied back.
     /// </summary>
     public static void MmetDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultMetId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT LabelOrIndex, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetDraw(ContextGraId.id, ContextOrResultMetId.id, DstImageBufOrListGraId.id, Operation, LabelOrIndex.value, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetDraw");
     }

     public static void MmetFree(MIL_ID MetId)
     {
          // The id is removed from MILAllocationVerifier before the native free runs. The
          // allocation calls do the opposite and register only after their error check. Here the
          // removal takes place whatever the native free later reports.
          MILAllocationVerifier.Remove(MetId);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetFree(MetId.id);
          MILExceptionHandler.CheckForMILError("MmetFree");
     }

     /// <summary>
     /// Scalar overloads pass a reference to one variable. For the MIL_ID and MIL_INT variants
     /// further down, the reference points at the wrapper's id or value field. The native write
     /// then lands in the caller's struct without an intermediate copy.
     /// </summary>
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [In, Out] ref double ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [In, Out] ref int ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [In, Out] ref long ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [In, Out] ref MIL_ID ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.id);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [In, Out] ref MIL_INT ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.value);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     /// <summary>
     /// Arrays of double, int and long are passed straight to the native side with no converter.
     /// The MIL_ID[] and MIL_INT[] overloads below need a converter and a CopyBack step instead.
     /// </summary>
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [Out] double[] ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [Out] int[] ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [Out] long[] ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [Out] MIL_ID[] ResultArrayPtr)
     {
          // MIL_ID elements are wrapped in a converter, and the native call fills the converter's
          // IntArray. CopyBack moves those values into the caller's MIL_ID array, and runs only
          // once CheckForMILError has returned.
          MIL_IDArrayToIntArrayConverter ResultArrayPtr_converter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr_converter.IntArray);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
          ResultArrayPtr_converter.CopyBack();
     }
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, [Out] MIL_INT[] ResultArrayPtr)
     {
          // Same wrap, call and copy-back sequence as the MIL_ID[] overload, using the MIL_INT
          // converter. The caller's array changes only at CopyBack.
          MIL_INTArrayToIntArrayConverter ResultArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr_converter.IntArray);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
          ResultArrayPtr_converter.CopyBack();
     }
     /// <summary>
     /// Raw pointer variant. The wrapper allocates nothing, so the memory behind the IntPtr and its
     /// size are entirely the caller's, and no conversion or copy-back takes place.
     /// </summary>
     public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, IntPtr ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmetGetResult");
     }

     /// <summary>
     /// Each MmetInquire overload returns the native result cast to MIL_INT. The ref variants also
     /// let the native side write into the caller's variable, through the id or value field for the
     /// wrapper types.
     /// </summary>
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, [In, Out] ref double UserVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, [In, Out] ref int UserVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, [In, Out] ref long UserVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, [In, Out] ref MIL_ID UserVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.id);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, [In, Out] ref MIL_INT UserVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.value);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }
     /// <summary>
     /// This overload has no output variable and passes IntPtr.Zero as the pointer. The returned
     /// MIL_INT is therefore the only thing that reaches the caller.
     /// </summary>
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, IntPtr.Zero);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }
     public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, IntPtr UserVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_INT ret = (MIL_INT)MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtr);
          MILExceptionHandler.CheckForMILError("MmetInquire");
          return ret;
     }

     /// <summary>
     /// Three variants pair the String and ValuePtr arguments differently. A managed string is
     /// marshalled by the interop layer, while the IntPtr String overload forwards a pointer the
     /// caller supplies. ValuePtr is either a reference to the MIL_INT's value field or a raw
     /// pointer.
     /// </summary>
     public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, string String, [In, Out] ref MIL_INT ValuePtr, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ref ValuePtr.value, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetName");
     }
     public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, string String, IntPtr ValuePtr, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ValuePtr, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetName");
     }
     public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, IntPtr String, [In, Out] ref MIL_INT ValuePtr, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ref ValuePtr.value, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetName");
     }

     /// <summary>
     /// Each of the five data parameters is a ref to a single variable, so the native call receives
     /// that variable's address; for ChainIndexArrayPtr this is the address of the MIL_INT's value
     /// field. NumEdgelsOrPoints is forwarded as its unwrapped value, and the wrapper itself does
     /// not check it against anything.
     /// </summary>
     public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints, [In, Out] ref MIL_INT ChainIndexArrayPtr, [In, Out] ref double PosXArrayPtr, [In, Out] ref double PosYArrayPtr, [In, Out] ref double AngleArrayPtr, [In, Out] ref double ValueArrayPtr, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ref ChainIndexArrayPtr.value, ref PosXArrayPtr, ref PosYArrayPtr, ref AngleArrayPtr, ref ValueArrayPtr, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetPut");
     }

     /// <summary>
     /// Like the allocation calls, restore registers the returned id after the error check. The ref
     /// argument passes a reference to the caller's id field, so the native side can also write the
     /// id there.
     /// </summary>
     public static MIL_ID MmetRestore(string FileName, MIL_ID SysId, long ControlFlag, [In, Out] ref MIL_ID ContextIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmetRestore(FileName, SysId.id, ControlFlag, ref ContextIdPtr.id);
          MILExceptionHandler.CheckForMILError("MmetRestore");
          MILAllocationVerifier.Add(ret);
          return ret;
     }
     /// <summary>
     /// The MIL_INT FileName overload forwards that integer's value in place of a string. The rest
     /// of the sequence, including registration of the returned id, matches the string overload.
     /// </summary>
     public static MIL_ID MmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, [In, Out] ref MIL_ID ContextIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmetRestore(FileName.value, SysId.id, ControlFlag, ref ContextIdPtr.id);
          MILExceptionHandler.CheckForMILError("MmetRestore");
          MILAllocationVerifier.Add(ret);
          return ret;
     }

     /// <summary>
     /// Saving returns no id and touches MILAllocationVerifier in no way. In this region only the
     /// allocation, restore and restoring stream calls add ids.
     /// </summary>
     public static void MmetSave(string FileName, MIL_ID ContextId, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetSave(FileName, ContextId.id, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetSave");
     }
     public static void MmetSave(MIL_INT FileName, MIL_ID ContextId, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetSave(FileName.value, ContextId.id, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetSave");
     }

     /// <summary>
     /// The two overloads differ only in Param1's type, with a MIL_INT unwrapped to its value.
     /// Param2 through Param4 are doubles in both, and TransformationType and ControlFlag pass
     /// through unchanged.
     /// </summary>
     public static void MmetSetPosition(MIL_ID ContextId, MIL_INT FeatureLabelOrIndex, long TransformationType, double Param1, double Param2, double Param3, double Param4, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetSetPosition(ContextId.id, FeatureLabelOrIndex.value, TransformationType, Param1, Param2, Param3, Param4, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetSetPosition");
     }
     public static void MmetSetPosition(MIL_ID ContextId, MIL_INT FeatureLabelOrIndex, long TransformationType, MIL_INT Param1, double Param2, double Param3, double Param4, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetSetPosition(ContextId.id, FeatureLabelOrIndex.value, TransformationType, Param1.value, Param2, Param3, Param4, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmetSetPosition");
     }

     /// <summary>
     /// The second overload takes Param1 as a plain long and forwards it directly. The other five
     /// parameters are doubles in both overloads, and both label arguments are unwrapped to their
     /// value fields.
     /// </summary>
     public static void MmetSetRegion(MIL_ID ContextId, MIL_INT FeatureLabelOrIndex, MIL_INT ReferenceFrameLabelOrIndex, long Geometry, double Param1, double Param2, double Param3, double Param4, double Param5, double Param6)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetSetRegion(ContextId.id, FeatureLabelOrIndex.value, ReferenceFrameLabelOrIndex.value, Geometry, Param1, Param2, Param3, Param4, Param5, Param6);
          MILExceptionHandler.CheckForMILError("MmetSetRegion");
     }
     public static void MmetSetRegion(MIL_ID ContextId, MIL_INT FeatureLabelOrIndex, MIL_INT ReferenceFrameLabelOrIndex, long Geometry, long Param1, double Param2, double Param3, double Param4, double Param5, double Param6)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetSetRegion(ContextId.id, FeatureLabelOrIndex.value, ReferenceFrameLabelOrIndex.value, Geometry, Param1, Param2, Param3, Param4, Param5, Param6);
          MILExceptionHandler.CheckForMILError("MmetSetRegion");
     }

     /// <summary>
     /// After the native call and its error check, ContextMetIdPtr is registered only when
     /// Operation equals MIL.M_RESTORE. Any other operation adds nothing to the verifier.
     /// SizeByteVarPtr is a reference to the MIL_INT's value field, so the native side can write a
     /// size back into the caller's variable.
     /// </summary>
     public static void MmetStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, [In, Out] ref MIL_ID ContextMetIdPtr, [In, Out] ref MIL_INT SizeByteVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, ref SizeByteVarPtr.value);
          MILExceptionHandler.CheckForMILError("MmetStream");
          // Registration reads ContextMetIdPtr after the native call. It therefore picks up
          // whatever was written back through the reference to its id field, not the value the
          // caller passed in.
          if ((Operation == MIL.M_RESTORE))
               MILAllocationVerifier.Add(ContextMetIdPtr);
     }
     /// <summary>
     /// Same as above with the size output given as a raw IntPtr. The restore-only registration
     /// rule is unchanged.
     /// </summary>
     public static void MmetStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, [In, Out] ref MIL_ID ContextMetIdPtr, IntPtr SizeByteVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, SizeByteVarPtr);
          MILExceptionHandler.CheckForMILError("MmetStream");
          if ((Operation == MIL.M_RESTORE))
               MILAllocationVerifier.Add(ContextMetIdPtr);
     }
     /// <summary>
     /// This overload takes MemPtrOrFileName as a long and forwards the number untouched. The
     /// pairing with a ref or IntPtr size output mirrors the string overloads.
     /// </summary>
     public static void MmetStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, [In, Out] ref MIL_ID ContextMetIdPtr, [In, Out] ref MIL_INT SizeByteVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, ref SizeByteVarPtr.value);
          MILExceptionHandler.CheckForMILError("MmetStream");
          if ((Operation == MIL.M_RESTORE))
               MILAllocationVerifier.Add(ContextMetIdPtr);
     }
     public static void MmetStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, [In, Out] ref MIL_ID ContextMetIdPtr, IntPtr SizeByteVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, SizeByteVarPtr);
          MILExceptionHandler.CheckForMILError("MmetStream");
          if ((Operation == MIL.M_RESTORE))
               MILAllocationVerifier.Add(ContextMetIdPtr);
     }
     /// <summary>
     /// The Byte[] variants hand the managed buffer to the native call through the interop layer.
     /// Restore registration follows the same M_RESTORE test as the other stream overloads.
     /// </summary>
     public static void MmetStream(Byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, [In, Out] ref MIL_ID ContextMetIdPtr, [In, Out] ref MIL_INT SizeByteVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, ref SizeByteVarPtr.value);
          MILExceptionHandler.CheckForMILError("MmetStream");
          if ((Operation == MIL.M_RESTORE))
               MILAllocationVerifier.Add(ContextMetIdPtr);
     }
     public static void MmetStream(Byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, [In, Out] ref MIL_ID ContextMetIdPtr, IntPtr SizeByteVarPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, SizeByteVarPtr);
          MILExceptionHandler.CheckForMILError("MmetStream");
          if ((Operation == MIL.M_RESTORE))
               MILAllocationVerifier.Add(ContextMetIdPtr);
     }
#endregion

#region Matrox Model Finder (MMod) functions

     /// <summary>
     /// Model finder allocation follows the Mmet pattern: the returned id is registered after the
     /// error check. MmodFree is the call in this region that removes such ids from the verifier.
     /// </summary>
     public static MIL_ID MmodAlloc(MIL_ID SystemId, long ModelFinderType, long ControlFlag, [In, Out] ref MIL_ID ContextIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmodAlloc(SystemId.id, ModelFinderType, ControlFlag, ref ContextIdPtr.id);
          MILExceptionHandler.CheckForMILError("MmodAlloc");
          MILAllocationVerifier.Add(ret);
          return ret;
     }
     public static MIL_ID MmodAlloc(MIL_ID SystemId, long ModelFinderType, long ControlFlag, IntPtr ContextIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmodAlloc(SystemId.id, ModelFinderType, ControlFlag, ContextIdPtr);
          MILExceptionHandler.CheckForMILError("MmodAlloc");
          MILAllocationVerifier.Add(ret);
          return ret;
     }

     /// <summary>
     /// Result allocation uses the same order as MmodAlloc. The call is registered, the native call
     /// and error check run, and the returned id is then added to the verifier.
     /// </summary>
     public static MIL_ID MmodAllocResult(MIL_ID SystemId, long ControlFlag, [In, Out] ref MIL_ID ModResultIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmodAllocResult(SystemId.id, ControlFlag, ref ModResultIdPtr.id);
          MILExceptionHandler.CheckForMILError("MmodAllocResult");
          MILAllocationVerifier.Add(ret);
          return ret;
     }
     public static MIL_ID MmodAllocResult(MIL_ID SystemId, long ControlFlag, IntPtr ModResultIdPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MIL_ID ret = (MIL_ID)MILRaw.MmodAllocResult(SystemId.id, ControlFlag, ModResultIdPtr);
          MILExceptionHandler.CheckForMILError("MmodAllocResult");
          MILAllocationVerifier.Add(ret);
          return ret;
     }

     /// <summary>
     /// Index is unwrapped the same way as LabelOrIndex in the Mmet calls. The static type of
     /// ControlValue, double or MIL_INT, selects the MILRaw.MmodControl overload.
     /// </summary>
     public static void MmodControl(MIL_ID ContextOrResultId, MIL_INT Index, long ControlType, double ControlValue)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodControl(ContextOrResultId.id, Index.value, ControlType, ControlValue);
          MILExceptionHandler.CheckForMILError("MmodControl");
     }
     public static void MmodControl(MIL_ID ContextOrResultId, MIL_INT Index, long ControlType, MIL_INT ControlValue)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodControl(ContextOrResultId.id, Index.value, ControlType, ControlValue.value);
          MILExceptionHandler.CheckForMILError("MmodControl");
     }

     /// <summary>
     /// The two overloads differ only in Param1. A MIL_INT is unwrapped to its value, while Param2
     /// through Param5 stay doubles in both.
     /// </summary>
     public static void MmodDefine(MIL_ID ContextId, long ModelType, double Param1, double Param2, double Param3, double Param4, double Param5)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodDefine(ContextId.id, ModelType, Param1, Param2, Param3, Param4, Param5);
          MILExceptionHandler.CheckForMILError("MmodDefine");
     }
     public static void MmodDefine(MIL_ID ContextId, long ModelType, MIL_INT Param1, double Param2, double Param3, double Param4, double Param5)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodDefine(ContextId.id, ModelType, Param1.value, Param2, Param3, Param4, Param5);
          MILExceptionHandler.CheckForMILError("MmodDefine");
     }

     /// <summary>
     /// FileName is a managed string marshalled by the interop layer. The method returns nothing,
     /// so there is no id to register, unlike the restore calls.
     /// </summary>
     public static void MmodDefineFromFile(MIL_ID ContextModId, long FileType, string FileName, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodDefineFromFile(ContextModId.id, FileType, FileName, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmodDefineFromFile");
     }

     /// <summary>
     /// Forwards the three ids, Operation, Index and ControlFlag after unwrapping. Nothing is
     /// registered or copied back.
     /// </summary>
     public static void MmodDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultModId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, long ControlFlag)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodDraw(ContextGraId.id, ContextOrResultModId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);
          MILExceptionHandler.CheckForMILError("MmodDraw");
     }

     /// <summary>
     /// Only the three ids are forwarded, with no ControlFlag parameter. No allocation or
     /// registration happens here.
     /// </summary>
     public static void MmodFind(MIL_ID ContextId, MIL_ID TargetImageOrEdgeResultId, MIL_ID ModResultId)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodFind(ContextId.id, TargetImageOrEdgeResultId.id, ModResultId.id);
          MILExceptionHandler.CheckForMILError("MmodFind");
     }

     /// <summary>
     /// As in MmetFree, the id leaves MILAllocationVerifier before the native free runs. The
     /// removal therefore happens whatever the native free later reports.
     /// </summary>
     public static void MmodFree(MIL_ID ObjectId)
     {
          MILAllocationVerifier.Remove(ObjectId);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodFree(ObjectId.id);
          MILExceptionHandler.CheckForMILError("MmodFree");
     }

     /// <summary>
     /// The scalar overloads mirror MmetGetResult: a single variable goes by reference, and the
     /// MIL_ID and MIL_INT variants point at the wrapper's id or value field.
     /// </summary>
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [In, Out] ref double ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [In, Out] ref int ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [In, Out] ref long ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [In, Out] ref MIL_ID ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr.id);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [In, Out] ref MIL_INT ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr.value);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     /// <summary>
     /// Primitive arrays are passed straight through without conversion. The caller's array must
     /// already exist when it is handed over, because the wrapper creates no buffer of its own.
     /// </summary>
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [Out] double[] ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [Out] int[] ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [Out] long[] ResultArrayPtr)
     {
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
     }
     public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, long ResultType, [Out] MIL_ID[] ResultArrayPtr)
     {
          // The MIL_ID array goes through a converter. The native side fills IntArray, and
          // CopyBack, which runs only after CheckForMILError returns, moves the values into the
          // caller's MIL_ID elements.
          MIL_IDArrayToIntArrayConverter ResultArrayPtr_converter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
          MILExceptionHandler.RegisterMILCall();
          MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr_converter.IntArray);
          MILExceptionHandler.CheckForMILError("MmodGetResult");
          ResultArrayPtr_converter.CopyBack();
     }
#endregion

} // class MIL
#pragma warning restore 1591
} // namespace
