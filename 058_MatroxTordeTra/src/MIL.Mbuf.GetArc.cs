/*
 * Exposes MILRaw.MbufGetArc and MILRaw.MbufGet2d through overloads that take MIL_ID and MIL_INT
 * wrappers, unwrap them to their id and value fields, and pass the other arguments through
 * unchanged. Each wrapper runs the same sequence: MILExceptionHandler.RegisterMILCall, the raw
 * call, CheckForMILError with the function's name, then any CopyBack steps. The MbufGetArc
 * overloads differ in three ways: the element type of the value array, whether the pixel count
 * arrives as ref MIL_INT or IntPtr, and whether the position arrays arrive as MIL_INT[] or IntPtr.
 * Each MIL_INT[] argument goes through a MIL_INTArrayToIntArrayConverter, and the raw call
 * receives that converter's IntArray.
 */
using System;

namespace Matrox.TordeTra
{
	public partial class MIL
	{
		#region MbufGetArc
        /// <summary>
        /// Byte values, a by-ref count and MIL_INT[] positions. The value array goes to the raw
        /// call as it is. Only the two position arrays pass through converters, because the raw
        /// call takes the converter's IntArray form rather than MIL_INT[].
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, byte[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            // The caller's PosXArrayPtr is handed only to this constructor and never to the raw
            // call. After the call, only the converter's CopyBack acts on the caller's array.
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // Passing ref NbPixelsPtr.value gives the native side a reference to the value field
            // of the caller's own by-ref variable, so whatever count it writes lands there without
            // any copy-back step.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            // The error check sits between the raw call and the CopyBack calls, so the position
            // arrays are copied back only after CheckForMILError has returned.
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            // X is copied back before Y, and retVal is returned only after both copy-backs finish.
            // The two copy-backs do not depend on each other.
            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Byte values, a by-ref count and raw IntPtr positions. The caller supplies the memory the
        /// pointers name, so no converter is built and nothing is copied back.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, byte[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        // MILRaw.MbufGetArc is resolved to its IntPtr-position form from the argument types here.
        // Its MIL_INT result is returned as it is once the error check has passed.
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }

        /// <summary>
        /// Byte values with the count given as a raw IntPtr. The wrapper never reads or writes the
        /// count and leaves that location entirely to the caller and the native routine.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, byte[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // NbPixelsPtr is forwarded as it is, unlike the ref overloads that pass
            // NbPixelsPtr.value, so no MIL_INT unwrapping happens for the count.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Byte values with every output given as an IntPtr except the value array. Nothing needs
        /// converting, so the body is just register, call, check and return.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, byte[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }
        /// <summary>
        /// Float values, a by-ref count and MIL_INT[] positions. The float[] goes straight through,
        /// and only the two position arrays are routed through converters.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, float[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // As in the byte form, the count is written through NbPixelsPtr.value, while the
            // positions land in the converters' IntArray buffers.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            // This copy-back is what carries the positions into the caller's MIL_INT[] arrays for
            // the float form. It is skipped if control never returns from CheckForMILError.
            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Float values, a by-ref count and IntPtr positions. Only the count involves a wrapper
        /// type, so no converter object is created.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, float[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }

        /// <summary>
        /// Float values with the count as an IntPtr and MIL_INT[] positions. Only the positions
        /// need conversion and copy-back here.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, float[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // The IntPtr count and the float[] pass through untouched, and the two converted
            // position arrays follow them.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Float values with the count and both positions given as IntPtr. The MIL_ID and MIL_INT
        /// wrappers are the only things unwrapped before the call.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, float[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }
        /// <summary>
        /// Int values, a by-ref count and MIL_INT[] positions. The int[] value array is passed
        /// directly, so only the positions use MIL_INTArrayToIntArrayConverter.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, int[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // The int[] goes to the raw call as it is, while the positions are replaced by the
            // converters' IntArray fields.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            // The copy-backs come after the error check and before the return, so the caller's
            // position arrays are updated only on that path.
            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Int values, a by-ref count and IntPtr positions. There is no converter, and the count is
        /// still written through the caller's NbPixelsPtr.value.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, int[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }

        /// <summary>
        /// Int values with the count as an IntPtr and converted MIL_INT[] positions. The same
        /// converter sequence as the by-ref form is used, but the count is forwarded without
        /// unwrapping.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, int[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Int values with the count and positions as IntPtr. All three outputs except the value
        /// array are plain pointers that the caller supplies.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, int[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }
        /// <summary>
        /// Long values, a by-ref count and MIL_INT[] positions. The long[] is not converted, even
        /// though the position arrays are.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, long[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // Only XCenter, YCenter, XRad and YRad are unwrapped from MIL_INT. StartAngle,
            // EndAngle and Mode are forwarded as plain double and long values.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            // The converters are copied back in the same X-then-Y order as every other overload,
            // after the error check.
            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Long values, a by-ref count and IntPtr positions. There is no conversion step, so the
        /// result goes straight back after CheckForMILError.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, long[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }

        /// <summary>
        /// Long values with the count as an IntPtr and converted MIL_INT[] positions.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, long[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Long values with the count and both position outputs as IntPtr.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, long[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }
        /// <summary>
        /// MIL_INT values, a by-ref count and MIL_INT[] positions. Here the value array also needs
        /// a converter, so three converters are built and all three are copied back.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, MIL_INT[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            // The value array is converted like the positions because the raw call receives
            // ValueArrayPtrConv.IntArray instead of the caller's MIL_INT[].
            MIL_INTArrayToIntArrayConverter ValueArrayPtrConv = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr);
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // All three array arguments are converter buffers in this form. The count is still
            // written through NbPixelsPtr.value.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtrConv.IntArray, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            // The value array is copied back first, then X, then Y. All three copy-backs wait
            // until CheckForMILError has returned.
            ValueArrayPtrConv.CopyBack();
            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// MIL_INT values, a by-ref count and IntPtr positions. Only the value array is converted,
        /// so ValueArrayPtrConv.CopyBack is the single copy-back step.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, MIL_INT[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter ValueArrayPtrConv = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            // The value converter's IntArray sits alongside raw position pointers, which the
            // native routine reaches directly.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtrConv.IntArray, PosXArrayPtr, PosYArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            // Without this copy-back, the caller's ValueArrayPtr would not be touched after the
            // call, because only the converter's array was passed.
            ValueArrayPtrConv.CopyBack();
            return retVal;
        }

        /// <summary>
        /// MIL_INT values with the count as an IntPtr and MIL_INT[] positions. This form combines
        /// an unwrapped pointer count with three converted arrays.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, MIL_INT[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter ValueArrayPtrConv = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr);
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // NbPixelsPtr is the only output passed as it is. Every array argument in this call is
            // a converter buffer.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtrConv.IntArray, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            // There are three copy-backs in value, X, Y order, matching the by-ref MIL_INT form.
            ValueArrayPtrConv.CopyBack();
            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// MIL_INT values with the count and positions as IntPtr. The value array is the only
        /// converted argument.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, MIL_INT[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter ValueArrayPtrConv = new MIL_INTArrayToIntArrayConverter(ValueArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtrConv.IntArray, PosXArrayPtr, PosYArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            // This single copy-back runs after the error check and is the only post-call work
            // before the result is returned.
            ValueArrayPtrConv.CopyBack();
            return retVal;
        }
        /// <summary>
        /// Sbyte values, a by-ref count and MIL_INT[] positions. The sbyte[] goes straight to the
        /// raw call, and only the positions are converted.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, sbyte[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // The sbyte[] selects the signed 8-bit overload of MILRaw.MbufGetArc, while the other
            // arguments match the byte form.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Sbyte values, a by-ref count and IntPtr positions. There are no converters in this form.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, sbyte[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }

        /// <summary>
        /// Sbyte values with the count as an IntPtr and converted MIL_INT[] positions.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, sbyte[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Sbyte values with the count and positions as IntPtr. Only wrapper unwrapping happens
        /// before the raw call.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, sbyte[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }
        /// <summary>
        /// Short values, a by-ref count and MIL_INT[] positions. The short[] is passed directly,
        /// and the positions go through converters that are copied back after the error check.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, short[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Short values, a by-ref count and IntPtr positions. No conversion is done, and the count
        /// is written through the caller's NbPixelsPtr.value.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, short[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }

        /// <summary>
        /// Short values with the count as an IntPtr and converted MIL_INT[] positions.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, short[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Short values with the count and both positions as IntPtr.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, IntPtr NbPixelsPtr, short[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, NbPixelsPtr, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }
        /// <summary>
        /// Uint values, a by-ref count and MIL_INT[] positions. The uint[] is passed directly, and
        /// only the positions are converted and copied back.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, uint[] ValueArrayPtr, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConv = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            // The count reaches the caller through NbPixelsPtr.value, and the positions reach the
            // caller through the converters after CheckForMILError.
            MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtrConv.IntArray, PosYArrayPtrConv.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetArc");

            PosXArrayPtrConv.CopyBack();
            PosYArrayPtrConv.CopyBack();

            return retVal;
        }

        /// <summary>
        /// Uint values, a by-ref count and IntPtr positions. This is the last MbufGetArc form in
        /// the file, and it does no conversion.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, long Mode, ref MIL_INT NbPixelsPtr, uint[] ValueArrayPtr, IntPtr PosXArrayPtr, IntPtr PosYArrayPtr)
        {
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retVal = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, Mode, ref NbPixelsPtr.value, ValueArrayPtr, PosXArrayPtr, PosYArrayPtr);
        MILExceptionHandler.CheckForMILError("MbufGetArc");
        return retVal;
        }


		#endregion MbufGetArc

  		#region MbufGet2d

		/// <summary>
		/// Forwards the offsets and sizes as raw values and the int[,] as it is to
		/// MILRaw.MbufGet2d. No conversion or copy-back is needed, and since the raw call has no
		/// result the wrapper returns void.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// The 2-D array goes to the raw call unchanged, so any values written by the native
			// side reach the caller through that same array.
			MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");
		} //end of MbufGet2d

		/// <summary>
		/// This is the sbyte[,] form of MbufGet2d. It has the same register, call and check
		/// sequence with no return value.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");
		} //end of MbufGet2d

		/// <summary>
		/// This is the short[,] form. Only SrcBufId.id and the four MIL_INT values are unwrapped
		/// before the call.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");
		} //end of MbufGet2d

		/// <summary>
		/// This is the uint[,] form. The array element type alone picks the matching
		/// MILRaw.MbufGet2d overload.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");
		} //end of MbufGet2d

		/// <summary>
		/// This is the ushort[,] form. Like the others, it reports failures only through
		/// CheckForMILError and returns nothing.
		/// </summary>
		public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[,] UserArrayPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
			MILExceptionHandler.CheckForMILError("MbufGet2d");
		} //end of MbufGet2d
		#endregion MbufGet2d
	}
} // namespace
