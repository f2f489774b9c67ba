/*
 * Forwards managed calls for the 3dim group of MIL functions to the matching MILRaw entry points,
 * with one overload for each accepted combination of array element types and by-reference targets.
 * Every wrapper follows the same sequence: MILExceptionHandler.RegisterMILCall, then the MILRaw
 * call, then MILExceptionHandler.CheckForMILError with the function's name, then the return.
 * MIL_ID arguments are unwrapped through .id and MIL_INT arguments through .value on the way in.
 * The overloads taking MIL_INT[] or MIL_ID[] route the array through a converter object, pass its
 * IntArray to MILRaw, and call CopyBack once the error check has returned. No method here reads or
 * writes a field, so any shared state lives in MILExceptionHandler and behind MILRaw.
 */
using System;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Passes byte arrays for all three destinations. ArraySize is unwrapped with .value and
        /// forwarded unchanged, and nothing here compares it with the arrays' lengths, so the
        /// caller keeps them consistent. Because IntPtr is a struct, a null literal cannot convert
        /// to it. A call such as M3dimGet(id, c, n, o, buf, null, null) with a byte[] buf therefore
        /// binds here, not to the byte[]/IntPtr overload further down.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, byte[] DstCoord1OrPackedArrayPtr, byte[] DstCoord2ArrayPtr, byte[] DstCoord3ArrayPtr)
        {
            // Every wrapper opens with this call and closes with CheckForMILError, so exactly one
            // MILRaw call sits between the two. New overloads should keep the same bracket.
            MILExceptionHandler.RegisterMILCall();
            // The raw result is converted to MIL_INT and held in retval before the check runs. It
            // is returned only after CheckForMILError returns.
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            // Every M3dimGet overload passes this same literal, so the check gets no hint of which
            // overload ran. A wrapper copied under a new function name needs this string changed
            // as well.
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// The C# array type alone selects which MILRaw.M3dimGet overload is bound. Passing int[]
        /// here sends int-typed buffers for all three destinations.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, int[] DstCoord1OrPackedArrayPtr, int[] DstCoord2ArrayPtr, int[] DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, short[] DstCoord1OrPackedArrayPtr, short[] DstCoord2ArrayPtr, short[] DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// The all-array form exists only for byte, int, short and sbyte. The double, float, uint
        /// and ushort element types have only the IntPtr-tailed form below.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, sbyte[] DstCoord1OrPackedArrayPtr, sbyte[] DstCoord2ArrayPtr, sbyte[] DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// From here down, the second and third destinations are IntPtr rather than arrays. To use
        /// a double[] buffer, the caller passes IntPtr values for the other two, e.g. M3dimGet(id,
        /// c, n, o, new double[n], IntPtr.Zero, IntPtr.Zero). Passing three double[] arrays matches
        /// no overload and does not compile.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, double[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The IntPtr arguments are forwarded untouched. Nothing here allocates, pins or checks
            // the memory they point to, so a non-zero IntPtr must stay valid for the whole call.
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, float[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// Like double and float, uint is offered only with IntPtr for the last two destinations.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, uint[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// The ushort form follows the same IntPtr-tailed pattern, with the same lack of length
        /// checks on the first array.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, ushort[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// byte[] appears a second time here. Which byte overload runs depends only on the static
        /// types of the last two arguments. IntPtr.Zero or any IntPtr variable picks this one,
        /// while arrays or null literals pick the overload at the top.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, byte[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// The same split applies to int[]: an IntPtr pair binds here, and two int[] arrays bind to
        /// the all-array int overload.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, int[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, short[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// This sbyte form completes the IntPtr-tailed group. Together with the all-array sbyte
        /// overload, it gives sbyte two entry points that differ only in their last two parameters.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, sbyte[] DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGet((ContainerOrImageBufId).id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return retval;
        }
        /// <summary>
        /// Forwards a list of source pixel positions, given as separate X and Y arrays, along with
        /// three destination arrays of one element type and an int IndexArrayPtr. Sixteen overloads
        /// cover two source position types (int, double) times eight destination types. Every one
        /// of them takes int[] for IndexArrayPtr.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, sbyte[] DstCoord1OrPackedArrayPtr, sbyte[] DstCoord2ArrayPtr, sbyte[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // All ten arguments pass in declared order. The X and Y arrays share one type, so
            // swapping them still compiles, and the caller must get the order right. SrcArraySize
            // is not compared with any array's length here.
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, short[] DstCoord1OrPackedArrayPtr, short[] DstCoord2ArrayPtr, short[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// The int destinations here sit alongside int source positions. Even so, the source and
        /// destination types are independent parameters of the overload set.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, int[] DstCoord1OrPackedArrayPtr, int[] DstCoord2ArrayPtr, int[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, byte[] DstCoord1OrPackedArrayPtr, byte[] DstCoord2ArrayPtr, byte[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// Unsigned 16-bit destinations with int source positions. The destination element type is
        /// fixed across all three destination arrays in one call.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, ushort[] DstCoord1OrPackedArrayPtr, ushort[] DstCoord2ArrayPtr, ushort[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, uint[] DstCoord1OrPackedArrayPtr, uint[] DstCoord2ArrayPtr, uint[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// float destinations with int positions. There is no overload that mixes float and double
        /// across the three destination arrays.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, float[] DstCoord1OrPackedArrayPtr, float[] DstCoord2ArrayPtr, float[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// This is the last int-source overload. Passing null for all three destinations is
        /// ambiguous among the eight int-source overloads, because null converts to every array
        /// type, so the compiler rejects such a call.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, int[] SrcPixelXArrayPtr, int[] SrcPixelYArrayPtr, long Options, double[] DstCoord1OrPackedArrayPtr, double[] DstCoord2ArrayPtr, double[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// From here on, the pixel positions are double[], which allows non-integer positions to be
        /// passed. An int[] X and Y pair still binds to the int-source overloads above, since C#
        /// has no conversion from int[] to double[].
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, sbyte[] DstCoord1OrPackedArrayPtr, sbyte[] DstCoord2ArrayPtr, sbyte[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The double-source overloads differ from the int-source ones only in the MILRaw
            // overload they bind. The argument order and the bracket around the raw call are
            // identical.
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, short[] DstCoord1OrPackedArrayPtr, short[] DstCoord2ArrayPtr, short[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// double positions with int destinations. The destinations and IndexArrayPtr share the int
        /// element type but remain separate arrays.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, int[] DstCoord1OrPackedArrayPtr, int[] DstCoord2ArrayPtr, int[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, byte[] DstCoord1OrPackedArrayPtr, byte[] DstCoord2ArrayPtr, byte[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, ushort[] DstCoord1OrPackedArrayPtr, ushort[] DstCoord2ArrayPtr, ushort[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// uint destinations with double positions. As elsewhere in this group, the wrapper
        /// forwards the arrays without inspecting their lengths.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, uint[] DstCoord1OrPackedArrayPtr, uint[] DstCoord2ArrayPtr, uint[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, float[] DstCoord1OrPackedArrayPtr, float[] DstCoord2ArrayPtr, float[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// double positions with double destinations. Each of the eight destination types appears
        /// exactly once for each source type.
        /// </summary>
        public static MIL_INT M3dimGetList(MIL_ID ContainerOrImageBufId, long Component, MIL_INT SrcArraySize, double[] SrcPixelXArrayPtr, double[] SrcPixelYArrayPtr, long Options, double[] DstCoord1OrPackedArrayPtr, double[] DstCoord2ArrayPtr, double[] DstCoord3ArrayPtr, int[] IndexArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.M3dimGetList((ContainerOrImageBufId).id, Component, SrcArraySize.value, SrcPixelXArrayPtr, SrcPixelYArrayPtr, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr, IndexArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetList");
            return retval;
        }
        /// <summary>
        /// Returns a double and can also write through the third argument. The ref forms bind by
        /// the exact type of the variable. For example, with double v = 0, M3dimGetResult(r, t, ref
        /// v) lands here, while ref on an int variable lands two overloads down.
        /// </summary>
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, ref double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // ref passes the caller's variable itself to the raw call, so any write lands in v
            // directly. Unlike the MIL_INT[] overload, no copy-back step is needed.
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, ref float ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, ref int ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        /// <summary>
        /// A long variable needs this overload, because ref does not allow a long to bind to ref
        /// int or ref double.
        /// </summary>
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, ref long ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        /// <summary>
        /// ResultArrayPtr is itself a ref parameter, so its .value field is a writable variable.
        /// Passing ref to that field lets the raw call write straight into the caller's MIL_INT
        /// without a temporary.
        /// </summary>
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ref (ResultArrayPtr).value);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        /// <summary>
        /// The array overloads hand the whole array to the raw call. Nothing here checks its length
        /// against what ResultType produces.
        /// </summary>
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, float[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, int[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, long[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            return retval;
        }
        /// <summary>
        /// The raw call receives the converter's IntArray instead of the caller's MIL_INT[]. The
        /// converter is constructed before RegisterMILCall, so the registered region contains only
        /// the raw call.
        /// </summary>
        public static double M3dimGetResult(MIL_ID Result3dimId, long ResultType, MIL_INT[] ResultArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter array_converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            double retval = MILRaw.M3dimGetResult((Result3dimId).id, ResultType, array_converter.IntArray);
            MILExceptionHandler.CheckForMILError("M3dimGetResult");
            // CopyBack runs only if CheckForMILError returns normally. If the check does not
            // return, the copy-back into the caller's array is skipped.
            array_converter.CopyBack();
            return retval;
        }
        /// <summary>
        /// Returns a long and can also fill the caller's variable through UserVarPtr. As with
        /// M3dimGetResult, the overload is chosen by the exact type of the ref variable.
        /// </summary>
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        /// <summary>
        /// Passing ref to the .id field lets the raw call store an identifier directly into the
        /// caller's MIL_ID.
        /// </summary>
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, ref (UserVarPtr).id);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        /// <summary>
        /// MIL_INT follows the same pattern through its .value field. The raw call therefore writes
        /// into the caller's wrapper in place.
        /// </summary>
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, ref (UserVarPtr).value);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        /// <summary>
        /// With no third argument, IntPtr.Zero is sent to the raw call, so the long return is the
        /// only result. For example, long n = M3dimInquire(ctx, t) binds here, and calling
        /// M3dimInquire(ctx, t, IntPtr.Zero) forwards the same value through the next overload.
        /// </summary>
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        /// <summary>
        /// The caller's IntPtr passes through untouched. No size travels with it, so sizing and
        /// lifetime of that memory are up to the caller.
        /// </summary>
        public static long M3dimInquire(MIL_ID Context3dimId, long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long retval = MILRaw.M3dimInquire((Context3dimId).id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimInquire");
            return retval;
        }
        /// <summary>
        /// Four MIL_IDs are unwrapped through .id and the flag is forwarded. The method returns
        /// nothing, and its only step after the raw call is CheckForMILError.
        /// </summary>
        public static void M3dimMatrixTransform(MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DstContainerBufOrGeometry3dgeoId, MIL_ID Matrix3dgeoId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMatrixTransform((SrcContainerBufOrGeometry3dgeoId).id, (DstContainerBufOrGeometry3dgeoId).id, (Matrix3dgeoId).id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransform");
        }
        /// <summary>
        /// Forwards NumPoints and six coordinate arrays, three sources then three destinations, in
        /// X, Y, Z order. Only double and float are offered, with all six arrays of one type.
        /// Mixing float sources with double destinations matches no overload.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, double[] SrcCoordXArrayPtr, double[] SrcCoordYArrayPtr, double[] SrcCoordZArrayPtr, double[] DstCoordXArrayPtr, double[] DstCoordYArrayPtr, double[] DstCoordZArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // NumPoints is unwrapped with .value and not compared with any array's length. Passing
            // 10 with arrays of 8 reaches the raw call unchanged.
            MILRaw.M3dimMatrixTransformList((Matrix3dgeoId).id, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransformList");
        }
        /// <summary>
        /// The float variant has the same argument order and the same missing length checks as the
        /// double one.
        /// </summary>
        public static void M3dimMatrixTransformList(MIL_ID Matrix3dgeoId, MIL_INT NumPoints, float[] SrcCoordXArrayPtr, float[] SrcCoordYArrayPtr, float[] SrcCoordZArrayPtr, float[] DstCoordXArrayPtr, float[] DstCoordYArrayPtr, float[] DstCoordZArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMatrixTransformList((Matrix3dgeoId).id, NumPoints.value, SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMatrixTransformList");
        }
        /// <summary>
        /// NumContainers is forwarded separately from the array and is not compared with its
        /// Length. For example, an array of 3 IDs with NumContainers 2 is passed through as is.
        /// </summary>
        public static void M3dimMerge(MIL_ID[] SrcContainerBufIdArrayPtr, MIL_ID DstContainerBufId, MIL_INT NumContainers, MIL_ID SubsampleContext3dimId, long ControlFlag)
        {
            // The MIL_ID array goes through a converter, and the raw call sees its IntArray rather
            // than the caller's array.
            MIL_IDArrayToIntArrayConverter array_converter = new MIL_IDArrayToIntArrayConverter(SrcContainerBufIdArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMerge(array_converter.IntArray, (DstContainerBufId).id, NumContainers.value, (SubsampleContext3dimId).id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMerge");
            // CopyBack targets SrcContainerBufIdArrayPtr and runs only after CheckForMILError
            // returns.
            array_converter.CopyBack();
        }
        /// <summary>
        /// All three IDs are unwrapped and forwarded along with ControlFlag, following the same
        /// bracket as every other wrapper. No return value is passed back.
        /// </summary>
        public static void M3dimMesh(MIL_ID MeshContext3dimId, MIL_ID SrcContainerBufId, MIL_ID DstContainerBufId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimMesh((MeshContext3dimId).id, (SrcContainerBufId).id, (DstContainerBufId).id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimMesh");
        }
    }
}
