/*
 * Wraps native buffer-readout entry points from MILRaw in typed static overloads of the partial
 * MIL class. Overloads differ only in the element type and rank of the caller's array, or in
 * whether the target is a single variable by reference or an IntPtr. Every method takes the same
 * three steps: MILExceptionHandler.RegisterMILCall, then the MILRaw call with MIL_ID and MIL_INT
 * unwrapped to their id and value fields, then MILExceptionHandler.CheckForMILError with the
 * wrapper's own name. Arrays and ref targets are passed straight through, so anything MILRaw
 * writes lands in the caller's storage. The MbufGetHookInfo overloads also return MILRaw's result
 * as MIL_INT.
 */
using System;

namespace Matrox.TordeTra
{
/**\cond SHOW_INTERNAL_DOCUMENTATION"
*/
  public partial class MIL
  {

// MbufGet...
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
		{
			// Registration comes before the native call so the handler knows a MIL call is in
			// progress when CheckForMILError runs afterwards. Moving it below the MILRaw line, or
			// dropping it, would break that pairing for this call.
			MILExceptionHandler.RegisterMILCall();
			// MIL_ID and MIL_INT are unwrapped to their raw id and value fields because MILRaw
			// takes plain values. Offsets and sizes are forwarded unchanged, so any range rule on
			// them is left to MILRaw.
			MILRaw.MbufGet2d(SrcBufId.id,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
			// The string passed here is the wrapper's own name. A copied overload must keep it
			// matching, or errors will be reported under the wrong function.
			MILExceptionHandler.CheckForMILError("MbufGet2d");

		}
		/// <summary>
		/// The overloads differ only in element type, and C# picks one at compile time from the
		/// static type of the caller's array. A ushort[,] therefore always reaches the MILRaw
		/// overload taking ushort[,], with no conversion done in this class.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");

		}
		/// <summary>
		/// .NET stores a rectangular int[,] contiguously in row-major order. In an int[2,3],
		/// element [1,0] sits at flat position 3, right after the three elements of row 0. Whatever
		/// MILRaw reads or writes therefore follows that row-then-column layout.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The array reference is handed over as is, with no copy in this wrapper, so the
			// caller's own array is the one MILRaw receives.
			MILRaw.MbufGet2d(SrcBufId.id,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");

		}
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");

		}
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");

		}
		/// <summary>
		/// The byte[,] overload follows the same register, call and check sequence. Its only
		/// difference is the element width seen by MILRaw: one byte per element, against two for
		/// short or ushort and four for int or uint.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");

		}

    /// <summary>
    /// Besides the one-dimensional target array, each MbufGetArc overload takes NbPixelsPtr by
    /// reference. That lets the native call put a count back into the caller's MIL_INT variable
    /// rather than into a copy.
    /// </summary>
    public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, float[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          // Because NbPixelsPtr is itself a ref parameter, ref NbPixelsPtr.value refers to the
          // caller's own field. A value written there is visible to the caller once this method
          // returns.
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        // The check runs after the native call has finished, so the array and NbPixelsPtr have
        // already been handed to MILRaw by the time any error is looked at.
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, sbyte[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, ushort[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, int[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, uint[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, short[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  /// <summary>
  /// The byte[] variant passes the same centre, radii and the two angle values straight through.
  /// The angles stay as double and are not wrapped in MIL_INT.
  /// </summary>
  public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, byte[] UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
    /// <summary>
    /// This overload takes a raw IntPtr in place of a managed array. The caller supplies the
    /// address and must keep the memory it points to valid and large enough for the whole call,
    /// since this wrapper adds no bounds of its own.
    /// </summary>
    public static void MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, IntPtr UserArrayPtr, ref MIL_INT NbPixelsPtr)
    { 
	    MILExceptionHandler.RegisterMILCall();
          MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,UserArrayPtr,ref NbPixelsPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetArc"); 

    }
  
	/// <summary>
	/// This MbufGetColor overload takes a single MIL_INT by reference and passes its value field by
	/// ref. The call can therefore write into the caller's variable. The overloads below use int,
	/// long or arrays of one, two or three dimensions.
	/// </summary>
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, ref MIL_INT UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,ref UserArrayPtr.value);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	/// <summary>
	/// With ref int, the caller's int variable itself is passed by reference with no unwrapping,
	/// unlike the MIL_INT overload above, which goes through its value field.
	/// </summary>
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, ref int UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,ref UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	/// <summary>
	/// Same as the ref int overload, but the caller's target is a 64-bit long variable.
	/// </summary>
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, ref long UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,ref UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	/// <summary>
	/// The one-dimensional array overloads, float through byte, forward DataFormat and Band as raw
	/// values along with the caller's array. How many elements are used is decided by MILRaw, not
	/// by this wrapper.
	/// </summary>
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, float[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, sbyte[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, ushort[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, int[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, uint[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, short[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, byte[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	/// <summary>
	/// Two-dimensional targets reach MILRaw as rectangular arrays, stored contiguously row by row.
	/// Element [r,c] of a float[R,C] sits at flat index r*C+c, so in a float[4,5], [2,1] is at
	/// index 11.
	/// </summary>
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, float[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, sbyte[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, ushort[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, int[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, uint[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, short[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, byte[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	/// <summary>
	/// For three-dimensional arrays the last index varies fastest. In a float[3,2,4], element
	/// [1,0,2] is at flat index 1*8+0*4+2 = 10, which is where MILRaw meets it in the contiguous
	/// block.
	/// </summary>
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, float[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, sbyte[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, ushort[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, int[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, uint[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, short[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	public static void MbufGetColor(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, byte[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor(SrcBufId.id,DataFormat.value,Band.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor");

	}
	
	/// <summary>
	/// MbufGetColor2d repeats the MbufGetColor overload set and adds OffX, OffY, SizeX and SizeY,
	/// passed as raw values in that order after DataFormat and Band. Swapping any two of them would
	/// still compile, since all are MIL_INT.
	/// </summary>
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref MIL_INT UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,ref UserArrayPtr.value);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref int UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		// As in MbufGetColor, the ref int variant passes the caller's variable directly, not a
		// value field.
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,ref UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ref long UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,ref UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	/// <summary>
	/// The one-dimensional variants hand over the array reference alone, with no length. The
	/// array's size against SizeX and SizeY is not compared in this wrapper.
	/// </summary>
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	/// <summary>
	/// The rectangular float[,] is passed as one object, so its row-major layout is what MILRaw
	/// receives. For a float[2,3], element [1,2] sits at flat index 5.
	/// </summary>
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	/// <summary>
	/// The rank-three overloads take the same offsets and sizes as the flat and two-dimensional
	/// ones. Only the managed array's shape differs, and that shape does not change the order of
	/// elements in memory.
	/// </summary>
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}
	/// <summary>
	/// The last MbufGetColor2d overload, byte[,,], ends the set of element types (float, sbyte,
	/// ushort, int, uint, short and byte), each offered in rank one, two and three.
	/// </summary>
	public static void MbufGetColor2d(MIL_ID SrcBufId, MIL_INT DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,,] UserArrayPtr)
	{
		MILExceptionHandler.RegisterMILCall();
		MILRaw.MbufGetColor2d(SrcBufId.id,DataFormat.value,Band.value,OffX.value,OffY.value,SizeX.value,SizeY.value,UserArrayPtr);
		MILExceptionHandler.CheckForMILError("MbufGetColor2d");

	}

  /// <summary>
  /// MbufGetHookInfo is the only group here that returns a value. The caller's double is passed by
  /// reference so MILRaw can write into it, and the return value is taken separately.
  /// </summary>
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, MIL_INT InfoType, ref double UserVarPtr)
    {
	    MILExceptionHandler.RegisterMILCall();
          // The cast turns MILRaw's raw return into MIL_INT. The result is stored in a local so
          // that the error check can run before it is returned.
          MIL_INT returnValue = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id,InfoType.value,ref UserVarPtr);
        MILExceptionHandler.CheckForMILError("MbufGetHookInfo"); 
          // The return comes after CheckForMILError, so the caller gets the value only once the
          // check has run.
          return returnValue;
    }
  /// <summary>
  /// For a MIL_ID target, the id field is passed by reference. Since UserVarPtr is itself ref, the
  /// written id lands in the caller's MIL_ID.
  /// </summary>
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, MIL_INT InfoType, ref MIL_ID UserVarPtr)
    {
	    MILExceptionHandler.RegisterMILCall();
          MIL_INT returnValue = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id,InfoType.value,ref UserVarPtr.id);
        MILExceptionHandler.CheckForMILError("MbufGetHookInfo"); 
          return returnValue;
    }
  public static MIL_INT MbufGetHookInfo(MIL_ID EventId, MIL_INT InfoType, ref MIL_INT UserVarPtr)
    {
	    MILExceptionHandler.RegisterMILCall();
          // Here the value field of the caller's MIL_INT is passed by reference, mirroring the
          // MIL_ID overload above, and the returned value is converted the same way.
          MIL_INT returnValue = (MIL_INT) MILRaw.MbufGetHookInfo(EventId.id,InfoType.value,ref UserVarPtr.value);
        MILExceptionHandler.CheckForMILError("MbufGetHookInfo"); 
          return returnValue;
    }
  
  }
/**\endcond _INTERNAL_DOCUMENTATION_"
    */
}
