/*
 * Defines MIL request constants and helpers that pack indexes and selectors into the bit fields of
 * a request code, plus managed overloads that forward to native MIL calls. Direct native calls
 * follow one pattern: MILExceptionHandler.RegisterMILCall, then the MILRaw call, then
 * CheckForMILError with the method name. String outputs take two passes: a size query made by
 * adding 0x0000050000000000L to the request, then the real call into a StringBuilder grown to that
 * size. MappAllocDefault allocates application, system, display, digitizer and image in that
 * order, each gated on the earlier handles, and MappFreeDefault releases them in reverse.
 */
using System;
using System.Runtime.InteropServices;
using Matrox.TordeTra.Utilities;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Matrox.TordeTra.Attributes;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace Matrox.TordeTra
{
	public partial class MIL
	{
		/*****************************************************************************
		** MIL constants definitions.
	    *****************************************************************************/

		public const int M_BAYER_MASK = 480;
		/// <summary>
		/// M_CALCULATED_OBJECT_FLAG and M_DISTANCE_ALONG_LINE_FLAG are bases that the helpers
		/// further down add an index to, so index 3 gives 4788 and 4796.
		/// </summary>
		public const int M_CALCULATED_OBJECT_FLAG = 4785;
		/// <summary>
		/// Top nibble 5 follows the values 1 to 4 that the M_COMPONENT_BY_* helpers put in the top
		/// nibble of a 64-bit selector.
		/// </summary>
		public const long M_COMPONENT_BY_SOURCE_ID_FLAG = 0x5000000000000000L;
		public const int M_COMPONENT_REGION_NAME = 6904;
		/// <summary>
		/// The top-left X and Y corner codes are the base values that M_CORNER_X and M_CORNER_Y
		/// offset from.
		/// </summary>
		public const int M_CORNER_TOP_LEFT_X = 1221;
		public const int M_CORNER_TOP_LEFT_Y = 1225;
		public const int M_DEFAULT = 0x10000000;
		public const int M_DISTANCE_ALONG_LINE_FLAG = 4793;
		public const int M_FIRST_FERET_INDEX = 640;
		/// <summary>
		/// Mask for the seven bits (24 to 30) that M_GENTL_PRODUCER keeps from its shifted producer
		/// number.
		/// </summary>
		public const long M_GENTL_PRODUCER_MASK = 0x7F000000L;
		public const long M_GENTL_SYSTEM = 0x01000000L;
		public const int M_VOLUME_ELEMENT_STATUS_IMAGE = 5880;

		/// <summary>
		/// M_DEFAULT and 0x40000000 both map to index 0, and 0x20000000 maps to the fixed code
		/// 0x8FFFFFFF. Other values use (i + 1) &lt;&lt; 10, because + binds tighter than &lt;&lt;;
		/// i = 2 gives 3 &lt;&lt; 10 = 3072.
		/// </summary>
		public static int M_SCAN_RESULT_INDEX(int i) { return (i == M_DEFAULT || i == 0x40000000) ? 0 : (i == 0x20000000 ? unchecked((int)0x8FFFFFFF) : i + 1 << 10); }
		public static int M_ROW_RESULT_INDEX(int i) { return M_SCAN_RESULT_INDEX(i); }

		[Obsolete]
		[DeprecatedVersion(1060)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static long M_STRING_ARRAY_SIZE(long n) {return M_FEATURE_USER_ARRAY_SIZE(n);}
		/// <summary>
		/// Keeps the low 31 bits of n under the tag 0x0000060000000000; n = 5 gives
		/// 0x0000060000000005, and M_FEATURE_USER_ARRAY_SIZE_VALUE recovers 5 with the same mask.
		/// </summary>
		public static long M_FEATURE_USER_ARRAY_SIZE(long n) { return (0x0000060000000000L | (n & 0x7FFFFFFF)); }
		public static long M_FEATURE_USER_ARRAY_SIZE_VALUE(long n) { return n & 0x7FFFFFFF; }
		/// <summary>
		/// Moves the instance number above the low 16 bits, so instance 2 becomes 0x20000.
		/// </summary>
		public static long M_VALUE_INDEX(long instance) { return (instance << 16); }

		/// <summary>
		/// Clamps into 0..1000: -3 gives 0, 1500 gives 1000, 42 stays 42.
		/// </summary>
		public static MIL_INT M_LIST_SIZE(MIL_INT n) { return (n < 0 ? 0 : (n > 1000 ? 1000 : n)); }

		/// <summary>
		/// Halves n and keeps seven bits, so n = 10 gives 5 | 0x200 = 0x205 and n = 300 gives (150
		/// &amp; 0x7F) = 22 | 0x200. M_DIST_NN differs only in its 0x600 tag.
		/// </summary>
		public static MIL_INT M_DIST_NN_SIGNED (MIL_INT n) { return ((((n >> 1) & 0x7F) | 0x200)); }
		public static MIL_INT M_DIST_NN        (MIL_INT n) { return ((((n >> 1) & 0x7F) | 0x600)); }
		public static MIL_INT M_FONT_LABEL     (MIL_INT i) { return (0x00000000 | i); }
		public static MIL_INT M_STRING_LABEL   (MIL_INT i) { return (0x00C00000 | i); }

		public static MIL_INT M_POSITION_CONSTRAINED_ORDER(MIL_INT i) { return (0x00200000 | i); }
		public static MIL_INT M_POSITION_IN_STRING(MIL_INT i) { return (0x00600000 | i); }
		/// <summary>
		/// The index is ORed in unmasked, so it must stay below bit 26 or it merges with the tag.
		/// </summary>
		public static MIL_INT M_BLOB_INDEX(MIL_INT blobIndex) { return  blobIndex | 0x04000000; }
		public static MIL_INT M_BLOB_LABEL(MIL_INT blobLabel) { return  blobLabel; }
		public static MIL_INT M_INDEX_IN_STRING(MIL_INT indexValue) { return (0x00A00000 | indexValue); }
		public static MIL_INT M_INDEX_IN_FORMATTED_STRING(MIL_INT indexValue) { return (0x00E00000 | indexValue); }

		/// <summary>
		/// Sets bit 32 as the tag and keeps the unsigned 32-bit index in the low half.
		/// </summary>
		public static long M_IO_COMMAND_BIT_MASK(uint indexValue) { return ((long)( (0x00000001L<<32) | indexValue)); }
		/// <summary>
		/// The &amp; binds before the |, so n is shifted to bit 24, limited to the mask, then
		/// tagged with bit 31; n = 3 gives 0x83000000.
		/// </summary>
		public static MIL_INT M_GENTL_PRODUCER(int n) { return unchecked((MIL_INT)(0x80000000L | ((long) n << 24) & M_GENTL_PRODUCER_MASK)); }
		/// <summary>
		/// The low four bits of n go to bits 36 to 39 and bit 4 of n goes to bit 44. For example, n
		/// = 17 gives 0x1000000000 | 0x100000000000 | 0x02000000 = 0x101002000000.
		/// M_GENTL_STREAM_NUMBER packs the same way under 0x09000000.
		/// </summary>
		public static long M_GENTL_INTERFACE_NUMBER(long n) { return ((0x02000000L | (n << 36) & 0xF000000000L | (n << 40) & 0x100000000000L)); }
		public static long M_GENTL_STREAM_NUMBER(long n) { return ((0x09000000L  | (n << 36) & 0xF000000000L | (n << 40) & 0x100000000000L)); }

		/// <summary>
		/// Keeps the low 20 bits of n.
		/// </summary>
		internal static int M_ARRAY_ID_SIZE(int n){ return n & 0xFFFFF; }

		/// <summary>
		/// Places a in the high 32 bits and ORs b in unmasked, so a's bits stay intact only for b
		/// from 0 to 2^32 - 1.
		/// </summary>
		public static long M_SELECT_PEAK(long a, long b) { return (a << 32) | b; }
		public static long M_REGION_INDEX(long indexValue) { return M_GENTL_SYSTEM | indexValue; }
		public static long M_CLASS_INDEX(long indexValue) { return 0x00200000 | indexValue; }
		/// <summary>
		/// Each component selector puts a tag in the top nibble (1 index, 2 id, 3 group, 4 region
		/// id, 5 source id) over n. M_COMPONENT_BY_GROUP_ID and M_COMPONENT_BY_GROUP yield the same
		/// value.
		/// </summary>
		public static long M_COMPONENT_BY_ID(long n) { return 0x2000000000000000 | n; }
		public static long M_COMPONENT_BY_INDEX(long n) { return 0x1000000000000000 | n; }
		public static long M_COMPONENT_BY_GROUP_ID(long n) { return 0x3000000000000000 | n; }
		public static long M_COMPONENT_BY_GROUP(long n) { return 0x3000000000000000L | n; }
		public static long M_COMPONENT_BY_REGION_ID(long n) { return 0x4000000000000000 | n; }
		public static long M_COMPONENT_BY_SOURCE_ID(long n) { return M_COMPONENT_BY_SOURCE_ID_FLAG | n; }
		public static long M_AUTHOR_INDEX(long n) { return 0x04000000 | n; }

		/// <summary>
		/// Keeps the low 16 bits of the pixel-format value and tags them with 0x20000000.
		/// </summary>
		public static long M_PFNC_TO_TYPE(MIL_INT pfncValue ) { return (long)(0x20000000 | (pfncValue & 0xFFFF)); }

		/// <summary>
		/// Corners 0 to 3 sit right after the top-left code, and later corners jump by 2595. For
		/// example, n = 2 gives 1223 and n = 4 gives 1221 + 4 + 2595 = 3820.
		/// </summary>
		public static int M_CORNER_X(int n) { return M_CORNER_TOP_LEFT_X + n + (n > 3 ? 2595 : 0); }
		public static int M_CORNER_Y(int n) { return M_CORNER_TOP_LEFT_Y + n + (n > 3 ? 2595 : 0); }
		public static int M_CORNER_Z(int n) { return 3828 + n; }

		/// <summary>
		/// Each power takes a four-bit field at bits 16, 20 and 24 above the base code, so a power
		/// above 15 spills into the next field. For example, (1, 2, 0) gives 5880 | 0x10000 |
		/// 0x200000. M_MOMENT_CENTRAL_XYZ packs the same fields over 6904.
		/// </summary>
		public static int M_MOMENT_XYZ(int powerX, int powerY, int powerZ) { return ((int)M_VOLUME_ELEMENT_STATUS_IMAGE | (powerX << 16) | (powerY << 20 ) | (powerZ << 24)); }
		public static int M_MOMENT_CENTRAL_XYZ(int powerX, int powerY, int powerZ) { return ((int)M_COMPONENT_REGION_NAME | (powerX << 16) | (powerY << 20) | (powerZ << 24)); }

		/// <summary>
		/// Bits 36 to 39 carry the data-type field: the strip variant clears them and the get
		/// variant keeps only them.
		/// </summary>
		internal static long M_STRIP_HLVLDATATYPE(long x) { return (x) & ~0xF000000000L; }
		internal static long M_GET_HLVLDATATYPE(long x) { return (x) & 0xF000000000L; }
		public static long M_CUSTOM_FEATURE(int N){ return (N) | 0x00200000; }
		public static long M_DISTANCE_ALONG_LINE(int N){ return (M_DISTANCE_ALONG_LINE_FLAG + (N)); }
		public static long M_CALCULATED_OBJECT(int N){ return (M_CALCULATED_OBJECT_FLAG + (N)); }

		public static long M_PREDICT_ENGINE_INDEX(int PredictEngineIndex){ return (PredictEngineIndex) | 0x00800000; }
		public static long M_INSTANCE_INDEX(int InstanceIndex){ return 0x00E00000 | (InstanceIndex); }
		public static long M_OUTPUT_INDEX(int IndexValue){ return 0x01200000 | (IndexValue); }
		public static long M_AGM_MODEL_INDEX(int indexValue){ return 0x02000000 | (indexValue); }

		/*****************************************************************************
		** MIL methods
	    *****************************************************************************/
			public static double MagmGetResult(MIL_ID AgmResultId, long Index, long AgmResultType, out IList<double> ResultArrayPtr)
      {
	      // The two MagmGetResult arguments are method groups that bind to other overloads of
	      // MagmGetResult through the helper's delegate parameters. The other three overloads
	      // differ only in the list element type.
	      return GetResultUtilities.AutoResizeGetResult_double(AgmResultId, Index, AgmResultType, out ResultArrayPtr,
	       MagmGetResult, MagmGetResult, "MagmGetResult");
      }

		public static double MagmGetResult(MIL_ID AgmResultId, long Index, long AgmResultType, out IList<MIL_INT> ResultArrayPtr)
      {
	      return GetResultUtilities.AutoResizeGetResult_double(AgmResultId, Index, AgmResultType, out ResultArrayPtr,
	       MagmGetResult, MagmGetResult, "MagmGetResult");
      }

		public static double MagmGetResult(MIL_ID AgmResultId, long Index, long AgmResultType, out IList<long> ResultArrayPtr)
      {
	      return GetResultUtilities.AutoResizeGetResult_double(AgmResultId, Index, AgmResultType, out ResultArrayPtr,
	       MagmGetResult, MagmGetResult, "MagmGetResult");
      }

		public static double MagmGetResult(MIL_ID AgmResultId, long Index, long AgmResultType, out IList<int> ResultArrayPtr)
      {
	      return GetResultUtilities.AutoResizeGetResult_double(AgmResultId, Index, AgmResultType, out ResultArrayPtr,
	       MagmGetResult, MagmGetResult, "MagmGetResult");
      }

		/// <summary>
		/// Reading Count first means a null list throws before any check. Under
		/// RuntimeOptions.UseSafeType, NumImages may exceed the list size only when it equals
		/// M_DEFAULT. A negative count is reported separately, and M_DEFAULT is positive, so it
		/// passes that check. The list is then copied to an array for the array overload.
		/// </summary>
		public static void MagmTrain(MIL_ID TrainContextId, IList<MIL_ID> ImageOrContainerArrayPtr, MIL_INT NumImages, MIL_ID TrainResultId, long ControlFlag)
		{
			var ilistSize = ImageOrContainerArrayPtr.Count;
			if (RuntimeOptions.UseSafeType)
			{
				if (NumImages > ilistSize && NumImages != M_DEFAULT)
					SafeTypeUtilities.SafeTypeError(nameof(MagmTrain), "NumImages parameter must be smaller or equal (M_DEFAULT) to the size of input list.");
				if (NumImages < 0)
					SafeTypeUtilities.SafeTypeError(nameof(MagmTrain), "NumImages parameter must be positive.");
			}
			MagmTrain(TrainContextId, ImageOrContainerArrayPtr.IlistToArray(), NumImages, TrainResultId, ControlFlag);
		}

		/// <summary>
		/// Without a digitizer the buffer is one band, 640 by 480, of type 8, with image and
		/// processing attributes. A digitizer supplies size and band count and adds M_GRAB, while a
		/// display adds M_DISP.
		/// </summary>
		private static void LocalBufferAllocDefault(MIL_ID SystemIdVarPtr, MIL_ID DisplayIdVarPtr, MIL_ID DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
		{
			MIL_INT BandSize           = 1;
			MIL_INT BufferSizeX        = 640;
			MIL_INT BufferSizeY        = 480;
			MIL_INT BufferType         = 8;
			long    BufferAttribute    = M_IMAGE + M_PROC;

			if (DigitizerIdVarPtr != M_NULL)
			{
				BufferSizeX     = MdigInquire(DigitizerIdVarPtr, M_SIZE_X, (IntPtr)M_NULL);
				BufferSizeY     = MdigInquire(DigitizerIdVarPtr, M_SIZE_Y, (IntPtr)M_NULL);
				BufferAttribute = BufferAttribute | M_GRAB;
				BandSize        = MdigInquire(DigitizerIdVarPtr, M_SIZE_BAND, (IntPtr)M_NULL);
			}

			if (DisplayIdVarPtr != M_NULL)
			{
				BufferAttribute = BufferAttribute | M_DISP;
			}

			MbufAllocColor(SystemIdVarPtr, BandSize, BufferSizeX, BufferSizeY, BufferType, BufferAttribute, ref ImageIdVarPtr);

			// The buffer is cleared and shown only when a display exists and allocation returned a
			// handle, so a failed MbufAllocColor never reaches MdispSelect.
			if (DisplayIdVarPtr != M_NULL && ImageIdVarPtr != M_NULL)
			{
				MbufClear(ImageIdVarPtr, 0);
				MdispSelect(DisplayIdVarPtr, ImageIdVarPtr);
			}
		}

		/// <summary>
		/// Forwards with the string "M_DEFAULT" as the first argument of the current MappAlloc.
		/// </summary>
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_ID MappAlloc(long InitFlag, IntPtr ApplicationIdPtr)
		{
			return MappAlloc("M_DEFAULT", InitFlag, ApplicationIdPtr);
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_ID MappAlloc(long InitFlag, ref MIL_ID ApplicationIdPtr)
		{
			return MappAlloc("M_DEFAULT", InitFlag, ref ApplicationIdPtr);
		}

		/// <summary>
		/// The eight MappAllocDefault overloads cover each mix of ref MIL_ID and IntPtr for
		/// display, digitizer and image. An IntPtr slot is by value, so that object is never
		/// allocated and the caller gets nothing back. Every output is reset to M_NULL first, so a
		/// failed step leaves M_NULL in it and in everything after it. Display, digitizer and image
		/// each depend only on the system handle, so a failed display or digitizer still lets the
		/// image be allocated at the default size.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = M_NULL;
			DigitizerIdVarPtr = M_NULL;
			ImageIdVarPtr    = M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdispAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdigAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				LocalBufferAllocDefault(SystemIdVarPtr, DisplayIdVarPtr, DigitizerIdVarPtr, ref ImageIdVarPtr);
			}
		}

		/// <summary>
		/// Image is an IntPtr here, so allocation stops after the digitizer and no buffer is made.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = M_NULL;
			DigitizerIdVarPtr = M_NULL;
			ImageIdVarPtr    = (IntPtr)M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdispAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdigAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
			}
		}

		/// <summary>
		/// The digitizer slot was just set to M_NULL, so the cast passes no digitizer. The image
		/// then gets the default 640 by 480 size and no M_GRAB.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = M_NULL;
			DigitizerIdVarPtr = (IntPtr)M_NULL;
			ImageIdVarPtr    = M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdispAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				LocalBufferAllocDefault(SystemIdVarPtr, DisplayIdVarPtr, (MIL_ID)DigitizerIdVarPtr, ref ImageIdVarPtr);
			}
		}

		/// <summary>
		/// With the display an IntPtr, the cast hands M_NULL to the image step, so the buffer lacks
		/// M_DISP and is neither cleared nor selected.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = (IntPtr)M_NULL;
			DigitizerIdVarPtr = M_NULL;
			ImageIdVarPtr    = M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdigAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				LocalBufferAllocDefault(SystemIdVarPtr, (MIL_ID)DisplayIdVarPtr, DigitizerIdVarPtr, ref ImageIdVarPtr);
			}
		}

		/// <summary>
		/// Only application, system and display are allocated, since digitizer and image are IntPtr
		/// slots.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = M_NULL;
			DigitizerIdVarPtr = (IntPtr)M_NULL;
			ImageIdVarPtr    = (IntPtr)M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdispAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
			}
		}

		/// <summary>
		/// Neither display nor digitizer is allocated, so the image uses all the defaults and only
		/// image and processing attributes.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = (IntPtr)M_NULL;
			DigitizerIdVarPtr = (IntPtr)M_NULL;
			ImageIdVarPtr    = M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				LocalBufferAllocDefault(SystemIdVarPtr, (MIL_ID)DisplayIdVarPtr, (MIL_ID)DigitizerIdVarPtr, ref ImageIdVarPtr);
			}
		}

		/// <summary>
		/// Only application, system and digitizer are allocated; display and image are skipped.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = (IntPtr)M_NULL;
			DigitizerIdVarPtr = M_NULL;
			ImageIdVarPtr    = (IntPtr)M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}

			if (SystemIdVarPtr != M_NULL)
			{
				MdigAlloc(SystemIdVarPtr, M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
			}
		}

		/// <summary>
		/// Every optional slot is an IntPtr, so only the application and system are allocated.
		/// </summary>
		public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
		{
			/* Initialize all buffers to NULL.*/
			ContextAppIdPtr  = M_NULL;
			SystemIdVarPtr   = M_NULL;
			DisplayIdVarPtr  = (IntPtr)M_NULL;
			DigitizerIdVarPtr = (IntPtr)M_NULL;
			ImageIdVarPtr    = (IntPtr)M_NULL;

			MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

			if (ContextAppIdPtr != M_NULL)
			{
				MsysAlloc(ContextAppIdPtr, "M_DEFAULT", M_DEFAULT, InitFlag, ref SystemIdVarPtr);
			}
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static void MappControl(long ControlType, MIL_INT ControlValue)
		{
			// Forwards with M_DEFAULT as the application context.
			MappControl(M_DEFAULT, ControlType, ControlValue);
		}

		public static void MappControl(MIL_ID ContextAppId, long ControlType, MIL_INT ControlValue)
		{
			// The error control type matches with or without M_THREAD_CURRENT. The exception
			// handler's state is updated before the native call, when the value is 11 or the
			// handler is already managed.
			if(ControlType == M_ERROR || ControlType == (M_ERROR | M_THREAD_CURRENT))
			{
				// Manage the error callback function of TordeTra.
				if(ControlValue == 11 || MILExceptionHandler.Managed)
				{
					MILExceptionHandler.SetThrowExceptionState(ContextAppId, ControlType, ControlValue);
				}
			}

			MILExceptionHandler.RegisterMILCall();
			MILRaw.MappControl(ContextAppId.id, ControlType, ControlValue.value);
			MILExceptionHandler.CheckForMILError("MappControl");
		}

		[Obsolete("Use MobjControl() instead.")]
		[DeprecatedVersion(1020)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void MappControlObject(MIL_ID ContextAppId, MIL_ID ObjectId, long ControlType, double ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MappControlObject(ContextAppId.id, ObjectId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MappControlObject");
		}

		[Obsolete("Use MobjControl() instead.")]
		[DeprecatedVersion(1020)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void MappControlObject(MIL_ID ContextAppId, MIL_ID ObjectId, long ControlType, long ControlValue)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MappControlObject(ContextAppId.id, ObjectId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MappControlObject");
		}

		[Obsolete("Use MobjControl() instead.")]
		[DeprecatedVersion(1020)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void MappControlObject(MIL_ID ContextAppId, MIL_ID ObjectId, long ControlType, string ControlValue)
		{
			// Pinning keeps the string's address fixed while native code reads it. The address
			// goes over as a 64-bit integer, and the finally frees the handle even if the native
			// call throws.
			var ControlValuePtr = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
			try
			{
				MILExceptionHandler.RegisterMILCall();
				MILRaw.MappControlObject(ContextAppId.id, ObjectId.id, ControlType, ControlValuePtr.AddrOfPinnedObject().ToInt64());
			}
			finally
			{
				ControlValuePtr.Free();
			}

			// The error check runs only when the native call returned normally, after the handle
			// is freed.
			MILExceptionHandler.CheckForMILError("MappControlObject");
		}

		public static void MappFileOperation(MIL_ID Comp1ContextAppId, string Comp1FileName, MIL_ID Comp2ContextAppId, IntPtr Comp2FileName, long Operation, long OperationFlag, StringBuilder OperationDataPtr)
		{
			MIL_INT OperationDataPtrSize = 0;
			// The size-query offset on Operation puts the required length in OperationDataPtrSize.
			// The real call then passes the unmodified Operation.
			MappFileOperation(Comp1ContextAppId, Comp1FileName, Comp2ContextAppId, Comp2FileName, (Operation + 0x0000050000000000L), OperationFlag, ref OperationDataPtrSize);

			// If the query reports zero, the StringBuilder is left untouched and no second native
			// call is made.
			if (OperationDataPtrSize > 0)
			{
				OperationDataPtr.EnsureCapacity((int)OperationDataPtrSize);
				MILExceptionHandler.RegisterMILCall();
				MILRaw.MappFileOperation(Comp1ContextAppId.id, Comp1FileName, Comp2ContextAppId.id, Comp2FileName, Operation, OperationFlag, OperationDataPtr);
				MILExceptionHandler.CheckForMILError("MappFileOperation");
			}
		}

		/// <summary>
		/// Handles are freed in the reverse of allocation order: buffer, digitizer, display,
		/// system, then application. Any M_NULL handle is skipped, so output from any
		/// MappAllocDefault overload, including a partly failed one, can be passed in directly.
		/// </summary>
		public static void MappFreeDefault(MIL_ID ApplicationId, MIL_ID SystemId, MIL_ID DisplayId, MIL_ID DigId, MIL_ID ImageBufId)
		{
			/* Free MIL Buffer.*/

			if (ImageBufId != M_NULL)
			{
				MbufFree(ImageBufId);
			}

			/* Free MIL Digitizer. */
			if (DigId != M_NULL)
			{
				MdigFree(DigId);
			}

			/* Free MIL Display. */
			if (DisplayId != M_NULL)
			{
				MdispFree(DisplayId);
			}

			/* Release MIL System.     */
			if (SystemId  != M_NULL)
			{
				MsysFree(SystemId);
			}

			/* Free Application Context. */
			if (ApplicationId != M_NULL)
			{
				MappFree(ApplicationId);
			}
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_INT MappGetError(long ErrorType, ref MIL_INT ErrorPtr)
		{
			// Passes the wrapped value field by reference, so the error code is written into the
			// caller's MIL_INT.
			return MappGetError(M_DEFAULT, ErrorType, ref ErrorPtr.value);
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_INT MappGetError(long ErrorType, ref long ErrorPtr)
		{
			return MappGetError(M_DEFAULT, ErrorType, ref ErrorPtr);
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_INT MappGetError(long ErrorType)
		{
			// IntPtr.Zero asks for the error code as the return value only, with no output
			// location.
			return MappGetError(M_DEFAULT, ErrorType, IntPtr.Zero);
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_INT MappGetError(long ErrorType, IntPtr ErrorPtr)
		{
			return MappGetError(M_DEFAULT, ErrorType, ErrorPtr);
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_INT MappGetError(long ErrorType, StringBuilder ErrorPtr)
		{
			return MappGetError(M_DEFAULT, ErrorType, ErrorPtr);
		}

		/// <summary>
		/// Same two-pass size query as MappFileOperation. Result stays 0 when the reported size is
		/// zero, since the native error text call is then skipped.
		/// </summary>
		public static MIL_INT MappGetError(MIL_ID ContextAppId, long ErrorType, StringBuilder ErrorPtr)
		{
			MIL_INT Result          = 0;
			MIL_INT ErrorPtrSize    = 0;

			MappGetError(ContextAppId, (ErrorType + 0x0000050000000000L), ref ErrorPtrSize);

			if (ErrorPtrSize > 0)
			{
				ErrorPtr.EnsureCapacity((int)ErrorPtrSize);
				MILExceptionHandler.RegisterMILCall();
				Result=MILRaw.MappGetError(ContextAppId.id, ErrorType, ErrorPtr);
				MILExceptionHandler.CheckForMILError("MappGetError");
			}

			return Result;
		}

		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DeprecatedVersion(900)]
		public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
		{
	      // Forwards with M_DEFAULT as the first argument of the current MappGetHookInfo.
	      return MappGetHookInfo(M_DEFAULT, EventId, InfoType, ref UserVarPtr);
		}
	}
}
