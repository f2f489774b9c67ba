/*
 * Exposes blob-analysis and buffer operations as static methods on the partial MIL class, each
 * wrapping the matching MILRaw call of the same name. Every method runs the same three steps:
 * MILExceptionHandler.RegisterMILCall, then the raw call with MIL_ID and MIL_INT arguments
 * unwrapped to their id and value fields, then MILExceptionHandler.CheckForMILError with the
 * function's name. MbufAlloc1d, MbufAlloc2d, MbufAllocColor, MbufChild1d, MbufChild2d,
 * MbufChildColor, MbufChildColor2d and MblobRestore also pass the returned identifier to
 * MILAllocationVerifier after that check, and MblobStream does so for restores. Overloads of one
 * name differ only in how the output reaches the caller: by ref to a scalar, through a managed
 * array, or through a raw IntPtr.
 */
using System;
using System.ComponentModel;
using Matrox.TordeTra;
using Matrox.TordeTra.Attributes;
namespace Matrox.TordeTra
{
	   public partial class MIL 
	   {
			/// <summary>
			/// Legacy overloads like this one have no LabelOrIndex parameter and pass the fixed
			/// value 0x10000000 in that position of the raw call; everything else matches the
			/// paired overload that takes LabelOrIndex. The Obsolete attribute makes callers get a
			/// warning, and EditorBrowsableState.Never hides these overloads from editor completion
			/// lists while keeping them callable.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref double ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Current overload: LabelOrIndex is unwrapped to its value field and passed as given.
			/// The float is passed by ref, so the native call writes its result straight into the
			/// caller's variable.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref float ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref float ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same sequence as the float overload, with the result written into a caller-owned
			/// int.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref int ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref int ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same sequence, with the result written into a caller-owned 64-bit long.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref long ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref long ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Passing ref ResultArrayPtr.value hands the native call a reference to the value
			/// field inside the caller's own MIL_INT variable. The result therefore lands in that
			/// variable with no copy step afterwards.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref MIL_INT ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.value); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref MIL_INT ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ref ResultArrayPtr.value); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same sequence, with the result written into a caller-owned short.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, ref short ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref short ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ref ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Array overloads pass the caller's array straight to the raw call. The array is not
			/// resized or checked here, so its length is whatever the caller allocated before the
			/// call.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, char[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, char[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same pass-through as the char[] overload, for double results.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, double[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, double[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same pass-through for float results.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, float[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, float[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same pass-through for int results.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, int[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, int[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Same pass-through for long results.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, long[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, long[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// MIL_INT[] cannot go to the raw call as is, so a MIL_INTArrayToIntArrayConverter
			/// built from the caller's array supplies IntArray for the native call. CopyBack then
			/// moves the values back into ResultArrayPtr. Because CopyBack comes after
			/// CheckForMILError, the caller's array receives the results only once that check has
			/// returned.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, MIL_INT[] ResultArrayPtr) { var __ResultArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr); MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, __ResultArrayPtr_converter.IntArray); MILExceptionHandler.CheckForMILError("MblobGetResult"); __ResultArrayPtr_converter.CopyBack(); }
			/// <summary>
			/// Legacy form of the converter overload: the same build, call, check and CopyBack
			/// order, with 0x10000000 in place of LabelOrIndex.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, MIL_INT[] ResultArrayPtr) { var __ResultArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr); MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, __ResultArrayPtr_converter.IntArray); MILExceptionHandler.CheckForMILError("MblobGetResult"); __ResultArrayPtr_converter.CopyBack(); }
			/// <summary>
			/// Same pass-through for short results.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, short[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, short[] ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// Legacy IntPtr form: the pointer goes through unchanged, so the caller owns the
			/// memory it points to and must keep it valid for the whole call.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)][System.Obsolete()][DeprecatedVersion(1020)]public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, System.IntPtr ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// IntPtr form with LabelOrIndex. The wrapper does no conversion or copy, so the native
			/// call writes directly into the memory at ResultArrayPtr.
			/// </summary>
			public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, System.IntPtr ResultArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ResultArrayPtr); MILExceptionHandler.CheckForMILError("MblobGetResult");}
			/// <summary>
			/// MblobInquire overloads can return a value in two ways: the raw call's return value,
			/// cast to MIL_INT after the error check, and the value written through the ref
			/// parameter. Here the ref target is a double.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref double UserVarPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Same as the double overload, with an int ref target.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref int UserVarPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Same, with a long ref target.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref long UserVarPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Passing ref UserVarPtr.id writes the answer into the id field of the caller's MIL_ID
			/// variable, so an identifier the inquiry returns arrives already wrapped.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref MIL_ID UserVarPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr.id); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Same pattern through the value field of the caller's MIL_INT.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, ref MIL_INT UserVarPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, ref UserVarPtr.value); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Passes IntPtr.Zero as the output pointer, so the caller gets only what the raw call
			/// returns as the MIL_INT result.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, System.IntPtr.Zero); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Passes a caller-supplied pointer unchanged and still returns the raw result cast to
			/// MIL_INT.
			/// </summary>
			public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, System.IntPtr UserVarPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT __result__ = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, UserVarPtr); MILExceptionHandler.CheckForMILError("MblobInquire"); return __result__; }
			/// <summary>
			/// Passes the result identifier, the destination buffer identifier and ControlFlag
			/// straight through. Nothing is returned or registered, because the destination buffer
			/// already exists.
			/// </summary>
			public static void MblobLabel(MIL_ID ResultBlobId, MIL_ID DstImageBufId, long ControlFlag) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobLabel(ResultBlobId.id, DstImageBufId.id, ControlFlag); MILExceptionHandler.CheckForMILError("MblobLabel");}
			/// <summary>
			/// Two source results and one destination result go through unchanged. The destination
			/// must be an existing result identifier, since this wrapper allocates nothing.
			/// </summary>
			public static void MblobMerge(MIL_ID SrcResultBlobId1, MIL_ID SrcResultBlobId2, MIL_ID DstResultBlobId, long ControlFlag) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobMerge(SrcResultBlobId1.id, SrcResultBlobId2.id, DstResultBlobId.id, ControlFlag); MILExceptionHandler.CheckForMILError("MblobMerge");}
			/// <summary>
			/// Source, seed and destination buffer identifiers, plus Operation and ProcMode, go
			/// straight to the raw call in that order.
			/// </summary>
			public static void MblobReconstruct(MIL_ID SrcImageBufId, MIL_ID SeedImageBufId, MIL_ID DstImageBufId, long Operation, long ProcMode) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobReconstruct(SrcImageBufId.id, SeedImageBufId.id, DstImageBufId.id, Operation, ProcMode); MILExceptionHandler.CheckForMILError("MblobReconstruct");}
			/// <summary>
			/// MblobRestore gives the new identifier to the caller twice: as the return value and
			/// through ContextBlobIdPtr.id. The returned value is added to MILAllocationVerifier
			/// only after CheckForMILError has returned, so a call whose check fails to return
			/// leaves nothing registered.
			/// </summary>
			public static MIL_ID MblobRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextBlobIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MblobRestore(FileName, SysId.id, ControlFlag, ref ContextBlobIdPtr.id); MILExceptionHandler.CheckForMILError("MblobRestore"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Saving reads an existing context and allocates nothing, so unlike MblobRestore there
			/// is no MILAllocationVerifier step.
			/// </summary>
			public static void MblobSave( string FileName, MIL_ID ContextBlobId, long ControlFlag) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobSave(FileName, ContextBlobId.id, ControlFlag); MILExceptionHandler.CheckForMILError("MblobSave");}
			/// <summary>
			/// CondLow and CondHigh go through as doubles together with Condition, leaving all
			/// range logic to the raw call.
			/// </summary>
			public static void MblobSelect(MIL_ID ResultBlobId, long Operation, long SelectionCriterion, long Condition, double CondLow, double CondHigh) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobSelect(ResultBlobId.id, Operation, SelectionCriterion, Condition, CondLow, CondHigh); MILExceptionHandler.CheckForMILError("MblobSelect");}
			/// <summary>
			/// One wrapper serves every stream operation. The allocation check is therefore made on
			/// Operation: only when Operation equals M_RESTORE is the identifier written into
			/// ContextBlobIdPtr added to MILAllocationVerifier. SizeByteVarPtr is passed through
			/// its value field, so the size lands in the caller's MIL_INT.
			/// </summary>
			public static void MblobStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, ref MIL_INT SizeByteVarPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, ref SizeByteVarPtr.value); MILExceptionHandler.CheckForMILError("MblobStream"); if (Operation == M_RESTORE){ MILAllocationVerifier.Add(ContextBlobIdPtr); }; }
			/// <summary>
			/// Allocation wrappers return the new buffer identifier and also write it through
			/// BufIdPtr.id. The returned value is added to MILAllocationVerifier after the error
			/// check. SizeX and Type are unwrapped from MIL_INT, while Attribute stays a long.
			/// </summary>
			public static MIL_ID MbufAlloc1d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT Type, long Attribute, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufAlloc1d(SystemId.id, SizeX.value, Type.value, Attribute, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufAlloc1d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Same allocation and registration, but the identifier output is a raw pointer passed
			/// unchanged, so the caller supplies and owns that memory.
			/// </summary>
			public static MIL_ID MbufAlloc1d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT Type, long Attribute, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufAlloc1d(SystemId.id, SizeX.value, Type.value, Attribute, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufAlloc1d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Same as MbufAlloc1d with SizeY added; the arguments keep the order SizeX, SizeY,
			/// Type, Attribute.
			/// </summary>
			public static MIL_ID MbufAlloc2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufAlloc2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufAlloc2d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// IntPtr variant of MbufAlloc2d; the registration and return value are unchanged.
			/// </summary>
			public static MIL_ID MbufAlloc2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufAlloc2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufAlloc2d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Color allocation puts SizeBand before SizeX and SizeY. The registration and dual
			/// output match the other allocators.
			/// </summary>
			public static MIL_ID MbufAllocColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufAllocColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufAllocColor"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// IntPtr variant of MbufAllocColor.
			/// </summary>
			public static MIL_ID MbufAllocColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufAllocColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufAllocColor"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Passes source, destination and coefficient-or-expression identifiers plus
			/// ControlFlag unchanged and returns nothing.
			/// </summary>
			public static void MbufBayer(MIL_ID SrcImageBufId, MIL_ID DestImageBufId, MIL_ID CoefOrExpId, long ControlFlag) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufBayer(SrcImageBufId.id, DestImageBufId.id, CoefOrExpId.id, ControlFlag); MILExceptionHandler.CheckForMILError("MbufBayer");}
			/// <summary>
			/// Child buffers are registered with MILAllocationVerifier like allocated buffers. OffX
			/// and SizeX are passed unwrapped and are not checked against the parent here.
			/// </summary>
			public static MIL_ID MbufChild1d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT SizeX, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChild1d(ParentBufId.id, OffX.value, SizeX.value, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufChild1d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// IntPtr variant of MbufChild1d, with the same registration.
			/// </summary>
			public static MIL_ID MbufChild1d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT SizeX, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChild1d(ParentBufId.id, OffX.value, SizeX.value, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufChild1d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Two-dimensional child: offsets come before sizes in the argument order, and the
			/// result is registered after the error check.
			/// </summary>
			public static MIL_ID MbufChild2d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChild2d(ParentBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufChild2d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// IntPtr variant of MbufChild2d.
			/// </summary>
			public static MIL_ID MbufChild2d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChild2d(ParentBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufChild2d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Child for a single band of ParentBufId, registered after the error check like other
			/// children.
			/// </summary>
			public static MIL_ID MbufChildColor(MIL_ID ParentBufId, MIL_INT Band, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor(ParentBufId.id, Band.value, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufChildColor"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// IntPtr variant of MbufChildColor.
			/// </summary>
			public static MIL_ID MbufChildColor(MIL_ID ParentBufId, MIL_INT Band, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor(ParentBufId.id, Band.value, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufChildColor"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Combines a band with a 2D region; the argument order is Band, OffX, OffY, SizeX,
			/// SizeY.
			/// </summary>
			public static MIL_ID MbufChildColor2d(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor2d(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufChildColor2d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// IntPtr variant of MbufChildColor2d.
			/// </summary>
			public static MIL_ID MbufChildColor2d(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor2d(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufChildColor2d"); MILAllocationVerifier.Add(__result__); return __result__; }
			/// <summary>
			/// Adds StatusPtr, passed through its value field so the native call writes a status
			/// into the caller's MIL_INT. The four overloads cover every pairing of ref and IntPtr
			/// for the status and identifier outputs.
			/// </summary>
			public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_INT StatusPtr, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, ref StatusPtr.value, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufChildColor2dClip"); return __result__; }
			/// <summary>
			/// Status by ref, identifier through a caller-owned pointer.
			/// </summary>
			public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_INT StatusPtr, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, ref StatusPtr.value, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufChildColor2dClip"); return __result__; }
			/// <summary>
			/// Status through a caller-owned pointer, identifier by ref through BufIdPtr.id.
			/// </summary>
			public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, System.IntPtr StatusPtr, ref MIL_ID BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, StatusPtr, ref BufIdPtr.id); MILExceptionHandler.CheckForMILError("MbufChildColor2dClip"); return __result__; }
			/// <summary>
			/// Both outputs through caller-owned pointers, which are passed on unchanged.
			/// </summary>
			public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, System.IntPtr StatusPtr, System.IntPtr BufIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result__ = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, StatusPtr, BufIdPtr); MILExceptionHandler.CheckForMILError("MbufChildColor2dClip"); return __result__; }
			/// <summary>
			/// Repositions and resizes an existing buffer in place. It returns nothing and creates
			/// no identifier, so there is no registration step.
			/// </summary>
			public static void MbufChildMove(MIL_ID BufId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ControlFlag) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufChildMove(BufId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ControlFlag); MILExceptionHandler.CheckForMILError("MbufChildMove");}
			/// <summary>
			/// Color is a double and is passed to the raw call without conversion.
			/// </summary>
			public static void MbufClear(MIL_ID DstBufId, double Color) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufClear(DstBufId.id, Color); MILExceptionHandler.CheckForMILError("MbufClear");}
			/// <summary>
			/// Passes three channel values plus a condition buffer, operator and comparison value,
			/// all in that order with no conversion. RedOrMonoVal is the first of the three values.
			/// </summary>
			public static void MbufClearCond(MIL_ID BufId, double RedOrMonoVal, double GreenVal, double BlueVal, MIL_ID CondBufId, long Condition, double CondValue) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufClearCond(BufId.id, RedOrMonoVal, GreenVal, BlueVal, CondBufId.id, Condition, CondValue); MILExceptionHandler.CheckForMILError("MbufClearCond");}
	}
}
#pragma warning restore 618
