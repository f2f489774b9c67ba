/*
 * Wraps the native image-processing (Mim) and measurement (Mmeas) entry points of MILRaw as static
 * members of the partial class MIL. Every wrapper follows the same sequence: it calls
 * MILExceptionHandler.RegisterMILCall, unwraps MIL_ID and MIL_INT arguments to their raw id or
 * value fields, calls the matching MILRaw function, and then calls CheckForMILError with the
 * function's name. Functions that allocate or restore an object record the new identifier in
 * MILAllocationVerifier once the error check returns. MmeasFree removes the identifier before
 * freeing it. Overloads of one function differ only in how outputs are passed: by ref, as raw
 * IntPtr, as typed arrays, or as MIL_INT arrays copied through a temporary int array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;

namespace Matrox.TordeTra
{
	/// <summary>
	/// Collection of Managed functions in MIL package that are consistent with MIL functions.
	/// </summary>
	public partial class MIL
	{
		#region Functions
		#region MimRestore

	    /// <summary>
	    /// Restores from a named file and returns the new identifier. ContextImIdPtr is passed by
	    /// reference down to its id field, so anything the native call writes there reaches the
	    /// caller's variable.
	    /// </summary>
	    public static MIL_ID MimRestore( String FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextImIdPtr)
	    {
            // Every wrapper in this file opens with this call and follows the native call with
            // CheckForMILError. A new overload should keep the same bracket around its MILRaw
            // call.
            MILExceptionHandler.RegisterMILCall();

            // SysId is unwrapped to its id. ContextImIdPtr.id is passed with ref, so the caller's
            // MIL_ID itself is the target of the native write, not a local copy.
            MIL_ID ID = MILRaw.MimRestore( FileName, SysId.id,  ControlFlag, ref ContextImIdPtr.id);
            // The literal is the function name handed to the error check. Each wrapper passes its
            // own name, so a copied overload must keep the string in step with the MILRaw call it
            // makes.
            MILExceptionHandler.CheckForMILError( "MimRestore");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            // Registration with the verifier happens only after CheckForMILError has returned. If
            // the error check does not return normally, no entry is recorded for this restore.
            return ID;
	    }

	    /// <summary>
	    /// Same as the String overload, but the file argument is a MIL_INT and only its value field
	    /// is forwarded. The compiler picks this overload when the caller passes a MIL_INT instead
	    /// of text.
	    /// </summary>
	    public static MIL_ID MimRestore( MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextImIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MimRestore( FileName.value, SysId.id,  ControlFlag, ref ContextImIdPtr.id);
            MILExceptionHandler.CheckForMILError( "MimRestore");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }
		#endregion
		#region MimRotate

	    /// <summary>
	    /// Angle and the four centre coordinates are forwarded as doubles exactly as given. This
	    /// wrapper does not range-check or normalise the angle, so a value such as 450 reaches the
	    /// native call unchanged.
	    /// </summary>
	    public static void MimRotate( MIL_ID SrcImageBufId, MIL_ID DstImageOrArrayBufId, double Angle, double SrcCenX, double SrcCenY, double DstCenX, double DstCenY, long InterpolationMode)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimRotate( SrcImageBufId.id, DstImageOrArrayBufId.id,  Angle,  SrcCenX,  SrcCenY,  DstCenX,  DstCenY,  InterpolationMode);
            MILExceptionHandler.CheckForMILError( "MimRotate");
	    }
		#endregion
		#region MimSave

	    /// <summary>
	    /// Saving creates no new identifier, so unlike MimRestore this wrapper neither adds to nor
	    /// removes from the allocation verifier.
	    /// </summary>
	    public static void MimSave( String FileName, MIL_ID ContextImId, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimSave( FileName, ContextImId.id,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimSave");
	    }

	    /// <summary>
	    /// MIL_INT variant of MimSave: only FileName.value reaches the native layer.
	    /// </summary>
	    public static void MimSave( MIL_INT FileName, MIL_ID ContextImId, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimSave( FileName.value, ContextImId.id,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimSave");
	    }
		#endregion
		#region MimShift

	    /// <summary>
	    /// Only NbBitsToShift.value is forwarded. Its sign and magnitude are not checked here, so
	    /// any limits are those of MILRaw.MimShift.
	    /// </summary>
	    public static void MimShift( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbBitsToShift)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimShift( SrcImageBufId.id, DstImageBufId.id,  NbBitsToShift.value);
            MILExceptionHandler.CheckForMILError( "MimShift");
	    }
		#endregion
		#region MimStatCalculate

	    /// <summary>
	    /// The three identifiers are forwarded in the order context, source image, result. Swapping
	    /// the first and third arguments at a call site would still compile, because all three are
	    /// MIL_ID.
	    /// </summary>
	    public static void MimStatCalculate( MIL_ID StatContextImId, MIL_ID SrcImageBufId, MIL_ID StatResultImId, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimStatCalculate( StatContextImId.id, SrcImageBufId.id, StatResultImId.id,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimStatCalculate");
	    }
		#endregion
		#region MimStream

	    /// <summary>
	    /// The six MimStream overloads cover every pairing of a source given as String, long or
	    /// byte array with a size output given as ref MIL_INT or raw IntPtr. All six share the same
	    /// restore-only verifier bookkeeping after the call.
	    /// </summary>
	    public static void MimStream( String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextImIdPtr, ref MIL_INT SizeByteVarPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            // SizeByteVarPtr.value is passed by reference, so a size written by the native call is
            // visible in the caller's MIL_INT after return.
            MILRaw.MimStream( MemPtrOrFileName, SysId.id,  Operation,  StreamType,  Version,  ControlFlag, ref ContextImIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError( "MimStream");

            //  Add to allocation checker when applicable
            if (Operation == (long)MIL.M_RESTORE)
            {
                // This line must follow the native call because ContextImIdPtr is only filled in
                // by MILRaw through the reference. Registration is gated on M_RESTORE: with
                // Operation equal to M_RESTORE the written identifier is recorded, and with any
                // other operation the verifier is left untouched.
                MILAllocationVerifier.Add(ContextImIdPtr);
            }
	    }

	    /// <summary>
	    /// The size output goes to the native layer as a bare pointer. The memory it addresses is
	    /// owned by the caller and must stay valid for the duration of the call.
	    /// </summary>
	    public static void MimStream( String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextImIdPtr, IntPtr SizeByteVarPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimStream( MemPtrOrFileName, SysId.id,  Operation,  StreamType,  Version,  ControlFlag, ref ContextImIdPtr.id,  SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError( "MimStream");

            //  Add to allocation checker when applicable
            if (Operation == (long)MIL.M_RESTORE)
            {
                // Same restore-only registration as the ref MIL_INT overload, reading
                // ContextImIdPtr after the native write.
                MILAllocationVerifier.Add(ContextImIdPtr);
            }
	    }

	    /// <summary>
	    /// The first argument is forwarded as a 64-bit integer rather than text. This wrapper does
	    /// not interpret it; the native layer decides its meaning for the given Operation.
	    /// </summary>
	    public static void MimStream( long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextImIdPtr, ref MIL_INT SizeByteVarPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimStream( MemPtrOrFileName, SysId.id,  Operation,  StreamType,  Version,  ControlFlag, ref ContextImIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError( "MimStream");

            //  Add to allocation checker when applicable
            if (Operation == (long)MIL.M_RESTORE)
            {
                // Registration again reads the identifier only after the native call has written
                // it.
                MILAllocationVerifier.Add(ContextImIdPtr);
            }
	    }

	    public static void MimStream( long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextImIdPtr, IntPtr SizeByteVarPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimStream( MemPtrOrFileName, SysId.id,  Operation,  StreamType,  Version,  ControlFlag, ref ContextImIdPtr.id,  SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError( "MimStream");

            //  Add to allocation checker when applicable
            if (Operation == (long)MIL.M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextImIdPtr);
            }
	    }

	    /// <summary>
	    /// The byte array itself is handed to MILRaw. This wrapper does not compare its length with
	    /// SizeByteVarPtr or with the stream type, so keeping them consistent is the caller's job.
	    /// </summary>
	    public static void MimStream( byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextImIdPtr, ref MIL_INT SizeByteVarPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimStream( MemPtrOrFileName, SysId.id,  Operation,  StreamType,  Version,  ControlFlag, ref ContextImIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError( "MimStream");

            //  Add to allocation checker when applicable
            if (Operation == (long)MIL.M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextImIdPtr);
            }
	    }

	    /// <summary>
	    /// Byte-array source with a raw size pointer. Apart from the size argument this is
	    /// identical to the overload above, including the M_RESTORE check.
	    /// </summary>
	    public static void MimStream( byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextImIdPtr, IntPtr SizeByteVarPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimStream( MemPtrOrFileName, SysId.id,  Operation,  StreamType,  Version,  ControlFlag, ref ContextImIdPtr.id,  SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError( "MimStream");

            //  Add to allocation checker when applicable
            if (Operation == (long)MIL.M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextImIdPtr);
            }
	    }
		#endregion
		#region MimThick

	    /// <summary>
	    /// NbIteration.value and ProcMode pass through unchanged. MimThin below has the same shape
	    /// and differs only in the native entry point and the error name.
	    /// </summary>
	    public static void MimThick( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, long ProcMode)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimThick( SrcImageBufId.id, DstImageBufId.id,  NbIteration.value,  ProcMode);
            MILExceptionHandler.CheckForMILError( "MimThick");
	    }
		#endregion
		#region MimThin

	    /// <summary>
	    /// Mirrors MimThick. The distinct name string keeps errors from the two operations apart.
	    /// </summary>
	    public static void MimThin( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_INT NbIteration, long ProcMode)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimThin( SrcImageBufId.id, DstImageBufId.id,  NbIteration.value,  ProcMode);
            MILExceptionHandler.CheckForMILError( "MimThin");
	    }
		#endregion
		#region MimTransform

	    /// <summary>
	    /// Real and imaginary parts travel as four separate buffer identifiers, in the order real
	    /// source, imaginary source, real destination, imaginary destination. TransformType and
	    /// ControlFlag are forwarded unchanged.
	    /// </summary>
	    public static void MimTransform( MIL_ID SrcImageRBufId, MIL_ID SrcImageIBufId, MIL_ID DstImageRBufId, MIL_ID DstImageIBufId, long TransformType, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimTransform( SrcImageRBufId.id, SrcImageIBufId.id, DstImageRBufId.id, DstImageIBufId.id,  TransformType,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimTransform");
	    }
		#endregion
		#region MimTranslate

	    /// <summary>
	    /// The X and Y displacements are forwarded as doubles without rounding, so any fractional
	    /// shift is resolved by the native call according to InterpolationMode.
	    /// </summary>
	    public static void MimTranslate( MIL_ID SrcImageBufId, MIL_ID DstImageOrArrayBufId, double DisplacementX, double DisplacementY, long InterpolationMode)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimTranslate( SrcImageBufId.id, DstImageOrArrayBufId.id,  DisplacementX,  DisplacementY,  InterpolationMode);
            MILExceptionHandler.CheckForMILError( "MimTranslate");
	    }
		#endregion
		#region MimWarp

	    /// <summary>
	    /// Both warp parameter buffers are passed by identifier only. Their size and type are not
	    /// checked here; OperationMode and InterpolationMode go through unchanged.
	    /// </summary>
	    public static void MimWarp( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, MIL_ID WarpParam1BufId, MIL_ID WarpParam2BufId, long OperationMode, long InterpolationMode)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimWarp( SrcImageBufId.id, DstImageBufId.id, WarpParam1BufId.id, WarpParam2BufId.id,  OperationMode,  InterpolationMode);
            MILExceptionHandler.CheckForMILError( "MimWarp");
	    }
		#endregion
		#region MimWarpList

	    /// <summary>
	    /// NumPoints travels separately from the four coordinate arrays, and nothing here compares
	    /// it with their lengths. Each array is passed directly to MILRaw, so the count and the
	    /// array sizes must be kept consistent by the caller.
	    /// </summary>
	    public static void MimWarpList( MIL_ID WarpParamBufId, long TransformType, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimWarpList( WarpParamBufId.id,  TransformType,  NumPoints.value,  SrcCoordXArrayPtr,  SrcCoordYArrayPtr,  DstCoordXArrayPtr,  DstCoordYArrayPtr,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimWarpList");
	    }
		#endregion
		#region MimWatershed

	    /// <summary>
	    /// The marker image is a third buffer alongside source and destination. MinVariation is
	    /// unwrapped to its value field before the call.
	    /// </summary>
	    public static void MimWatershed( MIL_ID SrcImageBufId, MIL_ID MarkerImageBufId, MIL_ID DstImageBufId, MIL_INT MinVariation, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimWatershed( SrcImageBufId.id, MarkerImageBufId.id, DstImageBufId.id,  MinVariation.value,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimWatershed");
	    }
		#endregion
		#region MimWaveletDenoise

	    /// <summary>
	    /// DenoisingType is declared as a MIL_ID, not a long flag, and its id field is what is
	    /// forwarded. Level is unwrapped to its value.
	    /// </summary>
	    public static void MimWaveletDenoise( MIL_ID WaveletContextImId, MIL_ID SrcImageBufOrWaveletResultImId, MIL_ID DstImageBufOrWaveletResultImId, MIL_INT Level, MIL_ID DenoisingType, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimWaveletDenoise( WaveletContextImId.id, SrcImageBufOrWaveletResultImId.id, DstImageBufOrWaveletResultImId.id,  Level.value,  DenoisingType.id,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimWaveletDenoise");
	    }
		#endregion
		#region MimWaveletSetFilter

	    /// <summary>
	    /// The eight filter identifiers are forwarded in declared order: low and high forward real,
	    /// low and high reverse real, then the same four for the imaginary part. A reordering at
	    /// either end would pair filters with the wrong slots.
	    /// </summary>
	    public static void MimWaveletSetFilter( MIL_ID WaveletContextImId, MIL_ID LowForwardRealFilterId, MIL_ID HighForwardRealFilterId, MIL_ID LowReverseRealFilterId, MIL_ID HighReverseRealFilterId, MIL_ID LowForwardImaginaryFilterId, MIL_ID HighForwardImaginaryFilterId, MIL_ID LowReverseImaginaryFilterId, MIL_ID HighReverseImaginaryFilterId, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimWaveletSetFilter( WaveletContextImId.id,  LowForwardRealFilterId.id,  HighForwardRealFilterId.id,  LowReverseRealFilterId.id,  HighReverseRealFilterId.id,  LowForwardImaginaryFilterId.id,  HighForwardImaginaryFilterId.id,  LowReverseImaginaryFilterId.id,  HighReverseImaginaryFilterId.id,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimWaveletSetFilter");
	    }
		#endregion
		#region MimWaveletTransform

	    /// <summary>
	    /// Source and destination may each be an image buffer or a wavelet result, and both are
	    /// forwarded as plain identifiers. Level is unwrapped to its value field.
	    /// </summary>
	    public static void MimWaveletTransform( MIL_ID WaveletContextImId, MIL_ID SrcImageBufOrWaveletResultImId, MIL_ID DstImageBufOrWaveletResultImId, long TransformType, MIL_INT Level, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimWaveletTransform( WaveletContextImId.id, SrcImageBufOrWaveletResultImId.id, DstImageBufOrWaveletResultImId.id,  TransformType,  Level.value,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MimWaveletTransform");
	    }
		#endregion
		#region MimZoneOfInfluence

	    /// <summary>
	    /// Single-flag wrapper: the source and destination identifiers and OperationFlag are
	    /// forwarded unchanged.
	    /// </summary>
	    public static void MimZoneOfInfluence( MIL_ID SrcImageBufId, MIL_ID DstImageBufId, long OperationFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MimZoneOfInfluence( SrcImageBufId.id, DstImageBufId.id,  OperationFlag);
            MILExceptionHandler.CheckForMILError( "MimZoneOfInfluence");
	    }
		#endregion
		#region MmeasAllocContext

	    /// <summary>
	    /// Allocates a measurement context and returns its identifier. The native call also
	    /// receives ContextIdPtr.id by reference, so the caller's variable is written directly.
	    /// </summary>
	    public static MIL_ID MmeasAllocContext( MIL_ID SystemId, long ControlFlag, ref MIL_ID ContextIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MmeasAllocContext( SystemId.id,  ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError( "MmeasAllocContext");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }

	    /// <summary>
	    /// IntPtr variant: the output pointer goes through untouched. The returned identifier is
	    /// still recorded in the verifier after the error check.
	    /// </summary>
	    public static MIL_ID MmeasAllocContext( MIL_ID SystemId, long ControlFlag, IntPtr ContextIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MmeasAllocContext( SystemId.id,  ControlFlag,  ContextIdPtr);
            MILExceptionHandler.CheckForMILError( "MmeasAllocContext");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }
		#endregion
		#region MmeasAllocMarker

	    /// <summary>
	    /// Same allocation pattern for a marker. MarkerType and ControlFlag are forwarded
	    /// unchanged, and the result is recorded only after CheckForMILError returns.
	    /// </summary>
	    public static MIL_ID MmeasAllocMarker( MIL_ID SystemId, long MarkerType, long ControlFlag, ref MIL_ID MarkerIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MmeasAllocMarker( SystemId.id,  MarkerType,  ControlFlag, ref MarkerIdPtr.id);
            MILExceptionHandler.CheckForMILError( "MmeasAllocMarker");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }

	    /// <summary>
	    /// Raw-pointer form of MmeasAllocMarker, with the same verifier registration of the
	    /// returned identifier.
	    /// </summary>
	    public static MIL_ID MmeasAllocMarker( MIL_ID SystemId, long MarkerType, long ControlFlag, IntPtr MarkerIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MmeasAllocMarker( SystemId.id,  MarkerType,  ControlFlag,  MarkerIdPtr);
            MILExceptionHandler.CheckForMILError( "MmeasAllocMarker");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }
		#endregion
		#region MmeasAllocResult

	    /// <summary>
	    /// Allocates a measurement result object. The returned identifier is recorded after the
	    /// error check, just like the context and marker allocators.
	    /// </summary>
	    public static MIL_ID MmeasAllocResult( MIL_ID SystemId, long ResultType, ref MIL_ID MeasResultIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MmeasAllocResult( SystemId.id,  ResultType, ref MeasResultIdPtr.id);
            MILExceptionHandler.CheckForMILError( "MmeasAllocResult");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }

	    /// <summary>
	    /// Raw-pointer form of MmeasAllocResult; the returned identifier is registered the same
	    /// way.
	    /// </summary>
	    public static MIL_ID MmeasAllocResult( MIL_ID SystemId, long ResultType, IntPtr MeasResultIdPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MIL_ID ID = MILRaw.MmeasAllocResult( SystemId.id,  ResultType,  MeasResultIdPtr);
            MILExceptionHandler.CheckForMILError( "MmeasAllocResult");

            // Create an entry to check that the ID is freed up at shutdown. 
            MILAllocationVerifier.Add( ID);

            return ID;
	    }
		#endregion
		#region MmeasCalculate

	    /// <summary>
	    /// Two marker identifiers and a result identifier are forwarded along with MeasurementList.
	    /// This wrapper neither allocates nor frees, so the verifier is not involved.
	    /// </summary>
	    public static void MmeasCalculate( MIL_ID ContextId, MIL_ID Marker1Id, MIL_ID Marker2Id, MIL_ID MeasResultId, long MeasurementList)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasCalculate( ContextId.id, Marker1Id.id, Marker2Id.id, MeasResultId.id,  MeasurementList);
            MILExceptionHandler.CheckForMILError( "MmeasCalculate");
	    }
		#endregion
		#region MmeasControl

	    /// <summary>
	    /// The two MmeasControl overloads are chosen by the static type of ControlValue. A double
	    /// argument such as 2.5 binds here, while a MIL_INT argument binds to the overload below,
	    /// which forwards its value field.
	    /// </summary>
	    public static void MmeasControl( MIL_ID ContextOrResultId, long ControlType, double ControlValue)
	    {
            MILExceptionHandler.RegisterMILCall();

			MILRaw.MmeasControl(ContextOrResultId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError( "MmeasControl");
	    }

	    /// <summary>
	    /// Integer form: only ControlValue.value reaches the native call.
	    /// </summary>
	    public static void MmeasControl( MIL_ID ContextOrResultId, long ControlType, MIL_INT ControlValue)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasControl( ContextOrResultId.id,  ControlType,  ControlValue.value);
            MILExceptionHandler.CheckForMILError( "MmeasControl");
	    }
		#endregion
		#region MmeasDraw

	    /// <summary>
	    /// Index is unwrapped to its value. The target may be an image buffer or a graphics list,
	    /// and either one is passed as a plain identifier.
	    /// </summary>
	    public static void MmeasDraw( MIL_ID ContextGraId, MIL_ID MarkerOrResultMeasId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, long ControlFlag)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasDraw( ContextGraId.id, MarkerOrResultMeasId.id, DstImageBufOrListGraId.id,  Operation,  Index.value,  ControlFlag);
            MILExceptionHandler.CheckForMILError( "MmeasDraw");
	    }
		#endregion
		#region MmeasFindMarker

	    /// <summary>
	    /// Searches the image for the given marker using the context. MeasurementList is forwarded
	    /// unchanged, and no identifier is created.
	    /// </summary>
	    public static void MmeasFindMarker( MIL_ID ContextId, MIL_ID ImageBufId, MIL_ID MarkerId, long MeasurementList)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasFindMarker( ContextId.id, ImageBufId.id, MarkerId.id,  MeasurementList);
            MILExceptionHandler.CheckForMILError( "MmeasFindMarker");
	    }
		#endregion
		#region MmeasFree

	    /// <summary>
	    /// This is the counterpart of the Add calls in the allocators. The entry is removed before
	    /// the native free runs, so it is gone whether or not MILRaw.MmeasFree then reports an
	    /// error.
	    /// </summary>
	    public static void MmeasFree( MIL_ID MeasId)
	    {
            // Remove from allocation checker.
            MILAllocationVerifier.Remove( MeasId);
            // The register, call, check sequence starts only after the removal. This makes
            // MmeasFree the one wrapper here with a step ahead of RegisterMILCall.
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasFree( MeasId.id);
            MILExceptionHandler.CheckForMILError( "MmeasFree");
	    }
		#endregion
		#region MmeasGetResult

	    /// <summary>
	    /// MmeasGetResult has overloads for outputs given as ref double, int, long or MIL_INT, as
	    /// raw IntPtr, as double, int or long arrays, and as MIL_INT arrays. Two-output forms pass
	    /// both targets, while one-output forms pass IntPtr.Zero for the second.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr, ref double SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            // IntPtr.Zero fills the second output slot, so this overload asks the native call for
            // the first result only.
            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Same as the double pair, but both outputs are 32-bit ints written by reference.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr, ref int SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Raw-pointer form. The buffers behind both pointers belong to the caller, and their size
	    /// is not checked here.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, IntPtr FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Same two-output pattern as the int and double forms, with 64-bit long outputs passed by
	    /// reference.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref long FirstResultArrayPtr, ref long SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref long FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref long FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Both MIL_INT outputs are written through their value fields by reference, so the
	    /// caller's MIL_INT variables hold the results after return.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr, ref MIL_INT SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr.value, ref SecondResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr.value, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, ref MIL_INT FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr.value,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Arrays are passed directly to MILRaw. This wrapper does not check their length against
	    /// the number of results the native call will write.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr, double[] SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, double[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Int-array form of the array overloads above, with the same caller-sized arrays and no
	    /// length check here.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, int[] FirstResultArrayPtr, int[] SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, int[] FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, int[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// Long-array form of the same pattern.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, long[] FirstResultArrayPtr, long[] SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, long[] FirstResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, long[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id,  ResultType,  FirstResultArrayPtr,  SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");
	    }

	    /// <summary>
	    /// MIL_INT arrays are not handed to MILRaw directly. Each one is wrapped in a converter
	    /// whose IntArray is what the native call fills.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, MIL_INT[] SecondResultArrayPtr)
	    {
            // Convert ints
            MIL_INTArrayToIntArrayConverter ids = new MIL_INTArrayToIntArrayConverter( FirstResultArrayPtr);
            // The second converter is built before RegisterMILCall, like the first. Both
            // temporaries therefore exist before the native call begins.
            MIL_INTArrayToIntArrayConverter ids2 = new MIL_INTArrayToIntArrayConverter( SecondResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // The native call writes into the converters' IntArray buffers, not into the caller's
            // MIL_INT arrays.
            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id, ResultType, ids.IntArray, ids2.IntArray);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");

            // Copy back converted ints 
            ids.CopyBack();
            // CopyBack runs after the error check for both arrays. Without these calls the
            // caller's MIL_INT arrays would not receive what the native call wrote into the
            // temporaries.
            ids2.CopyBack();

	    }

	    /// <summary>
	    /// Single-output MIL_INT-array form: one converter, with IntPtr.Zero standing in for the
	    /// second output.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr)
	    {
            // Convert ints
            MIL_INTArrayToIntArrayConverter ids = new MIL_INTArrayToIntArrayConverter( FirstResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // The native call sees the converter's IntArray. Results reach FirstResultArrayPtr
            // only through the CopyBack below.
            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id, ResultType, ids.IntArray, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");

            // Copy back converted ints 
            ids.CopyBack();

	    }

	    /// <summary>
	    /// Mixed form: the first output goes through a converter, while the second stays a raw
	    /// pointer owned by the caller.
	    /// </summary>
	    public static void MmeasGetResult( MIL_ID MarkerOrMeasResultId, long ResultType, MIL_INT[] FirstResultArrayPtr, IntPtr SecondResultArrayPtr)
	    {
            // Convert ints
            MIL_INTArrayToIntArrayConverter ids = new MIL_INTArrayToIntArrayConverter( FirstResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // Only the converted first array needs CopyBack afterwards, because the native call
            // writes the IntPtr target directly.
            MILRaw.MmeasGetResult( MarkerOrMeasResultId.id, ResultType, ids.IntArray, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError( "MmeasGetResult");

            // Copy back converted ints 
            ids.CopyBack();

	    }
		#endregion
		#region MmeasGetResultSingle

	    /// <summary>
	    /// Reads one entry chosen by ResultIndex, whose value field is forwarded. The two outputs
	    /// are single doubles written by reference rather than arrays.
	    /// </summary>
	    public static void MmeasGetResultSingle( MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr, ref double SecondResultArrayPtr, MIL_INT ResultIndex)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResultSingle( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr,  ResultIndex.value);
            MILExceptionHandler.CheckForMILError( "MmeasGetResultSingle");
	    }

	    /// <summary>
	    /// Single-result form with one ref double and a raw pointer for the second output, which
	    /// the caller may pass as IntPtr.Zero to skip it.
	    /// </summary>
	    public static void MmeasGetResultSingle( MIL_ID MarkerOrMeasResultId, long ResultType, ref double FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResultSingle( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr,  SecondResultArrayPtr,  ResultIndex.value);
            MILExceptionHandler.CheckForMILError( "MmeasGetResultSingle");
	    }

	    /// <summary>
	    /// Int variant of the indexed read; both outputs are written through ref ints.
	    /// </summary>
	    public static void MmeasGetResultSingle( MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr, ref int SecondResultArrayPtr, MIL_INT ResultIndex)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResultSingle( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr,  ResultIndex.value);
            MILExceptionHandler.CheckForMILError( "MmeasGetResultSingle");
	    }

	    /// <summary>
	    /// Int variant with a raw pointer for the second output. ResultIndex.value is forwarded
	    /// last, as in every MmeasGetResultSingle overload.
	    /// </summary>
	    public static void MmeasGetResultSingle( MIL_ID MarkerOrMeasResultId, long ResultType, ref int FirstResultArrayPtr, IntPtr SecondResultArrayPtr, MIL_INT ResultIndex)
	    {
            MILExceptionHandler.RegisterMILCall();

            MILRaw.MmeasGetResultSingle( MarkerOrMeasResultId.id,  ResultType, ref FirstResultArrayPtr,  SecondResultArrayPtr,  ResultIndex.value);
            MILExceptionHandler.CheckForMILError( "MmeasGetResultSingle");
	    }
		#endregion
		#endregion
	}
}
