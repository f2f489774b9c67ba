using System;
namespace Matrox.TordeTra
{
/// <summary>
/// MIL Library functions
/// </summary>
public partial class MIL
{
/// <summary>
/// Retrieves information of a blob context or a blob result with integer format.
/// </summary>
/// <param name="ContextOrResultBlobId">Identifier of the blob context or blob result.</param>
/// <param name="InquireType">Type of information to retrieve.</param>
public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType)
{
// Every wrapper in this class follows the same order: register the call, invoke MILRaw, then check
// for an error under the function's name. The name string passed to the check must match the
// native function being wrapped.
MILExceptionHandler.RegisterMILCall();
// IntPtr.Zero is passed as the output pointer, so the only result is the return value. Inquire
// types that write a string need the overload that takes a caller-allocated buffer.
MIL_INT VarRetPtr = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, IntPtr.Zero);
// The check runs right after the native call, before the value is returned, so a native error is
// reported against MblobInquire rather than against a later call.
MILExceptionHandler.CheckForMILError("MblobInquire");
return VarRetPtr;
}
/// <summary>
/// Retrieves information of a blob context or a blob result with integer format.
/// </summary>
/// <param name="ContextOrResultBlobId">Identifier of the blob context or blob result.</param>
/// <param name="InquireType">Type of information to retrieve.</param>
/// <param name="UserVarPtr">
/// Pointer to a MIL_INT in which to place the inquired information.
/// This parameter can also be a MIL_TEXT_PTR pointing to a buffer in which to place the inquired information.
/// Specify NULL to ignore this parameter.
/// You must allocate memory at UserVarPtr for strings.
/// </param>
public static MIL_INT MblobInquire(MIL_ID ContextOrResultBlobId, long InquireType, IntPtr UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// UserVarPtr is forwarded unchanged. For string inquiries the caller must allocate the memory
// first, and IntPtr.Zero makes the call rely on the return value alone.
MIL_INT VarRetPtr = (MIL_INT)MILRaw.MblobInquire(ContextOrResultBlobId.id, InquireType, UserVarPtr);
MILExceptionHandler.CheckForMILError("MblobInquire");
return VarRetPtr;
}
/// <summary>
/// Labels all the blobs present in an image.
/// </summary>
/// <param name="ResultBlobId">Identifier of the result blob.</param>
/// <param name="DstImageBufId">Identifier of the destination label image.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MblobLabel(MIL_ID ResultBlobId, MIL_ID DstImageBufId, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
MILRaw.MblobLabel(ResultBlobId.id, DstImageBufId.id, ControlFlag);
MILExceptionHandler.CheckForMILError("MblobLabel");
}
/// <summary>
/// Merges two blob results into a single target blob result.
/// </summary>
/// <param name="SrcResultBlobId1">Identifier of the blob result that contains the first space to merge into the target blob.</param>
/// <param name="SrcResultBlobId2">Identifier of the blob result that contains the second space to merge into the target blob.</param>
/// <param name="DstResultBlobId">Identifier of the blob result containing the merged spaces and in which the composite operation is performed.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MblobMerge(MIL_ID SrcResultBlobId1, MIL_ID SrcResultBlobId2, MIL_ID DstResultBlobId, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
MILRaw.MblobMerge(SrcResultBlobId1.id, SrcResultBlobId2.id, DstResultBlobId.id, ControlFlag);
MILExceptionHandler.CheckForMILError("MblobMerge");
}
/// <summary>
/// Reconstructs a binary image from seeds.
/// </summary>
/// <param name="SrcImageBufId">Identifier of the source binary image.</param>
/// <param name="SeedImageBufId">Identifier of the binary seeds image.</param>
/// <param name="DstImageBufId">Identifier of the destination binary image.</param>
/// <param name="Operation">Operation to perform.</param>
/// <param name="ProcMode">Option to perform the operation with several threads.</param>
public static void MblobReconstruct(MIL_ID SrcImageBufId, MIL_ID SeedImageBufId, MIL_ID DstImageBufId, long Operation, long ProcMode)
{
MILExceptionHandler.RegisterMILCall();
MILRaw.MblobReconstruct(SrcImageBufId.id, SeedImageBufId.id, DstImageBufId.id, Operation, ProcMode);
MILExceptionHandler.CheckForMILError("MblobReconstruct");
}
/// <summary>
/// Restores a blob module context file.
/// </summary>
/// <param name="FileName">Name of the blob context file to restore.</param>
/// <param name="SysId">Identifier of the system on which to restore the context.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
public static MIL_ID MblobRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextBlobIdPtr)
{
// The returned identifier and the one written through ContextBlobIdPtr come from the same native
// call. Only the returned value is given to the verifier.
MILExceptionHandler.RegisterMILCall();
MIL_ID BlobId = (MIL_ID)MILRaw.MblobRestore(FileName, SysId.id, ControlFlag, ref ContextBlobIdPtr.id);
MILExceptionHandler.CheckForMILError("MblobRestore");
// Registration comes after the error check, so the verifier sees an identifier only once the
// native call has been checked.
MILAllocationVerifier.Add(BlobId);
return BlobId;
}
/// <summary>
/// Restores a blob module context file.
/// </summary>
/// <param name="FileName">Name of the blob context file to restore.</param>
/// <param name="SysId">Identifier of the system on which to restore the context.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
public static MIL_ID MblobRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextBlobIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// FileName is a MIL_INT here, and its raw value is passed where the string overload passes text.
MIL_ID BlobId = (MIL_ID)MILRaw.MblobRestore(FileName.value, SysId.id, ControlFlag, ref ContextBlobIdPtr.id);
MILExceptionHandler.CheckForMILError("MblobRestore");
MILAllocationVerifier.Add(BlobId);
return BlobId;
}
/// <summary>
/// Restores a blob module context file.
/// </summary>
/// <param name="FileName">Name of the blob context file to restore.</param>
/// <param name="SysId">Identifier of the system on which to restore the context.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
public static MIL_ID MblobRestore(string FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextBlobIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// When ContextBlobIdPtr is a raw pointer, the returned BlobId is the only managed copy of the new
// identifier, so it is what the verifier records.
MIL_ID BlobId = (MIL_ID)MILRaw.MblobRestore(FileName, SysId.id, ControlFlag, ContextBlobIdPtr);
MILExceptionHandler.CheckForMILError("MblobRestore");
MILAllocationVerifier.Add(BlobId);
return BlobId;
}
/// <summary>
/// Restores a blob module context file.
/// </summary>
/// <param name="FileName">Name of the blob context file to restore.</param>
/// <param name="SysId">Identifier of the system on which to restore the context.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
public static MIL_ID MblobRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr ContextBlobIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// This combines the numeric file name with a raw output pointer. The return value is still the
// identifier that gets recorded.
MIL_ID BlobId = (MIL_ID)MILRaw.MblobRestore(FileName.value, SysId.id, ControlFlag, ContextBlobIdPtr);
MILExceptionHandler.CheckForMILError("MblobRestore");
MILAllocationVerifier.Add(BlobId);
return BlobId;
}
/// <summary>
/// Saves a blob module context file.
/// </summary>
/// <param name="FileName">Name of the blob context file to save.</param>
/// <param name="ContextBlobId">Identifier of the blob context.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MblobSave(string FileName, MIL_ID ContextBlobId, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
// Saving neither creates nor frees an identifier, so nothing is added to the verifier.
MILRaw.MblobSave(FileName, ContextBlobId.id, ControlFlag);
MILExceptionHandler.CheckForMILError("MblobSave");
}
/// <summary>
/// Saves a blob module context file.
/// </summary>
/// <param name="FileName">Name of the blob context file to save.</param>
/// <param name="ContextBlobId">Identifier of the blob context.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MblobSave(MIL_INT FileName, MIL_ID ContextBlobId, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
// FileName.value carries the numeric form of the name to the native save call.
MILRaw.MblobSave(FileName.value, ContextBlobId.id, ControlFlag);
MILExceptionHandler.CheckForMILError("MblobSave");
}
/// <summary>
/// Removes from a blob result the blobs that do not match a specified criterion.
/// </summary>
/// <param name="ResultBlobId">Identifier of the blob result.</param>
/// <param name="Operation">Operation to perform.</param>
/// <param name="SelectionCriterion">Selection criterion value.</param>
/// <param name="Condition">Condition value.</param>
/// <param name="CondLow">Condition lower limit value.</param>
/// <param name="CondHigh">Condition higher limit value.</param>
public static void MblobSelect(MIL_ID ResultBlobId, long Operation, long SelectionCriterion, long Condition, double CondLow, double CondHigh)
{
MILExceptionHandler.RegisterMILCall();
// Selection modifies the blob result in place. CondLow and CondHigh are passed through unchanged,
// and this wrapper checks no ordering between them.
MILRaw.MblobSelect(ResultBlobId.id, Operation, SelectionCriterion, Condition, CondLow, CondHigh);
MILExceptionHandler.CheckForMILError("MblobSelect");
}
/// <summary>
/// Allocates memory and streams a blob context from a file or memory.
/// </summary>
/// <param name="MemPtrOrFileName">File name or pointer to the memory containing the blob context.</param>
/// <param name="SysId">Identifier of the system on which the blob context is streamed.</param>
/// <param name="Operation">Streaming operation to perform.</param>
/// <param name="StreamType">Type of stream.</param>
/// <param name="Version">Version of the stream to save.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
/// <param name="SizeByteVarPtr">Pointer to a MIL_INT in which to place the size in bytes of the streamed blob context.</param>
public static void MblobStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, ref MIL_INT SizeByteVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// MIL_ID and MIL_INT are unwrapped to their id and value fields, so the native side writes
// directly into the caller's structs through the refs.
MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, ref SizeByteVarPtr.value);
MILExceptionHandler.CheckForMILError("MblobStream");
// Only a stream call whose Operation equals 16 records the context with MILAllocationVerifier.
// Other operation values leave the verifier untouched, even though ContextBlobIdPtr is passed by
// reference in every case.
if (Operation == 16L)
{
// ContextBlobIdPtr is read here after the native call has written through the ref, so the recorded
// identifier is the one just produced, not the value the caller passed in. Recording happens only
// after CheckForMILError has run.
MILAllocationVerifier.Add(ContextBlobIdPtr);
}
}
/// <summary>
/// Allocates memory and streams a blob context from a file or memory.
/// </summary>
/// <param name="MemPtrOrFileName">File name or pointer to the memory containing the blob context.</param>
/// <param name="SysId">Identifier of the system on which the blob context is streamed.</param>
/// <param name="Operation">Streaming operation to perform.</param>
/// <param name="StreamType">Type of stream.</param>
/// <param name="Version">Version of the stream to save.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
/// <param name="SizeByteVarPtr">Pointer to a MIL_INT in which to place the size in bytes of the streamed blob context.</param>
public static void MblobStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, IntPtr SizeByteVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// SizeByteVarPtr is passed through unchanged as an IntPtr, so IntPtr.Zero reaches the native call
// as-is.
MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, SizeByteVarPtr);
MILExceptionHandler.CheckForMILError("MblobStream");
// The same 16 test as the string overload. Keep the value identical across all MblobStream
// overloads, or tracking will differ with the argument type.
if (Operation == 16L)
{
// This records the identifier that the native call wrote through the ref, after the error check.
MILAllocationVerifier.Add(ContextBlobIdPtr);
}
}
/// <summary>
/// Allocates memory and streams a blob context from a file or memory.
/// </summary>
/// <param name="MemPtrOrFileName">File name or pointer to the memory containing the blob context.</param>
/// <param name="SysId">Identifier of the system on which the blob context is streamed.</param>
/// <param name="Operation">Streaming operation to perform.</param>
/// <param name="StreamType">Type of stream.</param>
/// <param name="Version">Version of the stream to save.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
/// <param name="SizeByteVarPtr">Pointer to a MIL_INT in which to place the size in bytes of the streamed blob context.</param>
public static void MblobStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, ref MIL_INT SizeByteVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// MemPtrOrFileName is passed as a long here, which is the numeric form of the memory or file
// argument rather than a managed string.
MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, ref SizeByteVarPtr.value);
MILExceptionHandler.CheckForMILError("MblobStream");
// The 16 test is repeated for the long-address overload. A different operation value here would
// make tracking depend on how the source is passed.
if (Operation == 16L)
{
MILAllocationVerifier.Add(ContextBlobIdPtr);
}
}
/// <summary>
/// Allocates memory and streams a blob context from a file or memory.
/// </summary>
/// <param name="MemPtrOrFileName">File name or pointer to the memory containing the blob context.</param>
/// <param name="SysId">Identifier of the system on which the blob context is streamed.</param>
/// <param name="Operation">Streaming operation to perform.</param>
/// <param name="StreamType">Type of stream.</param>
/// <param name="Version">Version of the stream to save.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
/// <param name="SizeByteVarPtr">Pointer to a MIL_INT in which to place the size in bytes of the streamed blob context.</param>
public static void MblobStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, IntPtr SizeByteVarPtr)
{
MILExceptionHandler.RegisterMILCall();
MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, SizeByteVarPtr);
MILExceptionHandler.CheckForMILError("MblobStream");
// The 16 test is repeated. SizeByteVarPtr is a raw pointer in this overload, but the test ignores
// it.
if (Operation == 16L)
{
MILAllocationVerifier.Add(ContextBlobIdPtr);
}
}
/// <summary>
/// Allocates memory and streams a blob context from a file or memory.
/// </summary>
/// <param name="MemPtrOrFileName">File name or pointer to the memory containing the blob context.</param>
/// <param name="SysId">Identifier of the system on which the blob context is streamed.</param>
/// <param name="Operation">Streaming operation to perform.</param>
/// <param name="StreamType">Type of stream.</param>
/// <param name="Version">Version of the stream to save.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
/// <param name="SizeByteVarPtr">Pointer to a MIL_INT in which to place the size in bytes of the streamed blob context.</param>
public static void MblobStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, ref MIL_INT SizeByteVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The byte array is handed to the native call directly. The caller keeps ownership and must keep
// it large enough for the operation requested.
MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, ref SizeByteVarPtr.value);
MILExceptionHandler.CheckForMILError("MblobStream");
// The byte array overload uses the same rule: only Operation 16 leads to a recorded allocation.
if (Operation == 16L)
{
MILAllocationVerifier.Add(ContextBlobIdPtr);
}
}
/// <summary>
/// Allocates memory and streams a blob context from a file or memory.
/// </summary>
/// <param name="MemPtrOrFileName">File name or pointer to the memory containing the blob context.</param>
/// <param name="SysId">Identifier of the system on which the blob context is streamed.</param>
/// <param name="Operation">Streaming operation to perform.</param>
/// <param name="StreamType">Type of stream.</param>
/// <param name="Version">Version of the stream to save.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContextBlobIdPtr">Pointer to a MIL_ID in which to place the output blob context identifier.</param>
/// <param name="SizeByteVarPtr">Pointer to a MIL_INT in which to place the size in bytes of the streamed blob context.</param>
public static void MblobStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextBlobIdPtr, IntPtr SizeByteVarPtr)
{
MILExceptionHandler.RegisterMILCall();
MILRaw.MblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBlobIdPtr.id, SizeByteVarPtr);
MILExceptionHandler.CheckForMILError("MblobStream");
// The 16 test is repeated for the byte array form with a raw size pointer.
if (Operation == 16L)
{
MILAllocationVerifier.Add(ContextBlobIdPtr);
}
}
/// <summary>
/// Applies a transformation to the spaces contained in a source blob result and places the result in the target blob result.
/// </summary>
/// <param name="SrcResultBlobId">Identifier of the blob result that contains the space to transform to a target space.</param>
/// <param name="DstResultBlobId">Identifier of the blob result containing the transformed target spaces.</param>
/// <param name="Operation">Operation to perform.</param>
/// <param name="Parameter1">First transformation parameter.</param>
/// <param name="Parameter2">Second transformation parameter.</param>
/// <param name="Parameter3">Third transformation parameter.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MblobTransform(MIL_ID SrcResultBlobId, MIL_ID DstResultBlobId, long Operation, double Parameter1, double Parameter2, double Parameter3, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
MILRaw.MblobTransform(SrcResultBlobId.id, DstResultBlobId.id, Operation, Parameter1, Parameter2, Parameter3, ControlFlag);
MILExceptionHandler.CheckForMILError("MblobTransform");
}
/// <summary>
/// Allocates a one dimensional buffer.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the buffer.</param>
/// <param name="SizeX">Length of the buffer.</param>
/// <param name="Type">Type of the buffer.</param>
/// <param name="Attribute">Attributes of the buffer.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufAlloc1d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT Type, long Attribute, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The returned BufId and the one written through BufIdPtr come from one native call, and the
// returned one is recorded.
MIL_ID BufId = (MIL_ID)MILRaw.MbufAlloc1d(SystemId.id, SizeX.value, Type.value, Attribute, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufAlloc1d");
// Allocation wrappers record their result only after the error check has run, in the same order as
// the other wrappers.
MILAllocationVerifier.Add(BufId);
return BufId;
}
/// <summary>
/// Allocates a one dimensional buffer.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the buffer.</param>
/// <param name="SizeX">Length of the buffer.</param>
/// <param name="Type">Type of the buffer.</param>
/// <param name="Attribute">Attributes of the buffer.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufAlloc1d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT Type, long Attribute, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// With a raw BufIdPtr the native call may have no place to write except the return value, so the
// return value is the one that is recorded.
MIL_ID BufId = (MIL_ID)MILRaw.MbufAlloc1d(SystemId.id, SizeX.value, Type.value, Attribute, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufAlloc1d");
MILAllocationVerifier.Add(BufId);
return BufId;
}
/// <summary>
/// Allocates a two dimensional buffer.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the buffer.</param>
/// <param name="SizeX">Length of the X-axis of the buffer.</param>
/// <param name="SizeY">Length of the Y-axis of the buffer.</param>
/// <param name="Type">Type of the buffer.</param>
/// <param name="Attribute">Attributes of the buffer.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufAlloc2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// SizeX, SizeY and Type are unwrapped to their raw values. This wrapper validates no range on
// them.
MIL_ID BufId = (MIL_ID)MILRaw.MbufAlloc2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufAlloc2d");
MILAllocationVerifier.Add(BufId);
return BufId;
}
/// <summary>
/// Allocates a two dimensional buffer.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the buffer.</param>
/// <param name="SizeX">Length of the X-axis of the buffer.</param>
/// <param name="SizeY">Length of the Y-axis of the buffer.</param>
/// <param name="Type">Type of the buffer.</param>
/// <param name="Attribute">Attributes of the buffer.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufAlloc2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// This has the same rule as the ref overload: the returned identifier is recorded once the error
// check has run.
MIL_ID BufId = (MIL_ID)MILRaw.MbufAlloc2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufAlloc2d");
MILAllocationVerifier.Add(BufId);
return BufId;
}
/// <summary>
/// Allocates an red, green, and blue (RGB) buffer or a generic buffer, referred to as M_ALL bands.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the buffer.</param>
/// <param name="SizeBand">Number of bands of the buffer.</param>
/// <param name="SizeX">Length of the X-axis of the buffer.</param>
/// <param name="SizeY">Length of the Y-axis of the buffer.</param>
/// <param name="Type">Type of the buffer.</param>
/// <param name="Attribute">Attributes of the buffer.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufAllocColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// SizeBand comes first in the native argument order, ahead of SizeX and SizeY. Reordering these
// arguments would change the buffer's shape silently.
MIL_ID BufId = (MIL_ID)MILRaw.MbufAllocColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufAllocColor");
MILAllocationVerifier.Add(BufId);
return BufId;
}
/// <summary>
/// Allocates an red, green, and blue (RGB) buffer or a generic buffer, referred to as M_ALL bands.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the buffer.</param>
/// <param name="SizeBand">Number of bands of the buffer.</param>
/// <param name="SizeX">Length of the X-axis of the buffer.</param>
/// <param name="SizeY">Length of the Y-axis of the buffer.</param>
/// <param name="Type">Type of the buffer.</param>
/// <param name="Attribute">Attributes of the buffer.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufAllocColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer overload records the returned BufId, just as the ref overload does.
MIL_ID BufId = (MIL_ID)MILRaw.MbufAllocColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufAllocColor");
MILAllocationVerifier.Add(BufId);
return BufId;
}
/// <summary>
/// Allocates a buffer component in a container.
/// </summary>
/// <param name="ContainerBufId">Identifier of the source container in which to allocate a component.</param>
/// <param name="SizeBand">Number of bands of the buffer component to allocate.</param>
/// <param name="SizeX">Length of the buffer component X-axis to allocate.</param>
/// <param name="SizeY">Length of the buffer component Y-axis to allocate.</param>
/// <param name="Type">Type of the buffer component to allocate.</param>
/// <param name="Attribute">Attributes of the buffer component to allocate.</param>
/// <param name="ComponentType">Type of the component to allocate.</param>
/// <param name="ComponentIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufAllocComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, long ComponentType, ref MIL_ID ComponentIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The component identifier is returned without a call to MILAllocationVerifier.Add.
MIL_ID ComponentId = (MIL_ID)MILRaw.MbufAllocComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ComponentType, ref ComponentIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufAllocComponent");
return ComponentId;
}
/// <summary>
/// Allocates a buffer component in a container.
/// </summary>
/// <param name="ContainerBufId">Identifier of the source container in which to allocate a component.</param>
/// <param name="SizeBand">Number of bands of the buffer component to allocate.</param>
/// <param name="SizeX">Length of the buffer component X-axis to allocate.</param>
/// <param name="SizeY">Length of the buffer component Y-axis to allocate.</param>
/// <param name="Type">Type of the buffer component to allocate.</param>
/// <param name="Attribute">Attributes of the buffer component to allocate.</param>
/// <param name="ComponentType">Type of the component to allocate.</param>
/// <param name="ComponentIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufAllocComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, long ComponentType, IntPtr ComponentIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer overload likewise returns the component without adding it to the verifier.
MIL_ID ComponentId = (MIL_ID)MILRaw.MbufAllocComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ComponentType, ComponentIdPtr);
MILExceptionHandler.CheckForMILError("MbufAllocComponent");
return ComponentId;
}
/// <summary>
/// Allocates a buffer container.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the container.</param>
/// <param name="Attribute">Attributes of the container.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContainerBufIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufAllocContainer(MIL_ID SystemId, long Attribute, long ControlFlag, ref MIL_ID ContainerBufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The container identifier is returned without being recorded by the verifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufAllocContainer(SystemId.id, Attribute, ControlFlag, ref ContainerBufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufAllocContainer");
return RetValue;
}
/// <summary>
/// Allocates a buffer container.
/// </summary>
/// <param name="SystemId">Identifier of the system on which to allocate the container.</param>
/// <param name="Attribute">Attributes of the container.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContainerBufIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufAllocContainer(MIL_ID SystemId, long Attribute, long ControlFlag, IntPtr ContainerBufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer form also returns the container without adding it to the verifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufAllocContainer(SystemId.id, Attribute, ControlFlag, ContainerBufIdPtr);
MILExceptionHandler.CheckForMILError("MbufAllocContainer");
return RetValue;
}
/// <summary>
/// Allocates a single buffer or a Buffer Container.
/// </summary>
/// <param name="SystemId">Identifier of the system where the allocation is performed.</param>
/// <param name="ReferenceDigId">Identifier of the MIL_DIGITIZER that holds the format information for the desired acquisition.</param>
/// <param name="Attribute">Attributes of the container or buffer.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ControlValue">Operation control value.</param>
/// <param name="VarContainerOrBufIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufAllocDefault(MIL_ID SystemId, MIL_ID ReferenceDigId, long Attribute, long ControlFlag, long ControlValue, ref MIL_ID VarContainerOrBufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The result can be a buffer or a container. It is returned without being added to the verifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufAllocDefault(SystemId.id, ReferenceDigId.id, Attribute, ControlFlag, ControlValue, ref VarContainerOrBufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufAllocDefault");
return RetValue;
}
/// <summary>
/// Performs image demosaicing on a source buffer.
/// </summary>
/// <param name="SrcImageBufId">Source buffer identifier.</param>
/// <param name="DestImageBufId">Destination buffer identifier.</param>
/// <param name="CoefOrExpId">Identifier of a specific coefficient or an expert used to perform demosaicing.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MbufBayer(MIL_ID SrcImageBufId, MIL_ID DestImageBufId, MIL_ID CoefOrExpId, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
// CoefOrExpId is unwrapped like the source and destination identifiers. Demosaicing allocates
// nothing here, so nothing is recorded.
MILRaw.MbufBayer(SrcImageBufId.id, DestImageBufId.id, CoefOrExpId.id, ControlFlag);
MILExceptionHandler.CheckForMILError("MbufBayer");
}
/// <summary>
/// Allocates a one dimensional buffer as a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="OffX">Offset X-axis of the buffer to allocate.</param>
/// <param name="SizeX">Length of the buffer X-axis to allocate.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChild1d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT SizeX, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// A child is recorded with the verifier like a top-level allocation, so it is tracked separately
// from its parent.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChild1d(ParentBufId.id, OffX.value, SizeX.value, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChild1d");
// The child is recorded after the error check, using the returned identifier rather than the ref
// value.
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates a one dimensional buffer as a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="OffX">Offset X-axis of the buffer to allocate.</param>
/// <param name="SizeX">Length of the buffer X-axis to allocate.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChild1d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT SizeX, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer child overload records the returned identifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChild1d(ParentBufId.id, OffX.value, SizeX.value, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufChild1d");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates a two dimensional buffer as a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="OffX">Offset X-axis of the buffer to allocate.</param>
/// <param name="OffY">Offset Y-axis of the buffer to allocate.</param>
/// <param name="SizeX">Length of the X-axis of the buffer to allocate.</param>
/// <param name="SizeY">Length of the Y-axis of the buffer to allocate.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChild2d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// Offsets and sizes are passed through unchanged. Whether the child fits inside the parent is left
// to the native call and the error check.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChild2d(ParentBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChild2d");
// The 2D child is recorded like the 1D child.
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates a two dimensional buffer as a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="OffX">Offset X-axis of the buffer to allocate.</param>
/// <param name="OffY">Offset Y-axis of the buffer to allocate.</param>
/// <param name="SizeX">Length of the X-axis of the buffer to allocate.</param>
/// <param name="SizeY">Length of the Y-axis of the buffer to allocate.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChild2d(MIL_ID ParentBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer 2D child also records its returned identifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChild2d(ParentBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufChild2d");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor(MIL_ID ParentBufId, MIL_INT Band, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// Band is passed as its raw value. The band child is recorded with the verifier like the other
// children.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor(ParentBufId.id, Band.value, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChildColor");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor(MIL_ID ParentBufId, MIL_INT Band, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer color child records its returned identifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor(ParentBufId.id, Band.value, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufChildColor");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="OffX">Offset X-axis of the buffer child to allocate.</param>
/// <param name="OffY">Offset Y-axis of the buffer child to allocate.</param>
/// <param name="SizeX">Length of the buffer child X-axis to allocate.</param>
/// <param name="SizeY">Length of the buffer child Y-axis to allocate.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor2d(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// This combines a band index with a sub-window. The result is recorded after the error check.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor2d(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChildColor2d");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="OffX">Offset X-axis of the buffer child to allocate.</param>
/// <param name="OffY">Offset Y-axis of the buffer child to allocate.</param>
/// <param name="SizeX">Length of the buffer child X-axis to allocate.</param>
/// <param name="SizeY">Length of the buffer child Y-axis to allocate.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor2d(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer band window child records its returned identifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor2d(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufChildColor2d");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="OffX">Offset X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="OffY">Offset Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeX">Length of the X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeY">Length of the Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="StatusPtr">Pointer to a MIL_INT in which to place the status of the intersection.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_INT StatusPtr, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// Unlike MbufChildColor2d, the clipped child is returned without a call to
// MILAllocationVerifier.Add. StatusPtr receives the intersection status through the ref.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, ref StatusPtr.value, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChildColor2dClip");
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="OffX">Offset X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="OffY">Offset Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeX">Length of the X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeY">Length of the Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="StatusPtr">Pointer to a MIL_INT in which to place the status of the intersection.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_INT StatusPtr, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The status still comes back through the ref, and the child is returned unrecorded.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, ref StatusPtr.value, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufChildColor2dClip");
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="OffX">Offset X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="OffY">Offset Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeX">Length of the X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeY">Length of the Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="StatusPtr">Pointer to a MIL_INT in which to place the status of the intersection.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, IntPtr StatusPtr, ref MIL_ID BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// StatusPtr is a raw pointer here, so the status is written only where that pointer points.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, StatusPtr, ref BufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChildColor2dClip");
return RetValue;
}
/// <summary>
/// Allocates an RGB band from an image buffer or a generic buffer, referred to as M_ALL bands as
/// a child of a parent buffer.
/// </summary>
/// <param name="ParentBufId">Identifier of the source buffer.</param>
/// <param name="Band">Band index.</param>
/// <param name="OffX">Offset X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="OffY">Offset Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeX">Length of the X-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="SizeY">Length of the Y-axis of the intersection between the band and the requested sub-window.</param>
/// <param name="StatusPtr">Pointer to a MIL_INT in which to place the status of the intersection.</param>
/// <param name="BufIdPtr">Pointer to a MIL_ID in which to place the output buffer identifier.</param>
public static MIL_ID MbufChildColor2dClip(MIL_ID ParentBufId, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, IntPtr StatusPtr, IntPtr BufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// Both outputs are raw pointers, so the returned identifier is the only managed result.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildColor2dClip(ParentBufId.id, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, StatusPtr, BufIdPtr);
MILExceptionHandler.CheckForMILError("MbufChildColor2dClip");
return RetValue;
}
/// <summary>
/// Allocates a buffer container as a child of a parent buffer container.
/// </summary>
/// <param name="ParentContainerBufId">Identifier of the source buffer container in which to allocate a sub-container.</param>
/// <param name="ComponentCriteriaSize">Size of the array of component criteria.</param>
/// <param name="ComponentCriteriaArrayPtr">Pointer to the array of component criteria.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="ContainerBufIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufChildContainer(MIL_ID ParentContainerBufId, MIL_INT ComponentCriteriaSize, long[] ComponentCriteriaArrayPtr, long ControlFlag, ref MIL_ID ContainerBufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The ComponentCriteriaSize value is passed separately from the array. This wrapper does not
// compare it with the array length.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufChildContainer(ParentContainerBufId.id, ComponentCriteriaSize.value, ComponentCriteriaArrayPtr, ControlFlag, ref ContainerBufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufChildContainer");
return RetValue;
}
/// <summary>
/// Moves a buffer or a buffer component by changing the pitch and the address of the buffer component.
/// </summary>
/// <param name="BufId">Buffer or the buffer component identifier.</param>
/// <param name="OffsetX">Offset of the buffer or the buffer component X-axis.</param>
/// <param name="OffsetY">Offset of the buffer or the buffer component Y-axis.</param>
/// <param name="SizeX">Length of the buffer or the buffer component X-axis.</param>
/// <param name="SizeY">Length of the buffer or the buffer component Y-axis.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MbufChildMove(MIL_ID BufId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
// Moving a child changes its window in place. No identifier is created, so nothing is recorded.
MILRaw.MbufChildMove(BufId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, ControlFlag);
MILExceptionHandler.CheckForMILError("MbufChildMove");
}
/// <summary>
/// Clears a buffer or a container to a specific color.
/// </summary>
/// <param name="DstContainerOrBufId">Destination container or buffer identifier.</param>
/// <param name="Color">Specifies the values of the color components to clear a buffer or a component.</param>
public static void MbufClear(MIL_ID DstContainerOrBufId, double Color)
{
MILExceptionHandler.RegisterMILCall();
// Color is a single double here, even though a container or a multi-band buffer can be the target.
MILRaw.MbufClear(DstContainerOrBufId.id, Color);
MILExceptionHandler.CheckForMILError("MbufClear");
}
/// <summary>
/// Clears a buffer to a specific color in the regions matching a criterion.
/// </summary>
/// <param name="DstBufId">Destination buffer identifier.</param>
/// <param name="RedOrMonoVal">Red channel or gray intensity to use in the clear operation.</param>
/// <param name="GreenVal">Green channel to use in the clear operation.</param>
/// <param name="BlueVal">Blue channel to use in the clear operation.</param>
/// <param name="CondBufId">Conditional source buffer identifier.</param>
/// <param name="Condition">Comparison operation to perform on the source buffer.</param>
/// <param name="CondValue">Specifies the condition buffer comparison value.</param>
public static void MbufClearCond(MIL_ID DstBufId, double RedOrMonoVal, double GreenVal, double BlueVal, MIL_ID CondBufId, long Condition, double CondValue)
{
MILExceptionHandler.RegisterMILCall();
// CondBufId and Condition choose which pixels are cleared. GreenVal and BlueVal go to the native
// call even for mono destinations.
MILRaw.MbufClearCond(DstBufId.id, RedOrMonoVal, GreenVal, BlueVal, CondBufId.id, Condition, CondValue);
MILExceptionHandler.CheckForMILError("MbufClearCond");
}
/// <summary>
/// Allocates a single buffer or a Buffer Container as a clone of another buffer or previously allocated buffer container.
/// </summary>
/// <param name="SrcContainerOrBufId">Identifier of the source buffer container or buffer.</param>
/// <param name="SysId">Identifier of the system on which the allocation is performed.</param>
/// <param name="SizeX">Length of the buffer X-axis to allocate or -1 for the source's value.</param>
/// <param name="SizeY">Length of the buffer Y-axis to allocate or -1 for the source's value.</param>
/// <param name="Type">Type of the buffer to allocate or -1 for the source's value.</param>
/// <param name="Attribute">Attributes of the buffer to allocate.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="VarContainerOrBufIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufClone(MIL_ID SrcContainerOrBufId, MIL_ID SysId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, long ControlFlag, ref MIL_ID VarContainerOrBufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// A value of -1 for SizeX, SizeY or Type takes the source's value, as the parameter docs state.
// The clone is recorded like any other allocation.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufClone(SrcContainerOrBufId.id, SysId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, ref VarContainerOrBufIdPtr.id);
MILExceptionHandler.CheckForMILError("MbufClone");
// The clone is recorded after the error check, using the returned identifier.
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Allocates a single buffer or a Buffer Container as a clone of another buffer or previously allocated buffer container.
/// </summary>
/// <param name="SrcContainerOrBufId">Identifier of the source buffer container or buffer.</param>
/// <param name="SysId">Identifier of the system on which the allocation is performed.</param>
/// <param name="SizeX">Length of the buffer X-axis to allocate or -1 for the source's value.</param>
/// <param name="SizeY">Length of the buffer Y-axis to allocate or -1 for the source's value.</param>
/// <param name="Type">Type of the buffer to allocate or -1 for the source's value.</param>
/// <param name="Attribute">Attributes of the buffer to allocate.</param>
/// <param name="ControlFlag">Operation control flag.</param>
/// <param name="VarContainerOrBufIdPtr">Pointer to a MIL_ID in which to place the output buffer or container identifier.</param>
public static MIL_ID MbufClone(MIL_ID SrcContainerOrBufId, MIL_ID SysId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, long Attribute, long ControlFlag, IntPtr VarContainerOrBufIdPtr)
{
MILExceptionHandler.RegisterMILCall();
// The raw pointer clone overload records its returned identifier.
MIL_ID RetValue = (MIL_ID)MILRaw.MbufClone(SrcContainerOrBufId.id, SysId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, VarContainerOrBufIdPtr);
MILExceptionHandler.CheckForMILError("MbufClone");
MILAllocationVerifier.Add(RetValue);
return RetValue;
}
/// <summary>
/// Controls the behavior of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Control type.</param>
/// <param name="ControlValue">Control value.</param>
public static void MbufControl(MIL_ID BufId, long ControlType, double ControlValue)
{
MILExceptionHandler.RegisterMILCall();
// Overload resolution by ControlValue type chooses which MILRaw.MbufControl form is called. A
// MIL_INT value goes to the other overload.
MILRaw.MbufControl(BufId.id, ControlType, ControlValue);
MILExceptionHandler.CheckForMILError("MbufControl");
}
/// <summary>
/// Controls the behavior of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Control type.</param>
/// <param name="ControlValue">Control value.</param>
public static void MbufControl(MIL_ID BufId, long ControlType, MIL_INT ControlValue)
{
MILExceptionHandler.RegisterMILCall();
// ControlValue is unwrapped to its raw value, so integer control values are not passed as a
// double.
MILRaw.MbufControl(BufId.id, ControlType, ControlValue.value);
MILExceptionHandler.CheckForMILError("MbufControl");
}
/// <summary>
/// Controls the behavior of a buffer area.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="OffsetX">Offset X-axis of the buffer area.</param>
/// <param name="OffsetY">Offset Y-axis of the buffer area.</param>
/// <param name="SizeX">Length of the buffer area X-axis.</param>
/// <param name="SizeY">Length of the buffer area Y-axis.</param>
/// <param name="Band">Band to control.</param>
/// <param name="ControlType">Control type.</param>
/// <param name="ControlValue">Control value.</param>
public static void MbufControlArea(MIL_ID BufId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Band, long ControlType, double ControlValue)
{
MILExceptionHandler.RegisterMILCall();
// Band comes after the area offsets and sizes in the native argument order.
MILRaw.MbufControlArea(BufId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, Band.value, ControlType, ControlValue);
MILExceptionHandler.CheckForMILError("MbufControlArea");
}
/// <summary>
/// Modifies specific operative parameters of a container according to a control flag.
/// </summary>
/// <param name="ContainerBufId">Container identifier.</param>
/// <param name="Component">Target control component or M_COMPONENT_ALL.</param>
/// <param name="ControlType">Control type.</param>
/// <param name="ControlValue">Control value.</param>
public static void MbufControlContainer(MIL_ID ContainerBufId, long Component, long ControlType, double ControlValue)
{
MILExceptionHandler.RegisterMILCall();
// ControlValue is a double in this overload. The long overload below passes integers without
// conversion.
MILRaw.MbufControlContainer(ContainerBufId.id, Component, ControlType, ControlValue);
MILExceptionHandler.CheckForMILError("MbufControlContainer");
}
/// <summary>
/// Modifies specific operative parameters of a container according to a control flag.
/// </summary>
/// <param name="ContainerBufId">Container identifier.</param>
/// <param name="Component">Target control component or M_COMPONENT_ALL.</param>
/// <param name="ControlType">Control type.</param>
/// <param name="ControlValue">Control value.</param>
public static void MbufControlContainer(MIL_ID ContainerBufId, long Component, long ControlType, long ControlValue)
{
MILExceptionHandler.RegisterMILCall();
// This long overload is chosen for integer control values.
MILRaw.MbufControlContainer(ContainerBufId.id, Component, ControlType, ControlValue);
MILExceptionHandler.CheckForMILError("MbufControlContainer");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, ref bool UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The bool is passed by ref, so the native call can read or write the caller's variable depending
// on ControlType.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, ref double UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The double ref overload works like the bool one, with the value type chosen by UserVarType.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, IntPtr UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// UserVarPtr is forwarded as a raw pointer. It must point to memory that matches UserVarType.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, ref long UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The long ref overload lets the native call read or write the caller's long.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, ref MIL_INT UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The MIL_INT is unwrapped to its value field, so the native call writes into the caller's struct.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, ref UserVarPtr.value);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, byte[] UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The byte array is passed directly, and its size must suit UserVarType and ControlType.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Controls the behavior of a user defined feature of a buffer.
/// </summary>
/// <param name="BufId">Buffer identifier.</param>
/// <param name="ControlType">Type of control.</param>
/// <param name="FeatureName">Name of the feature.</param>
/// <param name="UserVarType">Type of the user value stored in UserVarPtr.</param>
/// <param name="UserVarPtr">Pointer to the user buffer containing the requested user value.</param>
public static void MbufControlFeature(MIL_ID BufId, long ControlType, string FeatureName, long UserVarType, string UserVarPtr)
{
MILExceptionHandler.RegisterMILCall();
// The string overload passes feature values as text.
MILRaw.MbufControlFeature(BufId.id, ControlType, FeatureName, UserVarType, UserVarPtr);
MILExceptionHandler.CheckForMILError("MbufControlFeature");
}
/// <summary>
/// Converts an image or a container from a format to an other.
/// </summary>
/// <param name="SrcContainerOrImageBufId">Source image or container identifier.</param>
/// <param name="DstContainerOrImageBufId">Destination image or container identifier.</param>
/// <param name="ExternalYArrayBufId">External Inverse Y axis transformation buffer identifier.</param>
/// <param name="DstOptions">Depth, sign, and scale of the resulting conversion in the destination buffer to produce.</param>
/// <param name="ControlFlag">Operation control flag.</param>
public static void MbufConvert3d(MIL_ID SrcContainerOrImageBufId, MIL_ID DstContainerOrImageBufId, MIL_ID ExternalYArrayBufId, long DstOptions, long ControlFlag)
{
MILExceptionHandler.RegisterMILCall();
// ExternalYArrayBufId is unwrapped like the other identifiers and forwarded unchanged.
MILRaw.MbufConvert3d(SrcContainerOrImageBufId.id, DstContainerOrImageBufId.id, ExternalYArrayBufId.id, DstOptions, ControlFlag);
MILExceptionHandler.CheckForMILError("MbufConvert3d");
}
/// <summary>
/// Copies from a buffer or container into another buffer or container.
/// </summary>
/// <param name="SrcBufId">Source buffer or container identifier.</param>
/// <param name="DestBufId">Destination buffer or container identifier.</param>
public static void MbufCopy(MIL_ID SrcBufId, MIL_ID DestBufId)
{
MILExceptionHandler.RegisterMILCall();
// A copy creates no identifier, so the verifier is not involved.
MILRaw.MbufCopy(SrcBufId.id, DestBufId.id);
MILExceptionHandler.CheckForMILError("MbufCopy");
}
/// <summary>
/// Copies a source buffer into a destination buffer with clipping.
/// </summary>
/// <param name="SrcBufId">Source buffer identifier.</param>
/// <param name="DestBufId">Destination buffer identifier.</param>
/// <param name="DestOffX">Destination offset in the X-axis where the buffer is copied.</param>
/// <param name="DestOffY">Destination offset in the Y-axis where the buffer is copied.</param>
public static void MbufCopyClip(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT DestOffX, MIL_INT DestOffY)
{
MILExceptionHandler.RegisterMILCall();
// DestOffX and DestOffY place the source within the destination, and clipping is left to the
// native call.
MILRaw.MbufCopyClip(SrcBufId.id, DestBufId.id, DestOffX.value, DestOffY.value);
MILExceptionHandler.CheckForMILError("MbufCopyClip");
}
/// <summary>
/// Copies a single-band or multi-band source buffer into a multi-band destination buffer
/// with the same or different depth.
/// </summary>
/// <param name="SrcBufId">Source buffer identifier.</param>
/// <param name="DestBufId">Destination buffer identifier.</param>
/// <param name="Band">Band index or indicates copy of all the bands except the alpha.</param>
public static void MbufCopyColor(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT Band)
{
MILExceptionHandler.RegisterMILCall();
// Band selects either a single band or all bands except alpha, as the parameter docs state. The
// value is passed through raw.
MILRaw.MbufCopyColor(SrcBufId.id, DestBufId.id, Band.value);
MILExceptionHandler.CheckForMILError("MbufCopyColor");
}
}
}
