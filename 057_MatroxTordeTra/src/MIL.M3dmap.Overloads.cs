/*
 * Adds 3D-map overloads to the partial MIL class. Each obsolete-marked wrapper turns MIL_ID
 * arguments into their id and MIL_INT arguments into their value, calls the matching MILRaw
 * function, and calls MILExceptionHandler.RegisterMILCall before that call and CheckForMILError
 * after it, with the function name. M3dmapCalibrateMultiple checks three parallel lists when
 * RuntimeOptions.UseSafeType is set. It then settles ArraySize, copies the lists into arrays and
 * forwards them to an array-taking overload. The GetResult and Inquire overloads with an out IList
 * hand their work to shared auto-resize helpers and pass the M3dmapGetResult or M3dmapInquire
 * method group back in as callbacks.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using Matrox.TordeTra.Utilities;

#pragma warning disable CS0109                                          // Disable warning about redundant 'new' keyword
#pragma warning disable CS1591                                          // Disable warning about missing XML comments
#pragma warning disable CS1573                                          // Disable warning about missing XML parameter comments
#pragma warning disable CS0108                                          // Disable warning about hiding a member without 'new' keyword
#pragma warning disable CS1570                                          // Disable warning about badly formed XML comments

namespace Matrox.TordeTra 
{
	// MIL Wrapper Class
	public partial class MIL 
	{
		/// <summary>
		/// Used as a sentinel for ArraySize in M3dmapCalibrateMultiple, meaning "use the full list
		/// length".
		/// </summary>
		// M_DEFAULT is defined in MIL.Macros.Mapp.Overloads.cs (one copy in the build)

		public static void M3dmapCalibrateMultiple(System.Collections.Generic.IList<MIL_ID> Context3dmapIdArrayPtr, System.Collections.Generic.IList<MIL_ID> Result3dmapIdArrayPtr, System.Collections.Generic.IList<MIL_ID> ContextCalIdArrayPtr, MIL_INT ArraySize, System.Int64 ControlFlag)
        {
            // Beginning of custom code ------------------------------
			if(Matrox.TordeTra.RuntimeOptions.UseSafeType)
			{
				// All four checks run only while UseSafeType is set. With it off, none of them
				// runs, so a zero or negative ArraySize is not rejected. The clamp below does not
				// change it either, because the clamp only reacts to M_DEFAULT or to a size above
				// the list count.
				if(ArraySize <= 0)
				{
					Matrox.TordeTra.Utilities.SafeTypeUtilities.SafeTypeError("M3dmapCalibrateMultiple", "ArraySize parameter must be greater than zero.");
				}
				// Only the first list is tested for emptiness. The next check requires all three
				// counts to match, so an empty first list paired with a non-empty second list is
				// also caught there. A null list throws NullReferenceException at its first Count
				// access, before any error is reported.
				if(Context3dmapIdArrayPtr.Count == 0)
				{
					Matrox.TordeTra.Utilities.SafeTypeUtilities.SafeTypeError("M3dmapCalibrateMultiple", "The input lists cannot be empty.");
				}
				// Every pair of counts is compared. For example, counts of 4, 4 and 3 fail the
				// second and third comparisons, and counts of 4, 3 and 4 fail the first and third.
				if(Context3dmapIdArrayPtr.Count != Result3dmapIdArrayPtr.Count || Context3dmapIdArrayPtr.Count != ContextCalIdArrayPtr.Count || Result3dmapIdArrayPtr.Count != ContextCalIdArrayPtr.Count)
				{
					Matrox.TordeTra.Utilities.SafeTypeUtilities.SafeTypeError("M3dmapCalibrateMultiple", "The input lists must have the same size.");
				}
				// A size above the list length is reported unless it equals M_DEFAULT. For
				// example, with lists of 5 entries, an ArraySize of 7 is reported, while 5, 3 or
				// M_DEFAULT pass.
				if(ArraySize > Context3dmapIdArrayPtr.Count && ArraySize != M_DEFAULT)
				{
					Matrox.TordeTra.Utilities.SafeTypeUtilities.SafeTypeError("M3dmapCalibrateMultiple", "ArraySize parameter must be smaller or equal (M_DEFAULT) to the size of input lists.");
				}
			}

			// This step runs whether or not the safe-type checks ran, and it uses only the first
			// list's count as the limit. With lists of 5 entries, M_DEFAULT becomes 5 and 8
			// becomes 5. A value of 3 stays 3, yet all five entries of each list are still copied
			// and passed.
			if(ArraySize == M_DEFAULT || ArraySize > Context3dmapIdArrayPtr.Count)
			{
				// Count is an int and is assigned to MIL_INT through that type's conversion. The
				// ToArray calls that follow make new arrays, so any change the forwarded call
				// makes to them is not written back into the caller's lists.
				ArraySize = Context3dmapIdArrayPtr.Count;
			}
			// End of custom code ------------------------------		
			
            M3dmapCalibrateMultiple(Context3dmapIdArrayPtr.ToArray(), Result3dmapIdArrayPtr.ToArray(), ContextCalIdArrayPtr.ToArray(), ArraySize, ControlFlag);
        }		//-----------------------------------------------------
		/// <summary>
		/// Forwards the arguments in their original order, with IDs unwrapped to id and MIL_INT
		/// values to value. The condition limits and flags are passed through unchanged. The
		/// Obsolete attribute makes each call site warn with its message, and EditorBrowsable Never
		/// hides the method from code completion.
		/// </summary>
		[System.Obsolete("Use M3dimCrop instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapCopyCond(MIL_ID SrcResult3dmapId, 
					MIL_INT SrcLabelOrIndex, 
					MIL_ID DstResult3dmapId, 
					MIL_INT DstLabel, 
					System.Int64 Attribute, 
					MIL_ID CondBufId, 
					System.Int64 Condition, 
					double CondLow, 
					double CondHigh, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapCopyCond(SrcResult3dmapId.id, 
					SrcLabelOrIndex.value, 
					DstResult3dmapId.id, 
					DstLabel.value, 
					Attribute, 
					CondBufId.id, 
					Condition, 
					CondLow, 
					CondHigh, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapCopyCond");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// The file name string is passed to MILRaw as given, without any check for null or empty.
		/// After the native call, CheckForMILError is called with "M3dmapExport".
		/// </summary>
		[System.Obsolete("MbufExport instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapExport(string FileName, 
					System.Int64 FileFormat, 
					MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 PointsToInclude, 
					System.Int64 PositionType, 
					System.Int64 IntensityType, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapExport(FileName, 
					FileFormat, 
					Result3dmapId.id, 
					LabelOrIndex.value, 
					PointsToInclude, 
					PositionType, 
					IntensityType, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapExport");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// The depth and intensity buffer IDs are forwarded together in one call. Operation and
		/// LabelOrIndex choose what is extracted, and neither value is checked here.
		/// </summary>
		[System.Obsolete("Use M3dimProject() instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapExtract(MIL_ID Result3dmapId, 
					MIL_ID DepthMapImageBufId, 
					MIL_ID IntensityMapImageBufId, 
					System.Int64 Operation, 
					MIL_INT LabelOrIndex, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapExtract(Result3dmapId.id, 
					DepthMapImageBufId.id, 
					IntensityMapImageBufId.id, 
					Operation, 
					LabelOrIndex.value, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapExtract");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// Every coordinate buffer here is a raw pointer that the caller owns, and IntPtr.Zero
		/// reaches the native call unchanged. NeededSizePtr is passed as ref to its value field, so
		/// a size written by the native side lands in the caller's own MIL_INT variable.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					IntPtr Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			// The raw result was kept in a local so that CheckForMILError could run before the
			// value is handed back. The value itself is returned unaltered.
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// All three coordinates are managed byte arrays. ArraySize is forwarded as given and is
		/// never compared with any array's Length, so the caller must keep the two consistent. A
		/// bare null for the first array matches all four typed-array overloads and is ambiguous,
		/// so it needs a cast such as (byte[])null.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord1OrPackedArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord2ArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// Only the first buffer is a byte array; the other two are raw pointers. A call that
		/// passes a byte array and then IntPtr.Zero twice binds here rather than to the all-array
		/// overload.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the all-double version of the three-array form. Type is forwarded as given and
		/// is not checked against the element type here, so choosing the double overload does not
		/// by itself tell the native side to use 8-byte elements.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord1OrPackedArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord2ArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			// As in the other overloads, the native result is returned only after the error check
			// has been called.
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This pairs a double array with two raw pointers. It is the overload chosen when the
		/// first argument is a double[] and the other two are IntPtr values such as IntPtr.Zero.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the single-precision form of the three-array call. ArraySize, Type and the three
		/// float arrays all go to the native call exactly as received.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R4)] float[] Coord1OrPackedArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R4)] float[] Coord2ArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R4)] float[] Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This pairs a float array with two raw pointers. The argument order matches the other
		/// M3dmapGet forms, so switching element types changes only the first three buffer
		/// arguments.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R4)] float[] Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the ushort form of the three-array call. The same rules as the other typed forms
		/// apply: no length check, and NeededSizePtr is written through its value field.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U2)] ushort[] Coord1OrPackedArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U2)] ushort[] Coord2ArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U2)] ushort[] Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This pairs a ushort array with two raw pointers and is chosen when the caller has only
		/// the first buffer as a managed ushort array.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U2)] ushort[] Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					ref MIL_INT NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					ref NeededSizePtr.value);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// Unlike the other nine M3dmapGet overloads, NeededSizePtr here is itself a raw pointer
		/// handed straight to MILRaw. The needed size is therefore written to caller-owned memory,
		/// and IntPtr.Zero is forwarded as a null pointer.
		/// </summary>
		[System.Obsolete("Use MbufGet instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MIL_INT M3dmapGet(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 PointsToInclude, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					IntPtr Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					IntPtr NeededSizePtr)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MIL_INT TMIL_INTReturnValue = MILRaw.M3dmapGet(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					PointsToInclude, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					NeededSizePtr);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapGet");
			
			// Same ordering as the other forms: the native result is returned after
			// CheckForMILError has been called with "M3dmapGet".
			return TMIL_INTReturnValue; // CustomCSharpSingleReturn
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		
		/// <summary>
		/// Passes the whole request to GetResultUtilities.AutoResizeGetResult, which assigns the
		/// out list. The M3dmapGetResult method group is passed twice, and for each argument C#
		/// binds whichever overload matches that parameter's delegate type, so the helper's
		/// signature decides which overloads it calls. The string names the function for the
		/// helper.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<Double> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Single version of the same delegation. Only the list's element type differs,
		/// so the helper is bound to the Single delegate forms of M3dmapGetResult.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<Single> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// The result list is typed as MIL_ID, for results that are object identifiers. The call
		/// path is the same auto-resize delegation as for the numeric forms.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<MIL_ID> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the MIL_INT version. As in every GetResult overload here, no native call is made
		/// directly; only the helper's callbacks reach MIL.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<MIL_INT> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Int32 version of the delegation. ResultType and LabelOrIndex are forwarded
		/// unchanged.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<Int32> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Int16 version. The method body is the same as in the other GetResult
		/// overloads; overload resolution on the out list type is what routes the call.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<Int16> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Int64 version. It is the last GetResult form and still ends in the same
		/// helper call.
		/// </summary>
		public static void M3dmapGetResult(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 ResultType, 
					out  System.Collections.Generic.IList<Int64> ResultArrayPtr)
		{
			// Beginning of custom code ------------------------------
			GetResultUtilities.AutoResizeGetResult(Result3dmapId, LabelOrIndex, ResultType, out ResultArrayPtr, M3dmapGetResult, M3dmapGetResult, "M3dmapGetResult");
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		
		/// <summary>
		/// The imported data goes into the result object under PointCloudLabel.
		/// CalibratedMilObjectId is forwarded as an id and is not checked here.
		/// </summary>
		[System.Obsolete("Use MbufImport instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapImport(string FileName, 
					System.Int64 FileFormat, 
					MIL_ID Result3dmapId, 
					MIL_INT PointCloudLabel, 
					MIL_ID CalibratedMilObjectId, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapImport(FileName, 
					FileFormat, 
					Result3dmapId.id, 
					PointCloudLabel.value, 
					CalibratedMilObjectId.id, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapImport");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		
		/// <summary>
		/// Returns whatever InquireUtilities.AutoResizeInquire returns. The helper also assigns the
		/// out list. As with GetResult, the M3dmapInquire method group is passed twice and bound to
		/// the overloads that fit the helper's delegate parameters. The trailing true is forwarded
		/// unchanged.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<Double> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Single version of the inquire delegation. Its return value and out list both
		/// come from the helper.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<Single> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This version inquires into a list of MIL_ID values. The rest of the call path is the
		/// same as for the numeric forms.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<MIL_ID> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the MIL_INT version. M3dmapId, LabelOrIndex and InquireType are forwarded to the
		/// helper unchanged.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<MIL_INT> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Int32 version of the same delegation, with the same name string and the same
		/// trailing true.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<Int32> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Int16 version. Only the out list's element type separates it from its
		/// siblings.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<Int16> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the Int64 version and the last inquire overload in the class.
		/// </summary>
		public static MIL_INT M3dmapInquire(MIL_ID M3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 InquireType, 
					out  System.Collections.Generic.IList<Int64> UserVarPtr)
		{
			// Beginning of custom code ------------------------------
			return InquireUtilities.AutoResizeInquire(M3dmapId, LabelOrIndex, InquireType, out UserVarPtr, M3dmapInquire, M3dmapInquire, "M3dmapInquire", true);
			// End of custom code ------------------------------	
		}		//-----------------------------------------------------
		
		/// <summary>
		/// Src2ImageBufOrGeometry3dmapId is unwrapped to its id like any other MIL_ID, so this
		/// wrapper does not tell the two kinds of object apart. The destination buffer and
		/// Operation are forwarded as given.
		/// </summary>
		[System.Obsolete("Use M3dmetDistance instead")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapPtCldCalculate(MIL_ID Src1Result3dmapId, 
					MIL_INT Src1LabelOrIndex, 
					MIL_ID Src2ImageBufOrGeometry3dmapId, 
					MIL_INT Src2LabelOrIndex, 
					MIL_ID DstImageBufId, 
					System.Int64 Operation, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapPtCldCalculate(Src1Result3dmapId.id, 
					Src1LabelOrIndex.value, 
					Src2ImageBufOrGeometry3dmapId.id, 
					Src2LabelOrIndex.value, 
					DstImageBufId.id, 
					Operation, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapPtCldCalculate");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// The three byte arrays are sent to the native put together with ArraySize, which is
		/// forwarded as given and not checked against their lengths. CalibratedMilObjectId travels
		/// as an id, and ControlFlag is passed through unchanged.
		/// </summary>
		[System.Obsolete("Use MbufPut instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapPut(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord1OrPackedArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord2ArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord3ArrayPtr, 
					MIL_ID CalibratedMilObjectId, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapPut(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					CalibratedMilObjectId.id, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapPut");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// Only the first put buffer is a byte array; the other two are raw pointers that can be
		/// IntPtr.Zero. A call with that argument shape binds here.
		/// </summary>
		[System.Obsolete("Use MbufPut instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapPut(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I1)] byte[] Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					MIL_ID CalibratedMilObjectId, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapPut(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					CalibratedMilObjectId.id, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapPut");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This is the double version of the three-array put. The Type argument is not checked
		/// against the arrays' element type here.
		/// </summary>
		[System.Obsolete("Use MbufPut instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapPut(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord1OrPackedArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord2ArrayPtr, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord3ArrayPtr, 
					MIL_ID CalibratedMilObjectId, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapPut(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					CalibratedMilObjectId.id, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapPut");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
		/// <summary>
		/// This pairs a double array with two raw pointers. It is the last wrapper in the class and
		/// follows the same order: RegisterMILCall, then the native put, then CheckForMILError with
		/// "M3dmapPut".
		/// </summary>
		[System.Obsolete("Use MbufPut instead.")]
		[Matrox.TordeTra.Attributes.DeprecatedVersion(1040)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void M3dmapPut(MIL_ID Result3dmapId, 
					MIL_INT LabelOrIndex, 
					System.Int64 Feature, 
					System.Int64 Type, 
					MIL_INT ArraySize, 
					[In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8)] double[] Coord1OrPackedArrayPtr, 
					IntPtr Coord2ArrayPtr, 
					IntPtr Coord3ArrayPtr, 
					MIL_ID CalibratedMilObjectId, 
					System.Int64 ControlFlag)
		{
			// Beginning of custom code ------------------------------			
			MILExceptionHandler.RegisterMILCall();
			// End of custom code ------------------------------		
			
			MILRaw.M3dmapPut(Result3dmapId.id, 
					LabelOrIndex.value, 
					Feature, 
					Type, 
					ArraySize.value, 
					Coord1OrPackedArrayPtr, 
					Coord2ArrayPtr, 
					Coord3ArrayPtr, 
					CalibratedMilObjectId.id, 
					ControlFlag);
		
			// Beginning of custom code ------------------------------
			MILExceptionHandler.CheckForMILError("M3dmapPut");
			// End of custom code ------------------------------		
		}		//-----------------------------------------------------
	}		//--- End of Container Class ---
} // End of namespace
