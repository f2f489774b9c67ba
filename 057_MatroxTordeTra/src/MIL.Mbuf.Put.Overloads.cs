/*
 * Adds overloads of the buffer put calls that accept any IList<T> of pixel data instead of a plain
 * array. For the 1d, 2d, color, color 2d and line calls, each public overload passes its arguments
 * unchanged to a private generic helper, along with a method group of the same name. The helper
 * copies the list into a new array with ToArray and invokes that method group as a typed delegate.
 * The compiler resolves the method group to whichever same-named overload matches the delegate
 * type, so the list overloads here never call themselves. The put list overloads pass coordinate
 * lists and a data list to a helper with two type parameters.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Matrox.TordeTra
{
	public partial class MIL
	{
		/// <summary>
		/// Takes int data as a list. The six overloads that follow differ only in element type and
		/// hand the same arguments to the generic helper.
		/// </summary>
		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<int> UserArrayPtr)
		{
			// Passing MbufPut1d as a method group makes the compiler build a MbufPut1d_Tarray<int>
			// delegate. It picks the overload whose signature fits that delegate type, not this
			// IList overload.
			AutoResizeMbufPut1d<int>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPut1d<byte>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<float> UserArrayPtr)
		{
			AutoResizeMbufPut1d<float>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<short> UserArrayPtr)
		{
			AutoResizeMbufPut1d<short>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPut1d<sbyte>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<ushort> UserArrayPtr)
		{
			AutoResizeMbufPut1d<ushort>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		public static void MbufPut1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<UInt32> UserArrayPtr)
		{
			AutoResizeMbufPut1d<UInt32>(SrcBufId, OffX, SizeX, UserArrayPtr, MbufPut1d);
		}

		/// <summary>
		/// Shared body for every 1d overload. Inside this method, the name MbufPut1d refers to the
		/// delegate parameter, which hides the static methods of that name. So the call below goes
		/// through the delegate and the generic type stays intact.
		/// </summary>
		private static void AutoResizeMbufPut1d<UserType>(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, IList<UserType> UserArrayPtr, 
			   MIL.MbufPut1d_Tarray<UserType> MbufPut1d)
		{
			// ToArray always allocates a fresh array holding the list's elements in index order. A
			// null list throws ArgumentNullException before anything reaches the buffer, and an
			// empty list gives an empty array. Nothing here compares the element count with SizeX.
			// For example, with OffX 10, SizeX 4 and a list {1, 2, 3, 4}, a four-element array is
			// passed on as is.
			UserType[] UserArray = UserArrayPtr.ToArray();
			// The delegate receives the copy, not the caller's list. Anything it does to the array
			// afterward does not show up in the list.
			MbufPut1d(SrcBufId, OffX, SizeX, UserArray);
		}

		/// <summary>
		/// The 2d overloads cover the same seven element types as the 1d ones. They add OffY and
		/// SizeY and forward everything, in the same order, to AutoResizeMbufPut2d.
		/// </summary>
		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<int> UserArrayPtr)
		{
			AutoResizeMbufPut2d<int>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPut2d<byte>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<float> UserArrayPtr)
		{
			AutoResizeMbufPut2d<float>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<short> UserArrayPtr)
		{
			AutoResizeMbufPut2d<short>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPut2d<sbyte>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<ushort> UserArrayPtr)
		{
			AutoResizeMbufPut2d<ushort>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		public static void MbufPut2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY,
									 IList<UInt32> UserArrayPtr)
		{
			AutoResizeMbufPut2d<UInt32>(SrcBufId, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPut2d);
		}

		/// <summary>
		/// Works like the 1d helper, with the extra region coordinates passed straight through. The
		/// delegate parameter named MbufPut2d hides the static overloads of that name within this
		/// body.
		/// </summary>
		private static void AutoResizeMbufPut2d<UserType>(
				MIL_ID SrcBufId,
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<UserType> UserArrayPtr, 
				MIL.MbufPut2d_Tarray<UserType> MbufPut2d)
		{
			// The copy keeps the list's linear order and does not reshape it. For SizeX 3 and
			// SizeY 2, a six-element list becomes a six-element array with element i at index i.
			// How those elements map to rows and columns is up to the delegate target.
			UserType [] UserArray = UserArrayPtr.ToArray();
			// Offsets and sizes are handed over unchecked, so out-of-range regions or a short
			// array are whatever the delegate target makes of them.
			MbufPut2d(SrcBufId, OffX, OffY, SizeX, SizeY, UserArray);
		}

		/// <summary>
		/// The color overloads take a data format and a band value in place of offsets and sizes.
		/// Both are forwarded untouched, with the list converted to an array by
		/// AutoResizeMbufPutColor.
		/// </summary>
		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutColor<int>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPutColor<byte>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutColor<float>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<short> UserArrayPtr)
		{
			AutoResizeMbufPutColor<short>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutColor<sbyte>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<ushort> UserArrayPtr)
		{
			AutoResizeMbufPutColor<ushort>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		public static void MbufPutColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, IList<UInt32> UserArrayPtr)
		{
			AutoResizeMbufPutColor<UInt32>(SrcBufId, DataFormat, Band, UserArrayPtr, MbufPutColor);
		}

		/// <summary>
		/// Generic body for the color overloads. It copies the list and calls the delegate, which
		/// the caller resolved from the MbufPutColor method group to the overload matching
		/// MbufPutColor_Tarray&lt;UserType&gt;.
		/// </summary>
		private static void AutoResizeMbufPutColor<UserType>(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				IList<UserType> UserArrayPtr, 
				MIL.MbufPutColor_Tarray<UserType> MbufPutColor)
		{
			// As in the other helpers, a null list fails here with ArgumentNullException, and the
			// caller's list is never handed to the delegate directly.
			UserType [] UserArray = UserArrayPtr.ToArray();
			MbufPutColor(SrcBufId, DataFormat, Band, UserArray);
		}

		/// <summary>
		/// Combines the color parameters (format and band) with a 2d region (offsets and sizes).
		/// The seven element-type overloads below differ only in the type of the list.
		/// </summary>
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<int>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}
        
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<byte>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}
        
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<float>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}
        
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<short> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<short>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}
        
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<sbyte>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}
        
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<ushort> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<ushort>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}
        
		public static void MbufPutColor2d(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<UInt32> UserArrayPtr)
		{
			AutoResizeMbufPutColor2d<UInt32>(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArrayPtr, MbufPutColor2d);
		}

		/// <summary>
		/// The delegate parameter is written without the MIL qualifier used by the other helpers.
		/// It names the same nested delegate type, since this code sits inside the MIL class.
		/// </summary>
		private static void AutoResizeMbufPutColor2d<UserType>(
				MIL_ID SrcBufId, 
				long DataFormat, 
				MIL_INT Band, 
				MIL_INT OffX, 
				MIL_INT OffY, 
				MIL_INT SizeX, 
				MIL_INT SizeY, 
				IList<UserType> UserArrayPtr, 
				MbufPutColor2d_Tarray<UserType> MbufPutColor2d)
		{
			// A single copy of the whole list is made, however large the region. A list of 640 by
			// 480 bytes, for instance, allocates a 307200-element array on each call.
			UserType [] UserArray = UserArrayPtr.ToArray();
			MbufPutColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, UserArray);
		}

		/// <summary>
		/// The line overloads come in pairs for each element type: one takes the pixel-count
		/// argument as an IntPtr, the other as ref MIL_INT. The argument form decides which of the
		/// two AutoResizeMbufPutLine helpers overload resolution selects.
		/// </summary>
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPutLine<byte>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		/// <summary>
		/// The ref form lets the pixel count written by the delegate target end up in the caller's
		/// variable. The reference is passed through each layer without an intermediate copy.
		/// </summary>
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<byte> UserArrayPtr)
		{
			// Writing ref at the call site matches only the ref MIL_INT helper. The MbufPutLine
			// method group is then converted to MbufPutLine_Tarray<byte>.
			AutoResizeMbufPutLine<byte>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutLine<float>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutLine<float>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutLine<int>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutLine<int>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutLine<sbyte>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutLine<sbyte>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<short> UserArrayPtr)
		{
			AutoResizeMbufPutLine<short>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<short> UserArrayPtr)
		{
			AutoResizeMbufPutLine<short>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<UInt32> UserArrayPtr)
		{
			AutoResizeMbufPutLine<UInt32>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<UInt32> UserArrayPtr)
		{
			AutoResizeMbufPutLine<UInt32>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				IntPtr NbPixelsPtr, 
				IList<ushort> UserArrayPtr)
		{
			AutoResizeMbufPutLine<ushort>(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}
        
		public static void MbufPutLine(
				MIL_ID ImageBufId, 
				MIL_INT StartX, 
				MIL_INT StartY, 
				MIL_INT EndX, 
				MIL_INT EndY, 
				long Mode, 
				ref MIL_INT NbPixelsPtr, 
				IList<ushort> UserArrayPtr)
		{
			AutoResizeMbufPutLine<ushort>(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArrayPtr, MbufPutLine);
		}

		/// <summary>
		/// Helper for the ref pixel-count form. NbPixelsPtr is passed by reference all the way
		/// down, so any value the delegate assigns is visible to the public caller once this
		/// returns.
		/// </summary>
		private static void AutoResizeMbufPutLine<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, 
				MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, IList<UserType> UserArrayPtr, 
				MbufPutLine_Tarray<UserType> MbufPutLineDelegate)
		{
			// The array copy comes before the delegate call, so a null list throws before the
			// delegate can touch NbPixelsPtr.
			UserType [] UserArray = UserArrayPtr.ToArray();
			// The ref keyword here is required by the delegate type. Leaving it off would not
			// compile, because the delegate takes the count by reference.
			MbufPutLineDelegate(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArray);
		}

		/// <summary>
		/// Helper for the IntPtr form, whose delegate type is MbufPutLineNoSize_Tarray. The IntPtr
		/// is passed by value, so this layer neither reads nor dereferences it.
		/// </summary>
		private static void AutoResizeMbufPutLine<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, 
				MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, IList<UserType> UserArrayPtr, 
				MbufPutLineNoSize_Tarray<UserType> MbufPutLineDelegate)
		{
			// Same conversion as the ref helper: a fresh array in list order, with
			// ArgumentNullException on a null list.
			UserType [] UserArray = UserArrayPtr.ToArray();
			// The pointer value reaches the delegate unchanged, and any count goes wherever that
			// pointer refers, not into a managed variable.
			MbufPutLineDelegate(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArray);
		}

		/// <summary>
		/// The put list overloads pair X and Y coordinate lists of one type (double, int or long)
		/// with a data list of another type. Each pairing is forwarded to AutoResizeMbufPutList,
		/// with both types given explicitly.
		/// </summary>
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<double> PixXArrayPtr, 
				IList<double> PixYArrayPtr, 
				long InterpolationMode, 
				IList<byte> UserArrayPtr)
		{
			// The first type argument is the coordinate element type and the second the data
			// element type. Together they choose which instantiation, and therefore which
			// MbufPutList delegate target, is used.
			AutoResizeMbufPutList<double, byte>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		/// <summary>
		/// Integer coordinates with byte data. NumPixels and InterpolationMode are forwarded as
		/// given, alongside the two coordinate lists and the data list.
		/// </summary>
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<int> PixXArrayPtr, 
				IList<int> PixYArrayPtr, 
				long InterpolationMode, 
				IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPutList<int, byte>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<long> PixXArrayPtr, 
				IList<long> PixYArrayPtr, 
				long InterpolationMode, 
				IList<byte> UserArrayPtr)
		{
			AutoResizeMbufPutList<long, byte>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr,
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		/// <summary>
		/// Double-valued data. These overloads repeat the three coordinate types, so each data type
		/// has its own block of overloads.
		/// </summary>
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<double> PixXArrayPtr, 
				IList<double> PixYArrayPtr, 
				long InterpolationMode, 
				IList<double> UserArrayPtr)
		{
			AutoResizeMbufPutList<double, double>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<int> PixXArrayPtr, 
				IList<int> PixYArrayPtr, 
				long InterpolationMode, 
				IList<double> UserArrayPtr)
		{
			AutoResizeMbufPutList<int, double>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<long> PixXArrayPtr, 
				IList<long> PixYArrayPtr, 
				long InterpolationMode, 
				IList<double> UserArrayPtr)
		{
			AutoResizeMbufPutList<long, double>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<double> PixXArrayPtr, 
				IList<double> PixYArrayPtr, 
				long InterpolationMode, 
				IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutList<double, float>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<int> PixXArrayPtr, 
				IList<int> PixYArrayPtr, 
				long InterpolationMode, 
				IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutList<int, float>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<long> PixXArrayPtr, 
				IList<long> PixYArrayPtr, 
				long InterpolationMode, 
				IList<float> UserArrayPtr)
		{
			AutoResizeMbufPutList<long, float>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<double> PixXArrayPtr, 
				IList<double> PixYArrayPtr, 
				long InterpolationMode, 
				IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutList<double, int>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		/// <summary>
		/// Int coordinates with int data, giving the same type for both arguments. Explicit type
		/// arguments keep the helper call unambiguous anyway.
		/// </summary>
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<int> PixXArrayPtr, 
				IList<int> PixYArrayPtr, 
				long InterpolationMode, 
				IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutList<int, int>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<long> PixXArrayPtr, 
				IList<long> PixYArrayPtr, 
				long InterpolationMode, 
				IList<int> UserArrayPtr)
		{
			AutoResizeMbufPutList<long, int>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<double> PixXArrayPtr, 
				IList<double> PixYArrayPtr, 
				long InterpolationMode, 
				IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutList<double, sbyte>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<int> PixXArrayPtr, 
				IList<int> PixYArrayPtr, 
				long InterpolationMode, 
				IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutList<int, sbyte>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<long> PixXArrayPtr, 
				IList<long> PixYArrayPtr, 
				long InterpolationMode, 
				IList<sbyte> UserArrayPtr)
		{
			AutoResizeMbufPutList<long, sbyte>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		/// <summary>
		/// Short data blocks follow the same pattern: the coordinate type comes first and the data
		/// type second in the helper's type arguments.
		/// </summary>
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<double> PixXArrayPtr, 
				IList<double> PixYArrayPtr, 
				long InterpolationMode, 
				IList<short> UserArrayPtr)
		{
			AutoResizeMbufPutList<double, short>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}
        
		public static void MbufPutList(
				MIL_ID SrcBufId, 
				MIL_INT NumPixels, 
				IList<int> PixXArrayPtr, 
				IList<int> PixYArrayPtr, 
				long InterpolationMode, 
				IList<short> UserArrayPtr)
		{
			// Int coordinates with short data, forwarded in the same argument order as every other
			// put list overload.
			AutoResizeMbufPutList<int, short>(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, 
				InterpolationMode, UserArrayPtr, MbufPutList);
		}        
	}
}
