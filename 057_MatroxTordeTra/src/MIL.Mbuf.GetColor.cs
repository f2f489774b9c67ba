using System;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra {
  public partial class MIL {
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, [Out] short[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) {
      // The count pointer, the value array and both position pointers go to the native side as
      // they are. Nothing here checks that ValueArrayPtr can hold every pixel the arc yields, or
      // that the IntPtr arguments point at usable memory.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
      // Every wrapper in this file keeps the same order: register the call, call the raw entry
      // point, then check for errors under the native function's name. Each overload passes the
      // same name as the raw function it wraps.
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      // The native result is captured before the error check and returned unchanged after it.
      return _temp;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, [Out] uint[] ValueArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=10)] MIL_INT[] PosXArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=11)] MIL_INT[] PosYArrayPtr) {
      // The raw call does not take the MIL_INT position arrays directly. Each one is wrapped in a
      // converter, and the converter's IntArray goes to the native side instead. Both converters
      // are built before the call is registered, so a failure while building them happens before
      // any registration.
      MIL_INTArrayToIntArrayConverter _arrayConverter0 = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
      // X and Y get separate converters. If both IntArray slots received one shared buffer, the
      // native side would write both coordinate lists into the same memory.
      MIL_INTArrayToIntArrayConverter _arrayConverter1 = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      // ref NbPixelsPtr.value passes the caller's own storage. The pixel count the native side
      // writes is therefore seen by the caller with no extra copy step.
      MIL_INT _result = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, _arrayConverter0.IntArray, _arrayConverter1.IntArray);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      // CopyBack has to run after the raw call. Run any earlier, it would copy back nothing the
      // native side wrote. It also follows the error check, so if CheckForMILError throws, the
      // caller's position arrays are not updated from the converters.
      _arrayConverter0.CopyBack();
      _arrayConverter1.CopyBack();
      // _result is read before CopyBack and returned after it, so the copy does not change what
      // the caller gets back.
      return _result;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, [Out] uint[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) {
      // Both position lists are raw pointers here, so no converter or copy-back step is needed.
      // The count still goes through the caller's MIL_INT by reference.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      return _temp;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, [Out] uint[] ValueArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=10)] MIL_INT[] PosXArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=11)] MIL_INT[] PosYArrayPtr) {
      // This overload uses the same converter pattern as the ref-count overload above. The only
      // difference is that the count goes through a raw pointer.
      MIL_INTArrayToIntArrayConverter _arrayConverter0 = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
      MIL_INTArrayToIntArrayConverter _arrayConverter1 = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      // NbPixelsPtr is a raw pointer here, so the count lands in memory the caller owns, not in a
      // MIL_INT.
      MIL_INT _result = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, _arrayConverter0.IntArray, _arrayConverter1.IntArray);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      // The copy-back order and the behaviour on a throwing error check are the same as in the
      // ref-count overload.
      _arrayConverter0.CopyBack();
      _arrayConverter1.CopyBack();
      return _result;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, [Out] uint[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) {
      // Every output is either a raw pointer or a plain uint array, so the call passes straight
      // through with no conversion.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      return _temp;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, [Out] ushort[] ValueArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=10)] MIL_INT[] PosXArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=11)] MIL_INT[] PosYArrayPtr) {
      // ushort values with MIL_INT positions: same converter, call and copy-back sequence as the
      // uint overload.
      MIL_INTArrayToIntArrayConverter _arrayConverter0 = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
      MIL_INTArrayToIntArrayConverter _arrayConverter1 = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _result = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, _arrayConverter0.IntArray, _arrayConverter1.IntArray);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      // The copy-back must stay after the raw call and the error check, as in the uint overload.
      _arrayConverter0.CopyBack();
      _arrayConverter1.CopyBack();
      return _result;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, [Out] ushort[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) {
      // The positions are raw pointers and the count is passed by reference, so there is nothing
      // to convert.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      return _temp;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, [Out] ushort[] ValueArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=10)] MIL_INT[] PosXArrayPtr, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=11)] MIL_INT[] PosYArrayPtr) {
      // The count goes through a raw pointer while the positions still go through converters. The
      // ordering rules match the other converter overloads.
      MIL_INTArrayToIntArrayConverter _arrayConverter0 = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
      MIL_INTArrayToIntArrayConverter _arrayConverter1 = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _result = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, _arrayConverter0.IntArray, _arrayConverter1.IntArray);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      _arrayConverter0.CopyBack();
      _arrayConverter1.CopyBack();
      return _result;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, [Out] ushort[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) {
      // All pointer arguments pass straight through, so the caller owns every output buffer.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      return _temp;
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, IntPtr ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) {
      // ValueArrayPtr is a raw pointer too. The element type of the values is set only by what the
      // caller allocated, and this wrapper cannot tell a short buffer from a uint or ushort one.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetArc");
      return _temp;
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] byte[] UserArrayPtr) {
      // The whole buffer is read into UserArrayPtr. Nothing here checks its length or element type
      // against DataFormat or the buffer's size. Band is forwarded as its raw value.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] float[] UserArrayPtr) {
      // The float array is handed over as it is. Which overload is used depends only on the
      // array's declared type, so DataFormat has to be chosen to match it.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] int[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] sbyte[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] short[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] uint[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] ushort[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] byte[,] UserArrayPtr) {
      // A C# rectangular array is one contiguous block in row-major order, so the native side sees
      // a flat run of elements. In a byte[3,4], element [1,2] sits at offset 1*4+2 = 6.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] float[,] UserArrayPtr) {
      // Same flat layout as the byte[,] overload. The element size is 4 bytes, so [1,2] in a
      // float[3,4] starts at byte 24.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] int[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] sbyte[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] short[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] uint[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] ushort[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] byte[,,] UserArrayPtr) {
      // Three-dimensional arrays are also contiguous with the last index varying fastest. In a
      // byte[2,3,4], element [1,2,3] is at offset 1*12+2*4+3 = 23.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] float[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] int[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] sbyte[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] short[,,] UserArrayPtr) {
      // For a short[2,3,4], that same element [1,2,3] is at element offset 23, which is byte
      // offset 46.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] uint[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] ushort[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] double[] UserArrayPtr) {
      // The double overloads are declared after the others, but overload resolution picks by the
      // array's type, not by declaration order.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] double[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, [Out] double[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] byte[] UserArrayPtr) {
      // The region's offsets and sizes are forwarded as raw values with no bounds check here. For
      // example, OffX 10 with SizeX 4 names columns 10 through 13, and a 4 by 3 region spans 12
      // pixels per band.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] float[] UserArrayPtr) {
      // This follows the same forwarding rule as the byte overload. Only the array's element type
      // differs.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] int[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] sbyte[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] short[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] uint[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] ushort[] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] byte[,] UserArrayPtr) {
      // The 2-D array is passed as one flat row-major block, exactly as in the MbufGetColor
      // overloads.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] float[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] int[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] sbyte[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] short[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] uint[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] ushort[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] byte[,,] UserArrayPtr) {
      // The 3-D array is passed as one contiguous block with the last index varying fastest.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] float[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] int[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] sbyte[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] short[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] uint[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] ushort[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] double[] UserArrayPtr) {
      // The double overloads follow the same rules as the other element types, including the lack
      // of any size check on the array.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] double[,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation for a description of this function.</para>
    /// </summary>
    public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, [Out] double[,,] UserArrayPtr) {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("MbufGetColor2d");
    }
    /// <summary>
    /// <para>See the MIL documentation.</para>
    /// </summary>
    public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr) {
      // UserVarPtr is passed by reference, so the native side writes the requested information
      // straight into the caller's double. The MIL_INT result is captured before the error check
      // and returned after it.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT _temp = MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MbufGetHookInfo");
      return _temp;
    }
  }
}
