using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Diagnostics.CodeAnalysis;


using Matrox.TordeTra;
using Matrox.TordeTra.Attributes;
using Matrox.TordeTra.Utilities;

namespace Matrox.TordeTra
{
/// <summary>
/// Class with all MIL constants and functions
/// </summary>
public partial class MIL
{     
#region Constants

    /// <summary>
    /// Result type that the obsolete MpatGetNumber overloads point callers to, through
    /// MpatGetResult(M_NUMBER).
    /// </summary>
    // M_NUMBER is defined in MIL.Mblob.Overloads.cs (one copy in the build)

#endregion

#region Functions

    /// <summary>
    /// Inquires information about a result or display context MIL OCR object.
    /// </summary>
    /// <param name="FontContextOrResultOcrId">A result or display context MIL OCR objectidentifier.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, Int64 InquireType, out IList<MIL_INT> UserVarPtr)
    {
        // The helper is handed this same method group twice, and the compiler binds each to the
        // MocrInquire overload that fits that delegate parameter's type. Renaming or removing an
        // overload changes which one binds. The string names the call for the helper.
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
    }
    /// <summary>
    /// Inquires information about a result or display context MIL OCR object.
    /// </summary>
    /// <param name="FontContextOrResultOcrId">A result or display context MIL OCR objectidentifier.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, Int64 InquireType, out IList<Int16> UserVarPtr)
    {
        // Same pattern as the MIL_INT version. Only the element type of the returned list differs,
        // so both overloads must stay in step.
        return InquireUtilities.AutoResizeInquire(FontContextOrResultOcrId, InquireType, out UserVarPtr, MocrInquire, MocrInquire, "MocrInquire", true);
    }

    /// <summary>
    /// Streams an OCR context or OCR used to read a singly stroked font file to or from a memory buffer.
    /// </summary>
    /// <param name="MemPtrOrFileName">Pointer to the memory where the stream file will be stored (restored), or the name of the file where the stream file will be stored (restored)</param>
    /// <param name="SysId">Specifies the system identifier.</param>
    /// <param name="Operation">Performs the specified operation on the given OCR context identifier.</param>
    /// <param name="StreamType">The type of operation to perform while streaming the font context identifier.</param>
    /// <param name="Version">The minimum required MIL version.</param>
    /// <param name="ControlFlag">The user controlled option flags.</param>
    /// <param name="FontContextOcrIdPtr">The address of the reference for the font context OCR identifier to be restored.</param>
    /// <param name="SizeByteVarPtr">The length in bytes to store (restore) including the appended attributes. (NULL pointer)</param>
    public static void MocrStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID FontContextOcrIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        // The MocrStream method group is bound twice by delegate type, as in MocrInquire.
        // SizeByteVarPtr is passed by ref so the helper can write back the byte length.
        StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref FontContextOcrIdPtr, ref SizeByteVarPtr, MocrStream, MocrStream, "MocrStream");
    }
    /// <summary>
    /// Streams an OCR context or OCR used to read a singly stroked font file to or from a memory buffer.
    /// </summary>
    /// <param name="MemPtrOrFileName">Pointer to the memory where the stream file will be stored (restored), or the name of the file where the stream file will be stored (restored)</param>
    /// <param name="SysId">Specifies the system identifier.</param>
    /// <param name="Operation">Performs the specified operation on the given OCR context identifier.</param>
    /// <param name="StreamType">The type of operation to perform while streaming the font context identifier.</param>
    /// <param name="Version">The minimum required MIL version.</param>
    /// <param name="ControlFlag">The user controlled option flags.</param>
    /// <param name="FontContextOcrIdPtr">The address of the reference for the font context OCR identifier to be restored.</param>
    /// <param name="SizeByteVarPtr">The length in bytes to store (restore) including the appended attributes. (NULL pointer)</param>
    public static void MocrStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID FontContextOcrIdPtr, IntPtr SizeByteVarPtr)
    {
        // Use this overload when the byte length is not wanted: the IntPtr goes through unchanged,
        // so IntPtr.Zero is allowed here.
        StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref FontContextOcrIdPtr, SizeByteVarPtr, MocrStream, MocrStream, "MocrStream");
    }

    /// <summary>
    /// Allocates a pattern matching context or model that automatically determines the data that will optimize the search speed.
    /// </summary>
    /// <param name="SystemId">Specifies the system identifier.</param>
    /// <param name="SrcImageBufId">Specifies the source image buffer identifier used to compute the model.</param>
    /// <param name="SizeX">The horizontal size of the model.</param>
    /// <param name="SizeY">The vertical size of the model.</param>
    /// <param name="PosUncertaintyX">The horizontal position uncertainty offset.</param>
    /// <param name="PosUncertaintyY">The vertical position uncertainty offset.</param>
    /// <param name="ModelType">The type of model to allocate.</param>
    /// <param name="Mode">Specifies the optimization mode.</param>
    /// <param name="ModelIdArrayPtr">The location receiving the pattern matching identifiers.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocAutoModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT PosUncertaintyX, MIL_INT PosUncertaintyY, Int64 ModelType, Int64 Mode, ref MIL_ID ModelIdArrayPtr)
    {
        // Every wrapper follows one order: register the call, make the native call, then check for
        // an error. Moving the check before the native call, or dropping the register step, would
        // stop errors being tied to this call.
        MILExceptionHandler.RegisterMILCall();
        // ModelIdArrayPtr.id is passed by reference, so the native side writes straight into the
        // caller's MIL_ID.
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocAutoModel(SystemId.id, SrcImageBufId.id, SizeX.value, SizeY.value, PosUncertaintyX.value, PosUncertaintyY.value, ModelType, Mode, ref ModelIdArrayPtr.id);
        MILExceptionHandler.CheckForMILError("MpatAllocAutoModel");
        // The identifier is added to the allocation tracker only after the error check. If that
        // check throws, a failed allocation is never tracked.
        MILAllocationVerifier.Add(retValue);
        return retValue;
    }
    /// <summary>
    /// Allocates a pattern matching context or model that automatically determines the data that will optimize the search speed.
    /// </summary>
    /// <param name="SystemId">Specifies the system identifier.</param>
    /// <param name="SrcImageBufId">Specifies the source image buffer identifier used to compute the model.</param>
    /// <param name="SizeX">The horizontal size of the model.</param>
    /// <param name="SizeY">The vertical size of the model.</param>
    /// <param name="PosUncertaintyX">The horizontal position uncertainty offset.</param>
    /// <param name="PosUncertaintyY">The vertical position uncertainty offset.</param>
    /// <param name="ModelType">The type of model to allocate.</param>
    /// <param name="Mode">Specifies the optimization mode.</param>
    /// <param name="ModelIdArrayPtr">The location receiving the pattern matching identifiers.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocAutoModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT PosUncertaintyX, MIL_INT PosUncertaintyY, Int64 ModelType, Int64 Mode, IntPtr ModelIdArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The caller owns the memory behind ModelIdArrayPtr. It is passed through without
        // conversion, so the caller must keep it valid for the whole call.
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocAutoModel(SystemId.id, SrcImageBufId.id, SizeX.value, SizeY.value, PosUncertaintyX.value, PosUncertaintyY.value, ModelType, Mode, ModelIdArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatAllocAutoModel");
        MILAllocationVerifier.Add(retValue);
        return retValue;
    }
    /// <summary>
    /// Allocates a pattern matching context or model that automatically determines the data that will optimize the search speed.
    /// </summary>
    /// <param name="SystemId">Specifies the system identifier.</param>
    /// <param name="SrcImageBufId">Specifies the source image buffer identifier used to compute the model.</param>
    /// <param name="SizeX">The horizontal size of the model.</param>
    /// <param name="SizeY">The vertical size of the model.</param>
    /// <param name="PosUncertaintyX">The horizontal position uncertainty offset.</param>
    /// <param name="PosUncertaintyY">The vertical position uncertainty offset.</param>
    /// <param name="ModelType">The type of model to allocate.</param>
    /// <param name="Mode">Specifies the optimization mode.</param>
    /// <param name="ModelIdArrayPtr">The location receiving the pattern matching identifiers.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocAutoModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT PosUncertaintyX, MIL_INT PosUncertaintyY, Int64 ModelType, Int64 Mode, MIL_ID[] ModelIdArrayPtr)
    {
        // The conversion is built before the call is registered, so the native side gets a plain
        // integer array in place of the MIL_ID structs.
        MIL_IDArrayToIntArrayConverter localModelIdArrayPtr = new MIL_IDArrayToIntArrayConverter(ModelIdArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocAutoModel(SystemId.id, SrcImageBufId.id, SizeX.value, SizeY.value, PosUncertaintyX.value, PosUncertaintyY.value, ModelType, Mode, localModelIdArrayPtr.IntArray);
        MILExceptionHandler.CheckForMILError("MpatAllocAutoModel");
        MILAllocationVerifier.Add(retValue);
        // The results are copied back into the caller's MIL_ID array only after the error check
        // and tracking succeed. If the check throws, the caller's array keeps its old contents.
        localModelIdArrayPtr.CopyBack();
        return retValue;
    }

    /// <summary>
    /// Allocates a model that you can then define from an image buffer.
    /// </summary>
    /// <param name="SystemId">Specifies the desired system identifier.</param>
    /// <param name="SrcImageBufId">The image buffer identifier used to determine the model attributes.</param>
    /// <param name="OffX">The horizontal offset of the model origin in the image buffer.</param>
    /// <param name="OffY">The vertical offset of the model origin in the image buffer.</param>
    /// <param name="SizeX">The horizontal size of the model.</param>
    /// <param name="SizeY">The vertical size of the model.</param>
    /// <param name="ModelType">The model type to allocate.</param>
    /// <param name="ModelIdPtr">The location where the model MIL identifier will be written.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int64 ModelType, ref MIL_ID ModelIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The identifier is written both into ModelIdPtr and into the return value. Only the
        // return value is added to the tracker.
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocModel(SystemId.id, SrcImageBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, ModelType, ref ModelIdPtr.id);
        MILExceptionHandler.CheckForMILError("MpatAllocModel");
        // Tracked only after a successful check, as in MpatAllocAutoModel.
        MILAllocationVerifier.Add(retValue);
        return retValue;
    }
    /// <summary>
    /// Allocates a model that you can then define from an image buffer.
    /// </summary>
    /// <param name="SystemId">Specifies the desired system identifier.</param>
    /// <param name="SrcImageBufId">The image buffer identifier used to determine the model attributes.</param>
    /// <param name="OffX">The horizontal offset of the model origin in the image buffer.</param>
    /// <param name="OffY">The vertical offset of the model origin in the image buffer.</param>
    /// <param name="SizeX">The horizontal size of the model.</param>
    /// <param name="SizeY">The vertical size of the model.</param>
    /// <param name="ModelType">The model type to allocate.</param>
    /// <param name="ModelIdPtr">The location where the model MIL identifier will be written.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int64 ModelType, IntPtr ModelIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // A pointer passed as-is, so IntPtr.Zero lets the caller rely on the return value alone.
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocModel(SystemId.id, SrcImageBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, ModelType, ModelIdPtr);
        MILExceptionHandler.CheckForMILError("MpatAllocModel");
        MILAllocationVerifier.Add(retValue);
        return retValue;
    }

    /// <summary>
    /// Allocates a model that you can define with a source model and angle.
    /// </summary>
    /// <param name="SystemId">Specifies the desired system identifier.</param>
    /// <param name="SrcModelId">Specifies the source model identifier.</param>
    /// <param name="Angle">The angle at which to rotate the model counter-clockwise.</param>
    /// <param name="InterpolationMode">Interpolation mode.</param>
    /// <param name="ModelType">The model type to allocate.</param>
    /// <param name="NewModelIdPtr">The location where the rotated model MIL identifier will be written.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocRotatedModel(MIL_ID SystemId, MIL_ID SrcModelId, double Angle, Int64 InterpolationMode, Int64 ModelType, ref MIL_ID NewModelIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // NewModelIdPtr.id is passed by reference, so the new identifier lands in the caller's
        // variable as well as in the return value.
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocRotatedModel(SystemId.id, SrcModelId.id, Angle, InterpolationMode, ModelType, ref NewModelIdPtr.id);
        MILExceptionHandler.CheckForMILError("MpatAllocRotatedModel");
        // Only the new model is tracked; SrcModelId is left untouched.
        MILAllocationVerifier.Add(retValue);
        return retValue;
    }
    /// <summary>
    /// Allocates a model that you can define with a source model and angle.
    /// </summary>
    /// <param name="SystemId">Specifies the desired system identifier.</param>
    /// <param name="SrcModelId">Specifies the source model identifier.</param>
    /// <param name="Angle">The angle at which to rotate the model counter-clockwise.</param>
    /// <param name="InterpolationMode">Interpolation mode.</param>
    /// <param name="ModelType">The model type to allocate.</param>
    /// <param name="NewModelIdPtr">The location where the rotated model MIL identifier will be written.</param>
    /// <returns>A pattern matching context or model identifier.</returns>
    [Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_ID MpatAllocRotatedModel(MIL_ID SystemId, MIL_ID SrcModelId, double Angle, Int64 InterpolationMode, Int64 ModelType, IntPtr NewModelIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // Pointer form of the same call, passed through without conversion.
        MIL_ID retValue = (MIL_ID)MILRaw.MpatAllocRotatedModel(SystemId.id, SrcModelId.id, Angle, InterpolationMode, ModelType, NewModelIdPtr);
        MILExceptionHandler.CheckForMILError("MpatAllocRotatedModel");
        MILAllocationVerifier.Add(retValue);
        return retValue;
    }

    /// <summary>
    /// Copies a model into a buffer.
    /// </summary>
    /// <param name="ModelId">Specifies the pattern matching model identifier whose image is to be copied.</param>
    /// <param name="DestImageBufId">Specifies the destination image buffer identifier.</param>
    /// <param name="CopyMode">The copy mode flag.</param>
    [Obsolete("Use MpatDraw() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatCopy(MIL_ID ModelId, MIL_ID DestImageBufId, Int64 CopyMode)
    {
        MILExceptionHandler.RegisterMILCall();
        // There is no allocation here, so nothing is added to the tracker.
        MILRaw.MpatCopy(ModelId.id, DestImageBufId.id, CopyMode);
        MILExceptionHandler.CheckForMILError("MpatCopy");
    }
    /// <summary>
    /// Searches for a model in an image buffer.
    /// </summary>
    /// <param name="ImageBufId">Specifies the source image buffer identifier.</param>
    /// <param name="ModelId">Specifies the model identifier to search for.</param>
    /// <param name="PatResultId">Specifies the result buffer identifier that will hold the results.</param>
    [Obsolete("Use MpatFind() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatFindModel(MIL_ID ImageBufId, MIL_ID ModelId, MIL_ID PatResultId)
    {
        MILExceptionHandler.RegisterMILCall();
        // The results go into PatResultId, which the caller allocated beforehand. This wrapper
        // tracks nothing.
        MILRaw.MpatFindModel(ImageBufId.id, ModelId.id, PatResultId.id);
        MILExceptionHandler.CheckForMILError("MpatFindModel");
    }
    /// <summary>
    /// Searches for multiple models in an image buffer.
    /// </summary>
    /// <param name="ImageBufId">Specifies the source image buffer identifier.</param>
    /// <param name="ModelIdArrayPtr">Specifies one or more model identifiers to search for.</param>
    /// <param name="PatResultIdArrayPtr">Specifies one or more result buffer identifiers that will hold the results.</param>
    /// <param name="NumModels">The number of models to search that were contained in the provided array.</param>
    /// <param name="SearchMode">The search mode flag.</param>
    [Obsolete("Use MpatFind() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatFindMultipleModel(MIL_ID ImageBufId, ref MIL_ID ModelIdArrayPtr, ref MIL_ID PatResultIdArrayPtr, MIL_INT NumModels, Int64 SearchMode)
    {
        MILExceptionHandler.RegisterMILCall();
        // The native side receives the address of each first element's id field. NumModels tells
        // it how many entries to read from there.
        MILRaw.MpatFindMultipleModel(ImageBufId.id, ref ModelIdArrayPtr.id, ref PatResultIdArrayPtr.id, NumModels.value, SearchMode);
        MILExceptionHandler.CheckForMILError("MpatFindMultipleModel");
    }
    /// <summary>
    /// Searches for multiple models in an image buffer.
    /// </summary>
    /// <param name="ImageBufId">Specifies the source image buffer identifier.</param>
    /// <param name="ModelIdArrayPtr">Specifies one or more model identifiers to search for.</param>
    /// <param name="PatResultIdArrayPtr">Specifies one or more result buffer identifiers that will hold the results.</param>
    /// <param name="NumModels">The number of models to search that were contained in the provided array.</param>
    /// <param name="SearchMode">The search mode flag.</param>
    [Obsolete("Use MpatFind() instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatFindMultipleModel(MIL_ID ImageBufId, MIL_ID[] ModelIdArrayPtr, MIL_ID[] PatResultIdArrayPtr, MIL_INT NumModels, Int64 SearchMode)
    {
        // Both arrays are converted before the call is registered. Each keeps its own converter,
        // so they can be copied back independently.
        MIL_IDArrayToIntArrayConverter localModelIdArrayPtr = new MIL_IDArrayToIntArrayConverter(ModelIdArrayPtr);
        MIL_IDArrayToIntArrayConverter localPatResultIdArrayPtr = new MIL_IDArrayToIntArrayConverter(PatResultIdArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatFindMultipleModel(ImageBufId.id, localModelIdArrayPtr.IntArray, localPatResultIdArrayPtr.IntArray, NumModels.value, SearchMode);
        MILExceptionHandler.CheckForMILError("MpatFindMultipleModel");
        // Both copies back happen only after the error check. Keep them together so the two arrays
        // stay consistent with each other.
        localModelIdArrayPtr.CopyBack();
        localPatResultIdArrayPtr.CopyBack();
    }

    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="PatResultId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="CountPtr">Pointer to the variable that will receive the inquired value.</param>
    /// <returns>The number of found matches.</returns>
    [Obsolete("Use MpatGetResult(M_NUMBER) instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatGetNumber(MIL_ID PatResultId, ref MIL_INT CountPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The count reaches the caller twice: written through CountPtr and returned.
        MIL_INT retValue = (MIL_INT)MILRaw.MpatGetNumber(PatResultId.id, ref CountPtr.value);
        MILExceptionHandler.CheckForMILError("MpatGetNumber");
        return retValue;
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="PatResultId">MIL identifier of the pattern matching result buffer.</param>
    /// <returns>The number of found matches.</returns>
    [Obsolete("Use MpatGetResult(M_NUMBER) instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatGetNumber(MIL_ID PatResultId)
    {
        MILExceptionHandler.RegisterMILCall();
        // IntPtr.Zero stands for no output location, so the count comes back only as the return
        // value.
        MIL_INT retValue = (MIL_INT)MILRaw.MpatGetNumber(PatResultId.id, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MpatGetNumber");
        return retValue;
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="PatResultId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="CountPtr">Pointer to the variable that will receive the inquired value.</param>
    /// <returns>The number of found matches.</returns>
    [Obsolete("Use MpatGetResult(M_NUMBER) instead.")]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatGetNumber(MIL_ID PatResultId, IntPtr CountPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The caller's pointer goes through unchanged, so the caller chooses between a real buffer
        // and IntPtr.Zero.
        MIL_INT retValue = (MIL_INT)MILRaw.MpatGetNumber(PatResultId.id, CountPtr);
        MILExceptionHandler.CheckForMILError("MpatGetNumber");
        return retValue;
    }

    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, ref double ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // A single value is written through the reference. The caller must pick a ResultType that
        // yields one value of this type.
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ref ResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, ref int ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ref ResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, ref long ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ref ResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, ref MIL_ID ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ref ResultArrayPtr.id);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, ref MIL_INT ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ref ResultArrayPtr.value);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, double[] ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The array is passed without any size, so the caller must size it for every value the
        // result type yields.
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, int[] ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, long[] ResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, ResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, MIL_ID[] ResultArrayPtr)
    {
        MIL_IDArrayToIntArrayConverter localResultArrayPtr = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        // The converted integer array is what the native side fills. The caller's MIL_ID array
        // sees the values only through CopyBack.
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, localResultArrayPtr.IntArray);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
        // Runs only after the error check, so on failure the caller's array is left unchanged.
        localResultArrayPtr.CopyBack();
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, MIL_INT[] ResultArrayPtr)
    {
        // Same pattern as the MIL_ID array overload, but for MIL_INT elements.
        MIL_INTArrayToIntArrayConverter localResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MpatGetResult(ResultPatId.id, ResultType, localResultArrayPtr.IntArray);
        MILExceptionHandler.CheckForMILError("MpatGetResult");
        // Copied back only after a successful check.
        localResultArrayPtr.CopyBack();
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="Index">Index of a specific occurrence.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, Int64 ResultType, out IList<double> ResultArrayPtr)
    {
        // These Index overloads are the only MpatGetResult forms without Obsolete. The helper
        // sizes the list itself, so the caller gets no say over its length.
        GetResultUtilities.AutoResizeGetResult(ResultPatId, Index, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="Index">Index of a specific occurrence.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, Int64 ResultType, out IList<MIL_ID> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, Index, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="Index">Index of a specific occurrence.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, Int64 ResultType, out IList<MIL_INT> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, Index, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="Index">Index of a specific occurrence.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, Int64 ResultType, out IList<int> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, Index, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="Index">Index of a specific occurrence.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    public static void MpatGetResult(MIL_ID ResultPatId, MIL_INT Index, Int64 ResultType, out IList<long> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, Index, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, out IList<double> ResultArrayPtr)
    {
        // Obsolete list form without Index. It goes to the helper overload that takes no
        // occurrence index.
        GetResultUtilities.AutoResizeGetResult(ResultPatId, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, out IList<MIL_ID> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, out IList<MIL_INT> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, out IList<int> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }
    /// <summary>
    /// Retrieves results of a pattern matching operation that were updated when the search function was called.
    /// </summary>
    /// <param name="ResultPatId">MIL identifier of the pattern matching result buffer.</param>
    /// <param name="ResultType">The result types to retrieve.</param>
    /// <param name="ResultArrayPtr">Pointer to the address where the values should be written.</param>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MpatGetResult(MIL_ID ResultPatId, Int64 ResultType, out IList<long> ResultArrayPtr)
    {
        GetResultUtilities.AutoResizeGetResult(ResultPatId, ResultType, out ResultArrayPtr, MpatGetResult, MpatGetResult, "MpatGetResult");
    }

    /// <summary>
    /// Inquires information about a pattern matching context object or a pattern matching result buffer.
    /// </summary>
    /// <param name="ContextOrResultPatId">A context model or a result buffer.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, Int64 InquireType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The inquired value arrives both through UserVarPtr and as the MIL_INT return value.
        MIL_INT retValue = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, InquireType, ref UserVarPtr);
        MILExceptionHandler.CheckForMILError("MpatInquire");
        return retValue;
    }
    /// <summary>
    /// Inquires information about a pattern matching context object or a pattern matching result buffer.
    /// </summary>
    /// <param name="ContextOrResultPatId">A context model or a result buffer.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, Int64 InquireType, ref int UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retValue = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, InquireType, ref UserVarPtr);
        MILExceptionHandler.CheckForMILError("MpatInquire");
        return retValue;
    }
    /// <summary>
    /// Inquires information about a pattern matching context object or a pattern matching result buffer.
    /// </summary>
    /// <param name="ContextOrResultPatId">A context model or a result buffer.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, Int64 InquireType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retValue = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, InquireType, ref UserVarPtr);
        MILExceptionHandler.CheckForMILError("MpatInquire");
        return retValue;
    }
    /// <summary>
    /// Inquires information about a pattern matching context object or a pattern matching result buffer.
    /// </summary>
    /// <param name="ContextOrResultPatId">A context model or a result buffer.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, Int64 InquireType, ref MIL_ID UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // UserVarPtr.id is passed by reference, so the native side fills the caller's MIL_ID
        // directly.
        MIL_INT retValue = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, InquireType, ref UserVarPtr.id);
        MILExceptionHandler.CheckForMILError("MpatInquire");
        return retValue;
    }
    /// <summary>
    /// Inquires information about a pattern matching context object or a pattern matching result buffer.
    /// </summary>
    /// <param name="ContextOrResultPatId">A context model or a result buffer.</param>
    /// <param name="InquireType">The parameter type being inquired.</param>
    /// <param name="UserVarPtr">Pointer to receive the inquire value.</param>
    /// <returns>The inquire value.</returns>
    [Obsolete]
    [DeprecatedVersion(1020)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MIL_INT MpatInquire(MIL_ID ContextOrResultPatId, Int64 InquireType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // UserVarPtr.value is passed by reference, so the native side writes into the caller's
        // MIL_INT without a temporary copy.
        MIL_INT retValue = (MIL_INT)MILRaw.MpatInquire(ContextOrResultPatId.id, InquireType, ref UserVarPtr.value);
        MILExceptionHandler.CheckForMILError("MpatInquire");
        return retValue;
    }

#endregion
}
} // namespace
