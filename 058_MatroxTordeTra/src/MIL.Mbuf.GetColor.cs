/*
 * Managed overloads here forward buffer read requests to the native entry points on MILRaw. Every
 * wrapper has the same shape: it calls MILExceptionHandler.RegisterMILCall, makes the raw call,
 * then calls MILExceptionHandler.CheckForMILError with the function's name. Arguments are
 * unwrapped before the call: MIL_ID to its id field, MIL_INT to its value field. Only the
 * MbufGetArc overloads that take MIL_INT position arrays do more. They pass temporary integer
 * arrays to the native call and copy the results back into the caller's arrays after the error
 * check returns.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;

namespace Matrox.TordeTra
{
	/// <summary>
	/// This class is the main MIL class. It contains the main library interface and the MIL functions.
	/// </summary>
	public partial class MIL
	{
		/// <summary>
		/// This overload takes pixel values as uint[] and positions as MIL_INT arrays. The pixel
		/// count goes as a raw IntPtr, so the caller owns that memory and reads the count through
		/// it. The wrapper passes the values array straight to the native call. The two position
		/// arrays go through converters.
		/// </summary>
		public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, uint[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
		{
			// MILRaw receives the converter's IntArray, not the caller's MIL_INT[]. Each converter
			// must therefore be built before the raw call, and each needs its own instance so X
			// and Y results stay separate.
			MIL_INTArrayToIntArrayConverter PosXArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
			MIL_INTArrayToIntArrayConverter PosYArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
			
			// Registration comes before the native call so that the later CheckForMILError call
			// can be matched to this call.
			MILExceptionHandler.RegisterMILCall();
			// Center, radii and Mode are forwarded unchanged apart from unwrapping the MIL_INT
			// values. The angles are passed as doubles exactly as given. The integer returned by
			// MILRaw is cast to MIL_INT for the caller.
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr_converter.IntArray, PosYArrayPtr_converter.IntArray);
			// The string names the native function. The error check runs only after the call has
			// returned, so any error it reports refers to this call.
			MILExceptionHandler.CheckForMILError("MbufGetArc");
			// CopyBack moves what the native side wrote into the converter's IntArray back into
			// the caller's MIL_INT array. It runs only once the error check has returned. If
			// either CopyBack is removed, the caller's position arrays never receive the native
			// results.
			PosXArrayPtr_converter.CopyBack();
			PosYArrayPtr_converter.CopyBack();

			// The cast native result is returned only after both position arrays have been copied
			// back.
			return rValue;
		}
		/// <summary>
		/// This variant takes the position buffers as IntPtr. It uses no converter and no
		/// copy-back, so native results land directly in memory the caller supplied.
		/// </summary>
		public static MIL_INT MbufGetArc (MIL_ID ImageBufId,MIL_INT XCenter,MIL_INT YCenter,MIL_INT XRad,MIL_INT YRad,double StartAngle,double EndAngle,long Mode,IntPtr NbPixelsPtr,uint[] ValueArrayPtr,IntPtr PosXArrayPtr,IntPtr PosYArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetArc");


			return rValue;
		}
		/// <summary>
		/// This variant passes the pixel count as ref MIL_INT with ushort pixel values. Passing ref
		/// NbPixelsPtr.value hands the native call a reference to the caller's own field, so a
		/// count written there is visible to the caller with no extra copy.
		/// </summary>
		public static MIL_INT MbufGetArc(MIL_ID ImageBufId,MIL_INT XCenter,MIL_INT YCenter,MIL_INT XRad,MIL_INT YRad,double StartAngle,double EndAngle,long Mode,ref MIL_INT NbPixelsPtr,ushort[] ValueArrayPtr,MIL_INT[] PosXArrayPtr,MIL_INT[] PosYArrayPtr)
		{
			MIL_INTArrayToIntArrayConverter PosXArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
			// The Y converter is built in the same way as the X one. Both must exist before the
			// raw call.
			MIL_INTArrayToIntArrayConverter PosYArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
			
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr_converter.IntArray, PosYArrayPtr_converter.IntArray);
			MILExceptionHandler.CheckForMILError("MbufGetArc");
			// CopyBack runs in the same order as in the uint overload, X first and then Y. Each
			// copy affects only its own array.
			PosXArrayPtr_converter.CopyBack();
			PosYArrayPtr_converter.CopyBack();

			return rValue;
		}
		/// <summary>
		/// This variant combines the ref count with caller-owned IntPtr position buffers. Only the
		/// count field and the ushort array are touched through managed references.
		/// </summary>
		public static MIL_INT MbufGetArc (MIL_ID ImageBufId,MIL_INT XCenter,MIL_INT YCenter,MIL_INT XRad,MIL_INT YRad,double StartAngle,double EndAngle,long Mode,ref MIL_INT NbPixelsPtr,ushort[] ValueArrayPtr,IntPtr PosXArrayPtr,IntPtr PosYArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetArc");


			return rValue;
		}
		/// <summary>
		/// This variant uses ushort values with the count as a raw IntPtr. The position arrays
		/// still go through converters, so the copy-back steps below are needed.
		/// </summary>
		public static MIL_INT MbufGetArc(MIL_ID ImageBufId,MIL_INT XCenter,MIL_INT YCenter,MIL_INT XRad,MIL_INT YRad,double StartAngle,double EndAngle,long Mode,IntPtr NbPixelsPtr,ushort[] ValueArrayPtr,MIL_INT[] PosXArrayPtr,MIL_INT[] PosYArrayPtr)
		{
			MIL_INTArrayToIntArrayConverter PosXArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
			MIL_INTArrayToIntArrayConverter PosYArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
			
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr_converter.IntArray, PosYArrayPtr_converter.IntArray);
			MILExceptionHandler.CheckForMILError("MbufGetArc");
			PosXArrayPtr_converter.CopyBack();
			PosYArrayPtr_converter.CopyBack();

			return rValue;
		}
		/// <summary>
		/// Here every output except the ushort values array is a raw pointer. The wrapper does
		/// nothing beyond unwrapping, registering and checking.
		/// </summary>
		public static MIL_INT MbufGetArc(MIL_ID ImageBufId,MIL_INT XCenter,MIL_INT YCenter,MIL_INT XRad,MIL_INT YRad,double StartAngle,double EndAngle,long Mode,IntPtr NbPixelsPtr,ushort[] ValueArrayPtr,IntPtr PosXArrayPtr,IntPtr PosYArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetArc");


			return rValue;
		}
		/// <summary>
		/// Here the values buffer is an IntPtr as well, so the pixel count is the only result
		/// written through a managed reference.
		/// </summary>
		public static MIL_INT MbufGetArc(MIL_ID ImageBufId,MIL_INT XCenter,MIL_INT YCenter,MIL_INT XRad,MIL_INT YRad,double StartAngle,double EndAngle,long Mode,ref MIL_INT NbPixelsPtr,IntPtr ValueArrayPtr,IntPtr PosXArrayPtr,IntPtr PosYArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetArc");


			return rValue;
		}
		/// <summary>
		/// This reads colour data from SrcBufId into a one-dimensional byte array. DataFormat is
		/// forwarded unchanged and Band is unwrapped to its value. The wrapper returns nothing: the
		/// results are whatever the native call writes into UserArrayPtr. The array is passed
		/// directly, with no converter.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, byte[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// This is the same read into a float array. The element type is chosen by C# overload
		/// resolution from the array the caller passes.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, float[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// This is the int-array variant of the same one-dimensional read. Registration and the
		/// error check bracket the call in the same order.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, int[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, sbyte[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, short[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// This is the unsigned 32-bit variant. Only the array element type differs from the other
		/// one-dimensional overloads.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, uint[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, ushort[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// Two-dimensional C# arrays store their elements in one row-major block. For byte[2,3],
		/// element [0,2] is immediately followed by [1,0], so the array's element order is row by
		/// row.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, byte[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// This is the float two-dimensional variant. The row-major order described above holds for
		/// every rectangular array type.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, float[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, int[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, sbyte[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, short[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, uint[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, ushort[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// In a three-dimensional array the last index varies fastest. For byte[2,2,3], element
		/// [0,1,2] is followed by [1,0,0], so the first index selects whole two-dimensional blocks.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, byte[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// This is the float three-dimensional variant. Apart from the element type, it is
		/// identical to the byte version.
		/// </summary>
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, float[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, int[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, sbyte[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, short[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, uint[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		public static void MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, ushort[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor(SrcBufId.id, DataFormat, Band.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor");

		}
		/// <summary>
		/// MbufGetColor2d adds a region to the colour read. OffX, OffY, SizeX and SizeY are
		/// unwrapped and forwarded in that order after Band. This wrapper does not compare SizeX
		/// and SizeY with the length of UserArrayPtr.
		/// </summary>
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The argument order matters because MILRaw takes the values positionally. Swapping
			// OffX with SizeX, for example, would still compile, since both are plain integers
			// after unwrapping.
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		/// <summary>
		/// This is the int-array variant of the region read. The same register, call and check
		/// sequence applies.
		/// </summary>
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		/// <summary>
		/// This is the region read into a two-dimensional byte array. Elements follow the row-major
		/// order of C# rectangular arrays.
		/// </summary>
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		/// <summary>
		/// This is the float two-dimensional region read. Only the element type differs from the
		/// byte version above.
		/// </summary>
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		/// <summary>
		/// This is the region read into a three-dimensional byte array. The last index varies
		/// fastest in memory.
		/// </summary>
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		/// <summary>
		/// This is the float three-dimensional region read. Only the element type differs from the
		/// byte version above.
		/// </summary>
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[, ,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetColor2d(SrcBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetColor2d");

		}
		/// <summary>
		/// MbufGetHookInfo queries EventId for the item chosen by InfoType. The ref double lets the
		/// native call write the answer directly into the caller's variable. The raw return value
		/// is cast to MIL_INT and returned after the error check.
		/// </summary>
		public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MbufGetHookInfo");

			return rValue;
		}
		/// <summary>
		/// With an IntPtr destination the caller must supply memory large enough for whatever
		/// InfoType returns. The wrapper only forwards the pointer.
		/// </summary>
		public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, IntPtr UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetHookInfo(EventId.id, InfoType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MbufGetHookInfo");


			return rValue;
		}
		/// <summary>
		/// This variant writes the answer into a caller-owned long through ref, with no
		/// intermediate copy.
		/// </summary>
		public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MbufGetHookInfo");


			return rValue;
		}
		/// <summary>
		/// Passing ref UserVarPtr.id makes the native call write an identifier straight into the id
		/// field of the caller's MIL_ID.
		/// </summary>
		public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MbufGetHookInfo");


			return rValue;
		}
		/// <summary>
		/// This variant writes the answer into the value field of the caller's MIL_INT through ref.
		/// It follows the same pattern as the MIL_ID variant.
		/// </summary>
		public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT rValue = (MIL_INT)MILRaw.MbufGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MbufGetHookInfo");


			return rValue;
		}
		/// <summary>
		/// MbufGetLine reads along the segment given by StartX, StartY, EndX and EndY with the
		/// chosen Mode. It returns nothing itself. The pixel count comes back through ref
		/// NbPixelsPtr.value and the data comes back in the byte array.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, byte[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
		/// <summary>
		/// Here the count is a raw IntPtr, so the caller reads it from its own memory. The byte
		/// array is still passed directly.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, byte[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
		/// <summary>
		/// This is the float-array variant of the line read with a ref count. Only the element type
		/// differs from the byte version.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, float[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
		/// <summary>
		/// This variant pairs a float array with a raw count pointer. The behaviour is otherwise
		/// the same as the other line reads.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, float[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
		/// <summary>
		/// This is the int-array variant with a ref count. It keeps the same register, call and
		/// check order.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, int[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
		/// <summary>
		/// This variant pairs an int array with a raw count pointer. Only these two parameters
		/// differ from the neighbouring overloads.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, int[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
		/// <summary>
		/// This variant takes a long array with a ref count. The count is still written through the
		/// caller's MIL_INT value field.
		/// </summary>
		public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, long[] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGetLine");

		}
	}
}
