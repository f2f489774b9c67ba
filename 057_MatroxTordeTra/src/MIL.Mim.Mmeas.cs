/*
 * Wraps native calls from MILRaw in static methods of the partial MIL class, turning MIL_ID
 * arguments into their id field and MIL_INT arguments into their value field before forwarding.
 * Each wrapper follows the same order: MILExceptionHandler.RegisterMILCall, then the raw call,
 * then MILExceptionHandler.CheckForMILError with the call's name. Wrappers whose call hands back a
 * new id (the restore, stream and alloc methods) also record that id with MILAllocationVerifier,
 * and MmeasFree removes it. Overloads of one name differ only in how file names, sizes and result
 * outputs are passed: as strings, MIL_INT, Int64, managed arrays, by-ref scalars or raw IntPtr
 * addresses.
 */
using System;
namespace Matrox.TordeTra;
public partial class MIL
{
    /// <summary>
    /// The raw call both returns an id and gets a ref to the caller's ContextImIdPtr.id field, so
    /// the caller's variable can be written in place. Only the returned value is passed to
    /// MILAllocationVerifier.Add. FileName is a MIL_INT here, and only its value field reaches the
    /// raw call.
    /// </summary>
    public static MIL_ID MimRestore(MIL_INT FileName, MIL_ID SysId, Int64 ControlFlag, ref MIL_ID ContextImIdPtr)
    {
        // Registration always comes before the raw call, so the check that follows pairs with this
        // call and not an earlier one.
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MimRestore(FileName.value, SysId.id, ControlFlag, ref ContextImIdPtr.id);
        // The name string tags the check with this call. It runs before Add, so if the check
        // throws, the returned id is never recorded.
        MILExceptionHandler.CheckForMILError("MimRestore");
        // Recording happens only after a normal return from the check. Callers release this id
        // through the free path that calls MILAllocationVerifier.Remove.
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// String file name, with the id output as a raw address. The IntPtr goes to the raw call
    /// unchanged, so no managed variable is written back here; the id is still returned and
    /// recorded.
    /// </summary>
    public static MIL_ID MimRestore(string FileName, MIL_ID SysId, Int64 ControlFlag, IntPtr ContextImIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The string goes straight to the raw call with no null or empty check in this wrapper.
        MIL_ID ReturnValue = MILRaw.MimRestore(FileName, SysId.id, ControlFlag, ContextImIdPtr);
        MILExceptionHandler.CheckForMILError("MimRestore");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// The MIL_INT file-name form of the IntPtr overload. Apart from unwrapping FileName.value, it
    /// works the same way as the string version above.
    /// </summary>
    public static MIL_ID MimRestore(MIL_INT FileName, MIL_ID SysId, Int64 ControlFlag, IntPtr ContextImIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MimRestore(FileName.value, SysId.id, ControlFlag, ContextImIdPtr);
        MILExceptionHandler.CheckForMILError("MimRestore");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// Forwards the angle, both centre pairs and the interpolation mode exactly as given. No new id
    /// comes back, so there is no verifier step. The destination may be an image or an array
    /// buffer; the wrapper does not tell them apart.
    /// </summary>
    public static void MimRotate(MIL_ID SrcImageBufId, MIL_ID DstImageOrArrayBufId, double Angle, double SrcCenX, double SrcCenY, double DstCenX, double DstCenY, Int64 InterpolationMode)
    {
        MILExceptionHandler.RegisterMILCall();
        // Only the two buffer ids are unwrapped. The doubles and the Int64 mode cross without
        // conversion.
        MILRaw.MimRotate(SrcImageBufId.id, DstImageOrArrayBufId.id, Angle, SrcCenX, SrcCenY, DstCenX, DstCenY, InterpolationMode);
        MILExceptionHandler.CheckForMILError("MimRotate");
    }
    /// <summary>
    /// Saving writes out an existing context and allocates nothing, so neither save overload
    /// touches MILAllocationVerifier.
    /// </summary>
    public static void MimSave(string FileName, MIL_ID ContextImId, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimSave(FileName, ContextImId.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimSave");
    }
    /// <summary>
    /// The same as the string overload, except that the file name is a MIL_INT and only its value
    /// field is forwarded.
    /// </summary>
    public static void MimSave(MIL_INT FileName, MIL_ID ContextImId, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimSave(FileName.value, ContextImId.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimSave");
    }
    /// <summary>
    /// NbBitsToShift is unwrapped to its value field. Its sign and range go unchecked here, so a
    /// value such as -2 or 70 reaches the raw call as is.
    /// </summary>
    public static void MimShift(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbBitsToShift)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimShift(SrcImageBufId.id, DstImageBufId.id, NbBitsToShift.value);
        MILExceptionHandler.CheckForMILError("MimShift");
    }
    /// <summary>
    /// Takes a context, a source buffer and a result id that the raw call fills. The result id must
    /// already exist, because this wrapper allocates nothing.
    /// </summary>
    public static void MimStatCalculate(MIL_ID StatContextImId, MIL_ID SrcImageBufId, MIL_ID StatResultImId, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimStatCalculate(StatContextImId.id, SrcImageBufId.id, StatResultImId.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimStatCalculate");
    }
    /// <summary>
    /// The six stream overloads cross three source forms (string, Int64, byte[]) with two
    /// size-output forms (ref MIL_INT or IntPtr). The context id always arrives by ref, so the raw
    /// call can write a new id into the caller's variable. Only when Operation equals 16 is that id
    /// recorded afterwards.
    /// </summary>
    public static void MimStream(string MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextImIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The refs to ContextImIdPtr.id and SizeByteVarPtr.value are what let the raw call write
        // back both the context id and the byte size into the caller's variables.
        MILRaw.MimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextImIdPtr.id, ref SizeByteVarPtr.value);
        MILExceptionHandler.CheckForMILError("MimStream");
        // The test uses the exact literal 16. Any other Operation value, for example 8 or 32,
        // skips Add even if the call changed ContextImIdPtr. The test reads ContextImIdPtr after
        // the call, so the recorded id is the one the raw call wrote.
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextImIdPtr);
        }
    }
    /// <summary>
    /// String source, with the size output passed as a raw address that is forwarded untouched. The
    /// Operation == 16 rule is the same as above.
    /// </summary>
    public static void MimStream(string MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextImIdPtr, IntPtr SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextImIdPtr.id, SizeByteVarPtr);
        MILExceptionHandler.CheckForMILError("MimStream");
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextImIdPtr);
        }
    }
    /// <summary>
    /// Int64 source form, with the size written back through SizeByteVarPtr.value.
    /// </summary>
    public static void MimStream(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextImIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextImIdPtr.id, ref SizeByteVarPtr.value);
        MILExceptionHandler.CheckForMILError("MimStream");
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextImIdPtr);
        }
    }
    /// <summary>
    /// Int64 source with an IntPtr size output. Only the context id can be written back to a
    /// managed variable.
    /// </summary>
    public static void MimStream(Int64 MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextImIdPtr, IntPtr SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextImIdPtr.id, SizeByteVarPtr);
        MILExceptionHandler.CheckForMILError("MimStream");
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextImIdPtr);
        }
    }
    /// <summary>
    /// Managed byte[] source. The array reference goes to the raw call as is; its length is not
    /// passed or checked here.
    /// </summary>
    public static void MimStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextImIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextImIdPtr.id, ref SizeByteVarPtr.value);
        MILExceptionHandler.CheckForMILError("MimStream");
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextImIdPtr);
        }
    }
    /// <summary>
    /// byte[] source with an IntPtr size output. Recording follows the same Operation == 16 test.
    /// </summary>
    public static void MimStream(byte[] MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextImIdPtr, IntPtr SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextImIdPtr.id, SizeByteVarPtr);
        MILExceptionHandler.CheckForMILError("MimStream");
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextImIdPtr);
        }
    }
    /// <summary>
    /// NbIteration is unwrapped from MIL_INT. A zero or negative count is forwarded unchecked, and
    /// ProcMode passes straight through.
    /// </summary>
    public static void MimThick(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, Int64 ProcMode)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimThick(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode);
        MILExceptionHandler.CheckForMILError("MimThick");
    }
    /// <summary>
    /// Mirrors the wrapper above with its own raw entry point and error name. Arguments are
    /// unwrapped the same way.
    /// </summary>
    public static void MimThin(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, Int64 ProcMode)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimThin(SrcImageBufId.id, DstImageBufId.id, NbIteration.value, ProcMode);
        MILExceptionHandler.CheckForMILError("MimThin");
    }
    /// <summary>
    /// Takes four buffer ids in a fixed order: source R, source I, destination R, destination I.
    /// Swapping positions changes which buffers the raw call reads or writes, and the wrapper
    /// cannot detect it.
    /// </summary>
    public static void MimTransform(MIL_ID SrcImageRBufId, MIL_ID SrcImageIBufId, MIL_ID DstImageRBufId, MIL_ID DstImageIBufId, Int64 TransformType, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimTransform(SrcImageRBufId.id, SrcImageIBufId.id, DstImageRBufId.id, DstImageIBufId.id, TransformType, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimTransform");
    }
    /// <summary>
    /// Both displacements are doubles forwarded without rounding, so a fractional shift such as 0.5
    /// reaches the raw call together with InterpolationMode.
    /// </summary>
    public static void MimTranslate(MIL_ID SrcImageBufId, MIL_ID DstImageOrArrayBufId, double DisplacementX, double DisplacementY, Int64 InterpolationMode)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimTranslate(SrcImageBufId.id, DstImageOrArrayBufId.id, DisplacementX, DisplacementY, InterpolationMode);
        MILExceptionHandler.CheckForMILError("MimTranslate");
    }
    /// <summary>
    /// The two warp-parameter buffer ids sit between the destination and the mode arguments.
    /// OperationMode comes before InterpolationMode, and both are Int64, so the compiler will not
    /// catch a swap.
    /// </summary>
    public static void MimWarp(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID WarpParam1BufId, MIL_ID WarpParam2BufId, Int64 OperationMode, Int64 InterpolationMode)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimWarp(SrcImageBufId.id, DstImageBufId.id, WarpParam1BufId.id, WarpParam2BufId.id, OperationMode, InterpolationMode);
        MILExceptionHandler.CheckForMILError("MimWarp");
    }
    /// <summary>
    /// NumPoints is unwrapped and sent separately from the four coordinate arrays. The wrapper does
    /// not compare it with any array length; the arrays go by reference in the order source X,
    /// source Y, destination X, destination Y.
    /// </summary>
    public static void MimWarpList(MIL_ID WarpParamBufId, Int64 TransformType, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimWarpList(WarpParamBufId.id, TransformType, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimWarpList");
    }
    /// <summary>
    /// MinVariation is unwrapped from MIL_INT. The marker buffer sits between the source and
    /// destination ids.
    /// </summary>
    public static void MimWatershed(MIL_ID SrcImageBufId, MIL_ID MarkerImageBufId, MIL_ID DstImageBufId, MIL_INT MinVariation, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimWatershed(SrcImageBufId.id, MarkerImageBufId.id, DstImageBufId.id, MinVariation.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimWatershed");
    }
    /// <summary>
    /// Unlike the Int64 flags, DenoisingType is a MIL_ID, so its id field is what gets forwarded.
    /// Level comes before it as an unwrapped MIL_INT.
    /// </summary>
    public static void MimWaveletDenoise(MIL_ID WaveletContextImId, MIL_ID SrcImageBufOrWaveletResultImId, MIL_ID DstImageBufOrWaveletResultImId, MIL_INT Level, MIL_ID DenoisingType, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimWaveletDenoise(WaveletContextImId.id, SrcImageBufOrWaveletResultImId.id, DstImageBufOrWaveletResultImId.id, Level.value, DenoisingType.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimWaveletDenoise");
    }
    /// <summary>
    /// The eight filter ids must follow a fixed order: real low forward, high forward, low reverse,
    /// high reverse, then the same four for the imaginary part. All are MIL_ID, so a misplaced
    /// argument still compiles.
    /// </summary>
    public static void MimWaveletSetFilter(MIL_ID WaveletContextImId, MIL_ID LowForwardRealFilterId, MIL_ID HighForwardRealFilterId, MIL_ID LowReverseRealFilterId, MIL_ID HighReverseRealFilterId, MIL_ID LowForwardImaginaryFilterId, MIL_ID HighForwardImaginaryFilterId, MIL_ID LowReverseImaginaryFilterId, MIL_ID HighReverseImaginaryFilterId, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimWaveletSetFilter(WaveletContextImId.id, LowForwardRealFilterId.id, HighForwardRealFilterId.id, LowReverseRealFilterId.id, HighReverseRealFilterId.id, LowForwardImaginaryFilterId.id, HighForwardImaginaryFilterId.id, LowReverseImaginaryFilterId.id, HighReverseImaginaryFilterId.id, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimWaveletSetFilter");
    }
    /// <summary>
    /// TransformType comes before Level here, while the denoise wrapper puts Level first and has no
    /// TransformType. Keep this in mind when copying calls between them.
    /// </summary>
    public static void MimWaveletTransform(MIL_ID WaveletContextImId, MIL_ID SrcImageBufOrWaveletResultImId, MIL_ID DstImageBufOrWaveletResultImId, Int64 TransformType, MIL_INT Level, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimWaveletTransform(WaveletContextImId.id, SrcImageBufOrWaveletResultImId.id, DstImageBufOrWaveletResultImId.id, TransformType, Level.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimWaveletTransform");
    }
    /// <summary>
    /// A plain two-buffer wrapper. OperationFlag is forwarded unchanged.
    /// </summary>
    public static void MimZoneOfInfluence(MIL_ID SrcImageBufId, MIL_ID DstImageBufId, Int64 OperationFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimZoneOfInfluence(SrcImageBufId.id, DstImageBufId.id, OperationFlag);
        MILExceptionHandler.CheckForMILError("MimZoneOfInfluence");
    }
    /// <summary>
    /// Works like the MimRestore pattern: the id is returned and also written through the ref to
    /// ContextIdPtr.id, and only the returned value is recorded once the check has returned.
    /// </summary>
    public static MIL_ID MmeasAllocContext(MIL_ID SysId, Int64 ControlFlag, ref MIL_ID ContextIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MmeasAllocContext(SysId.id, ControlFlag, ref ContextIdPtr.id);
        MILExceptionHandler.CheckForMILError("MmeasAllocContext");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// The raw-address form forwards ContextIdPtr without writing any managed variable. The
    /// returned id is still recorded.
    /// </summary>
    public static MIL_ID MmeasAllocContext(MIL_ID SysId, Int64 ControlFlag, IntPtr ContextIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MmeasAllocContext(SysId.id, ControlFlag, ContextIdPtr);
        MILExceptionHandler.CheckForMILError("MmeasAllocContext");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// MarkerType comes before ControlFlag. Both are Int64, so the order matters and is not
    /// enforced by type. The returned marker id is recorded for later removal in MmeasFree.
    /// </summary>
    public static MIL_ID MmeasAllocMarker(MIL_ID SysId, Int64 MarkerType, Int64 ControlFlag, ref MIL_ID MarkerIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MmeasAllocMarker(SysId.id, MarkerType, ControlFlag, ref MarkerIdPtr.id);
        MILExceptionHandler.CheckForMILError("MmeasAllocMarker");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// IntPtr output form of the marker allocation. Recording works the same way.
    /// </summary>
    public static MIL_ID MmeasAllocMarker(MIL_ID SysId, Int64 MarkerType, Int64 ControlFlag, IntPtr MarkerIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MmeasAllocMarker(SysId.id, MarkerType, ControlFlag, MarkerIdPtr);
        MILExceptionHandler.CheckForMILError("MmeasAllocMarker");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// Allocation takes only a result type and no control flag. The id is recorded like the other
    /// allocations.
    /// </summary>
    public static MIL_ID MmeasAllocResult(MIL_ID SysId, Int64 ResultType, ref MIL_ID MeasResultIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MmeasAllocResult(SysId.id, ResultType, ref MeasResultIdPtr.id);
        MILExceptionHandler.CheckForMILError("MmeasAllocResult");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// IntPtr output form of the result allocation.
    /// </summary>
    public static MIL_ID MmeasAllocResult(MIL_ID SysId, Int64 ResultType, IntPtr MeasResultIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MIL_ID ReturnValue = MILRaw.MmeasAllocResult(SysId.id, ResultType, MeasResultIdPtr);
        MILExceptionHandler.CheckForMILError("MmeasAllocResult");
        MILAllocationVerifier.Add(ReturnValue);
        return ReturnValue;
    }
    /// <summary>
    /// Reads two marker ids and writes into an existing result id, selected by the MeasurementList
    /// flags. Nothing is allocated, so there is no verifier step.
    /// </summary>
    public static void MmeasCalculate(MIL_ID ContextId, MIL_ID Marker1Id, MIL_ID Marker2Id, MIL_ID MeasResultId, Int64 MeasurementList)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasCalculate(ContextId.id, Marker1Id.id, Marker2Id.id, MeasResultId.id, MeasurementList);
        MILExceptionHandler.CheckForMILError("MmeasCalculate");
    }
    /// <summary>
    /// Two overloads share this name; the compiler picks by the ControlValue type, double here and
    /// MIL_INT below. The chosen overload decides which raw entry point and value representation
    /// are used.
    /// </summary>
    public static void MmeasControl(MIL_ID ContextOrResultId, Int64 ControlType, double ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasControl(ContextOrResultId.id, ControlType, ControlValue);
        MILExceptionHandler.CheckForMILError("MmeasControl");
    }
    /// <summary>
    /// Only ControlValue.value is forwarded, so a MIL_INT holding 3 reaches the raw call as the
    /// integer 3 and not as a double.
    /// </summary>
    public static void MmeasControl(MIL_ID ContextOrResultId, Int64 ControlType, MIL_INT ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasControl(ContextOrResultId.id, ControlType, ControlValue.value);
        MILExceptionHandler.CheckForMILError("MmeasControl");
    }
    /// <summary>
    /// The source id may be a marker or a result, and the destination a buffer or a list. Index is
    /// unwrapped from MIL_INT, and the wrapper accepts any id without checking its kind.
    /// </summary>
    public static void MmeasDraw(MIL_ID ContextGraId, MIL_ID MarkerOrResultMeasId, MIL_ID DstImageBufOrListGraId, Int64 Operation, MIL_INT Index, Int64 ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasDraw(ContextGraId.id, MarkerOrResultMeasId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MmeasDraw");
    }
    /// <summary>
    /// The marker id must already be allocated. This call fills it and creates no new id.
    /// </summary>
    public static void MmeasFindMarker(MIL_ID ContextId, MIL_ID ImageBufId, MIL_ID MarkerId, Int64 MeasurementList)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasFindMarker(ContextId.id, ImageBufId.id, MarkerId.id, MeasurementList);
        MILExceptionHandler.CheckForMILError("MmeasFindMarker");
    }
    /// <summary>
    /// The only wrapper in this class that removes an id from the verifier.
    /// </summary>
    public static void MmeasFree(MIL_ID MeasId)
    {
        // Remove runs before RegisterMILCall and before the raw free. If the free then fails its
        // check, the id is already gone from the verifier's record.
        MILAllocationVerifier.Remove(MeasId);
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasFree(MeasId.id);
        MILExceptionHandler.CheckForMILError("MmeasFree");
    }
    /// <summary>
    /// A large overload set for MmeasGetResult crosses output kinds (ref double, int, long,
    /// MIL_INT, managed arrays, IntPtr) with one or two outputs. The double by-ref pair here gets
    /// both values written straight into the caller's variables.
    /// </summary>
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref double FirstResultArrayPtr, ref double SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref double FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The single-output overloads fill the second slot with IntPtr.Zero, so no second value is
        // written anywhere on the managed side.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref double FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // A caller-supplied IntPtr in the second slot is forwarded unchanged, whatever address it
        // holds.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, ref double SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The mirror case: the first output is a raw address and only the second is written back
        // by ref.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref int FirstResultArrayPtr, ref int SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The same layout as the double pair, using 32-bit int outputs. Which overload is chosen
        // depends on the declared type of the caller's variables.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref int FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // One int output, with IntPtr.Zero filling the second slot.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref int FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, ref int SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // Both outputs are raw addresses, so the caller owns those buffers and their sizes.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // One raw-address output, with IntPtr.Zero in the second slot.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref long FirstResultArrayPtr, ref long SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The 64-bit long pair. The raw call writes each value directly through the refs.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref long FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // One long output, with the second slot set to IntPtr.Zero.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref long FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, ref long SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref MIL_INT FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // A ref to the value field of each MIL_INT lets the raw call write into the caller's
        // MIL_INT variables without a temporary.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, ref SecondResultArrayPtr.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref MIL_INT FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The one-output MIL_INT form. IntPtr.Zero again takes the second slot.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, ref MIL_INT FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, ref FirstResultArrayPtr.value, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // Only the second output is a MIL_INT written back; the first is a raw address.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, ref SecondResultArrayPtr.value);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, double[] FirstResultArrayPtr, double[] SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // Managed double arrays are forwarded by reference. The wrapper neither allocates nor
        // sizes them, so their lengths are set by the caller.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, double[] FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // One double array output, with IntPtr.Zero filling the second slot.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, double[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, double[] SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The first output is an address and the second a managed double array.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, int[] FirstResultArrayPtr, int[] SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The int array pair is forwarded directly with no conversion.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, int[] FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // One int array output, with IntPtr.Zero as the second output.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, int[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, int[] SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, long[] FirstResultArrayPtr, long[] SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // The long array pair is forwarded directly.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, long[] FirstResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        // One long array output, with IntPtr.Zero as the second output.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, IntPtr.Zero);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, long[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, IntPtr FirstResultArrayPtr, long[] SecondResultArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");
    }
    public static void MmeasGetResult(MIL_ID MarkerOrMeasResultId, Int64 ResultType, MIL_INT[] FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr)
    {
        // MIL_INT[] is not passed to the raw call directly. Each array is wrapped in a converter,
        // and the call receives the converter's IntArray.
        MIL_INTArrayToIntArrayConverter FirstResultArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(FirstResultArrayPtr);
        MIL_INTArrayToIntArrayConverter SecondResultArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(SecondResultArrayPtr);

        MILExceptionHandler.RegisterMILCall();
        // The raw call fills the converters' IntArray buffers, not the caller's MIL_INT arrays.
        MILRaw.MmeasGetResult(MarkerOrMeasResultId.id, ResultType, FirstResultArrayPtr_converter.IntArray, SecondResultArrayPtr_converter.IntArray);
        MILExceptionHandler.CheckForMILError("MmeasGetResult");

        // CopyBack runs only after the check returns, carrying the filled values into the caller's
        // arrays. If the check throws, both CopyBack calls are skipped and the caller's arrays are
        // left as they were.
        FirstResultArrayPtr_converter.CopyBack();
        SecondResultArrayPtr_converter.CopyBack();
    }
}
