/*
 * Copies caller-supplied managed arrays into buffers named by MIL_ID handles, by forwarding each
 * call to the matching MILRaw function. Every method runs the same three steps in a fixed order:
 * MILExceptionHandler.RegisterMILCall, then the MILRaw call, then
 * MILExceptionHandler.CheckForMILError with that function's name as a string. Handles are
 * unwrapped through .id and MIL_INT arguments through .value, while plain long arguments pass
 * through unchanged. Overloads under one name differ only in the array's element type and rank, so
 * the compiler picks one from the caller's array type and each reaches the same-named MILRaw
 * function. No offset, size, band or array length is checked or adjusted here, and no method keeps
 * state of its own.
 */
using System;
using System.Security.Permissions;
using Matrox.TordeTra;

namespace Matrox.TordeTra
   {
	public partial class MIL
	   {
      /// <summary>
      /// No offset or size is taken, so only the unwrapped handle and the whole array reach MILRaw;
      /// in this name group only this overload takes a two-dimensional array, the others take
      /// three-dimensional ones.
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, ushort[,] UserArrayPtr)
		   {
			   // Registration must come before the raw call; moving it after MILRaw.MbufPut would
			   // pair the registration with no call, and the later check would then follow a call
			   // it was never told about.
			   MILExceptionHandler.RegisterMILCall();
		      // DestBufId.id turns the wrapper handle into the raw identifier MILRaw takes; the
		      // ushort[,] reference is handed on as received, with no null or shape test in this
		      // method.
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   // The string is the only argument the check gets, so it must name the MILRaw
			   // function called just above; copying this method for a new function without
			   // changing the label would tag the check with the wrong name.
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// The three-dimensional byte array is passed whole; this method neither copies nor reorders
      /// its elements, so MILRaw gets the caller's array object itself.
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, byte[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Same target name as the other MbufPut overloads; which MILRaw overload runs is
		      // settled at compile time by the byte[,,] argument type.
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// The float values are not converted to any other type by this wrapper; they reach
      /// MILRaw.MbufPut as the caller's float[,,].
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, float[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// Signed 32-bit elements; the int[,,] and uint[,,] overloads differ only in element type, so
      /// a caller must choose the array type that matches how its values are signed.
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, int[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// sbyte counterpart of the byte[,,] overload at the top of the group; the two are separate
      /// because C# will not implicitly convert an sbyte[,,] to a byte[,,].
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, sbyte[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// short[,,] and ushort[,,] each get their own overload for the same reason, as array types
      /// with different element types never convert into one another implicitly.
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, short[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      public static void MbufPut(MIL_ID DestBufId, uint[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// This ushort[,,] overload and the ushort[,] one at the top of the group share a target
      /// name; rank alone separates them at compile time.
      /// </summary>
      public static void MbufPut(MIL_ID DestBufId, ushort[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut");
		   }

      /// <summary>
      /// MbufPut1d takes a start offset and a count along one axis; with OffX = 5 and SizeX = 8 the
      /// call reaches MILRaw as (id, 5, 8, array), and the wrapper never compares 8 with
      /// UserArrayPtr.Length.
      /// </summary>
      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, byte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Arguments are forwarded in parameter order; OffX and SizeX are both MIL_INT, so
		      // swapping them here would still compile and the mistake would only show in the
		      // values MILRaw receives.
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      /// <summary>
      /// Float one-dimensional variant; apart from the array type the body matches the byte version
      /// line for line, so a change to one of these wrappers usually has to be copied to all of
      /// them.
      /// </summary>
      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, float[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, int[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      /// <summary>
      /// sbyte variant; negative element values go through untouched because this method does no
      /// conversion or clamping of its own.
      /// </summary>
      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, sbyte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, short[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      /// <summary>
      /// uint variant; large values above int.MaxValue are not narrowed here, since the array is
      /// passed as a uint[] and not reinterpreted.
      /// </summary>
      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, uint[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      /// <summary>
      /// Last one-dimensional overload; like the rest it ends with the "MbufPut1d" label, which
      /// must stay in step with the MILRaw.MbufPut1d call above it.
      /// </summary>
      public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, ushort[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut1d");
		   }

      /// <summary>
      /// MbufPut2d takes a rectangle as OffX, OffY, SizeX, SizeY plus a flat array; with 10, 20, 4,
      /// 3 the values reach MILRaw in that order, and a byte[12] has the 4 × 3 = 12 elements that
      /// rectangle covers, though that product is never checked here.
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Only .value is read from each MIL_INT; the wrappers are not passed on, so MILRaw
		      // gets the bare numbers.
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// Float flat-array overload; the same rectangle arguments apply and no float-to-integer
      /// conversion happens in this wrapper.
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// short flat-array overload; a short[] sized too small for SizeX × SizeY is forwarded just
      /// the same, since length checks are absent in every overload of this file.
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// Last flat-array MbufPut2d overload; the two-dimensional-array overloads below share the
      /// same name and MILRaw target.
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// Two-dimensional byte array for MbufPut2d; the rectangle is still given by separate size
      /// arguments, and nothing here compares SizeX or SizeY with GetLength(0) or GetLength(1).
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Same MILRaw.MbufPut2d name as the flat overloads; the byte[,] argument type
		      // decides at compile time which MILRaw overload is bound.
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// int[,] variant; its body matches the byte[,] version except for the parameter type.
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// Final MbufPut2d overload; the sequence of register, call, check is kept so that every call
      /// into MILRaw.MbufPut2d is wrapped the same way.
      /// </summary>
      public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPut2d");
		   }

      /// <summary>
      /// MbufPutColor adds a data format and a band selector; DataFormat is a plain long passed
      /// through as is, while Band is a MIL_INT unwrapped with .value, and neither is range-checked
      /// here.
      /// </summary>
      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, byte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Handle, format, band, array is the argument order MILRaw.MbufPutColor receives for
		      // every overload in this group.
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      /// <summary>
      /// Float one-dimensional color overload; DataFormat is forwarded without being checked
      /// against the array's element type.
      /// </summary>
      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, float[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, int[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, sbyte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, short[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, uint[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, ushort[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      /// <summary>
      /// Two-dimensional arrays start here for MbufPutColor; apart from rank they repeat the
      /// one-dimensional overloads above.
      /// </summary>
      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, byte[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, float[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, int[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, sbyte[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, short[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, uint[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      /// <summary>
      /// Last two-dimensional color overload; three-dimensional ones follow with the same
      /// arguments.
      /// </summary>
      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, ushort[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      /// <summary>
      /// Three-dimensional byte array; each color group thus offers ranks one, two and three for
      /// all seven element types.
      /// </summary>
      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, byte[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, float[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, int[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, sbyte[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, short[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, uint[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      /// <summary>
      /// Final MbufPutColor overload; the "MbufPutColor" label is shared by all 21 overloads of
      /// this name.
      /// </summary>
      public static void MbufPutColor(MIL_ID DestBufId, long DataFormat, MIL_INT Band, ushort[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor");
		   }

      /// <summary>
      /// MbufPutColor2d combines the format and band of MbufPutColor with the rectangle of
      /// MbufPut2d; with Band = 1, OffX = 0, OffY = 0, SizeX = 2, SizeY = 2 those five values reach
      /// MILRaw in that order after the handle and format.
      /// </summary>
      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Five MIL_INT arguments sit side by side, so a swap among Band, OffX, OffY, SizeX
		      // and SizeY in any overload would compile cleanly; keep this order identical across
		      // all overloads.
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      /// <summary>
      /// Two-dimensional arrays for MbufPutColor2d; the rectangle is again given only by the size
      /// arguments, not by the array's dimensions.
      /// </summary>
      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      /// <summary>
      /// Three-dimensional arrays for MbufPutColor2d; as elsewhere the array is passed whole and no
      /// shape or length check is done.
      /// </summary>
      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      /// <summary>
      /// Last MbufPutColor2d overload; its label and MILRaw target match the other 20 in this
      /// group.
      /// </summary>
      public static void MbufPutColor2d(MIL_ID DestBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,,] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      MILRaw.MbufPutColor2d(DestBufId.id, DataFormat, Band.value, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutColor2d");
		   }

      /// <summary>
      /// MbufPutLine takes start and end points plus a long Mode passed through unchanged; it
      /// exists only for byte arrays, in two overloads that differ in how the pixel count is
      /// passed.
      /// </summary>
      public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, byte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // NbPixelsPtr.value is passed by ref, so any value MILRaw writes there lands in the
		      // caller's MIL_INT after the call, and the check on the next line runs only once
		      // that write is done.
		      MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
			   MILExceptionHandler.CheckForMILError("MbufPutLine");
		   }

      /// <summary>
      /// The IntPtr overload lets a caller pass a raw address, such as IntPtr.Zero, in place of a
      /// MIL_INT variable; the wrapper forwards the pointer without reading or checking it.
      /// </summary>
      public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, byte[] UserArrayPtr)
		   {
			   MILExceptionHandler.RegisterMILCall();
		      // Apart from NbPixelsPtr, the arguments match the ref overload, so both variants
		      // reach MILRaw.MbufPutLine with the same coordinates, mode and array.
		      MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
			   // Both MbufPutLine overloads share the "MbufPutLine" label, so the check receives
			   // the same string whichever form of the pixel-count argument was used.
			   MILExceptionHandler.CheckForMILError("MbufPutLine");
		   }
   }
}
