using System;
using System.Collections.Generic;
using Matrox.TordeTra.Utilities;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Overloads that the wrapper calls and that no file defines, written from their callers and
    /// delegate types (MimGet_no2nd_Tarray, MgraLines_TArrayIntPtr, the M3dimGet raw-pointer forms).
    /// </summary>
    public partial class MIL
    {
        /// <summary>
        /// MimGet with a MIL_INT first array and a raw second pointer (MimGet_no2nd_Tarray).
        /// </summary>
        public static MIL_INT MimGet(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, MIL_INT[] Param1Ptr, IntPtr Param2Ptr, Int64 ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter converter_Param1Ptr = new MIL_INTArrayToIntArrayConverter(Param1Ptr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = MILRaw.MimGet(ContextImId.id, GetType, ArraySize.value, converter_Param1Ptr.IntArray, Param2Ptr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MimGet");
            converter_Param1Ptr.CopyBack();
            return retVal;
        }

        /// <summary>
        /// M3dimGetVector for the overloads whose second and third outputs stay raw pointers: only
        /// the first array is sized (tripled when packed) and returned.
        /// </summary>
        private static MIL_INT M3dimGetVector<T>(MIL_ID containerOrImageBufId, long component, MIL_INT arraySize, long options, out IList<T> dstCoord1OrPackedArrayPtr, IntPtr dstCoord2ArrayPtr, IntPtr dstCoord3ArrayPtr, Func<MIL_ID, long, MIL_INT, long, T[], IntPtr, IntPtr, MIL_INT> m3dimGetDelegate)
        {
            if (RuntimeOptions.UseSafeType)
            {
                if (arraySize < (MIL_INT)0)
                    SafeTypeUtilities.SafeTypeError("M3dimGet", "ArraySize must be greater than or equal to zero.");
            }
            bool addChannelData = (options & M_FEATURE_NAME) == M_FEATURE_NAME &&
                (component == MIL.M_DEFAULT ||
                 MbufInquireContainer(containerOrImageBufId, component, M_SIZE_BAND, (IntPtr)MIL.M_NULL) > (MIL_INT)1);

            MIL_INT myArraySize = M3dimGet(containerOrImageBufId, component, (MIL_INT)MIL.M_NULL, options, (IntPtr)MIL.M_NULL, (IntPtr)MIL.M_NULL, (IntPtr)MIL.M_NULL);
            if (myArraySize == 0)
            {
                dstCoord1OrPackedArrayPtr = new T[0];
                return (MIL_INT)0;
            }

            T[] val1 = new T[(long)(addChannelData ? myArraySize * 3 : myArraySize)];
            myArraySize = m3dimGetDelegate(containerOrImageBufId, component, myArraySize, options, val1, dstCoord2ArrayPtr, dstCoord3ArrayPtr);
            dstCoord1OrPackedArrayPtr = val1;
            return myArraySize;
        }

        /// <summary>
        /// AutoResizeMgraLines for the overloads whose second point lists are raw pointers: the
        /// count follows XPtr as in the list-based helper.
        /// </summary>
        private static void AutoResizeMgraLines<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, IList<UserType> XPtr, IList<UserType> YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, long ControlFlag, MgraLines_TArrayIntPtr<UserType> graLines)
        {
            if (XPtr == null) {
                throw new System.ArgumentNullException(nameof(XPtr));
            }
            if (YPtr == null) {
                throw new System.ArgumentNullException(nameof(YPtr));
            }
            if (RuntimeOptions.UseSafeType)
            {
                if (XPtr.Count != YPtr.Count)
                {
                    SafeTypeUtilities.SafeTypeError("MgraLines", "The input vectors must have the same size!");
                }
                if (XPtr.Count == 0)
                {
                    SafeTypeUtilities.SafeTypeError("MgraLines", "The input vectors cannot be empty.");
                }
            }
            if ((NumberOfLinesOrVertices == ((MIL_INT)0x0000000010000000)) || NumberOfLinesOrVertices > XPtr.Count)
                NumberOfLinesOrVertices = XPtr.Count;

            graLines(ContextGraId, DstImageBufOrIListGraId, NumberOfLinesOrVertices, XPtr.IlistToArray(), YPtr.IlistToArray(), X2Ptr, Y2Ptr, ControlFlag);
        }
    }
}
