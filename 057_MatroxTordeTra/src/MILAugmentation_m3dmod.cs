/*
 * Static wrappers on the partial MIL class forward the 3dmod functions to MILRaw, unwrapping
 * MIL_ID to id and MIL_INT to value. These cover allocation, model definition, preprocessing,
 * finding, drawing, control, inquiry, result retrieval, copying, saving, restoring and streaming.
 * Every wrapper brackets its raw call with RegisterMILCall before and CheckForMILError, given the
 * function name, after. M3dmodAlloc, M3dmodAllocResult and M3dmodRestore add their returned MIL_ID
 * to MILAllocationVerifier after the check; M3dmodStream adds the ref id only when Operation is
 * 16; M3dmodFree removes the id before freeing. Overloads exist per managed type of the value or
 * output argument, so the argument type chosen by the caller selects the matching MILRaw form.
 */
using System;

//
// M3dmodAlloc
// M3dmodAllocResult
// M3dmodDefine
// M3dmodPreprocess
// M3dmodFind
// M3dmodDraw3d
// M3dmodControl
// M3dmodControlDraw
// M3dmodInquire
// M3dmodInquireDraw
// M3dmodGetResult
// M3dmodFree
// M3dmodCopy
// M3dmodCopyResult
// M3dmodSave
// M3dmodRestore
// M3dmodStream
//
namespace Matrox.TordeTra
{
	/// <include file="doc/MIL.xml" path="doc/class[@name=&quot;MIL&quot;]/*" />
	public partial class MIL {

		/// <include file="doc/MILAugmentation_m3dmodAlloc.xml" path="doc/function[@name=&quot;M3dmodAlloc(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodAlloc(MIL_ID SysId,
		                                 long ContextType,
		                                 long ControlFlag,
		                                 ref MIL_ID Context3dmodIdPtr)
		{
			// Call order matters here: registering the call, then the raw allocation, then the
			// error check, and only then the verifier entry.
			MILExceptionHandler.RegisterMILCall();
			// The raw call both returns an id and may write one into the caller's MIL_ID through
			// ref Context3dmodIdPtr.id.
			MIL_ID ret = MILRaw.M3dmodAlloc(SysId.id, ContextType, ControlFlag, ref Context3dmodIdPtr.id);
			MILExceptionHandler.CheckForMILError("M3dmodAlloc");
			// It is ret, the returned id, that is recorded, not the value written through
			// Context3dmodIdPtr. Because this line follows CheckForMILError, an allocation whose
			// check throws is never added.
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodAlloc.xml" path="doc/function[@name=&quot;M3dmodAlloc(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodAlloc(MIL_ID SysId,
		                                 long ContextType,
		                                 long ControlFlag,
		                                 IntPtr Context3dmodIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// Here the output location is a caller-supplied address. Tracking still uses ret, so
			// whether an id gets registered does not depend on what Context3dmodIdPtr points to.
			MIL_ID ret = MILRaw.M3dmodAlloc(SysId.id, ContextType, ControlFlag, Context3dmodIdPtr);
			MILExceptionHandler.CheckForMILError("M3dmodAlloc");
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodAllocResult.xml" path="doc/function[@name=&quot;M3dmodAllocResult(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodAllocResult(MIL_ID SysId,
		                                       long ResultType,
		                                       long ControlFlag,
		                                       ref MIL_ID Result3dmodIdPtr)
		{
			// Result objects follow the same allocate, check, register sequence as contexts.
			MILExceptionHandler.RegisterMILCall();
			MIL_ID ret = MILRaw.M3dmodAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dmodIdPtr.id);
			MILExceptionHandler.CheckForMILError("M3dmodAllocResult");
			// Registering result ids in the same verifier as contexts lets M3dmodFree remove
			// either kind, because it takes a single ContextOrResult3dmodId.
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodAllocResult.xml" path="doc/function[@name=&quot;M3dmodAllocResult(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodAllocResult(MIL_ID SysId,
		                                       long ResultType,
		                                       long ControlFlag,
		                                       IntPtr Result3dmodIdPtr)
		{
			// This is the address form of the result allocation. As with the context version, the
			// returned ret is what gets registered.
			MILExceptionHandler.RegisterMILCall();
			MIL_ID ret = MILRaw.M3dmodAllocResult(SysId.id, ResultType, ControlFlag, Result3dmodIdPtr);
			MILExceptionHandler.CheckForMILError("M3dmodAllocResult");
			MILAllocationVerifier.Add(ret);
			return ret;

		}
		/// <include file="doc/MILAugmentation_m3dmodControl.xml" path="doc/function[@name=&quot;M3dmodControl(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE)&quot;]/*" />
		public static void M3dmodControl(MIL_ID ContextOrResult3dmodId,
		                                 long Index,
		                                 long ControlType,
		                                 double ControlValue)
		{
			// A double ControlValue selects this overload. An integer argument such as 5 binds to
			// the long overload below instead, because C# rates int to long as a better conversion
			// than int to double.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodControl(ContextOrResult3dmodId.id, Index, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dmodControl");

		}

		/// <include file="doc/MILAugmentation_m3dmodControl.xml" path="doc/function[@name=&quot;M3dmodControl(MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dmodControl(MIL_ID ContextOrResult3dmodId,
		                                 long Index,
		                                 long ControlType,
		                                 long ControlValue)
		{
			// This overload calls the same MILRaw.M3dmodControl name as the double one, and the
			// type of ControlValue picks the raw overload. Index and ControlType pass through
			// unchanged.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodControl(ContextOrResult3dmodId.id, Index, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dmodControl");

		}

		/// <include file="doc/MILAugmentation_m3dmodControlDraw.xml" path="doc/function[@name=&quot;M3dmodControlDraw(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE)&quot;]/*" />
		public static void M3dmodControlDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long ControlType,
		                                     double ControlValue)
		{
			// This is the same double and long split as M3dmodControl, applied to a draw context
			// with Operation passed through as given.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodControlDraw(DrawContext3dmodId.id, Operation, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dmodControlDraw");

		}

		/// <include file="doc/MILAugmentation_m3dmodControlDraw.xml" path="doc/function[@name=&quot;M3dmodControlDraw(MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dmodControlDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long ControlType,
		                                     long ControlValue)
		{
			// This is the long-valued form of M3dmodControlDraw. An int literal lands here rather
			// than on the double overload.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodControlDraw(DrawContext3dmodId.id, Operation, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dmodControlDraw");

		}

		/// <include file="doc/MILAugmentation_m3dmodCopy.xml" path="doc/function[@name=&quot;M3dmodCopy(MIL_ID,MIL_INT,MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dmodCopy(MIL_ID SrcContext3dmodId,
		                              long SrcIndex,
		                              MIL_ID DstMilObjectId,
		                              long DstIndex,
		                              long CopyType,
		                              long ControlFlag)
		{
			// SrcIndex and DstIndex are plain long values in this wrapper, whereas the 3dreg copy
			// wrappers take MIL_INT. A copy adds nothing to MILAllocationVerifier, whatever
			// DstMilObjectId refers to.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodCopy(SrcContext3dmodId.id, SrcIndex, DstMilObjectId.id, DstIndex, CopyType, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodCopy");

		}

		/// <include file="doc/MILAugmentation_m3dmodCopyResult.xml" path="doc/function[@name=&quot;M3dmodCopyResult(MIL_ID,MIL_INT,MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dmodCopyResult(MIL_ID SrcResult3dmodId,
		                                    long SrcIndex,
		                                    MIL_ID DstMilObjectId,
		                                    long DstIndex,
		                                    long CopyType,
		                                    long ControlFlag)
		{
			// This mirrors M3dmodCopy but reads from a result id. As with M3dmodCopy, no verifier
			// entry is made for DstMilObjectId.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodCopyResult(SrcResult3dmodId.id, SrcIndex, DstMilObjectId.id, DstIndex, CopyType, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodCopyResult");

		}

		/// <include file="doc/MILAugmentation_m3dmodDefine.xml" path="doc/function[@name=&quot;M3dmodDefine(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_DOUBLE,MIL_DOUBLE,MIL_DOUBLE,MIL_DOUBLE,MIL_DOUBLE,MIL_INT)&quot;]/*" />
		public static long M3dmodDefine(MIL_ID Context3dmodId,
		                                long Operation,
		                                long ModelType,
		                                double Param1,
		                                double Param2,
		                                double Param3,
		                                double Param4,
		                                double Param5,
		                                double Param6,
		                                long ControlFlag)
		{
			// The six Param values are forwarded in the order given and the raw long is returned
			// unchanged. The wrapper does no validation, so swapping two parameters reaches the
			// native call as is.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodDefine(Context3dmodId.id, Operation, ModelType, Param1, Param2, Param3, Param4, Param5, Param6, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodDefine");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodDraw3d.xml" path="doc/function[@name=&quot;M3dmodDraw3d(MIL_ID,MIL_ID,MIL_INT,MIL_ID,MIL_INT,MIL_INT)&quot;]/*" />
		public static long M3dmodDraw3d(MIL_ID OperationDraw3dContext3dmodId,
		                                MIL_ID SrcResult3dmodId,
		                                long SrcIndex,
		                                MIL_ID DstList3dgraId,
		                                long DstParentLabel,
		                                long ControlFlag)
		{
			// DstList3dgraId and DstParentLabel are forwarded untouched. The raw long return value
			// is passed straight back to the caller.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodDraw3d(OperationDraw3dContext3dmodId.id, SrcResult3dmodId.id, SrcIndex, DstList3dgraId.id, DstParentLabel, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodDraw3d");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodFind.xml" path="doc/function[@name=&quot;M3dmodFind(MIL_ID,MIL_ID,MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dmodFind(MIL_ID Context3dmodId,
		                              MIL_ID ContainerBufId,
		                              MIL_ID Result3dmodId,
		                              long ControlFlag)
		{
			// Both the container and the result are addressed only by id. Nothing is allocated or
			// registered here, so Result3dmodId has to already exist when this is called.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodFind(Context3dmodId.id, ContainerBufId.id, Result3dmodId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodFind");

		}

		/// <include file="doc/MILAugmentation_m3dmodFree.xml" path="doc/function[@name=&quot;M3dmodFree(MIL_ID)&quot;]/*" />
		public static void M3dmodFree(MIL_ID ContextOrResult3dmodId)
		{
			// Remove runs first, before RegisterMILCall and before the raw free. As a result, the
			// id leaves MILAllocationVerifier even when CheckForMILError then reports the free as
			// failed.
			MILAllocationVerifier.Remove(ContextOrResult3dmodId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodFree(ContextOrResult3dmodId.id);
			MILExceptionHandler.CheckForMILError("M3dmodFree");

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     ref double ResultArrayPtr)
		{
			// Every M3dmodGetResult overload returns the raw double and lets the native side write
			// through its last argument. The ref forms supply a single variable, and the array
			// forms supply a whole array.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_INT32*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     ref int ResultArrayPtr)
		{
			// In C#, int is 32 bits and long is 64 bits. The overload chosen therefore fixes the
			// width of the destination that the raw function writes into.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     ref long ResultArrayPtr)
		{
			// This gives a 64-bit destination through ref long. Apart from the width, it behaves
			// the same as the int and double forms.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     ref MIL_INT ResultArrayPtr)
		{
			// ref ResultArrayPtr.value hands over the field inside the caller's MIL_INT. A written
			// value lands there directly, with no temporary copy.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ref ResultArrayPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     double[] ResultArrayPtr)
		{
			// The runtime marshals the double[] for the duration of the call. Its length is left
			// to the caller, and the wrapper forwards the array without reading it.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_INT32*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     int[] ResultArrayPtr)
		{
			// This is the int[] form: a 32-bit element array passed directly to MILRaw.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     long[] ResultArrayPtr)
		{
			// This is the long[] form: a 64-bit element array passed directly to MILRaw.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodGetResult.xml" path="doc/function[@name=&quot;M3dmodGetResult(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static double M3dmodGetResult(MIL_ID Result3dmodId,
		                                     long ResultIndex,
		                                     long ResultType,
		                                     MIL_INT[] ResultArrayPtr)
		{
			// The raw call receives ResultArrayPtrTemp.IntArray rather than the caller's
			// MIL_INT[]. The converter is built from the caller's array before RegisterMILCall.
			MIL_INTArrayToIntArrayConverter ResultArrayPtrTemp=new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmodGetResult(Result3dmodId.id, ResultIndex, ResultType, ResultArrayPtrTemp.IntArray);
			MILExceptionHandler.CheckForMILError("M3dmodGetResult");
			// CopyBack follows CheckForMILError, so it is skipped whenever the check throws.
			// Moving it above the check would also run it after a failed call.
			ResultArrayPtrTemp.CopyBack();
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 ref double UserVarPtr)
		{
			// The M3dmodInquire overloads return the raw long and also write through a typed
			// reference. The managed type sets the destination size: 8 bytes for double, 4 for
			// float or int, and 8 for long.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_FLOAT*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 ref float UserVarPtr)
		{
			// float gives a 4-byte floating-point destination.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_INT32*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 ref int UserVarPtr)
		{
			// int gives a 4-byte integer destination.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 ref long UserVarPtr)
		{
			// long gives an 8-byte integer destination.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 ref MIL_ID UserVarPtr)
		{
			// ref UserVarPtr.id writes directly into the caller's MIL_ID. An id obtained this way
			// is not added to MILAllocationVerifier, unlike ids returned by M3dmodAlloc or
			// M3dmodRestore.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 ref MIL_INT UserVarPtr)
		{
			// ref UserVarPtr.value writes into the field of the caller's MIL_INT.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <exclude />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType)
		{
			// This overload passes IntPtr.Zero as the output location. Only the returned long
			// carries an answer back to the caller.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquire.xml" path="doc/function[@name=&quot;M3dmodInquire(MIL_ID,MIL_INT,MIL_INT,MIL_VOID*)&quot;]/*" />
		public static long M3dmodInquire(MIL_ID Context3dmodId,
		                                 long Index,
		                                 long InquireType,
		                                 IntPtr UserVarPtr)
		{
			// The caller supplies the destination address and is responsible for its size and
			// lifetime.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquire(Context3dmodId.id, Index, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquire");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquireDraw.xml" path="doc/function[@name=&quot;M3dmodInquireDraw(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*)&quot;]/*" />
		public static long M3dmodInquireDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long InquireType,
		                                     ref double UserVarPtr)
		{
			// This follows the same typed-destination pattern as M3dmodInquire, but on a draw
			// context, with Operation passed in place of Index. The raw long is returned.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquireDraw(DrawContext3dmodId.id, Operation, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquireDraw");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquireDraw.xml" path="doc/function[@name=&quot;M3dmodInquireDraw(MIL_ID,MIL_INT,MIL_INT,MIL_FLOAT*)&quot;]/*" />
		public static long M3dmodInquireDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long InquireType,
		                                     ref float UserVarPtr)
		{
			// float gives a 4-byte floating-point destination.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquireDraw(DrawContext3dmodId.id, Operation, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquireDraw");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquireDraw.xml" path="doc/function[@name=&quot;M3dmodInquireDraw(MIL_ID,MIL_INT,MIL_INT,MIL_INT32*)&quot;]/*" />
		public static long M3dmodInquireDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long InquireType,
		                                     ref int UserVarPtr)
		{
			// int gives a 4-byte integer destination.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquireDraw(DrawContext3dmodId.id, Operation, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquireDraw");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquireDraw.xml" path="doc/function[@name=&quot;M3dmodInquireDraw(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static long M3dmodInquireDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long InquireType,
		                                     ref long UserVarPtr)
		{
			// long gives an 8-byte integer destination.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquireDraw(DrawContext3dmodId.id, Operation, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodInquireDraw");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodInquireDraw.xml" path="doc/function[@name=&quot;M3dmodInquireDraw(MIL_ID,MIL_INT,MIL_INT,MIL_INT*)&quot;]/*" />
		public static long M3dmodInquireDraw(MIL_ID DrawContext3dmodId,
		                                     long Operation,
		                                     long InquireType,
		                                     ref MIL_INT UserVarPtr)
		{
			// The value is written into the caller's MIL_INT through its value field.
			MILExceptionHandler.RegisterMILCall();
			long ret = MILRaw.M3dmodInquireDraw(DrawContext3dmodId.id, Operation, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmodInquireDraw");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodPreprocess.xml" path="doc/function[@name=&quot;M3dmodPreprocess(MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dmodPreprocess(MIL_ID Context3dmodId,
		                                    long ControlFlag)
		{
			// Only the context id and the flag are forwarded. This call allocates nothing and
			// records nothing.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodPreprocess(Context3dmodId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodPreprocess");

		}

		/// <include file="doc/MILAugmentation_m3dmodRestore.xml" path="doc/function[@name=&quot;M3dmodRestore(MIL_CONST_TEXT_PTR,MIL_ID,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodRestore(string FileName,
		                                   MIL_ID SysId,
		                                   long ControlFlag,
		                                   ref MIL_ID Context3dmodIdPtr)
		{
			// A restore registers ret after the error check, just as M3dmodAlloc does, so the
			// Remove in M3dmodFree will find it later.
			MILExceptionHandler.RegisterMILCall();
			MIL_ID ret = MILRaw.M3dmodRestore(FileName, SysId.id, ControlFlag, ref Context3dmodIdPtr.id);
			MILExceptionHandler.CheckForMILError("M3dmodRestore");
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodRestore.xml" path="doc/function[@name=&quot;M3dmodRestore(MIL_CONST_TEXT_PTR,MIL_ID,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodRestore(MIL_INT FileName,
		                                   MIL_ID SysId,
		                                   long ControlFlag,
		                                   ref MIL_ID Context3dmodIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The MIL_INT overload forwards FileName.value, a number taking the place of the text
			// path, to the matching MILRaw form.
			MIL_ID ret = MILRaw.M3dmodRestore(FileName.value, SysId.id, ControlFlag, ref Context3dmodIdPtr.id);
			MILExceptionHandler.CheckForMILError("M3dmodRestore");
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodRestore.xml" path="doc/function[@name=&quot;M3dmodRestore(MIL_CONST_TEXT_PTR,MIL_ID,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodRestore(string FileName,
		                                   MIL_ID SysId,
		                                   long ControlFlag,
		                                   IntPtr Context3dmodIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The string path is combined with a raw output address here. Registration still uses
			// the returned ret.
			MIL_ID ret = MILRaw.M3dmodRestore(FileName, SysId.id, ControlFlag, Context3dmodIdPtr);
			MILExceptionHandler.CheckForMILError("M3dmodRestore");
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodRestore.xml" path="doc/function[@name=&quot;M3dmodRestore(MIL_CONST_TEXT_PTR,MIL_ID,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dmodRestore(MIL_INT FileName,
		                                   MIL_ID SysId,
		                                   long ControlFlag,
		                                   IntPtr Context3dmodIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The numeric FileName is combined with a raw output address here, and ret is
			// registered in the same way.
			MIL_ID ret = MILRaw.M3dmodRestore(FileName.value, SysId.id, ControlFlag, Context3dmodIdPtr);
			MILExceptionHandler.CheckForMILError("M3dmodRestore");
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmodSave.xml" path="doc/function[@name=&quot;M3dmodSave(MIL_CONST_TEXT_PTR,MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dmodSave(string FileName,
		                              MIL_ID Context3dmodId,
		                              long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// Saving leaves MILAllocationVerifier untouched. The context id stays registered and
			// still needs a later free.
			MILRaw.M3dmodSave(FileName, Context3dmodId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodSave");

		}

		/// <include file="doc/MILAugmentation_m3dmodSave.xml" path="doc/function[@name=&quot;M3dmodSave(MIL_CONST_TEXT_PTR,MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dmodSave(MIL_INT FileName,
		                              MIL_ID Context3dmodId,
		                              long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// This is the numeric form of M3dmodSave, passing FileName.value.
			MILRaw.M3dmodSave(FileName.value, Context3dmodId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmodSave");

		}

		/// <include file="doc/MILAugmentation_m3dmodStream.xml" path="doc/function[@name=&quot;M3dmodStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmodStream(string MemPtrOrFileName,
		                                MIL_ID SysId,
		                                long Operation,
		                                long StreamType,
		                                double Version,
		                                long ControlFlag,
		                                ref MIL_ID Context3dmodIdPtr,
		                                ref MIL_INT SizeByteVarPtr)
		{
			// The six M3dmodStream overloads take MemPtrOrFileName as a string, long or byte[],
			// each paired with SizeByteVarPtr as either ref MIL_INT or IntPtr. Their bodies are
			// otherwise the same.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmodIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmodStream");
			// Registration depends only on Operation being exactly 16. For any other value, the id
			// written back through Context3dmodIdPtr, if there is one, is not tracked.
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmodIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmodStream.xml" path="doc/function[@name=&quot;M3dmodStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmodStream(string MemPtrOrFileName,
		                                MIL_ID SysId,
		                                long Operation,
		                                long StreamType,
		                                double Version,
		                                long ControlFlag,
		                                ref MIL_ID Context3dmodIdPtr,
		                                IntPtr SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// This is the string buffer with a caller-supplied size address. The Operation 16 rule
			// is unchanged.
			MILRaw.M3dmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmodIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmodIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmodStream.xml" path="doc/function[@name=&quot;M3dmodStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmodStream(long MemPtrOrFileName,
		                                MIL_ID SysId,
		                                long Operation,
		                                long StreamType,
		                                double Version,
		                                long ControlFlag,
		                                ref MIL_ID Context3dmodIdPtr,
		                                ref MIL_INT SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The long buffer value goes to MILRaw unchanged. The size is written into the
			// caller's MIL_INT.
			MILRaw.M3dmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmodIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmodStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmodIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmodStream.xml" path="doc/function[@name=&quot;M3dmodStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmodStream(long MemPtrOrFileName,
		                                MIL_ID SysId,
		                                long Operation,
		                                long StreamType,
		                                double Version,
		                                long ControlFlag,
		                                ref MIL_ID Context3dmodIdPtr,
		                                IntPtr SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// Both the buffer and the size location are raw numbers owned by the caller.
			MILRaw.M3dmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmodIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmodIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmodStream.xml" path="doc/function[@name=&quot;M3dmodStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmodStream(byte[] MemPtrOrFileName,
		                                MIL_ID SysId,
		                                long Operation,
		                                long StreamType,
		                                double Version,
		                                long ControlFlag,
		                                ref MIL_ID Context3dmodIdPtr,
		                                ref MIL_INT SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The byte[] buffer is marshalled by the runtime, and the size is written back through
			// the MIL_INT field.
			MILRaw.M3dmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmodIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmodStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmodIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmodStream.xml" path="doc/function[@name=&quot;M3dmodStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmodStream(byte[] MemPtrOrFileName,
		                                MIL_ID SysId,
		                                long Operation,
		                                long StreamType,
		                                double Version,
		                                long ControlFlag,
		                                ref MIL_ID Context3dmodIdPtr,
		                                IntPtr SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// This is the byte[] buffer with a caller-supplied size address. It registers under
			// the same Operation 16 condition as the other overloads.
			MILRaw.M3dmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dmodIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmodStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmodIdPtr);

		}
	}
}
