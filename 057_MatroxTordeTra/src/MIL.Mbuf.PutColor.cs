/*
 * Passes caller-supplied pixel data into MIL buffers through four families of overloads:
 * whole-buffer color writes, rectangle writes at an offset, writes along a line between two
 * points, and writes at listed coordinates. Every method follows the same three steps. It
 * registers the call with MILExceptionHandler, then unwraps its MIL_ID and MIL_INT arguments to
 * their id and value fields and hands them, with the arrays unchanged, to the matching MILRaw
 * function. Last, it asks MILExceptionHandler to check for an error under that function's name.
 * Overloads differ only in array element type and rank, which C# resolves at compile time, and
 * none of the methods stores anything of its own.
 */
using System;
using System.Security.Permissions;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Writes a whole color buffer from a three-dimensional byte array. The array's element
        /// type and rank pick this overload at compile time, so a caller holding new byte[3, 480,
        /// 640] lands here rather than on the ushort or float versions. DataFormat and Band go
        /// through unchanged, so what they mean is decided by the native call alone.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, byte[,,] UserArrayPtr)
        {
            // The register call must stay before the MILRaw call and CheckForMILError after it, as
            // in every method here. The three lines form one bracket around the native call, and
            // any overload added to this class should copy that order.
            MILExceptionHandler.RegisterMILCall();
            // DestBufId and Band are unwrapped to their id and value fields because MILRaw takes
            // the raw numbers, not the wrapper types. The array itself goes through as is, and
            // this method checks neither its length nor its shape.
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            // The string names the function being checked and matches the MILRaw function called
            // just above. A copied overload that kept the wrong name would report its errors under
            // another function. DEPRECATED is passed as false in every method here.
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        /// <summary>
        /// Same path as the byte version, with a float[,,] source. The float values reach MILRaw
        /// untouched, with no conversion or clamping here, so nothing in this method checks that
        /// the element type agrees with DataFormat.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, float[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, int[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        /// <summary>
        /// Signed byte source, forwarded exactly like the unsigned byte overload. Only the
        /// compile-time overload choice separates the two, so a byte[,,] and an sbyte[,,] holding
        /// the same bit patterns reach MILRaw through different entry points.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, sbyte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, short[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, uint[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        /// <summary>
        /// Unsigned 16-bit source for the whole-buffer write. Like its siblings, it adds nothing
        /// between registration and the error check beyond unwrapping DestBufId and Band.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, ushort[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        /// <summary>
        /// Unlike the integer and float versions above, the double versions also come in one- and
        /// two-dimensional forms. This flat double[] goes to MILRaw as one block of values, and
        /// nothing here compares its length with the buffer's size.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        /// <summary>
        /// Two-dimensional double source for the whole-buffer write. Rank alone separates it from
        /// the flat and three-dimensional double overloads around it.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, double[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }

        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, double[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor", DEPRECATED: false);
        }
        
        
        /// <summary>
        /// Writes into a rectangle of the destination buffer given by OffX, OffY, SizeX and SizeY,
        /// here from a flat byte array. For OffX 10, OffY 20, SizeX 64, SizeY 48, the native call
        /// receives exactly 10, 20, 64 and 48, because this method does no bounds check and
        /// compares no size with the array length.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The order passed on is Band, then OffX, OffY, SizeX, SizeY. All five share the
            // MIL_INT type, so swapping two of them in a new overload would still compile and
            // silently send the wrong numbers to MILRaw.
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// Flat float source for the rectangle write. Its arguments are unwrapped and ordered
        /// exactly as in the byte version above.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// Flat sbyte source. The overloads from byte[] through ushort[] differ only in element
        /// type, so a new element type would be added by copying one of them and changing just the
        /// array parameter.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// Two-dimensional byte source for the same rectangle write. Rank is chosen at compile
        /// time, so byte[,] callers bind here while byte[] callers bind to the flat overload above,
        /// and both reach the same MILRaw name.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// Two-dimensional short source. A caller holding short[,] pixels resolves here, and the
        /// array reference is forwarded unchanged with the five unwrapped MIL_INT values.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// The three-dimensional set starts here, again one overload per element type from byte
        /// through ushort. The shape of the array is not checked against SizeX or SizeY in this
        /// method.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// Three-dimensional short source for the rectangle write, on the same register, call and
        /// check path as its neighbours.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// The double overloads for the rectangle write come last, in flat, two-dimensional and
        /// three-dimensional forms. They follow the same path as the integer ones.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, double[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }

        /// <summary>
        /// Three-dimensional double source, the last of the MbufPutColor2d overloads.
        /// </summary>
        public static void MbufPutColor2d(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, double[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutColor2d", DEPRECATED: false);
        }



        /// <summary>
        /// Writes pixel values along the line from (StartX, StartY) to (EndX, EndY), with Mode
        /// passed through unchanged. NbPixelsPtr is a ref MIL_INT, so whatever MILRaw stores into
        /// it reaches the caller's variable once the call returns.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // ref NbPixelsPtr.value passes the field itself, not a copy. Because NbPixelsPtr is
            // itself a ref parameter, any value the native call stores lands in the caller's own
            // MIL_INT, so the caller must pass an assignable variable, not a temporary.
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        /// <summary>
        /// This form takes NbPixelsPtr as an IntPtr and forwards it unchanged instead of a ref to a
        /// managed field. The caller owns the memory it points at and must keep that memory valid
        /// for the duration of the call.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        /// <summary>
        /// Each element type from byte through ushort comes as a pair. The two versions, one with
        /// ref MIL_INT and one with IntPtr, are identical apart from how the pixel count is passed.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        /// <summary>
        /// Signed byte pair member taking the count as a raw pointer. The unwrapped coordinates and
        /// Mode are passed in the same order as in every other MbufPutLine overload.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        /// <summary>
        /// Unsigned 32-bit source with the count passed by ref. The ref and IntPtr members of each
        /// pair must keep the same argument order, since only the count parameter differs.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }

        /// <summary>
        /// The last MbufPutLine overload takes the pixel data itself as an IntPtr while keeping the
        /// ref count, so memory outside a managed array can be the source. This method knows
        /// nothing of that block's size and passes the address exactly as given.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, IntPtr UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine", DEPRECATED: false);
        }
        
        



        /// <summary>
        /// Writes values at listed positions. It takes two coordinate arrays of the same element
        /// type, a value array in UserArrayPtr, and NumPixels as the count, with OverscanMode
        /// passed through unchanged. With NumPixels 5, the native call receives 5 whatever the
        /// arrays' lengths, because nothing here compares the three arrays with the count or with
        /// each other.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, Int64 OverscanMode, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        /// <summary>
        /// Same write with int coordinates. Overloads are grouped by value type, and within a group
        /// the coordinate arrays are double, then int, then Int64.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, Int64 OverscanMode, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        /// <summary>
        /// Int64 coordinates for byte values. Both coordinate arrays must share one element type
        /// for the call to bind to any of these overloads.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, Int64[] PixXArrayPtr, Int64[] PixYArrayPtr, Int64 OverscanMode, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        

        
        /// <summary>
        /// The double-value group begins here, repeating the three coordinate forms of the byte
        /// group with the same register, call and check steps.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, Int64 OverscanMode, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, Int64 OverscanMode, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, Int64[] PixXArrayPtr, Int64[] PixYArrayPtr, Int64 OverscanMode, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        

        
        /// <summary>
        /// The float-value group, again with double, int and Int64 coordinate forms.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, Int64 OverscanMode, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, Int64 OverscanMode, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, Int64[] PixXArrayPtr, Int64[] PixYArrayPtr, Int64 OverscanMode, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        

        
        /// <summary>
        /// The int-value group. A caller passing int coordinates and int values binds to the middle
        /// overload of this group.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, Int64 OverscanMode, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, Int64 OverscanMode, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, Int64[] PixXArrayPtr, Int64[] PixYArrayPtr, Int64 OverscanMode, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        

        
        /// <summary>
        /// sbyte values come with double and int coordinate forms, forwarded the same way as every
        /// other MbufPutList overload.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, Int64 OverscanMode, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
        /// <summary>
        /// Last overload in the class: int coordinates with sbyte values. NumPixels is unwrapped to
        /// its value field, and OverscanMode is passed through unchanged.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, Int64 OverscanMode, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList", DEPRECATED: false);
        }
        
    }
}
