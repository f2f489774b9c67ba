/*
 * Static wrappers on the partial MIL class forward the 3dreg allocation, calculation, control and
 * copy functions to MILRaw. Each one calls RegisterMILCall before its raw call and
 * CheckForMILError with the function name after it. M3dregAlloc and M3dregAllocResult add the
 * returned id to MILAllocationVerifier once the check has passed; the other wrappers neither
 * register nor remove ids. Unlike the 3dmod wrappers, several count and index parameters here are
 * MIL_INT and are unwrapped to their value field at the call. The array overload of
 * M3dregCalculate routes the container ids through a converter and calls CopyBack afterwards.
 */
using System;

//
// M3dregAlloc
// M3dregAllocResult
// M3dregCalculate
// M3dregControl
// M3dregControlDraw
// M3dregCopy
// M3dregCopyResult
//
namespace Matrox.TordeTra
{
	/// <include file="doc/MIL.xml" path="doc/class[@name=&quot;MIL&quot;]/*" />
	public partial class MIL {

		/// <include file="doc/MILAugmentation_m3dregAlloc.xml" path="doc/function[@name=&quot;M3dregAlloc(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dregAlloc(MIL_ID SysId,
		                                 long ContextType,
		                                 long ControlFlag,
		                                 ref MIL_ID Context3dregIdPtr)
		{
			// This follows the same order as the 3dmod allocation: register the call, allocate,
			// check, and then record the id.
			MILExceptionHandler.RegisterMILCall();
			// The raw call returns an id and may also write one through ref Context3dregIdPtr.id
			// into the caller's MIL_ID.
			MIL_ID ret = MILRaw.M3dregAlloc(SysId.id, ContextType, ControlFlag, ref Context3dregIdPtr.id);
			MILExceptionHandler.CheckForMILError("M3dregAlloc");
			// The returned ret is recorded, and only after CheckForMILError, so a failed
			// allocation whose check throws leaves no entry.
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dregAlloc.xml" path="doc/function[@name=&quot;M3dregAlloc(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dregAlloc(MIL_ID SysId,
		                                 long ContextType,
		                                 long ControlFlag,
		                                 IntPtr Context3dregIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// This is the raw-address form of the output. Tracking still uses ret rather than
			// anything read from Context3dregIdPtr.
			MIL_ID ret = MILRaw.M3dregAlloc(SysId.id, ContextType, ControlFlag, Context3dregIdPtr);
			MILExceptionHandler.CheckForMILError("M3dregAlloc");
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dregAllocResult.xml" path="doc/function[@name=&quot;M3dregAllocResult(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dregAllocResult(MIL_ID SysId,
		                                       long ResultType,
		                                       long ControlFlag,
		                                       ref MIL_ID Result3dregIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID ret = MILRaw.M3dregAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dregIdPtr.id);
			MILExceptionHandler.CheckForMILError("M3dregAllocResult");
			// Result objects are recorded in the same verifier as contexts once the check passes.
			MILAllocationVerifier.Add(ret);
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dregAllocResult.xml" path="doc/function[@name=&quot;M3dregAllocResult(MIL_ID,MIL_INT,MIL_INT,MIL_ID*)&quot;]/*" />
		public static MIL_ID M3dregAllocResult(MIL_ID SysId,
		                                       long ResultType,
		                                       long ControlFlag,
		                                       IntPtr Result3dregIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// This is the address form of the result allocation, and ret is registered in the same
			// way.
			MIL_ID ret = MILRaw.M3dregAllocResult(SysId.id, ResultType, ControlFlag, Result3dregIdPtr);
			MILExceptionHandler.CheckForMILError("M3dregAllocResult");
			MILAllocationVerifier.Add(ret);
			return ret;

		}
		/// <include file="doc/MILAugmentation_m3dregCalculate.xml" path="doc/function[@name=&quot;M3dregCalculate(MIL_ID,MIL_ID*,MIL_INT,MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dregCalculate(MIL_ID Context3dregId,
		                                   ref MIL_ID ContainerBufIdArrayPtr,
		                                   MIL_INT NumContainers,
		                                   MIL_ID Result3dregId,
		                                   long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// ref ContainerBufIdArrayPtr.id passes the address of the id field of a single caller
			// MIL_ID, together with NumContainers.value. The MIL_ID[] overload below is the form
			// that takes an array of ids.
			MILRaw.M3dregCalculate(Context3dregId.id, ref ContainerBufIdArrayPtr.id, NumContainers.value, Result3dregId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dregCalculate");

		}

		/// <include file="doc/MILAugmentation_m3dregCalculate.xml" path="doc/function[@name=&quot;M3dregCalculate(MIL_ID,MIL_ID*,MIL_INT,MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dregCalculate(MIL_ID Context3dregId,
		                                   MIL_ID[] ContainerBufIdArrayPtr,
		                                   MIL_INT NumContainers,
		                                   MIL_ID Result3dregId,
		                                   long ControlFlag)
		{
			// The raw call receives ContainerBufIdArrayPtrTemp.IntArray rather than the MIL_ID[].
			// The converter is built before RegisterMILCall, so it exists before the call is
			// registered.
			MIL_IDArrayToIntArrayConverter ContainerBufIdArrayPtrTemp=new MIL_IDArrayToIntArrayConverter(ContainerBufIdArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dregCalculate(Context3dregId.id, ContainerBufIdArrayPtrTemp.IntArray, NumContainers.value, Result3dregId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dregCalculate");
			// CopyBack runs after CheckForMILError and is skipped when the check throws. This
			// matches the order used by the MIL_INT[] result overload of M3dmodGetResult.
			ContainerBufIdArrayPtrTemp.CopyBack();

		}
		/// <include file="doc/MILAugmentation_m3dregControl.xml" path="doc/function[@name=&quot;M3dregControl(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE)&quot;]/*" />
		public static void M3dregControl(MIL_ID ContextOrResult3dregId,
		                                 long Index,
		                                 long ControlType,
		                                 double ControlValue)
		{
			// A double ControlValue selects this overload. An integer argument such as 3 binds to
			// the long overload instead, because C# prefers the int to long conversion.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dregControl(ContextOrResult3dregId.id, Index, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dregControl");

		}

		/// <include file="doc/MILAugmentation_m3dregControl.xml" path="doc/function[@name=&quot;M3dregControl(MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dregControl(MIL_ID ContextOrResult3dregId,
		                                 long Index,
		                                 long ControlType,
		                                 long ControlValue)
		{
			// Both M3dregControl overloads call the same MILRaw name, and the type of ControlValue
			// selects which raw form is used.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dregControl(ContextOrResult3dregId.id, Index, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dregControl");

		}

		/// <include file="doc/MILAugmentation_m3dregControlDraw.xml" path="doc/function[@name=&quot;M3dregControlDraw(MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE)&quot;]/*" />
		public static void M3dregControlDraw(MIL_ID DrawContext3dregId,
		                                     long Operation,
		                                     long ControlType,
		                                     double ControlValue)
		{
			// This applies the same double and long split to a draw context, with Operation passed
			// through as given.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dregControlDraw(DrawContext3dregId.id, Operation, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dregControlDraw");

		}

		/// <include file="doc/MILAugmentation_m3dregControlDraw.xml" path="doc/function[@name=&quot;M3dregControlDraw(MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dregControlDraw(MIL_ID DrawContext3dregId,
		                                     long Operation,
		                                     long ControlType,
		                                     long ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dregControlDraw(DrawContext3dregId.id, Operation, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("M3dregControlDraw");

		}

		/// <include file="doc/MILAugmentation_m3dregCopy.xml" path="doc/function[@name=&quot;M3dregCopy(MIL_ID,MIL_INT,MIL_ID,MIL_INT,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dregCopy(MIL_ID SrcContext3dregId,
		                              MIL_INT SrcIndex,
		                              MIL_ID DstMatrix3dgeoId,
		                              MIL_INT DstIndex,
		                              long CopyType,
		                              long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// SrcIndex and DstIndex come in as MIL_INT and are unwrapped to .value, unlike
			// M3dmodCopy, which takes long indices. The destination is addressed only by
			// DstMatrix3dgeoId.
			MILRaw.M3dregCopy(SrcContext3dregId.id, SrcIndex.value, DstMatrix3dgeoId.id, DstIndex.value, CopyType, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dregCopy");

		}

		/// <include file="doc/MILAugmentation_m3dregCopyResult.xml" path="doc/function[@name=&quot;M3dregCopyResult(MIL_ID,MIL_INT,MIL_INT,MIL_ID,MIL_INT,MIL_INT)&quot;]/*" />
		public static void M3dregCopyResult(MIL_ID SrcResult3dregId,
		                                    MIL_INT SrcIndex,
		                                    MIL_INT SrcReference,
		                                    MIL_ID DstMilObjectId,
		                                    long CopyType,
		                                    long ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			// Two MIL_INT values, SrcIndex and SrcReference, are unwrapped and sent with the
			// result id. No id is registered for DstMilObjectId, even though it is the target of
			// the copy.
			MILRaw.M3dregCopyResult(SrcResult3dregId.id, SrcIndex.value, SrcReference.value, DstMilObjectId.id, CopyType, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dregCopyResult");

		}
	}
}
