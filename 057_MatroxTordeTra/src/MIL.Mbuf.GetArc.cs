using System;

namespace Matrox.TordeTra
{
  /// <summary>
  /// This class is a mapping between native MIL methods and C# methods.
  /// </summary>
  public partial class MIL
  {
    /************************************************************************/
    /* MbufGet2d                                                            */
    /************************************************************************/
    /// <summary>
    /// Get a 2D line from the buffer.
    /// </summary>
    /// <param name="SrcBufId">Buffer identifier.</param>
    /// <param name="OffX">
    /// Horizontal offset of the data to get relative to the buffer origin (the first buffer pixel is at coordinate [0, 0]).
    /// </param>
    /// <param name="OffY">
    /// Vertical offset of the data to get relative to the buffer origin (the first buffer pixel is at coordinate [0, 0]).
    /// </param>
    /// <param name="SizeX">
    /// Horizontal size of the data to get (128 kByte) or (64 Mbyte) in multiple buffer mode.
    /// </param>
    /// <param name="SizeY">
    /// Vertical size of the data to get, specified as the number of lines to get.
    /// </param>
    /// <param name="UserArrayPtr">Pointer on an user array to hold the data.</param>
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[]  UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    /// <summary>
    /// The one-dimensional overloads pass the caller's array to MILRaw with no converter and no
    /// copy back. The array's element type alone picks which MILRaw overload receives it. The block
    /// spans SizeX by SizeY pixels, so SizeX 640 and SizeY 480 means 307,200 elements.
    /// </summary>
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[]   UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    /// <summary>
    /// Every wrapper keeps the same order: RegisterMILCall first, then the native call, then
    /// CheckForMILError with the function name. The name string is identical across all overloads,
    /// so they are all reported as the same call.
    /// </summary>
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[]    UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[]  UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    /// <summary>
    /// The two-dimensional overloads hand a C# [,] array to MILRaw unchanged. Such an array is one
    /// contiguous block in row-major order, with the last index varying fastest. An array declared
    /// [SizeY, SizeX] therefore lays each line of SizeX pixels end to end, and a 480 by 640 byte
    /// array holds 307,200 bytes in one run.
    /// </summary>
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,]   UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    /// <summary>
    /// Element size scales the memory needed for the same block. Read as float[,], a 640 by 480
    /// block takes 307,200 elements of four bytes each, which is 1,228,800 bytes.
    /// </summary>
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,]  UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    /// <summary>
    /// Integer element types come in signed and unsigned pairs of the same width, int and uint,
    /// short and ushort, sbyte and byte. The same buffer data can be received under either sign,
    /// and the choice only changes how the caller's array interprets the bits.
    /// </summary>
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,]    UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,]  UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,]   UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,]    UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }
    public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,]  UserArrayPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr  ); MILExceptionHandler.CheckForMILError("MbufGet2d"); }

    /************************************************************************/
    /* MbufGetArc                                                           */
    /************************************************************************/
    /// <summary>
    /// Extracts pixel values and coordinates along the arc defined by XCenter, YCenter, XRad, YRad, Start, End.
    /// The function returns -1 if it successfully finds the end of the arc within the source buffer;
    /// otherwise, it returns a number indicating how far beyond the buffer limits the end of the arc extends.
    /// </summary>
    /// <param name="ImageBufId">
    /// Buffer identifier.
    /// </param>
    /// <param name="XCenter">
    /// X coordinate of the arc center.
    /// </param>
    /// <param name="YCenter">
    /// Y coordinate of the arc center.
    /// </param>
    /// <param name="XRad">
    /// Horizontal radius of the arc.
    /// </param>
    /// <param name="YRad">
    /// Vertical radius of the arc.
    /// </param>
    /// <param name="StartAngle">
    /// Angle of the arc starting point (refer to Remarks).
    /// </param>
    /// <param name="EndAngle">
    /// Angle of the arc ending point (refer to Remarks).
    /// </param>
    /// <param name="Mode">
    /// <list type="bullet">
    /// <item>
    /// <term>M_WINDING</term> <description> Determines the type of arc to be extracted.  This condition also applies to arcs that close due to the limits of the buffer.</description>
    ///</item>
    /// <item>
    /// <term></term> <description>When this condition is specified, it is assumed that the indicated arc is a closed arc. MbufGetArc() always returns pixel positions and values that describe a closed arc, even when this condition is specified.  If the indicated arc starts and ends at the same angle, then it is extracted as a complete closed arc (360 degrees). This behavior is slightly different from that seen when M_WINDING is not set.</description>
    ///</item>
    /// <item>
    /// <term>Not M_WINDING</term> <description>The behavior of MbufGetArc() depends on the relative values of StartAngle and EndAngle:</description>
    ///</item>
    ///<item>
    /// <term>StartAngle != EndAngle</term> <description>When this condition is specified, it is assumed that the indicated arc is an open arc.</description>
    ///</item>
    ///<item>
    /// <term>StartAngle = EndAngle</term> <description>When this condition is specified, it is assumed that the indicated arc is a closed arc; however, MbufGetArc() always returns pixel positions and values that describe an open closed arc starting and ending at the specified angle. This happens even though the indicated arc would normally close at that angle.</description>
    /// </item>
    /// <item>
    /// <term>M_POSITIVE</term> <description>(default)  The arc between startAngle and endAngle is between the three o'clock and nine o'clock position in a 2-D cartesian space. If the angle decreases, the arc is extracted counter-clockwise. If the angle increases, the arc is extracted clockwise.</description>
    ///</item>
    /// <item>
    /// <term>M_NEGATIVE</term> <description>The arc between startAngle and endAngle is between the three o'clock and nine o'clock position in a 2-D inverted cartesian space. This means that the space is the same as M_POSITIVE replacing y by -y. If the angle increases, the arc is extracted counter-clockwise. If the angle decreases, the arc is extracted clockwise.</description>
    /// </item>
    /// <item>
    /// <term>M_OPEN</term> <description>(default)  The arc is returned as the succession of pixels included inside the specified parameters. This is the same as the normal behavior of the function.</description>
    /// </item>
    /// <item>
    /// <term>M_CLOSE</term> <description>Together with M_AUTOMATIC, it changes the behavior of MbufGetArc when the arc exit the image. If M_CLOSE is specified and the arc exits the image, then the values and positions written in arcValueArrayPtr, arcPosXArrayPtr and arcPosYArrayPtr are the labeled pixels of the image that are part of a line between the beginning and the end of the arc. It is as if the two points were connected by a straight line and the labeled pixels on that line that lies inside the image are written. Together with M_OPEN, it is ignored.</description>
    /// </item>
    /// <item>
    /// <term>M_DIST_ERROR</term> <description>Combined with one of the above terms, it activates the distance error detection mechanism.  When contours are extracted with an error greater than distError (set using the M_ERROR_DIST condition with MbufControl), the function returns the error code M_ERROR_DIST_OUT_OF_LIMIT and no distances are written in distArrayPtr.</description>
    ///</item>
    ///<item>
    /// <term>M_OBJECT</term> <description>(default)  Together with M_DIST_ERROR, it activates the distance error detection mechanism. It refines the output to more accurately reflect the real objects. It is the same as the normal function behavior.</description>
    ///</item>
    ///<item>
    /// <term>M_KEEP_ALL</term> <description>Together with M_DU_ERROR, it changes the distance error detection mechanism. It returns all the pixels between the beginning and the end of the arc. If one of the detected distances between two consecutive pixels is greater than distError (see MbufControl and M_ERROR_DIST), it returns an M_ERROR_DIST_OUT_OF_LIMIT error code but returns the detected distances in distArrayPtr.</description>
    /// </item>
    /// </list>
    /// Combine the chosen Mode from each of the above four sections using a plus sign ('+').
    /// </param>
    /// <param name="NbPixelsPtr">
    /// Will hold the number of entries (size of the arrays).
    /// </param>
    /// <param name="ValueArrayPtr">
    /// Will hold the pixel values of the extracted arc.
    /// </param>
    /// <param name="PosXArrayPtr">
    /// Will hold the X coordinates of the content within the arc.
    /// </param>
    /// <param name="PosYArrayPtr">
    /// Will hold the Y coordinates of the content within the arc.
    /// </param>
    /// <returns>
    /// Returns -1 if it successfully finds the end of the arc within the source buffer. Otherwise, it returns a number indicating how far beyond the buffer limits the end of the arc extends.
    /// </returns>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, byte[]  ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    /// <summary>
    /// With IntPtr positions nothing is converted or copied back. The native call writes straight
    /// into the memory behind PosXArrayPtr and PosYArrayPtr, so that memory must already be in the
    /// layout MILRaw expects and must stay valid for the whole call.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, byte[]  ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// Each MIL_INT[] position array is wrapped in a converter before the native call. The native
    /// side writes into the converter's IntArray, not into the caller's array, so results reach
    /// PosXArrayPtr and PosYArrayPtr only through CopyBack. CopyBack runs after CheckForMILError,
    /// so if that check throws, both copy backs are skipped and the caller's position arrays keep
    /// their earlier contents.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, byte[]  ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    /// <summary>
    /// When the count, the values' companions and both positions are all raw pointers, the overload
    /// allocates nothing and copies nothing. The native call's effects are visible only through the
    /// caller's own memory and the returned MIL_INT.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, byte[]  ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// Value arrays of byte, float, int, long, sbyte and short go to MILRaw unconverted. Only
    /// MIL_INT arrays pass through a converter, whether they hold values or positions, so these
    /// overloads convert at most the two position arrays.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, float[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    /// <summary>
    /// tmpRetValue is taken from the native call before the error check and any CopyBack, and it is
    /// returned last. A caller therefore sees the result only once its arrays have been filled. Per
    /// the summary, -1 means the arc end lies inside the buffer, and any other value tells how far
    /// past the buffer limits the end extends.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, float[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// This pairs a raw count pointer with converted MIL_INT[] positions. The positions are copied
    /// back after the check, while the count is already in place in the pointed-to memory when the
    /// call returns.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, float[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, float[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, int[]   ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, int[]   ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// The int[] values need no converter and the positions do. If the check throws, the int[]
    /// values may already hold native output while the position arrays have not been copied back.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, int[]   ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, int[]   ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, long[]  ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, long[]  ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// long[] values are handed over directly, just like the narrower types. Only the two MIL_INT[]
    /// position arrays are converted, and they are copied back in X then Y order.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, long[]  ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, long[]  ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// MIL_INT[] values also go through a converter, so this overload builds three temporary arrays
    /// and copies three back. The order is value, then X, then Y, all after the error check. If the
    /// check throws, none of the three caller arrays is updated.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, MIL_INT[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter valueArrayPtr = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr); MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, valueArrayPtr.IntArray, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); valueArrayPtr.CopyBack(); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    /// <summary>
    /// This is a mixed form: only the MIL_INT[] value array is converted and copied back. The
    /// IntPtr position buffers are written in place by the native call, and the ref count is
    /// aliased directly.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, MIL_INT[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MIL_INTArrayToIntArrayConverter valueArrayPtr = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, valueArrayPtr.IntArray, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); valueArrayPtr.CopyBack(); return tmpRetValue; }
    /// <summary>
    /// With an IntPtr count and all three outputs as MIL_INT[], three converters are created before
    /// RegisterMILCall. All three CopyBack calls follow the error check.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, MIL_INT[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter valueArrayPtr = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr); MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, valueArrayPtr.IntArray, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); valueArrayPtr.CopyBack(); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    /// <summary>
    /// Count and positions pass through as raw pointers, but the MIL_INT[] values still need the
    /// converter. Copying the values back is the only work left after the error check, and a throw
    /// from that check skips it.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, MIL_INT[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MIL_INTArrayToIntArrayConverter valueArrayPtr = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, valueArrayPtr.IntArray, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); valueArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, sbyte[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, sbyte[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// sbyte[] values are written in place by the native call. The converted positions reach the
    /// caller only after CheckForMILError returns.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, sbyte[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, sbyte[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, short[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, ref MIL_INT NbPixelsPtr, short[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr) { MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr); MILExceptionHandler.CheckForMILError("MbufGetArc"); return tmpRetValue; }
    /// <summary>
    /// short[] values are written in place, while the MIL_INT[] positions pass through converters
    /// and are copied back after the check. The count goes to the memory behind NbPixelsPtr.
    /// </summary>
    public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, Int64 Mode, IntPtr NbPixelsPtr, short[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr) { MIL_INTArrayToIntArrayConverter posXArrayPtr = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr); MIL_INTArrayToIntArrayConverter posYArrayPtr = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr); MILExceptionHandler.RegisterMILCall(); MIL_INT tmpRetValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, posXArrayPtr.IntArray, posYArrayPtr.IntArray); MILExceptionHandler.CheckForMILError("MbufGetArc"); posXArrayPtr.CopyBack(); posYArrayPtr.CopyBack(); return tmpRetValue; }
  }
}
