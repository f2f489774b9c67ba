/*
 * Wraps native MIL functions of the Mreg, Mseq and Mstr groups, reached through MILRaw, as static
 * members of the partial MIL class. Each wrapper follows the same steps. It turns MIL_ID arguments
 * into their raw id field and MIL_INT arguments into their raw value field. It calls
 * MILExceptionHandler.RegisterMILCall, forwards to the matching MILRaw function, then calls
 * CheckForMILError with that function's name. Wrappers that return a new id add it to
 * MILAllocationVerifier, and the free wrappers remove the id before the native free, so the
 * verifier's record follows each object from creation to release.
 */
namespace Matrox.TordeTra
{
    using System;
    
    /// <summary>Class representing the MIL function library.</summary>
    public partial class MIL
	{
		/// <summary>
		/// The result comes back in two ways: as the native return value, wrapped as MIL_INT, and
		/// as whatever the native call writes through UserVarPtr. The memory behind that raw
		/// pointer belongs to the caller; nothing in this wrapper allocates it, sizes it or checks
		/// it.
		/// </summary>
		public static MIL_INT MregInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, System.IntPtr UserVarPtr)
		{
			// The call is registered just before the native function and checked just after it, so
			// the error check always pairs with this one MILRaw call and its name.
			MILExceptionHandler.RegisterMILCall();
			MIL_INT __retValInt = (MIL_INT)MILRaw.MregInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MregInquire");
			return __retValInt;
		}
		
		/// <summary>
		/// The ref variant passes a reference to the caller's id field. Any id the native call
		/// stores there lands directly in the caller's MIL_ID variable, alongside the id this
		/// method returns.
		/// </summary>
		public static MIL_ID MregRestore(string FileName, MIL_ID SystemId, Int64 ControlFlag, ref MIL_ID ContextOrResultIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MregRestore(FileName, SystemId.id, ControlFlag, ref ContextOrResultIdPtr.id);
			MILExceptionHandler.CheckForMILError("MregRestore");
			// Only the returned id is recorded with the verifier; the value written through
			// ContextOrResultIdPtr is not added separately.
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		/// <summary>
		/// Same flow, but the file name is given as a MIL_INT, and its raw value is passed where
		/// the string would otherwise go.
		/// </summary>
		public static MIL_ID MregRestore(MIL_INT FileName, MIL_ID SystemId, Int64 ControlFlag, ref MIL_ID ContextOrResultIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MregRestore(FileName.value, SystemId.id, ControlFlag, ref ContextOrResultIdPtr.id);
			MILExceptionHandler.CheckForMILError("MregRestore");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		/// <summary>
		/// The output location is a raw pointer instead of a MIL_ID variable, so the caller
		/// supplies the memory or IntPtr.Zero; the returned id is still recorded.
		/// </summary>
		public static MIL_ID MregRestore(string FileName, MIL_ID SystemId, Int64 ControlFlag, System.IntPtr ContextOrResultIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MregRestore(FileName, SystemId.id, ControlFlag, ContextOrResultIdPtr);
			MILExceptionHandler.CheckForMILError("MregRestore");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		public static MIL_ID MregRestore(MIL_INT FileName, MIL_ID SystemId, Int64 ControlFlag, System.IntPtr ContextOrResultIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MregRestore(FileName.value, SystemId.id, ControlFlag, ContextOrResultIdPtr);
			MILExceptionHandler.CheckForMILError("MregRestore");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		
		/// <summary>
		/// Nothing is returned and no tracking changes here; the saved context or result stays
		/// allocated and remains owned by the caller.
		/// </summary>
		public static void MregSave(string FileName, MIL_ID ContextOrResultId, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregSave(FileName, ContextOrResultId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregSave");
		}
		public static void MregSave(MIL_INT FileName, MIL_ID ContextOrResultId, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregSave(FileName.value, ContextOrResultId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregSave");
		}
		
		/// <summary>
		/// ParamType, the four parameters and ControlFlag are forwarded unchanged, with no range or
		/// type checks on their values in this wrapper.
		/// </summary>
		public static void MregSetLocation(MIL_ID ContextId, MIL_INT Index, MIL_INT Target, Int64 ParamType, double Param1, double Param2, double Param3, double Param4, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregSetLocation(ContextId.id, Index.value, Target.value, ParamType, Param1, Param2, Param3, Param4, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregSetLocation");
		}
		/// <summary>
		/// Overload for an integral first parameter: only Param1 is unwrapped to its raw value,
		/// while Param2 to Param4 stay double.
		/// </summary>
		public static void MregSetLocation(MIL_ID ContextId, MIL_INT Index, MIL_INT Target, Int64 ParamType, MIL_INT Param1, double Param2, double Param3, double Param4, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregSetLocation(ContextId.id, Index.value, Target.value, ParamType, Param1.value, Param2, Param3, Param4, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregSetLocation");
		}
		
		/// <summary>
		/// There are six MregStream overloads. They differ only in how the memory or file target is
		/// given (string, Int64 or byte array) and how the size output is given (ref MIL_INT or raw
		/// pointer). All of them apply the same conditional tracking rule after the error check.
		/// </summary>
		public static void MregStream(string MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextOrResultRegIdPtr, ref MIL_INT SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// ContextOrResultRegIdPtr.id is passed by reference, so an id the native call writes
			// back is already in the caller's variable when the tracking check below reads it.
			MILRaw.MregStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultRegIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("MregStream");
			// Only an Operation value of exactly 16 leads to registration, and any other value
			// leaves MILAllocationVerifier untouched. For example, Operation 16 records the id now
			// held in ContextOrResultRegIdPtr, while Operation 8 records nothing.
			if (Operation == 16L) 
			{
				// This registers the id read back from the ref argument after the native call,
				// because the method returns void and has no returned id to record.
				MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
			}
			
		}
		/// <summary>
		/// Here the size output goes to a raw pointer, so the memory it refers to is managed by the
		/// caller instead of a MIL_INT variable.
		/// </summary>
		public static void MregStream(string MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextOrResultRegIdPtr, IntPtr SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultRegIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("MregStream");
			if (Operation == 16L) 
			{
				MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
			}
			
		}
		/// <summary>
		/// The target is given as an Int64 and forwarded as-is to MILRaw; the wrapper does not
		/// interpret it.
		/// </summary>
		public static void MregStream(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextOrResultRegIdPtr, ref MIL_INT SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultRegIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("MregStream");
			if (Operation == 16L) 
			{
				MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
			}
			
		}
		public static void MregStream(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextOrResultRegIdPtr, IntPtr SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultRegIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("MregStream");
			if (Operation == 16L) 
			{
				MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
			}
			
		}
		/// <summary>
		/// Byte array form of the target: the array itself is handed to MILRaw together with the
		/// same id and size outputs as the other overloads.
		/// </summary>
		public static void MregStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextOrResultRegIdPtr, ref MIL_INT SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultRegIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("MregStream");
			if (Operation == 16L) 
			{
				MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
			}
			
		}
		public static void MregStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextOrResultRegIdPtr, IntPtr SizeByteVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextOrResultRegIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("MregStream");
			if (Operation == 16L) 
			{
				MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
			}
			
		}
		
		/// <summary>
		/// X and Y go in by value, and the native call writes the two results into the caller's
		/// ResXPtr and ResYPtr variables by reference; nothing is returned.
		/// </summary>
		public static void MregTransformCoordinate(MIL_ID RegResultId, MIL_INT Source, MIL_INT Destination, double X, double Y, ref double ResXPtr, ref double ResYPtr, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregTransformCoordinate(RegResultId.id, Source.value, Destination.value, X, Y, ref ResXPtr, ref ResYPtr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregTransformCoordinate");
		}
		
		/// <summary>
		/// NumPoints is sent separately and is never compared with the four array lengths here, so
		/// keeping it consistent with SrcCoordX/Y and DstCoordX/Y is left to the caller.
		/// </summary>
		public static void MregTransformCoordinateList(MIL_ID RegResultId, MIL_INT Source, MIL_INT Destination, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregTransformCoordinateList(RegResultId.id, Source.value, Destination.value, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregTransformCoordinateList");
		}
		
		/// <summary>
		/// NumImages is forwarded as given and is not checked against the length of
		/// ImageOrContainerArrayPtr.
		/// </summary>
		public static void MregTransformImage(MIL_ID RegResultId, MIL_ID[] ImageOrContainerArrayPtr, MIL_ID DestImageBufId, MIL_INT NumImages, Int64 InterpolationMode, Int64 ControlFlag)
		{
			// The converter is built before RegisterMILCall. Its IntArray, not
			// ImageOrContainerArrayPtr itself, is what the native call receives.
			MIL_IDArrayToIntArrayConverter ImageOrContainerArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ImageOrContainerArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MregTransformImage(RegResultId.id, ImageOrContainerArrayPtrConverter.IntArray, DestImageBufId.id, NumImages.value, InterpolationMode, ControlFlag);
			MILExceptionHandler.CheckForMILError("MregTransformImage");
			// CopyBack is called only after the error check returns, as the last step of the
			// method.
			ImageOrContainerArrayPtrConverter.CopyBack();
		}
		
		/// <summary>
		/// Same allocating pattern as MregRestore: the returned id is recorded with
		/// MILAllocationVerifier, and MseqFree is the wrapper that removes it again.
		/// </summary>
		public static MIL_ID MseqAlloc(MIL_ID SystemId, Int64 SequenceType, Int64 Operation, UInt32 OutputFormat, Int64 InitFlag, ref MIL_ID ContextSeqIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MseqAlloc(SystemId.id, SequenceType, Operation, OutputFormat, InitFlag, ref ContextSeqIdPtr.id);
			MILExceptionHandler.CheckForMILError("MseqAlloc");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		public static MIL_ID MseqAlloc(MIL_ID SystemId, Int64 SequenceType, Int64 Operation, UInt32 OutputFormat, Int64 InitFlag, System.IntPtr ContextSeqIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MseqAlloc(SystemId.id, SequenceType, Operation, OutputFormat, InitFlag, ContextSeqIdPtr);
			MILExceptionHandler.CheckForMILError("MseqAlloc");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		
		/// <summary>
		/// Two overloads select the type of the control value sent to native code: a double, or a
		/// MIL_INT unwrapped to its raw value.
		/// </summary>
		public static void MseqControl(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 ControlType, double ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqControl(ContextSeqId.id, SequenceIndex.value, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MseqControl");
		}
		public static void MseqControl(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 ControlType, MIL_INT ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqControl(ContextSeqId.id, SequenceIndex.value, ControlType, ControlValue.value);
			MILExceptionHandler.CheckForMILError("MseqControl");
		}
		
		/// <summary>
		/// A string Param1Ptr is passed straight through; the MIL_ID array overload below goes
		/// through a converter instead.
		/// </summary>
		public static void MseqDefine(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 SequenceType, string Param1Ptr, double Param2)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqDefine(ContextSeqId.id, SequenceIndex.value, SequenceType, Param1Ptr, Param2);
			MILExceptionHandler.CheckForMILError("MseqDefine");
		}
		public static void MseqDefine(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 SequenceType, MIL_ID[] Param1Ptr, double Param2)
		{
			// The converted ids are what reach the native call; CopyBack follows only once
			// CheckForMILError has returned.
			MIL_IDArrayToIntArrayConverter Param1PtrConverter = new MIL_IDArrayToIntArrayConverter(Param1Ptr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqDefine(ContextSeqId.id, SequenceIndex.value, SequenceType, Param1PtrConverter.IntArray, Param2);
			MILExceptionHandler.CheckForMILError("MseqDefine");
			Param1PtrConverter.CopyBack();
		}
		
		/// <summary>
		/// Forwards one image buffer id to the sequence context. No new id is produced here, so the
		/// verifier is not touched.
		/// </summary>
		public static void MseqFeed(MIL_ID ContextSeqId, MIL_ID ImageBufId, Int64 InitFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqFeed(ContextSeqId.id, ImageBufId.id, InitFlag);
			MILExceptionHandler.CheckForMILError("MseqFeed");
		}
		
		/// <summary>
		/// The id is removed from MILAllocationVerifier before the native free runs, so it has
		/// already left the verifier's record even if the native call then reports an error.
		/// </summary>
		public static void MseqFree(MIL_ID ContextSeqId)
		{
			MILAllocationVerifier.Remove(ContextSeqId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqFree(ContextSeqId.id);
			MILExceptionHandler.CheckForMILError("MseqFree");
		}
		
		/// <summary>
		/// The native call writes its answer into the caller's MIL_ID through the id field by
		/// reference, and the native return value is also wrapped and returned as MIL_INT.
		/// </summary>
		public static MIL_INT MseqGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_ID UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT __retValInt = (MIL_INT)MILRaw.MseqGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MseqGetHookInfo");
			return __retValInt;
		}
		
		/// <summary>
		/// The delegate and UserDataPtr are passed to native code as they are. Nothing in this
		/// wrapper keeps a reference to either after the call returns.
		/// </summary>
		public static void MseqHookFunction(MIL_ID ContextSeqId, MIL_INT HookType, MIL_SEQ_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqHookFunction(ContextSeqId.id, HookType.value, HookHandlerPtr, UserDataPtr);
			MILExceptionHandler.CheckForMILError("MseqHookFunction");
		}
		
		/// <summary>
		/// There are five MseqInquire overloads, which choose where the inquired value is written:
		/// a double, Int64 or MIL_INT variable by reference, a raw pointer, or no output location
		/// at all. Each one also returns the native result as MIL_INT.
		/// </summary>
		public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType, ref double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT __retValInt = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MseqInquire");
			return __retValInt;
		}
		public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType, ref Int64 UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT __retValInt = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MseqInquire");
			return __retValInt;
		}
		public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// A MIL_INT output is filled through a reference to its value field, so the caller's
			// variable is updated in place.
			MIL_INT __retValInt = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MseqInquire");
			return __retValInt;
		}
		/// <summary>
		/// IntPtr.Zero is sent as the output location, which leaves the returned MIL_INT as the
		/// only result the caller receives.
		/// </summary>
		public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT __retValInt = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MseqInquire");
			return __retValInt;
		}
		public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType, System.IntPtr UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT __retValInt = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MseqInquire");
			return __retValInt;
		}
		
		/// <summary>
		/// Command and CommandFlag are forwarded unchanged; no ids are created or tracked by this
		/// call.
		/// </summary>
		public static void MseqProcess(MIL_ID ContextSeqId, Int64 Command, Int64 CommandFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MseqProcess(ContextSeqId.id, Command, CommandFlag);
			MILExceptionHandler.CheckForMILError("MseqProcess");
		}
		
		/// <summary>
		/// After recording the new id, the wrapper immediately applies one MstrControl call with
		/// fixed arguments. As a result, every id returned by either MstrAlloc overload has already
		/// had that setting applied.
		/// </summary>
		public static MIL_ID MstrAlloc(MIL_ID SysId, Int64 ContextType, Int64 ControlFlag, ref MIL_ID ObjectIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MstrAlloc(SysId.id, ContextType, ControlFlag, ref ObjectIdPtr.id);
			MILExceptionHandler.CheckForMILError("MstrAlloc");
			MILAllocationVerifier.Add(__retValId);
			// This goes through the public MstrControl wrapper, so it gets its own register and
			// error check. It runs after MILAllocationVerifier.Add, so the id is already recorded
			// if this step fails.
			MstrControl(__retValId, (MIL_INT)134217728, 32773L, (MIL_INT)2);
			// A further error check labelled MstrControl follows the check made inside the
			// wrapper.
			MILExceptionHandler.CheckForMILError("MstrControl");
			return __retValId;
		}
		public static MIL_ID MstrAlloc(MIL_ID SysId, Int64 ContextType, Int64 ControlFlag, System.IntPtr ObjectIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MstrAlloc(SysId.id, ContextType, ControlFlag, ObjectIdPtr);
			MILExceptionHandler.CheckForMILError("MstrAlloc");
			MILAllocationVerifier.Add(__retValId);
			MstrControl(__retValId, (MIL_INT)134217728, 32773L, (MIL_INT)2);
			MILExceptionHandler.CheckForMILError("MstrControl");
			return __retValId;
		}
		
		/// <summary>
		/// Unlike MstrAlloc, no follow-up control call is made; the returned id is only recorded
		/// with the verifier.
		/// </summary>
		public static MIL_ID MstrAllocResult(MIL_ID SysId, Int64 ControlFlag, ref MIL_ID ObjectIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MstrAllocResult(SysId.id, ControlFlag, ref ObjectIdPtr.id);
			MILExceptionHandler.CheckForMILError("MstrAllocResult");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		public static MIL_ID MstrAllocResult(MIL_ID SysId, Int64 ControlFlag, System.IntPtr ObjectIdPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID __retValId = (MIL_ID)MILRaw.MstrAllocResult(SysId.id, ControlFlag, ObjectIdPtr);
			MILExceptionHandler.CheckForMILError("MstrAllocResult");
			MILAllocationVerifier.Add(__retValId);
			return __retValId;
		}
		
		/// <summary>
		/// MstrAlloc also calls this method through the MIL_INT overload below, so any change to
		/// these overloads affects every newly allocated context as well.
		/// </summary>
		public static void MstrControl(MIL_ID ContextOrResultId, MIL_INT Index, Int64 ControlType, double ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrControl(ContextOrResultId.id, Index.value, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MstrControl");
		}
		public static void MstrControl(MIL_ID ContextOrResultId, MIL_INT Index, Int64 ControlType, MIL_INT ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrControl(ContextOrResultId.id, Index.value, ControlType, ControlValue.value);
			MILExceptionHandler.CheckForMILError("MstrControl");
		}
		
		/// <summary>
		/// There are three MstrDraw overloads. CharListPtr is given as a raw pointer, as a string,
		/// or left out, in which case IntPtr.Zero is sent.
		/// </summary>
		public static void MstrDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultStrId, MIL_ID DstImageBufOrListGraId, Int64 Operation, MIL_INT Index, System.IntPtr CharListPtr, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrDraw(ContextGraId.id, ContextOrResultStrId.id, DstImageBufOrListGraId.id, Operation, Index.value, CharListPtr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MstrDraw");
		}
		public static void MstrDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultStrId, MIL_ID DstImageBufOrListGraId, Int64 Operation, MIL_INT Index, string CharListPtr, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrDraw(ContextGraId.id, ContextOrResultStrId.id, DstImageBufOrListGraId.id, Operation, Index.value, CharListPtr, ControlFlag);
			MILExceptionHandler.CheckForMILError("MstrDraw");
		}
		public static void MstrDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultStrId, MIL_ID DstImageBufOrListGraId, Int64 Operation, MIL_INT Index, Int64 ControlFlag)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrDraw(ContextGraId.id, ContextOrResultStrId.id, DstImageBufOrListGraId.id, Operation, Index.value, IntPtr.Zero, ControlFlag);
			MILExceptionHandler.CheckForMILError("MstrDraw");
		}
		
		/// <summary>
		/// The MstrEditFont overloads vary in how Param2Ptr and Param3Ptr are given: raw pointers,
		/// strings, char arrays, short arrays, a mix of string and pointer, or left out. Any
		/// pointer left out is sent as IntPtr.Zero.
		/// </summary>
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, IntPtr Param2Ptr, IntPtr Param3Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, string Param2Ptr, string Param3Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		/// <summary>
		/// The char arrays are passed directly and their lengths are not sent, so their sizes are
		/// not checked against Operation here.
		/// </summary>
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, char[] Param2Ptr, char[] Param3Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, short[] Param2Ptr, short[] Param3Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		/// <summary>
		/// Both pointer parameters are sent as IntPtr.Zero, so Param1 is the only operand that
		/// carries data.
		/// </summary>
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, IntPtr.Zero, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		/// <summary>
		/// Only Param3Ptr is replaced by IntPtr.Zero; Param2Ptr is passed through as a string.
		/// </summary>
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, string Param2Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, string Param2Ptr, System.IntPtr Param3Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		public static void MstrEditFont(MIL_ID ContextId, MIL_INT FontIndex, Int64 Operation, Int64 OperationMode, MIL_INT Param1, System.IntPtr Param2Ptr, string Param3Ptr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrEditFont(ContextId.id, FontIndex.value, Operation, OperationMode, Param1.value, Param2Ptr, Param3Ptr);
			MILExceptionHandler.CheckForMILError("MstrEditFont");
		}
		
		/// <summary>
		/// The image ids go through a converter, while TargetStringArrayPtr is passed as a single
		/// string. NbImages is not checked against ImageArrayPtr.Length.
		/// </summary>
		public static void MstrExpert(MIL_ID ContextId, MIL_ID[] ImageArrayPtr, string TargetStringArrayPtr, MIL_INT NbImages, MIL_ID ResultId, Int64 ControlFlag)
		{
			MIL_IDArrayToIntArrayConverter ImageArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ImageArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrExpert(ContextId.id, ImageArrayPtrConverter.IntArray, TargetStringArrayPtr, NbImages.value, ResultId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MstrExpert");
			ImageArrayPtrConverter.CopyBack();
		}
		
		/// <summary>
		/// Same ordering as MseqFree: the id is removed from the verifier first and then freed
		/// natively.
		/// </summary>
		public static void MstrFree(MIL_ID ObjectId)
		{
			MILAllocationVerifier.Remove(ObjectId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrFree(ObjectId.id);
			MILExceptionHandler.CheckForMILError("MstrFree");
		}
		
		/// <summary>
		/// The MstrGetResult overloads choose the output type. Single values are written by
		/// reference (char, double, float, int, Int64, MIL_ID, MIL_INT, short), arrays of those
		/// types are passed directly, or a raw pointer is used. None of them checks that the
		/// destination is large enough for ResultType.
		/// </summary>
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref char ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref double ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref float ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref int ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref Int64 ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		/// <summary>
		/// A MIL_ID output is written into the caller's id field by reference, so the caller's
		/// variable holds the raw id directly.
		/// </summary>
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref MIL_ID ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr.id);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref MIL_INT ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr.value);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, ref short ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ref ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		/// <summary>
		/// Array overloads pass the array itself and not its length, so sizing it to suit
		/// ResultType and Index is left to the caller.
		/// </summary>
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, char[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, double[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, float[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, int[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, Int64[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		/// <summary>
		/// A MIL_ID array goes through a converter whose IntArray is the buffer the native call
		/// receives. CopyBack runs after the error check returns.
		/// </summary>
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, MIL_ID[] ResultArrayPtr)
		{
			MIL_IDArrayToIntArrayConverter ResultArrayPtrConverter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtrConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
			ResultArrayPtrConverter.CopyBack();
		}
		/// <summary>
		/// Same converter pattern for MIL_INT arrays, using MIL_INTArrayToIntArrayConverter in
		/// place of the MIL_ID converter.
		/// </summary>
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, MIL_INT[] ResultArrayPtr)
		{
			MIL_INTArrayToIntArrayConverter ResultArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtrConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
			ResultArrayPtrConverter.CopyBack();
		}
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, short[] ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
		/// <summary>
		/// Raw pointer form for memory the caller manages; nothing here allocates, frees or sizes
		/// it.
		/// </summary>
		public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, System.IntPtr ResultArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MstrGetResult");
		}
	}
}
