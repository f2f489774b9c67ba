/*
 * Thin static wrappers that forward calibration (Mcal) and code-reading (Mcode) calls to the
 * native entry points in MILRaw, as one part of the partial MIL class. Every method calls
 * MILExceptionHandler.RegisterMILCall, then the MILRaw function, then
 * MILExceptionHandler.CheckForMILError with the function's name, in that order. MIL_ID and MIL_INT
 * arguments are unwrapped to their id and value fields on the way in, and raw returns are cast
 * back on the way out. Methods that create objects add the new identifier to MILAllocationVerifier
 * after the error check, and McodeFree removes its identifier before freeing. Overloads differ
 * only in how the caller's buffer is typed: a ref variable, a managed array, or a raw IntPtr.
 */
namespace Matrox.TordeTra
{
public partial class MIL
{
    /// <summary>
    /// Array overload of McalInquire: the raw call receives the caller's double array, so a
    /// multi-value answer lands in it, while the raw return value is also cast to MIL_INT and
    /// handed back.
    /// </summary>
    public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, double[] UserVarPtr)
    {
        // Registering first lets CheckForMILError relate any error it finds to this call; the same
        // Register, call, Check order is repeated in every method below, so a new wrapper should
        // keep it.
        MILExceptionHandler.RegisterMILCall();

        // The raw return is converted with an explicit cast to MIL_INT before the error check, so
        // the value exists even when the check reports a problem.
        MIL_INT Result = (MIL_INT)MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, UserVarPtr);

        // The string passed here is the function name used when reporting an error, so each
        // wrapper passes its own name; copying a method without updating this string would
        // mislabel its errors.
        MILExceptionHandler.CheckForMILError("McalInquire");

        return Result;
    }

    /// <summary>
    /// No buffer overload: IntPtr.Zero is passed as the user variable, so the caller gets the
    /// inquired value only through the returned MIL_INT.
    /// </summary>
    public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, System.IntPtr.Zero);

        MILExceptionHandler.CheckForMILError("McalInquire");

        return Result;
    }

    /// <summary>
    /// Raw pointer overload for callers that manage their own unmanaged memory; the IntPtr is
    /// forwarded unchanged and nothing here checks it.
    /// </summary>
    public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquire");

        return Result;
    }

    /// <summary>
    /// Inquires one indexed entry of a calibration; Index is unwrapped to its value field and the
    /// char result is written straight into the caller's variable by reference.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref char UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        // Passing UserVarPtr by ref lets the native side write the caller's variable in place,
        // with no copy made by this wrapper.
        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref float UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref int UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    /// <summary>
    /// MIL_ID overload: the identifier's id field is passed by reference, so the native side writes
    /// the raw identifier directly into the caller's MIL_ID.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref MIL_ID UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        // Unlike the allocation wrappers, an identifier returned through this inquiry is not added
        // to MILAllocationVerifier.
        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr.id);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    /// <summary>
    /// MIL_INT overload: the wrapper's value field is passed by reference, so the result is stored
    /// in the caller's MIL_INT without any conversion step.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr.value);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, ref short UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    /// <summary>
    /// Array form of the indexed inquiry, for entries that return several doubles; the caller must
    /// size the array, since this wrapper does no length check.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID CalibrationId, MIL_INT Index, long InquireType, double[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McalInquireSingle(CalibrationId.id, Index.value, InquireType, UserVarPtr);

        MILExceptionHandler.CheckForMILError("McalInquireSingle");

        return Result;
    }

    /// <summary>
    /// Forwards parallel pixel and world coordinate arrays with NumPoint as the count; nothing in
    /// this wrapper compares NumPoint with the array lengths, so the caller has to keep them in
    /// agreement.
    /// </summary>
    public static void McalList(MIL_ID CalibrationId, double[] PixCoordXArrayPtr, double[] PixCoordYArrayPtr, double[] WorldCoordXArrayPtr, double[] WorldCoordYArrayPtr, double[] WorldCoordZArrayPtr, MIL_INT NumPoint, long Operation, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        // NumPoint goes across as its value field while the five arrays are passed as they are, in
        // the order pixel X, pixel Y, world X, world Y, world Z.
        MILRaw.McalList(CalibrationId.id, PixCoordXArrayPtr, PixCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr, WorldCoordZArrayPtr, NumPoint.value, Operation, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalList");
    }

    /// <summary>
    /// Same as the previous overload except that the world Z coordinates are typed as an IntPtr,
    /// which lets a caller pass IntPtr.Zero instead of an array.
    /// </summary>
    public static void McalList(MIL_ID CalibrationId, double[] PixCoordXArrayPtr, double[] PixCoordYArrayPtr, double[] WorldCoordXArrayPtr, double[] WorldCoordYArrayPtr, System.IntPtr WorldCoordZArrayPtr, MIL_INT NumPoint, long Operation, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalList(CalibrationId.id, PixCoordXArrayPtr, PixCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr, WorldCoordZArrayPtr, NumPoint.value, Operation, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalList");
    }

    /// <summary>
    /// All five coordinate buffers are raw pointers here, for callers holding unmanaged memory; the
    /// pointers are forwarded without checks.
    /// </summary>
    public static void McalList(MIL_ID CalibrationId, System.IntPtr PixCoordXArrayPtr, System.IntPtr PixCoordYArrayPtr, System.IntPtr WorldCoordXArrayPtr, System.IntPtr WorldCoordYArrayPtr, System.IntPtr WorldCoordZArrayPtr, MIL_INT NumPoint, long Operation, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalList(CalibrationId.id, PixCoordXArrayPtr, PixCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr, WorldCoordZArrayPtr, NumPoint.value, Operation, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalList");
    }

    /// <summary>
    /// Passes the four offsets and ControlFlag straight through; no values are returned, so failure
    /// shows up only through the error check.
    /// </summary>
    public static void McalRelativeOrigin(MIL_ID CalibrationOrImageId, double XOffset, double YOffset, double ZOffset, double AngularOffset, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalRelativeOrigin(CalibrationOrImageId.id, XOffset, YOffset, ZOffset, AngularOffset, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalRelativeOrigin");
    }

    /// <summary>
    /// Returns the restored calibration identifier and also passes CalibrationIdPtr.id by
    /// reference, so the native side can fill the caller's MIL_ID as well.
    /// </summary>
    public static MIL_ID McalRestore(string FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID CalibrationIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        // FileName is handed over as a managed string; conversion for the native call is left to
        // the MILRaw declaration.
        MIL_ID Result = (MIL_ID)MILRaw.McalRestore(FileName, SystemId.id, ControlFlag, ref CalibrationIdPtr.id);

        MILExceptionHandler.CheckForMILError("McalRestore");

        // Only the returned identifier is registered, and only once the error check has returned;
        // if CheckForMILError throws, nothing is added to the verifier.
        MILAllocationVerifier.Add(Result);

        return Result;
    }

    /// <summary>
    /// Same restore path with FileName given as a MIL_INT, whose value field is forwarded in place
    /// of a string.
    /// </summary>
    public static MIL_ID McalRestore(MIL_INT FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID CalibrationIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_ID Result = (MIL_ID)MILRaw.McalRestore(FileName.value, SystemId.id, ControlFlag, ref CalibrationIdPtr.id);

        MILExceptionHandler.CheckForMILError("McalRestore");

        MILAllocationVerifier.Add(Result);

        return Result;
    }

    /// <summary>
    /// Saves with FileName as a string; nothing is allocated, so the verifier is not touched.
    /// </summary>
    public static void McalSave(string FileName, MIL_ID CalibrationId, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalSave(FileName, CalibrationId.id, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalSave");
    }

    /// <summary>
    /// MIL_INT form of the save, forwarding FileName.value instead of a string.
    /// </summary>
    public static void McalSave(MIL_INT FileName, MIL_ID CalibrationId, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalSave(FileName.value, CalibrationId.id, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalSave");
    }

    /// <summary>
    /// All transform settings, the MatrixId and the four numeric parameters go through unchanged;
    /// MatrixId is unwrapped to its id like every other identifier.
    /// </summary>
    public static void McalSetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long TransformType, MIL_ID MatrixId, double Param1, double Param2, double Param3, double Param4)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalSetCoordinateSystem(CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, TransformType, MatrixId.id, Param1, Param2, Param3, Param4);

        MILExceptionHandler.CheckForMILError("McalSetCoordinateSystem");
    }

    /// <summary>
    /// Streams a calibration context through a string name; the context identifier and byte size
    /// come back through their ref fields.
    /// </summary>
    public static void McalStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id, ref SizeByteVarPtr.value);

        MILExceptionHandler.CheckForMILError("McalStream");

        // Only when Operation equals 16 is the context identifier held in ContextCalIdPtr
        // registered with MILAllocationVerifier; for any other operation value nothing is
        // registered, and this check is repeated in all six McalStream overloads.
        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextCalIdPtr);
        }
    }

    /// <summary>
    /// Same as above, but the size output is a raw IntPtr, so the caller may pass IntPtr.Zero
    /// rather than a MIL_INT to receive it.
    /// </summary>
    public static void McalStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, System.IntPtr SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id, SizeByteVarPtr);

        MILExceptionHandler.CheckForMILError("McalStream");

        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextCalIdPtr);
        }
    }

    /// <summary>
    /// Overload taking MemPtrOrFileName as a long, forwarded as a plain number; the registration
    /// rule on Operation is unchanged.
    /// </summary>
    public static void McalStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id, ref SizeByteVarPtr.value);

        MILExceptionHandler.CheckForMILError("McalStream");

        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextCalIdPtr);
        }
    }

    public static void McalStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, System.IntPtr SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id, SizeByteVarPtr);

        MILExceptionHandler.CheckForMILError("McalStream");

        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextCalIdPtr);
        }
    }

    /// <summary>
    /// Byte array overload; the array is forwarded as MemPtrOrFileName, and the caller is
    /// responsible for its size relative to SizeByteVarPtr.
    /// </summary>
    public static void McalStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, ref MIL_INT SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id, ref SizeByteVarPtr.value);

        MILExceptionHandler.CheckForMILError("McalStream");

        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextCalIdPtr);
        }
    }

    public static void McalStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextCalIdPtr, System.IntPtr SizeByteVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id, SizeByteVarPtr);

        MILExceptionHandler.CheckForMILError("McalStream");

        if (Operation == 16L)
        {
            MILAllocationVerifier.Add(ContextCalIdPtr);
        }
    }

    /// <summary>
    /// Transforms a single X, Y point; both results are written by reference into the caller's
    /// ResXPtr and ResYPtr.
    /// </summary>
    public static void McalTransformCoordinate(MIL_ID CalibrationOrImageId, long TransformType, double X, double Y, ref double ResXPtr, ref double ResYPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformCoordinate(CalibrationOrImageId.id, TransformType, X, Y, ref ResXPtr, ref ResYPtr);

        MILExceptionHandler.CheckForMILError("McalTransformCoordinate");
    }

    /// <summary>
    /// Three dimensional list transform: the source and destination coordinate systems are passed
    /// as longs, NumPoints as its value, and six parallel arrays receive or supply the X, Y and Z
    /// values.
    /// </summary>
    public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId, long SrcCoordinateSystem, long DstCoordinateSystem, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, double[] SrcCoordZArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr, double[] DstCoordZArrayPtr, long ModeFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformCoordinate3dList(CalibrationOrImageId.id, SrcCoordinateSystem, DstCoordinateSystem, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr, ModeFlag);

        MILExceptionHandler.CheckForMILError("McalTransformCoordinate3dList");
    }

    /// <summary>
    /// Variant with the source and destination Z buffers typed as IntPtr, which lets a caller
    /// without Z values pass IntPtr.Zero while X and Y stay managed arrays.
    /// </summary>
    public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId, long SrcCoordinateSystem, long DstCoordinateSystem, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, System.IntPtr SrcCoordZArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr, System.IntPtr DstCoordZArrayPtr, long ModeFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformCoordinate3dList(CalibrationOrImageId.id, SrcCoordinateSystem, DstCoordinateSystem, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr, ModeFlag);

        MILExceptionHandler.CheckForMILError("McalTransformCoordinate3dList");
    }

    /// <summary>
    /// Two dimensional list transform; as with the other list calls, the array lengths are not
    /// compared with NumPoints here.
    /// </summary>
    public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId, long TransformType, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformCoordinateList(CalibrationOrImageId.id, TransformType, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr);

        MILExceptionHandler.CheckForMILError("McalTransformCoordinateList");
    }

    /// <summary>
    /// Forwards the source image, destination image or LUT, and calibration identifiers along with
    /// the interpolation and operation settings; the wrapper returns nothing.
    /// </summary>
    public static void McalTransformImage(MIL_ID SrcImageBufId, MIL_ID DstImageOrLutId, MIL_ID CalibrationId, long InterpolationMode, long OperationType, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformImage(SrcImageBufId.id, DstImageOrLutId.id, CalibrationId.id, InterpolationMode, OperationType, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalTransformImage");
    }

    /// <summary>
    /// Converts one scalar result; the converted value is written by reference into
    /// TransformedResultPtr.
    /// </summary>
    public static void McalTransformResult(MIL_ID CalibrationOrImageId, long TransformType, long ResultType, double Result, ref double TransformedResultPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformResult(CalibrationOrImageId.id, TransformType, ResultType, Result, ref TransformedResultPtr);

        MILExceptionHandler.CheckForMILError("McalTransformResult");
    }

    /// <summary>
    /// Like McalTransformResult but with the position of the result supplied as PositionX and
    /// PositionY, and the output written into ConvertedResultPtr.
    /// </summary>
    public static void McalTransformResultAtPosition(MIL_ID CalibrationOrImageId, long TransformType, long ResultType, double PositionX, double PositionY, double Result, ref double ConvertedResultPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalTransformResultAtPosition(CalibrationOrImageId.id, TransformType, ResultType, PositionX, PositionY, Result, ref ConvertedResultPtr);

        MILExceptionHandler.CheckForMILError("McalTransformResultAtPosition");
    }

    /// <summary>
    /// Forwards the world position, the two pixel sizes and the rotation unchanged.
    /// </summary>
    public static void McalUniform(MIL_ID CalibrationOrImageId, double WorldPosX, double WorldPosY, double PixelSizeX, double PixelSizeY, double PixelRotation, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalUniform(CalibrationOrImageId.id, WorldPosX, WorldPosY, PixelSizeX, PixelSizeY, PixelRotation, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalUniform");
    }

    /// <summary>
    /// Passes both warp parameter identifiers as ids and RowNumber and ColumnNumber as their value
    /// fields, together with the offset and size doubles.
    /// </summary>
    public static void McalWarp(MIL_ID SrcImageOrContextCalId, MIL_ID DstImageOrContextCalId, MIL_ID WarpParam1Id, MIL_ID WarpParam2Id, double OffsetX, double OffsetY, double SizeX, double SizeY, MIL_INT RowNumber, MIL_INT ColumnNumber, long TransformationType, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McalWarp(SrcImageOrContextCalId.id, DstImageOrContextCalId.id, WarpParam1Id.id, WarpParam2Id.id, OffsetX, OffsetY, SizeX, SizeY, RowNumber.value, ColumnNumber.value, TransformationType, ControlFlag);

        MILExceptionHandler.CheckForMILError("McalWarp");
    }

    /// <summary>
    /// Allocates a code context; the identifier is both returned and, through ContextCodeIdPtr.id,
    /// written into the caller's MIL_ID.
    /// </summary>
    public static MIL_ID McodeAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextCodeIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_ID Result = (MIL_ID)MILRaw.McodeAlloc(SysId.id, ContextType, ControlFlag, ref ContextCodeIdPtr.id);

        MILExceptionHandler.CheckForMILError("McodeAlloc");

        // Registering after the error check means a failed allocation leaves MILAllocationVerifier
        // untouched when the check throws; a later McodeFree removes the same identifier.
        MILAllocationVerifier.Add(Result);

        return Result;
    }

    /// <summary>
    /// Same allocation with the output slot as an IntPtr, so a caller can rely on the return value
    /// alone by passing IntPtr.Zero.
    /// </summary>
    public static MIL_ID McodeAlloc(MIL_ID SysId, long ContextType, long ControlFlag, System.IntPtr ContextCodeIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_ID Result = (MIL_ID)MILRaw.McodeAlloc(SysId.id, ContextType, ControlFlag, ContextCodeIdPtr);

        MILExceptionHandler.CheckForMILError("McodeAlloc");

        MILAllocationVerifier.Add(Result);

        return Result;
    }

    /// <summary>
    /// Allocates a code result object and registers the returned identifier in the verifier,
    /// mirroring McodeAlloc.
    /// </summary>
    public static MIL_ID McodeAllocResult(MIL_ID SysId, long ControlFlag, ref MIL_ID ResultCodeIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_ID Result = (MIL_ID)MILRaw.McodeAllocResult(SysId.id, ControlFlag, ref ResultCodeIdPtr.id);

        MILExceptionHandler.CheckForMILError("McodeAllocResult");

        MILAllocationVerifier.Add(Result);

        return Result;
    }

    /// <summary>
    /// IntPtr output variant of McodeAllocResult; registration follows the same rule.
    /// </summary>
    public static MIL_ID McodeAllocResult(MIL_ID SysId, long ControlFlag, System.IntPtr ResultCodeIdPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_ID Result = (MIL_ID)MILRaw.McodeAllocResult(SysId.id, ControlFlag, ResultCodeIdPtr);

        MILExceptionHandler.CheckForMILError("McodeAllocResult");

        MILAllocationVerifier.Add(Result);

        return Result;
    }

    /// <summary>
    /// Sets a control on either a context or a result, with the value as a double.
    /// </summary>
    public static void McodeControl(MIL_ID ContextOrResultCodeId, long ControlType, double ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeControl(ContextOrResultCodeId.id, ControlType, ControlValue);

        MILExceptionHandler.CheckForMILError("McodeControl");
    }

    /// <summary>
    /// MIL_INT variant of the control call; its value field is forwarded instead of a double.
    /// </summary>
    public static void McodeControl(MIL_ID ContextOrResultCodeId, long ControlType, MIL_INT ControlValue)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeControl(ContextOrResultCodeId.id, ControlType, ControlValue.value);

        MILExceptionHandler.CheckForMILError("McodeControl");
    }

    /// <summary>
    /// Draws from a result onto an image or graphics list; ResultIndex is unwrapped to its value
    /// field and the graphics context is forwarded as an id.
    /// </summary>
    public static void McodeDraw(MIL_ID ContextGraId, MIL_ID ResultCodeId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT ResultIndex, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeDraw(ContextGraId.id, ResultCodeId.id, DstImageBufOrListGraId.id, Operation, ResultIndex.value, ControlFlag);

        MILExceptionHandler.CheckForMILError("McodeDraw");
    }

    /// <summary>
    /// Frees a context or result created by McodeAlloc or McodeAllocResult.
    /// </summary>
    public static void McodeFree(MIL_ID ContextOrResultCodeId)
    {
        // Removal runs before RegisterMILCall and the native free, so the identifier leaves the
        // verifier even if the free then reports an error.
        MILAllocationVerifier.Remove(ContextOrResultCodeId);

        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeFree(ContextOrResultCodeId.id);

        MILExceptionHandler.CheckForMILError("McodeFree");
    }

    /// <summary>
    /// Reads a result into one double passed by reference; the other scalar overloads differ only
    /// in the variable's type.
    /// </summary>
    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, ref double UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, ref int UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, ref long UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, ref MIL_INT UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, ref UserVarArrayPtr.value);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    /// <summary>
    /// Array result overloads pass the caller's array directly; the array must already be large
    /// enough for the result, since no sizing happens here.
    /// </summary>
    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, double[] UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, long[] UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, System.IntPtr UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, int[] UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    /// <summary>
    /// MIL_INT array overload: the native call does not receive the caller's array itself but an
    /// int array staged by the helper.
    /// </summary>
    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, MIL_INT[] UserVarArrayPtr)
    {
        // The helper is built from the caller's array before the call is registered, and its
        // IntArray is the buffer that the native call fills.
        MIL_INTArrayToIntArrayConverter Helper = new MIL_INTArrayToIntArrayConverter(UserVarArrayPtr);

        MILExceptionHandler.RegisterMILCall();

        // Helper.IntArray, not UserVarArrayPtr, is the array that crosses to the native side.
        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, Helper.IntArray);

        MILExceptionHandler.CheckForMILError("McodeGetResult");

        // CopyBack runs only after CheckForMILError returns; if the check throws, the caller's
        // MIL_INT array is not updated from the helper.
        Helper.CopyBack();
    }

    /// <summary>
    /// Byte array variant, forwarded directly to the native call with no staging.
    /// </summary>
    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, byte[] UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    /// <summary>
    /// Char array variant, forwarded directly like the byte overload.
    /// </summary>
    public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, char[] UserVarArrayPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResult");
    }

    /// <summary>
    /// Reads one indexed result into a double by reference; ResultIndex is unwrapped to its value
    /// field.
    /// </summary>
    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, ref int UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, ref UserVarPtr.value);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    /// <summary>
    /// Array form of the indexed read, for result types that return several values at one index.
    /// </summary>
    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, double[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, long[] UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    /// <summary>
    /// Raw pointer form of the indexed read; the IntPtr is forwarded as given.
    /// </summary>
    public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, System.IntPtr UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
    }

    /// <summary>
    /// Grades with a source result and a destination result; SrcModelCodeIndexOrResultIndex is
    /// forwarded as its value field whichever of the two meanings applies.
    /// </summary>
    public static void McodeGrade(MIL_ID ContextCodeId, MIL_ID ImageBufId, MIL_ID SrcResultCodeId, MIL_INT SrcModelCodeIndexOrResultIndex, MIL_ID DstResultCodeId, long ControlFlag)
    {
        MILExceptionHandler.RegisterMILCall();

        MILRaw.McodeGrade(ContextCodeId.id, ImageBufId.id, SrcResultCodeId.id, SrcModelCodeIndexOrResultIndex.value, DstResultCodeId.id, ControlFlag);

        MILExceptionHandler.CheckForMILError("McodeGrade");
    }

    /// <summary>
    /// Inquires a context or result and returns the raw value cast to MIL_INT, while also filling
    /// the caller's double by reference.
    /// </summary>
    public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType, ref double UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeInquire");

        return Result;
    }

    public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType, ref int UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeInquire");

        return Result;
    }

    public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType, ref long UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, ref UserVarPtr);

        MILExceptionHandler.CheckForMILError("McodeInquire");

        return Result;
    }

    /// <summary>
    /// The id field is passed by reference, so an identifier returned by the inquiry goes straight
    /// into the caller's MIL_ID and is not registered with MILAllocationVerifier.
    /// </summary>
    public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType, ref MIL_ID UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, ref UserVarPtr.id);

        MILExceptionHandler.CheckForMILError("McodeInquire");

        return Result;
    }

    /// <summary>
    /// MIL_INT variant that writes into the caller's value field by reference and also returns the
    /// cast result.
    /// </summary>
    public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType, ref MIL_INT UserVarPtr)
    {
        MILExceptionHandler.RegisterMILCall();

        MIL_INT Result = (MIL_INT)MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, ref UserVarPtr.value);

        MILExceptionHandler.CheckForMILError("McodeInquire");

        return Result;
    }

}
}
