/*
 * Thin managed wrappers over the MILRaw native entry points for reading hook event info, reading
 * pixels along a line or at listed coordinates, hooking buffer events, importing files into
 * buffers and inquiring buffer settings. Every method follows the same sequence:
 * MILExceptionHandler.RegisterMILCall, then the MILRaw call with MIL_ID and MIL_INT wrappers
 * unwrapped to their .id or .value fields, then MILExceptionHandler.CheckForMILError with the
 * method's own name. Any post-processing comes after that check. This includes copying converted
 * arrays back and recording imported ids in MILAllocationVerifier. If the check throws, that later
 * work does not run.
 */
using System;

#nullable disable
namespace Matrox.TordeTra;

public partial class MIL
{
  /// <summary>
  /// Raw-pointer variant: UserVarPtr goes to the native call untouched, so the caller must supply
  /// memory of whatever size and layout InfoType makes the native side write.
  /// </summary>
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, IntPtr UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    // The native return value is wrapped into MIL_INT before the error check runs, so the check
    // cannot alter what is returned.
    MIL_INT mbufGetHookInfo = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id, InfoType, UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetHookInfo));
    return mbufGetHookInfo;
  }

  /// <summary>
  /// The native side writes straight into the caller's long through the ref, and that value is also
  /// separate from the returned MIL_INT.
  /// </summary>
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufGetHookInfo = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetHookInfo));
    return mbufGetHookInfo;
  }

  /// <summary>
  /// Passing ref UserVarPtr.id lets the native side overwrite the wrapper's id field in place, so
  /// the caller's MIL_ID variable holds the result with no copy step afterward.
  /// </summary>
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufGetHookInfo = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetHookInfo));
    return mbufGetHookInfo;
  }

  /// <summary>
  /// Same in-place pattern as the MIL_ID overload, but through the MIL_INT wrapper's value field.
  /// </summary>
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufGetHookInfo = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetHookInfo));
    return mbufGetHookInfo;
  }

  /// <summary>
  /// The four MIL_INT coordinates and Mode are unwrapped and passed unchanged; no range or ordering
  /// check is made here. A byte array receives the pixels and NbPixelsPtr receives a count written
  /// back by the native side.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    byte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    // ref NbPixelsPtr.value writes the count directly into the caller's MIL_INT, so it is visible
    // to the caller even if the later error check throws.
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// The IntPtr form of NbPixelsPtr lets the caller pass unmanaged memory, or a zero pointer, where
  /// no count is wanted; the wrapper forwards it unchanged.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    byte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Float destination with the count returned through the ref MIL_INT; otherwise identical to the
  /// byte overload.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    float[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Float destination with the count pointer left to the caller.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    float[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Int destination; the managed int[] is handed directly to the native call.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    int[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Int destination with a raw count pointer.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    int[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Long destination; each element of the array is 64 bits, unlike the int[] overloads.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    long[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Long destination with a raw count pointer.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    long[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// MIL_INT[] cannot be passed as is, so it goes through MIL_INTArrayToIntArrayConverter: the
  /// native side fills the converter's IntArray, and CopyBack moves the results into the caller's
  /// MIL_INT elements.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    MIL_INT[] UserArrayPtr)
  {
    // The converter is built before RegisterMILCall, so it exists for the whole native call and
    // its IntArray is what the native side writes.
    MIL_INTArrayToIntArrayConverter intArrayConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
    MILExceptionHandler.RegisterMILCall();
    // The native side writes into intArrayConverter.IntArray, not into UserArrayPtr, so until
    // CopyBack runs the caller's array does not show the new pixels.
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, intArrayConverter.IntArray);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
    // CopyBack comes only after the error check; if the check throws, UserArrayPtr keeps its prior
    // contents while NbPixelsPtr may already be updated.
    intArrayConverter.CopyBack();
  }

  /// <summary>
  /// Same conversion round trip as the previous overload, with the count pointer passed raw.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    MIL_INT[] UserArrayPtr)
  {
    MIL_INTArrayToIntArrayConverter intArrayConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, intArrayConverter.IntArray);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
    // The ordering is the same as the ref-count version: the native call, then the error check,
    // then the copy back into the MIL_INT elements.
    intArrayConverter.CopyBack();
  }

  /// <summary>
  /// Signed byte destination, passed directly with the count returned by ref.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    sbyte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Signed byte destination with a raw count pointer.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    sbyte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// 16-bit signed destination with the count returned by ref.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    short[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// 16-bit signed destination with a raw count pointer.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    short[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Unsigned 32-bit destination with the count returned by ref.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    uint[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Unsigned 32-bit destination with a raw count pointer.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    uint[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Unsigned 16-bit destination with the count returned by ref.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    ushort[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Unsigned 16-bit destination with a raw count pointer.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    ushort[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Both count and pixel destinations are raw pointers. The wrapper checks neither size nor type,
  /// so the caller owns the memory and must match it to the buffer's pixel type.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    IntPtr NbPixelsPtr,
    IntPtr UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Raw pixel destination, but the count lands in a managed MIL_INT through its value field.
  /// </summary>
  public static void MbufGetLine(
    MIL_ID ImageBufId,
    MIL_INT StartX,
    MIL_INT StartY,
    MIL_INT EndX,
    MIL_INT EndY,
    long Mode,
    ref MIL_INT NbPixelsPtr,
    IntPtr UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetLine));
  }

  /// <summary>
  /// Coordinate lists of doubles with a byte destination. NumPixels is unwrapped and passed
  /// alongside the arrays, and the wrapper does not compare it with the array lengths, so any size
  /// match is left to the native side. InterpolationMode is passed through unchanged.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    byte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    // The X and Y arrays go in as separate arguments, so entry i of each forms one coordinate
    // pair; for example, NumPixels 2 with X {3, 7} and Y {5, 1} names points (3,5) and (7,1).
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with a byte destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    byte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with a byte destination; X and Y must both be long[] because the signature
  /// fixes one element type for the pair.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    byte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with a double destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    double[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with a double destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    double[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with a double destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    double[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with a float destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    float[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with a float destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    float[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with a float destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    float[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with an int destination; no MIL_INT[] destination exists for this call, so
  /// no conversion step is needed anywhere in this group.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    int[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with an int destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    int[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with an int destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    int[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with a signed byte destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    sbyte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with a signed byte destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    sbyte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with a signed byte destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    sbyte[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with a 16-bit signed destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    short[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with a 16-bit signed destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    short[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with a 16-bit signed destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    short[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with an unsigned 32-bit destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    uint[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with an unsigned 32-bit destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    uint[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with an unsigned 32-bit destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    uint[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Double coordinates with an unsigned 16-bit destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    double[] PixXArrayPtr,
    double[] PixYArrayPtr,
    long InterpolationMode,
    ushort[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Int coordinates with an unsigned 16-bit destination.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    int[] PixXArrayPtr,
    int[] PixYArrayPtr,
    long InterpolationMode,
    ushort[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Long coordinates with an unsigned 16-bit destination; this is the last of the MbufGetList
  /// combinations.
  /// </summary>
  public static void MbufGetList(
    MIL_ID SrcBufId,
    MIL_INT NumPixels,
    long[] PixXArrayPtr,
    long[] PixYArrayPtr,
    long InterpolationMode,
    ushort[] UserArrayPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufGetList));
  }

  /// <summary>
  /// Registers HookHandlerPtr for the given HookType on a container or buffer. UserDataPtr is
  /// handed to the native side unchanged, so the wrapper places no rule on what it points to.
  /// </summary>
  public static void MbufHookFunction(
    MIL_ID ContainerOrBufId,
    MIL_INT HookType,
    MIL_BUF_HOOK_FUNCTION_PTR HookHandlerPtr,
    IntPtr UserDataPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    // The delegate is passed straight to MILRaw. Nothing here keeps a managed reference to it
    // after the call returns.
    MILRaw.MbufHookFunction(ContainerOrBufId.id, HookType.value, HookHandlerPtr, UserDataPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufHookFunction));
  }

  /// <summary>
  /// Imports a file named by a string. The id returned by the native call is recorded in
  /// MILAllocationVerifier only when Operation equals 16 and the id is not M_NULL. Any other
  /// Operation value returns the id without recording it.
  /// </summary>
  public static MIL_ID MbufImport(
    string FileName,
    long FileFormat,
    long Operation,
    MIL_ID SysId,
    ref MIL_ID ContainerOrBufIdPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    // ref ContainerOrBufIdPtr.id lets the native side also write the id into the caller's MIL_ID,
    // so both the return value and the ref argument carry the result.
    MIL_ID id = (MIL_ID) MILRaw.MbufImport(FileName, FileFormat, Operation, SysId.id, ref ContainerOrBufIdPtr.id);
    MILExceptionHandler.CheckForMILError(nameof (MbufImport));
    // Recording happens after the error check, so a failed import that throws is never added. An
    // M_NULL result is skipped, so only real ids enter the verifier.
    if (Operation == 16L && id != MIL.M_NULL)
      MILAllocationVerifier.Add(id);
    return id;
  }

  /// <summary>
  /// Same as the string overload, except FileName arrives as a MIL_INT and its raw value is passed
  /// on instead of text.
  /// </summary>
  public static MIL_ID MbufImport(
    MIL_INT FileName,
    long FileFormat,
    long Operation,
    MIL_ID SysId,
    ref MIL_ID ContainerOrBufIdPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_ID id = (MIL_ID) MILRaw.MbufImport(FileName.value, FileFormat, Operation, SysId.id, ref ContainerOrBufIdPtr.id);
    MILExceptionHandler.CheckForMILError(nameof (MbufImport));
    // Recording uses the returned id, not the value written through the ref argument.
    if (Operation == 16L && id != MIL.M_NULL)
      MILAllocationVerifier.Add(id);
    return id;
  }

  /// <summary>
  /// The output slot is a raw pointer, so the returned id is the only value the wrapper can record.
  /// </summary>
  public static MIL_ID MbufImport(
    string FileName,
    long FileFormat,
    long Operation,
    MIL_ID SysId,
    IntPtr ContainerOrBufIdPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_ID id = (MIL_ID) MILRaw.MbufImport(FileName, FileFormat, Operation, SysId.id, ContainerOrBufIdPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufImport));
    if (Operation == 16L && id != MIL.M_NULL)
      MILAllocationVerifier.Add(id);
    return id;
  }

  /// <summary>
  /// Combines the MIL_INT file name with a raw output pointer; the recording rule is the same as in
  /// the other MbufImport overloads.
  /// </summary>
  public static MIL_ID MbufImport(
    MIL_INT FileName,
    long FileFormat,
    long Operation,
    MIL_ID SysId,
    IntPtr ContainerOrBufIdPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_ID id = (MIL_ID) MILRaw.MbufImport(FileName.value, FileFormat, Operation, SysId.id, ContainerOrBufIdPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufImport));
    if (Operation == 16L && id != MIL.M_NULL)
      MILAllocationVerifier.Add(id);
    return id;
  }

  /// <summary>
  /// Imports a run of images into a single MIL_ID slot. StartImage, NumberOfImages and ControlFlag
  /// are unwrapped and forwarded without checks.
  /// </summary>
  public static void MbufImportSequence(
    string FileName,
    long FileFormat,
    long Operation,
    MIL_ID SystemId,
    ref MIL_ID BufArrayPtr,
    MIL_INT StartImage,
    MIL_INT NumberOfImages,
    long ControlFlag)
  {
    MILExceptionHandler.RegisterMILCall();
    // The native side writes into BufArrayPtr.id through the ref, and the tracking below reads the
    // updated value.
    MILRaw.MbufImportSequence(FileName, FileFormat, Operation, SystemId.id, ref BufArrayPtr.id, StartImage.value, NumberOfImages.value, ControlFlag);
    MILExceptionHandler.CheckForMILError(nameof (MbufImportSequence));
    // The guard returns early unless Operation is 16 and the written id is non-null, so only that
    // case reaches MILAllocationVerifier.Add.
    if (Operation != 16L || BufArrayPtr == MIL.M_NULL)
      return;
    MILAllocationVerifier.Add(BufArrayPtr);
  }

  /// <summary>
  /// MIL_INT file name form of the single-slot sequence import, with the same tracking rule.
  /// </summary>
  public static void MbufImportSequence(
    MIL_INT FileName,
    long FileFormat,
    long Operation,
    MIL_ID SystemId,
    ref MIL_ID BufArrayPtr,
    MIL_INT StartImage,
    MIL_INT NumberOfImages,
    long ControlFlag)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufImportSequence(FileName.value, FileFormat, Operation, SystemId.id, ref BufArrayPtr.id, StartImage.value, NumberOfImages.value, ControlFlag);
    MILExceptionHandler.CheckForMILError(nameof (MbufImportSequence));
    if (Operation != 16L || BufArrayPtr == MIL.M_NULL)
      return;
    MILAllocationVerifier.Add(BufArrayPtr);
  }

  /// <summary>
  /// Array form: MIL_ID[] is converted to an int array for the native call, then copied back.
  /// Afterward, each non-null entry is recorded when Operation is 16.
  /// </summary>
  public static void MbufImportSequence(
    string FileName,
    long FileFormat,
    long Operation,
    MIL_ID SystemId,
    MIL_ID[] BufArrayPtr,
    MIL_INT StartImage,
    MIL_INT NumberOfImages,
    long ControlFlag)
  {
    // The converter is created from BufArrayPtr before the call, so the native side writes ids
    // into intArrayConverter.IntArray.
    MIL_IDArrayToIntArrayConverter intArrayConverter = new MIL_IDArrayToIntArrayConverter(BufArrayPtr);
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufImportSequence(FileName, FileFormat, Operation, SystemId.id, intArrayConverter.IntArray, StartImage.value, NumberOfImages.value, ControlFlag);
    MILExceptionHandler.CheckForMILError(nameof (MbufImportSequence));
    // CopyBack must run before the loop, because the loop reads BufArrayPtr and would otherwise
    // see the ids it held before the call.
    intArrayConverter.CopyBack();
    // The null test here guards only the loop; it comes after the converter has already been built
    // from the same array.
    if (Operation != 16L || BufArrayPtr == null)
      return;
    // Entries are checked one by one, so for example a result of {A, M_NULL, B} records A and B
    // and skips the M_NULL slot.
    foreach (MIL_ID bufId in BufArrayPtr)
    {
      if (bufId != MIL.M_NULL)
        MILAllocationVerifier.Add(bufId);
    }
  }

  /// <summary>
  /// Raw pointer form: the call is forwarded and checked, and the wrapper does not read back or
  /// record the ids written through BufArrayPtr.
  /// </summary>
  public static void MbufImportSequence(
    string FileName,
    long FileFormat,
    long Operation,
    MIL_ID SystemId,
    IntPtr BufArrayPtr,
    MIL_INT StartImage,
    MIL_INT NumberOfImages,
    long ControlFlag)
  {
    MILExceptionHandler.RegisterMILCall();
    MILRaw.MbufImportSequence(FileName, FileFormat, Operation, SystemId.id, BufArrayPtr, StartImage.value, NumberOfImages.value, ControlFlag);
    MILExceptionHandler.CheckForMILError(nameof (MbufImportSequence));
  }

  /// <summary>
  /// Inquires a buffer setting. The value is written into the caller's byte through the ref and is
  /// also available as the MIL_INT return value. Which InquireType values fit in a byte is left to
  /// the caller.
  /// </summary>
  public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref byte UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    // The native return value is wrapped before the error check and returned unchanged afterward.
    MIL_INT mbufInquire = (MIL_INT) MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufInquire));
    return mbufInquire;
  }

  /// <summary>
  /// Double target; the ref writes straight into the caller's variable.
  /// </summary>
  public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref double UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufInquire = (MIL_INT) MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufInquire));
    return mbufInquire;
  }

  /// <summary>
  /// Float target for inquiries whose results fit a 32-bit float.
  /// </summary>
  public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref float UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufInquire = (MIL_INT) MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufInquire));
    return mbufInquire;
  }

  /// <summary>
  /// 32-bit int target.
  /// </summary>
  public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref int UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufInquire = (MIL_INT) MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufInquire));
    return mbufInquire;
  }

  /// <summary>
  /// 64-bit long target, the widest integer form shown for MbufInquire.
  /// </summary>
  public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref long UserVarPtr)
  {
    MILExceptionHandler.RegisterMILCall();
    MIL_INT mbufInquire = (MIL_INT) MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
    MILExceptionHandler.CheckForMILError(nameof (MbufInquire));
    return mbufInquire;
  }
}
