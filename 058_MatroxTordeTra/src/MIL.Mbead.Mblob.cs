using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security;

using MIL_INT32 = System.Int32;
using MIL_INT64 = System.Int64;
using MIL_UINT32 = System.UInt32;
using MIL_DOUBLE = System.Double;
using MIL_TEXT_CHAR = System.Char;
using MIL_WCHAR = System.UInt16;
using MIL_HANDLE = System.IntPtr;
using MIL_LPCTSTR = System.String;
using MIL_LPCWSTR = System.String;
using MIL_LPCSTR = System.String;
using MIL_TEXT_PTR = System.String;
using MIL_TEXT_CHAR_ARRAY = System.Char[];
using MIL_LPTSTR = System.Text.StringBuilder;
using MIL_FILE_NAME_PTR = System.String;
using MIL_BINARY_CONTEXT_ARRAY_PTR = System.Byte[];
using MIL_BINARY_RESULT_ARRAY_PTR = System.Byte[];
using MIL_DOUBLE_ARRAY = System.Double[];
using MIL_INT32_ARRAY = System.Int32[];
using MIL_INT64_ARRAY = System.Int64[];
using MIL_HANDLE_ARRAY = System.Int64[];
using MIL_BINARY_ARRAY_PTR = System.Byte[];
using MIL_CHAR_ARRAY_PTR = System.Char[];
using MIL_PTR = System.IntPtr;
using MIL_UINT8_ARRAY_PTR = System.Byte[];


namespace Matrox.TordeTra
{
     public partial class MIL
      {


    /// <summary>
    /// Draws beads in a buffer.
    /// </summary>
    /// <param name="ContextGraId">Graphic list or context.</param>
    /// <param name="ContextOrResultBeadId">Identifier of the context of the beads to draw or the result of the results to draw.</param>
    /// <param name="DstImageBufOrListGraId">Identifier of the destination buffer or graphics list in which to draw.</param>
    /// <param name="DrawOperation">Specifies the operation to perform.</param>
    /// <param name="DrawOption">Indicates what to draw.</param>
    /// <param name="LabelOrIndex">The label or index to draw.</param>
    /// <param name="Index">The index of the model or target to draw.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultBeadId, MIL_ID DstImageBufOrListGraId, MIL_INT64 DrawOperation, MIL_INT64 DrawOption, MIL_INT LabelOrIndex, MIL_INT Index, MIL_INT64 ControlFlag)
      {
         // Each wrapper registers the call before the native call and checks for errors right
         // after it, using the function name as the label. Keep this pairing and order when adding
         // overloads.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadDraw(ContextGraId.id, ContextOrResultBeadId.id, DstImageBufOrListGraId.id, DrawOperation, DrawOption, LabelOrIndex.value, Index.value, ControlFlag);
         // The label passed here names the function in any reported error, so it must match the
         // native function called above.
         MILExceptionHandler.CheckForMILError("MbeadDraw");
      }


    /// <summary>
    /// Frees a bead context or result.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to free.</param>
    static public void MbeadFree(MIL_ID ContextOrResultBeadId)
      {
         // The identifier is untracked before the native free runs, so a free that the error check
         // rejects still leaves it out of the allocation list.
         MILAllocationVerifier.Remove(ContextOrResultBeadId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadFree(ContextOrResultBeadId.id);
         MILExceptionHandler.CheckForMILError("MbeadFree");
      }


    /// <summary>
    /// Gets the neighbors of a point in an image.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the bead context.</param>
    /// <param name="LabelOrIndex">The label or index of the bead.</param>
    /// <param name="PositionX">Horizontal position to find a neighbor from.</param>
    /// <param name="PositionY">Vertical position to find a neighbor from.</param>
    /// <param name="TemplateLabelPtr">Variable in which to return the label of the nearest neighbor template.</param>
    /// <param name="PointIndexPtr">Variable in which to return the index of the nearest neighbors points in the <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> and <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> arrays.</param>
    /// <param name="ControlFlag">Reserved for future use. Must be set to <see cref="M_DEFAULT">M_DEFAULT</see>.</param>
    static public void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, MIL_DOUBLE PositionX, MIL_DOUBLE PositionY, ref MIL_INT TemplateLabelPtr, ref MIL_INT PointIndexPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The ref overloads write through the value field of MIL_INT, so the caller's variable is
         // updated in place.
         MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, ref TemplateLabelPtr.value, ref PointIndexPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
      }


    /// <summary>
    /// Gets the neighbors of a point in an image.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the bead context.</param>
    /// <param name="LabelOrIndex">The label or index of the bead.</param>
    /// <param name="PositionX">Horizontal position to find a neighbor from.</param>
    /// <param name="PositionY">Vertical position to find a neighbor from.</param>
    /// <param name="TemplateLabelPtr">Variable in which to return the label of the nearest neighbor template.</param>
    /// <param name="PointIndexPtr">Variable in which to return the index of the nearest neighbors points in the <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> and <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> arrays.</param>
    /// <param name="ControlFlag">Reserved for future use. Must be set to <see cref="M_DEFAULT">M_DEFAULT</see>.</param>
    static public void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, MIL_DOUBLE PositionX, MIL_DOUBLE PositionY, MIL_PTR TemplateLabelPtr, ref MIL_INT PointIndexPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // A raw pointer is forwarded unchanged, so the caller must supply memory that is valid
         // for the native write.
         MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, TemplateLabelPtr, ref PointIndexPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
      }


    /// <summary>
    /// Gets the neighbors of a point in an image.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the bead context.</param>
    /// <param name="LabelOrIndex">The label or index of the bead.</param>
    /// <param name="PositionX">Horizontal position to find a neighbor from.</param>
    /// <param name="PositionY">Vertical position to find a neighbor from.</param>
    /// <param name="TemplateLabelPtr">Variable in which to return the label of the nearest neighbor template.</param>
    /// <param name="PointIndexPtr">Variable in which to return the index of the nearest neighbors points in the <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> and <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> arrays.</param>
    /// <param name="ControlFlag">Reserved for future use. Must be set to <see cref="M_DEFAULT">M_DEFAULT</see>.</param>
    static public void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, MIL_DOUBLE PositionX, MIL_DOUBLE PositionY, ref MIL_INT TemplateLabelPtr, MIL_PTR PointIndexPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The point index goes through a raw pointer, while the template label is written back
         // through ref.
         MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, ref TemplateLabelPtr.value, PointIndexPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
      }


    /// <summary>
    /// Gets the neighbors of a point in an image.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the bead context.</param>
    /// <param name="LabelOrIndex">The label or index of the bead.</param>
    /// <param name="PositionX">Horizontal position to find a neighbor from.</param>
    /// <param name="PositionY">Vertical position to find a neighbor from.</param>
    /// <param name="TemplateLabelPtr">Variable in which to return the label of the nearest neighbor template.</param>
    /// <param name="PointIndexPtr">Variable in which to return the index of the nearest neighbors points in the <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> and <see cref="MIL_ID_BEAD_TEMPLATEARRAYPOS_X">MIL_ID_BEAD_TEMPLATEARRAYPOS_X</see> arrays.</param>
    /// <param name="ControlFlag">Reserved for future use. Must be set to <see cref="M_DEFAULT">M_DEFAULT</see>.</param>
    static public void MbeadGetNeighbors(MIL_ID ContextBeadId, MIL_INT LabelOrIndex, MIL_DOUBLE PositionX, MIL_DOUBLE PositionY, MIL_PTR TemplateLabelPtr, MIL_PTR PointIndexPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both outputs are raw pointers, and this wrapper neither reads nor validates them.
         MILRaw.MbeadGetNeighbors(ContextBeadId.id, LabelOrIndex.value, PositionX, PositionY, TemplateLabelPtr, PointIndexPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadGetNeighbors");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, ref MIL_DOUBLE UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The scalar overloads can return only one value. Results with several values need the
         // array overloads.
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, ref MIL_INT32 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, ref MIL_INT64 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result is written into the id field of the caller's MIL_ID.
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result is written into the value field of the caller's MIL_INT.
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, MIL_DOUBLE_ARRAY UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The native call writes straight into the caller's array, and this wrapper does no size
         // check.
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, MIL_INT32_ARRAY UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, MIL_INT64_ARRAY UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, MIL_ID[] UserVarPtr)
      {
         // The MIL_ID array is converted into a plain integer array before the call, because the
         // native function writes integers, not MIL_ID values.
         MIL_IDArrayToIntArrayConverter UserVarPtr_ManagedMemoryConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr_ManagedMemoryConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
         // Results reach the caller's MIL_ID array only through this copy-back. It runs after the
         // error check, so if the check throws, the caller's array keeps its old contents.
         UserVarPtr_ManagedMemoryConverter.CopyBack();
      }


    /// <summary>
    /// Reads the result buffer.
    /// </summary>
    /// <param name="ResultBeadId">Identifier of the result buffer.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultIndex">Index of the model or target to read.</param>
    /// <param name="ResultType">Selects the result type to read.</param>
    /// <param name="UserVarPtr">Variable in which to return the result.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, MIL_INT64 ResultType, MIL_INT[] UserVarPtr)
      {
         // The MIL_INT array is converted into a plain integer array that the native call can
         // write into.
         MIL_INTArrayToIntArrayConverter UserVarPtr_ManagedMemoryConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadGetResult(ResultBeadId.id, LabelOrIndex.value, ResultIndex.value, ResultType, UserVarPtr_ManagedMemoryConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MbeadGetResult");
         // Copy-back comes last. If the error check throws, the caller's array is left unchanged.
         UserVarPtr_ManagedMemoryConverter.CopyBack();
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, ref MIL_DOUBLE UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The native return value is cast to MIL_INT. The same value may also be written into
         // UserVarPtr.
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, ref MIL_INT32 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, ref MIL_INT64 UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, ref MIL_ID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.id);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, ref MIL_INT UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, MIL_DOUBLE_ARRAY UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, MIL_INT32_ARRAY UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, MIL_INT64_ARRAY UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, MIL_ID[] UserVarPtr)
      {
         // The converter's array is what the native inquiry writes into. The caller's MIL_ID array
         // is only updated by the copy-back that follows.
         MIL_IDArrayToIntArrayConverter UserVarPtr_ManagedMemoryConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr_ManagedMemoryConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         // The copy-back happens before the value is returned, so the caller sees the filled array
         // and the return value together.
         UserVarPtr_ManagedMemoryConverter.CopyBack();
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, MIL_INT[] UserVarPtr)
      {
         // The native inquiry fills the converter's integer array, not the caller's MIL_INT array
         // directly.
         MIL_INTArrayToIntArrayConverter UserVarPtr_ManagedMemoryConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
         MILExceptionHandler.RegisterMILCall();
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr_ManagedMemoryConverter.IntArray);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         // The caller's array is updated only after the error check has passed.
         UserVarPtr_ManagedMemoryConverter.CopyBack();
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType)
      {
         MILExceptionHandler.RegisterMILCall();
         // With no user variable, a zero pointer is passed, so the inquired value comes back only
         // through the return value.
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, IntPtr.Zero);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Inquires about bead contexts and results.
    /// </summary>
    /// <param name="ContextOrResultBeadId">Identifier of the context or result to inquire about.</param>
    /// <param name="LabelOrIndex">The label or index to inquire about.</param>
    /// <param name="InquireType">Type of inquiry to make.</param>
    /// <param name="UserVarPtr">Variable containing the requested information.</param>
    /// <returns>Returns the inquire value.</returns>
    static public MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, MIL_INT64 InquireType, MIL_PTR UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The raw pointer is forwarded as is, and the caller owns the memory it points to.
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MbeadInquire(ContextOrResultBeadId.id, LabelOrIndex.value, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadInquire");
         return ReturnVal;
      }


    /// <summary>
    /// Restores a bead context from a file.
    /// </summary>
    /// <param name="FileName">Name of the source file.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <returns>Returns The identifier for the allocated context.</returns>
    static public MIL_ID MbeadRestore(MIL_FILE_NAME_PTR FileName, MIL_ID SysId, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The native call both returns the identifier and writes it into ContextBeadIdPtr.
         MIL_ID ReturnVal =   (MIL_ID) MILRaw.MbeadRestore(FileName, SysId.id, ControlFlag, ref ContextBeadIdPtr.id);
         MILExceptionHandler.CheckForMILError("MbeadRestore");
         // The returned identifier is tracked, not ContextBeadIdPtr. Both come from the same
         // native call, but only ReturnVal is passed to the verifier.
         MILAllocationVerifier.Add(ReturnVal);
         return ReturnVal;
      }


    /// <summary>
    /// Saves a bead context to a file.
    /// </summary>
    /// <param name="FileName">Name of the destination file.</param>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadSave(MIL_FILE_NAME_PTR FileName, MIL_ID ContextBeadId, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Save does not change the tracking of ContextBeadId.
         MILRaw.MbeadSave(FileName, ContextBeadId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadSave");
      }


    /// <summary>
    /// Copies or streams a bead context into a buffer, archive file, or a stream.
    /// </summary>
    /// <param name="MemPtrOrFileName">Name of the source or destination file, or the memory buffer.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="Operation">Selects the operation to perform.</param>
    /// <param name="StreamType">Indicates on what object to perform the operation.</param>
    /// <param name="Version">Version in which to stream the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <param name="SizeByteVarPtr">Variable where to return the amount of memory that the destination buffer should be.</param>
    static public void MbeadStream(MIL_FILE_NAME_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT64 Operation, MIL_INT64 StreamType, MIL_DOUBLE Version, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbeadStream");
         // Only an Operation value of 16 registers the returned context with the allocation
         // verifier. Every other operation leaves ContextBeadIdPtr untracked, so a caller must not
         // free such an identifier expecting a tracked entry.
         if(Operation == 16L)
         {
            // This runs after the error check, so a stream call that fails the check never reaches
            // the verifier.
            MILAllocationVerifier.Add(ContextBeadIdPtr);
         }
      }


    /// <summary>
    /// Copies or streams a bead context into a buffer, archive file, or a stream.
    /// </summary>
    /// <param name="MemPtrOrFileName">Name of the source or destination file, or the memory buffer.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="Operation">Selects the operation to perform.</param>
    /// <param name="StreamType">Indicates on what object to perform the operation.</param>
    /// <param name="Version">Version in which to stream the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <param name="SizeByteVarPtr">Variable where to return the amount of memory that the destination buffer should be.</param>
    static public void MbeadStream(MIL_FILE_NAME_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT64 Operation, MIL_INT64 StreamType, MIL_DOUBLE Version, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr, MIL_PTR SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadStream");
         // Same rule as the other stream overloads: only Operation 16 adds ContextBeadIdPtr to the
         // verifier. Keep this constant in step across all six overloads.
         if(Operation == 16L)
         {
            MILAllocationVerifier.Add(ContextBeadIdPtr);
         }
      }


    /// <summary>
    /// Copies or streams a bead context into a buffer, archive file, or a stream.
    /// </summary>
    /// <param name="MemPtrOrFileName">Name of the source or destination file, or the memory buffer.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="Operation">Selects the operation to perform.</param>
    /// <param name="StreamType">Indicates on what object to perform the operation.</param>
    /// <param name="Version">Version in which to stream the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <param name="SizeByteVarPtr">Variable where to return the amount of memory that the destination buffer should be.</param>
    static public void MbeadStream(MIL_INT64 MemPtrOrFileName, MIL_ID SysId, MIL_INT64 Operation, MIL_INT64 StreamType, MIL_DOUBLE Version, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbeadStream");
         // Only Operation 16 records the identifier. Other operations pass through without
         // touching the allocation list.
         if(Operation == 16L)
         {
            MILAllocationVerifier.Add(ContextBeadIdPtr);
         }
      }


    /// <summary>
    /// Copies or streams a bead context into a buffer, archive file, or a stream.
    /// </summary>
    /// <param name="MemPtrOrFileName">Name of the source or destination file, or the memory buffer.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="Operation">Selects the operation to perform.</param>
    /// <param name="StreamType">Indicates on what object to perform the operation.</param>
    /// <param name="Version">Version in which to stream the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <param name="SizeByteVarPtr">Variable where to return the amount of memory that the destination buffer should be.</param>
    static public void MbeadStream(MIL_INT64 MemPtrOrFileName, MIL_ID SysId, MIL_INT64 Operation, MIL_INT64 StreamType, MIL_DOUBLE Version, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr, MIL_PTR SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadStream");
         // Only Operation 16 records the identifier written into ContextBeadIdPtr.
         if(Operation == 16L)
         {
            MILAllocationVerifier.Add(ContextBeadIdPtr);
         }
      }


    /// <summary>
    /// Copies or streams a bead context into a buffer, archive file, or a stream.
    /// </summary>
    /// <param name="MemPtrOrFileName">Name of the source or destination file, or the memory buffer.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="Operation">Selects the operation to perform.</param>
    /// <param name="StreamType">Indicates on what object to perform the operation.</param>
    /// <param name="Version">Version in which to stream the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <param name="SizeByteVarPtr">Variable where to return the amount of memory that the destination buffer should be.</param>
    static public void MbeadStream(MIL_BINARY_ARRAY_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT64 Operation, MIL_INT64 StreamType, MIL_DOUBLE Version, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, ref SizeByteVarPtr.value);
         MILExceptionHandler.CheckForMILError("MbeadStream");
         // Only Operation 16 records the identifier. The byte array is handed to the native call
         // as is, with no copy-back step here.
         if(Operation == 16L)
         {
            MILAllocationVerifier.Add(ContextBeadIdPtr);
         }
      }


    /// <summary>
    /// Copies or streams a bead context into a buffer, archive file, or a stream.
    /// </summary>
    /// <param name="MemPtrOrFileName">Name of the source or destination file, or the memory buffer.</param>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="Operation">Selects the operation to perform.</param>
    /// <param name="StreamType">Indicates on what object to perform the operation.</param>
    /// <param name="Version">Version in which to stream the context.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBeadIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <param name="SizeByteVarPtr">Variable where to return the amount of memory that the destination buffer should be.</param>
    static public void MbeadStream(MIL_BINARY_ARRAY_PTR MemPtrOrFileName, MIL_ID SysId, MIL_INT64 Operation, MIL_INT64 StreamType, MIL_DOUBLE Version, MIL_INT64 ControlFlag, ref MIL_ID ContextBeadIdPtr, MIL_PTR SizeByteVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr.id, SizeByteVarPtr);
         MILExceptionHandler.CheckForMILError("MbeadStream");
         // Only Operation 16 records the identifier written into ContextBeadIdPtr.
         if(Operation == 16L)
         {
            MILAllocationVerifier.Add(ContextBeadIdPtr);
         }
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, MIL_DOUBLE_ARRAY FirstArrayPtr, MIL_DOUBLE_ARRAY SecondArrayPtr, MIL_PTR ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The double arrays are passed directly, and ThirdArrayPtr is a raw pointer with no
         // copy-back.
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, ref MIL_DOUBLE FirstArrayPtr, ref MIL_DOUBLE SecondArrayPtr, ref MIL_INT ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The ref overload hands over a single element for each array. The native side may treat
         // it as the start of a longer run.
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr, ref SecondArrayPtr, ref ThirdArrayPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, MIL_PTR FirstArrayPtr, MIL_PTR SecondArrayPtr, MIL_INT[] ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         // ThirdArrayPtr is converted before the call, and the converted data is copied back
         // afterwards. The native call works on the converter's array, not on the caller's.
         MIL_INTArrayToIntArrayConverter ThirdArrayPtr_ManagedMemoryConverter = new MIL_INTArrayToIntArrayConverter(ThirdArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr_ManagedMemoryConverter.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
         // Copy-back runs after the error check, so any values the native call writes into the
         // third array reach the caller only when no error is reported.
         ThirdArrayPtr_ManagedMemoryConverter.CopyBack();
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, MIL_DOUBLE_ARRAY FirstArrayPtr, MIL_DOUBLE_ARRAY SecondArrayPtr, MIL_INT[] ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         // The third array goes through the converter. The two double arrays are passed directly.
         MIL_INTArrayToIntArrayConverter ThirdArrayPtr_ManagedMemoryConverter = new MIL_INTArrayToIntArrayConverter(ThirdArrayPtr);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr_ManagedMemoryConverter.IntArray, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
         // If the error check throws, this copy-back is skipped and ThirdArrayPtr keeps its prior
         // values.
         ThirdArrayPtr_ManagedMemoryConverter.CopyBack();
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, ref MIL_INT FirstArrayPtr, MIL_PTR SecondArrayPtr, MIL_PTR ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // Only the first argument goes by ref. The other two are raw pointers forwarded
         // unchanged.
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr.value, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, MIL_DOUBLE_ARRAY FirstArrayPtr, MIL_DOUBLE_ARRAY SecondArrayPtr, ref MIL_INT ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ref ThirdArrayPtr.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, ref MIL_DOUBLE FirstArrayPtr, MIL_PTR SecondArrayPtr, MIL_PTR ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, ref MIL_DOUBLE FirstArrayPtr, ref MIL_DOUBLE SecondArrayPtr, MIL_PTR ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr, ref SecondArrayPtr, ThirdArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Sets the bead template checking method.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="Operation">Specifies the operation to perform.</param>
    /// <param name="BeadType">Specifies the bead type.</param>
    /// <param name="LabelOrIndex">Index or the label of the bead to set the bead template checking for.</param>
    /// <param name="GraListIdOrSizeOfArray">Size of the input arrays, or identifier of the graphics list to retrieve size information from.</param>
    /// <param name="FirstArrayPtr">Pointer on the first array that specifies the number of points for each template.</param>
    /// <param name="SecondArrayPtr">Pointer on the second array that specifies the pixelized paths of connection between the origin of each template and each point.</param>
    /// <param name="ThirdArrayPtr">Pointer on the third array that specifies the offset in the arrays of points coordinates where the neighbors list of each template is stored.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTemplate(MIL_ID ContextBeadId, MIL_INT64 Operation, MIL_INT64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, MIL_PTR FirstArrayPtr, MIL_PTR SecondArrayPtr, MIL_PTR ThirdArrayPtr, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // All three arrays are raw pointers, and no conversion or copy-back happens in this
         // overload.
         MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTemplate");
      }


    /// <summary>
    /// Computes the statistics for each template in a bead context.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context.</param>
    /// <param name="TrainingImageBufId">Image buffer used to train the beads.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadTrain(MIL_ID ContextBeadId, MIL_ID TrainingImageBufId, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // This wrapper does not track or free anything, so it adds no ownership rules.
         MILRaw.MbeadTrain(ContextBeadId.id, TrainingImageBufId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadTrain");
      }


    /// <summary>
    /// Verifies the beads in a image buffer.
    /// </summary>
    /// <param name="ContextBeadId">Identifier of the context of the beads to draw.</param>
    /// <param name="TargetImageBufId">Identifier of the image buffer to verify.</param>
    /// <param name="ResultBeadId">Identifier of the result to draw.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MbeadVerify(MIL_ID ContextBeadId, MIL_ID TargetImageBufId, MIL_ID ResultBeadId, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result identifier must already exist. Verify does not add anything to the verifier.
         MILRaw.MbeadVerify(ContextBeadId.id, TargetImageBufId.id, ResultBeadId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MbeadVerify");
      }


    /// <summary>
    /// Allocates a blob context.
    /// </summary>
    /// <param name="SysId">Identifier of the MIL system on which the context will be allocated.</param>
    /// <param name="ContextType">The type of context to allocate.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ContextBlobIdPtr">Variable where to return the identifier for the allocated context.</param>
    /// <returns>Returns The identifier for the allocated context.</returns>
    static public MIL_ID MblobAlloc(MIL_ID SysId, MIL_INT64 ContextType, MIL_INT64 ControlFlag, ref MIL_ID ContextBlobIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The identifier comes back both as the return value and through ContextBlobIdPtr. Only
         // the return value is tracked.
         MIL_ID ReturnVal =   (MIL_ID) MILRaw.MblobAlloc(SysId.id, ContextType, ControlFlag, ref ContextBlobIdPtr.id);
         MILExceptionHandler.CheckForMILError("MblobAlloc");
         // Registration runs only after the error check returns, so an allocation the check
         // rejects is not added to the verifier.
         MILAllocationVerifier.Add(ReturnVal);
         return ReturnVal;
      }


    /// <summary>
    /// Allocates a blob result.
    /// </summary>
    /// <param name="SysId">Identifier of the MIL system on which the result will be allocated.</param>
    /// <param name="ResultType">Type of result to allocate.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ResultBlobIdPtr">Variable where to return the identifier for the allocated result.</param>
    /// <returns>Returns The identifier for the allocated result.</returns>
    static public MIL_ID MblobAllocResult(MIL_ID SysId, MIL_INT64 ResultType, MIL_INT64 ControlFlag, ref MIL_ID ResultBlobIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ReturnVal =   (MIL_ID) MILRaw.MblobAllocResult(SysId.id, ResultType, ControlFlag, ref ResultBlobIdPtr.id);
         MILExceptionHandler.CheckForMILError("MblobAllocResult");
         // The verifier gets the returned identifier after the error check.
         MILAllocationVerifier.Add(ReturnVal);
         return ReturnVal;
      }


    /// <summary>
    /// Allocates a blob result.
    /// </summary>
    /// <param name="SysId">Identifier of the MIL system on which the result will be allocated.</param>
    /// <param name="ResultType">Type of result to allocate.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    /// <param name="ResultBlobIdPtr">Variable where to return the identifier for the allocated result.</param>
    /// <returns>Returns The identifier for the allocated result.</returns>
    static public MIL_ID MblobAllocResult(MIL_ID SysId, MIL_INT64 ResultType, MIL_INT64 ControlFlag, MIL_PTR ResultBlobIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID ReturnVal =   (MIL_ID) MILRaw.MblobAllocResult(SysId.id, ResultType, ControlFlag, ResultBlobIdPtr);
         MILExceptionHandler.CheckForMILError("MblobAllocResult");
         // The returned identifier is tracked even though the result identifier goes through a raw
         // pointer. That pointer is never read back here.
         MILAllocationVerifier.Add(ReturnVal);
         return ReturnVal;
      }


    /// <summary>
    /// Performs a feature extraction operation on a specified gray scale buffer.
    /// </summary>
    /// <param name="ContextBlobId">Identifier of the context.</param>
    /// <param name="BlobIdentImageBufId">Buffer containing the image to feature extract.</param>
    /// <param name="GrayImageBufId">Buffer containing the original image.</param>
    /// <param name="ResultBlobId">Result handle that should be used to retrieve the results.</param>
    static public void MblobCalculate(MIL_ID ContextBlobId, MIL_ID BlobIdentImageBufId, MIL_ID GrayImageBufId, MIL_ID ResultBlobId)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result is written into an existing ResultBlobId, and no allocation is tracked here.
         MILRaw.MblobCalculate(ContextBlobId.id, BlobIdentImageBufId.id, GrayImageBufId.id, ResultBlobId.id);
         MILExceptionHandler.CheckForMILError("MblobCalculate");
      }


    /// <summary>
    /// Controls the behavior of a blob context or a blob result.
    /// </summary>
    /// <param name="ContextOrResultBlobId">Identifier of the context or result.</param>
    /// <param name="ControlType">The type of control being modified.</param>
    /// <param name="ControlValue">The control value.</param>
    static public void MblobControl(MIL_ID ContextOrResultBlobId, MIL_INT64 ControlType, MIL_DOUBLE ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobControl(ContextOrResultBlobId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MblobControl");
      }


    /// <summary>
    /// Controls the behavior of a blob context or a blob result.
    /// </summary>
    /// <param name="ContextOrResultBlobId">Identifier of the context or result.</param>
    /// <param name="ControlType">The type of control being modified.</param>
    /// <param name="ControlValue">The control value.</param>
    static public void MblobControl(MIL_ID ContextOrResultBlobId, MIL_INT64 ControlType, MIL_INT ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
         // The MIL_INT control value is unwrapped to its value field, while the double overload
         // passes its value directly.
         MILRaw.MblobControl(ContextOrResultBlobId.id, ControlType, ControlValue.value);
         MILExceptionHandler.CheckForMILError("MblobControl");
      }


    /// <summary>
    /// Draws the specified blob feature in the specified image.
    /// </summary>
    /// <param name="ContextGraId">Identifier of the context for graphic operations.</param>
    /// <param name="ResultBlobId">Result handle holding the calculation results.</param>
    /// <param name="DstImageBufOrListGraId">Identifier of the destination buffer or graphics list.</param>
    /// <param name="Operation">Specifies the drawing operation.</param>
    /// <param name="LabelOrIndex">Label or index of the blob to draw.</param>
    /// <param name="ControlFlag">Specifies additional control values.</param>
    static public void MblobDraw(MIL_ID ContextGraId, MIL_ID ResultBlobId, MIL_ID DstImageBufOrListGraId, MIL_INT64 Operation, MIL_INT LabelOrIndex, MIL_INT64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         // LabelOrIndex is unwrapped to its value field. The other identifiers go through their id
         // fields.
         MILRaw.MblobDraw(ContextGraId.id, ResultBlobId.id, DstImageBufOrListGraId.id, Operation, LabelOrIndex.value, ControlFlag);
         MILExceptionHandler.CheckForMILError("MblobDraw");
      }


    /// <summary>
    /// Frees a blob context or result.
    /// </summary>
    /// <param name="ContextOrResultBlobId">Context or result to free.</param>
    static public void MblobFree(MIL_ID ContextOrResultBlobId)
      {
         // The tracking entry is dropped before the native free runs. If MblobFree then reports an
         // error, this identifier is no longer tracked, even though the library may still hold it.
         MILAllocationVerifier.Remove(ContextOrResultBlobId);
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MblobFree(ContextOrResultBlobId.id);
         MILExceptionHandler.CheckForMILError("MblobFree");
      }


    /// <summary>
    /// Reads a label at a specified position.
    /// </summary>
    /// <param name="ResultBlobId">Result handle holding the blobId results.</param>
    /// <param name="XPos">Horizontal position at which the label is located.</param>
    /// <param name="YPos">Vertical position at which the label is located.</param>
    /// <param name="LabelVarPtr">Variable in which to return the label value.</param>
    /// <returns>Returns the label.</returns>
    static public MIL_INT MblobGetLabel(MIL_ID ResultBlobId, MIL_INT XPos, MIL_INT YPos, ref MIL_INT LabelVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The label is both returned and written into LabelVarPtr.
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MblobGetLabel(ResultBlobId.id, XPos.value, YPos.value, ref LabelVarPtr.value);
         MILExceptionHandler.CheckForMILError("MblobGetLabel");
         return ReturnVal;
      }


    /// <summary>
    /// Reads a label at a specified position.
    /// </summary>
    /// <param name="ResultBlobId">Result handle holding the blobId results.</param>
    /// <param name="XPos">Horizontal position at which the label is located.</param>
    /// <param name="YPos">Vertical position at which the label is located.</param>
    /// <param name="LabelVarPtr">Variable in which to return the label value.</param>
    /// <returns>Returns the label.</returns>
    static public MIL_INT MblobGetLabel(MIL_ID ResultBlobId, MIL_INT XPos, MIL_INT YPos, MIL_PTR LabelVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The label still comes back as the return value, even when the pointer output goes
         // elsewhere.
         MIL_INT ReturnVal =   (MIL_INT) MILRaw.MblobGetLabel(ResultBlobId.id, XPos.value, YPos.value, LabelVarPtr);
         MILExceptionHandler.CheckForMILError("MblobGetLabel");
         return ReturnVal;
      }


    /// <summary>
    /// Reads the blob results.
    /// </summary>
    /// <param name="ResultBlobId">Result handle holding the blobId results.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultType">Selects the result type to read. Use <see cref="M.INCLUDE">M.INCLUDE</see>, <see cref="M.EXCLUDE">M.EXCLUDE</see>, <see cref="M.ALL">M.ALL</see> and <see cref="M.BORDER">M.BORDER</see> to specify that the list of blobs that touch the borders should be returned.</param>
    /// <param name="ResultArrayPtr">Array containing the results.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, MIL_INT64 ResultType, ref MIL_TEXT_CHAR ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The result is written into one character by ref, so multi-character results do not fit
         // this overload.
         MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MblobGetResult");
      }


    /// <summary>
    /// Reads the blob results.
    /// </summary>
    /// <param name="ResultBlobId">Result handle holding the blobId results.</param>
    /// <param name="ResultType">Selects the result type to read. Use <see cref="M.INCLUDE">M.INCLUDE</see>, <see cref="M.EXCLUDE">M.EXCLUDE</see>, <see cref="M.ALL">M.ALL</see> and <see cref="M.BORDER">M.BORDER</see> to specify that the list of blobs that touch the borders should be returned.</param>
    /// <param name="ResultArrayPtr">Array containing the results.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Matrox.TordeTra.Attributes.DeprecatedVersion(Matrox.TordeTra.Attributes.MILVersion.V1020)]
    [Obsolete]
    static public void MblobGetResult(MIL_ID ResultBlobId, MIL_INT64 ResultType, ref MIL_TEXT_CHAR ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // This deprecated overload has no label parameter and always passes this fixed value as
         // LabelOrIndex. Callers cannot choose a label through it.
         MILRaw.MblobGetResult(ResultBlobId.id, 0x10000000L, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MblobGetResult");
      }


    /// <summary>
    /// Reads the blob results.
    /// </summary>
    /// <param name="ResultBlobId">Result handle holding the blobId results.</param>
    /// <param name="LabelOrIndex">The label or index to read.</param>
    /// <param name="ResultType">Selects the result type to read. Use <see cref="M.INCLUDE">M.INCLUDE</see>, <see cref="M.EXCLUDE">M.EXCLUDE</see>, <see cref="M.ALL">M.ALL</see> and <see cref="M.BORDER">M.BORDER</see> to specify that the list of blobs that touch the borders should be returned.</param>
    /// <param name="ResultArrayPtr">Array containing the results.</param>
    /// <param name="__void__">This argument is not available in .NET. Use the array overloads of .NET to retreive multiple results.</param>
    static public void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, MIL_INT64 ResultType, ref MIL_DOUBLE ResultArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // One double is written back by ref, so array-valued results need another overload.
         MILRaw.MblobGetResult(ResultBlobId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
         MILExceptionHandler.CheckForMILError("MblobGetResult");
      }
      }
}
