using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Diagnostics.CodeAnalysis;
using Matrox.TordeTra.Attributes;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
#if MIL_058_REPEATS // repeats what 057 has: out of the build
        public const int M_CHANNEL = 4000;
        public const int M_LUT = 262144;

        #region MbufGetXXXX xxx

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, uint[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            // Every wrapper registers the call before the native function and checks for an error
            // right after it, so a native error is raised for the call that caused it.
            MILExceptionHandler.RegisterMILCall();
            // The ref overloads pass NbPixelsPtr.value by reference so the native call can write
            // the pixel count back into the caller's MIL_INT.
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, uint[] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The IntPtr overloads let the caller pass a raw pointer, including a null one, when
            // no pixel count is wanted.
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, ushort[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, ushort[] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        /// <summary>
        /// The two-dimensional overloads hand the whole array to native code as one block, so its
        /// element type must match the buffer's data type.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, byte[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, byte[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, float[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, float[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, int[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, int[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, sbyte[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, sbyte[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, short[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, short[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, uint[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, uint[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, ushort[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, ushort[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }

        /// <summary>
        /// With a raw pointer for the values, the caller owns the memory and must size it for every
        /// pixel on the arc.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, IntPtr ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
            MILExceptionHandler.CheckForMILError("MbufGetArc");
            return retVal;
        }
        #endregion //MbufGetarcxxx

        #region McalInquire
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            int UserVarPtrLengthBytes = 0;
            // This first call uses a changed inquire type that writes the needed length into
            // UserVarPtrLengthBytes instead of text. The second call then fills the builder with
            // the caller's original InquireType.
            McalInquire(CalibrationOrMilId, (InquireType & -1030792151041L) + 5497558138880L + 206158430208L, ref UserVarPtrLengthBytes);
            // The capacity is grown before the native call because native code writes directly
            // into the builder's buffer and cannot grow it. If the length is 0, the capacity stays
            // as it is.
            UserVarPtr.EnsureCapacity(UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return retVal;
        }
        #endregion // McalInquire

        #region McodeGetResult

        public static void McodeGetResult(MIL_ID ResultCodeId, long ResultType, System.Text.StringBuilder UserVarArrayPtr)
        {
            int UserVarArrayPtrSizeByte = 0;
            // This first query gets the size with the same changed type as McalInquire. The result
            // text is then fetched with the caller's unchanged ResultType.
            McodeGetResult(ResultCodeId, (ResultType & -1030792151041L) + 5497558138880L + 206158430208L, ref UserVarArrayPtrSizeByte);
            UserVarArrayPtr.EnsureCapacity(UserVarArrayPtrSizeByte);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResult(ResultCodeId.id, ResultType, UserVarArrayPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResult");
        }
        #endregion // McodeGetResult

        #region McodeGetResult single

        public static void McodeGetResultSingle(MIL_ID ResultCodeId, MIL_INT ResultIndex, long ResultType, System.Text.StringBuilder UserVarPtr)
        {
            int UserVarPtrSizeByte = 0;
            // This query gets the size for the single indexed result, using the same ResultIndex
            // as the fetch below, so the capacity fits that one entry.
            McodeGetResultSingle(ResultCodeId, ResultIndex, (ResultType & -1030792151041L) + 5497558138880L + 206158430208L, ref UserVarPtrSizeByte);
            UserVarPtr.EnsureCapacity(UserVarPtrSizeByte);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeGetResultSingle(ResultCodeId.id, ResultIndex.value, ResultType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeGetResultSingle");
        }
        #endregion // McodeGetResultSingle

        #region McodeVerify

        /// <summary>
        /// Hidden from IntelliSense but kept callable, so existing code still builds, with a
        /// warning.
        /// </summary>
        [Obsolete("Use McodeGrade() instead."), DeprecatedVersion(1010), EditorBrowsable(EditorBrowsableState.Never)]
        public static void McodeVerify(MIL_ID CodeContextId, MIL_ID ImageBufId, string String, MIL_ID CodeResultId) 
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeVerify(CodeContextId.id, ImageBufId.id, String, CodeResultId.id);
            MILExceptionHandler.CheckForMILError("McodeVerify");
        }

        [Obsolete("Use McodeGrade() instead."), DeprecatedVersion(1010), EditorBrowsable(EditorBrowsableState.Never)]
        public static void McodeVerify(MIL_ID CodeContextId, MIL_ID ImageBufId, IntPtr String, MIL_ID CodeResultId) 
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeVerify(CodeContextId.id, ImageBufId.id, String, CodeResultId.id);
            MILExceptionHandler.CheckForMILError("McodeVerify");
        }
        #endregion // McodeVerify

        #region McomInquire
        public static MIL_INT McomInquire(MIL_ID ComId, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes2 = (MIL_INT)0;
            // Only a constant is added here, with no masking, which differs from the
            // Mcal/Mcode/Mdmr wrappers. The length comes back as MIL_INT and is narrowed to int
            // for EnsureCapacity.
            McomInquire(ComId, InquireType + 5497558138880L, ref UserVarPtrLengthBytes2);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes2);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.McomInquire(ComId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McomInquire");
            return retVal;
        }

        /// <summary>
        /// This function is internal to this class so McommQueryProtocol(UserVar, UserVarType) cannot be implemented in a type safe way and one of the wrappers should be used instead.
        /// </summary>
        internal static MIL_INT McomQueryProtocols(MIL_ID SystemId, MIL_INT Type, MIL_INT Version, MIL_INT Index, System.Text.StringBuilder Name, ref long Id)
        {
            // The capacity is fixed at 50 with no size query, so the native side must not write a
            // longer name.
            Name.EnsureCapacity(50);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.McomQueryProtocols(SystemId.id, (long)Type, (long)Version, (long)Index, Name, ref Id);
            MILExceptionHandler.CheckForMILError("McomQueryProtocols");
            return retVal;
        }
        #endregion // McomInquire

        #region MdigChannel
        /// <summary>
        /// This old entry point still forwards directly to the native function and does no
        /// remapping to MdigControl.
        /// </summary>
        [Obsolete("Use MdigControl(M_CHANNEL) instead."), DeprecatedVersion(1000), EditorBrowsable(EditorBrowsableState.Never)]
        public static void MdigChannel(MIL_ID DigId, long Channel)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdigChannel(DigId.id, Channel);
            MILExceptionHandler.CheckForMILError("MdigChannel");
        }
        #endregion // MdigChannel

        #region MdigGetHookInfo
        public static MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes = (MIL_INT)0;
            // This queries the length for the same event before reading the text into the builder.
            MdigGetHookInfo(EventId, InfoType + 5497558138880L, ref UserVarPtrLengthBytes);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MdigGetHookInfo(EventId.id, InfoType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
            return retVal;
        }
        #endregion // MdigGetHookInfo

        #region MdigInquire
        public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes = (MIL_INT)0;
            // This queries the needed length first with a changed inquire type, then the second
            // call fetches the text with the original type.
            MdigInquire(DigId, InquireType + 5497558138880L, ref UserVarPtrLengthBytes);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigInquire");
            return retVal;
        }

        /// <summary>
        /// This overload does no size query, so the caller's char array must already be large
        /// enough for the result.
        /// </summary>
        public static MIL_INT MdigInquire(MIL_ID DigId, long InquireType, char[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MdigInquire(DigId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigInquire");
            return retVal;
        }
        #endregion // MdigInquire

        #region MdigInquireFeature
        public static void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes = (MIL_INT)0;
            // The size query passes its own user-variable type constant rather than UserVarType,
            // because the length comes back as a MIL_INT. The caller's UserVarType is used only
            // for the text fetch.
            MdigInquireFeature(DigId, InquireType + 5497558138880L, FeatureName, 549755813888L, ref UserVarPtrLengthBytes);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigInquireFeature");
        }
        #endregion // MdigInquireFeature

        #region MdigLut
        [Obsolete("Use MdigControl(M_LUT) instead."), DeprecatedVersion(1000), EditorBrowsable(EditorBrowsableState.Never)]
        public static void MdigLut(MIL_ID DigId, MIL_ID LutBufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdigLut(DigId.id, LutBufId.id);
            MILExceptionHandler.CheckForMILError("MdigLut");
        }
        #endregion // MdigLut

        #region MdigReference
        [Obsolete("Use MdigControl() instead."), DeprecatedVersion(1000), EditorBrowsable(EditorBrowsableState.Never)]
        public static void MdigReference(MIL_ID DigId, long ReferenceType, double ReferenceLevel) 
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdigReference(DigId.id, ReferenceType, ReferenceLevel);
            MILExceptionHandler.CheckForMILError("MdigReference");
        }
        #endregion // MdigReference

        #region MdispInquire
        public static MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes = (MIL_INT)0;
            // This is the same two-step pattern: ask for the length, grow the builder, then fetch
            // the text.
            MdispInquire(DisplayId, InquireType + 5497558138880L, ref UserVarPtrLengthBytes);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MdispInquire(DisplayId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdispInquire");
            return retVal;
        }
        #endregion // MdispInquire

        #region MdispMessage
        public static void MdispMessage(MIL_ID DispId, MIL_INT EventType, MIL_INT MousePositionX, MIL_INT MousePositionY, MIL_INT EventValue, MIL_INT CombinationKeys, MIL_INT UserValue) 
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdispMessage(DispId.id, EventType.value, MousePositionX.value, MousePositionY.value, EventValue.value, CombinationKeys.value, UserValue.value);
            MILExceptionHandler.CheckForMILError("MdispMessage");
        }
        #endregion // MdispMessage
#endif

        #region MdispSelectWPF
        /// <summary>
        /// Selects an image buffer for display into the client window area of a WPF  user control that hosts a WinForms control.
        /// <para>To select an image buffer for display into a Windows Presentation Foundation (WPF) client window rather than creating&#44; sizing&#44; and showing a window&#44; you must create a WinForms user control to be hosted within WPF that:</para>
        /// <para>1. Registers as an MIL display hook (MdispHookFunction).</para>
        /// <para>2. Responds to sizing and system color event by updating the display, which calls MdispSelect() to select an image buffer and display it.</para>
        /// <para>You can then define a WPF MIL display host control that hosts the WinForms user control, which you pass to MdispSelectWPF() to select the image buffer for display.</para>
        /// <para>Refer to Display Management for an example.</para>
        /// </summary>
        /// <param name="DisplayId">
        /// Identifier of the display device.
        /// </param>
        /// <param name="ImageBufId">
        /// Identifier of the displayed buffer or the buffers to select. If M_NULL&#44; 
        /// the buffer associated with the display is un&#45;assigned.
        /// </param>
        /// <param name="DisplayHostingObject">
        /// Reference to the C# WPF object&#40;System.Windows.Forms.Integration.WindowsFormsHost&#41;
        /// that hosts a WinForm user control that serves as the client window for the display. This object is passed to the MdispHookFunction()
        /// as the user data pointer so the WinForm user control can extract it to determine the client window. 
        /// If null&#44; any previous selection on the display is canceled.
        /// </param>
        /// <since_version nbr="7101" sp="0" beta="0"/>
        /// <version_number nbr="10003" sp="2"/>
        /// <syntax_usage usage="VB.Net Syntax">MdispSelectWPF(DisplayId As MIL_ID, ImageBufId As MIL_ID, DisplayHostingObject As System.Windows.Forms.Integration.WindowsFormsHost)</syntax_usage>
        public static void MdispSelectWPF(MIL_ID DisplayId, MIL_ID ImageBufId, System.Windows.Forms.Integration.WindowsFormsHost DisplayHostingObject)
        {
            MIL_ID CurrentSystemId = M_NULL;
            // The handle keeps the hosting object reachable while its address travels through the
            // native call as a plain integer; the finally block frees it once the call has
            // returned.
            GCHandle DisplayHostingObjectHandle = GCHandle.Alloc(DisplayHostingObject);
            try
            {
                MIL_FUNC_FUNCTION_PTR MdispSelectWPFUnpackDelegate = new MIL_FUNC_FUNCTION_PTR(MdispSelectWPFUnpack);

                // Create a user function function
                MfuncAlloc("MdispSelectWPF", 3, MdispSelectWPFUnpackDelegate, (IntPtr)M_NULL, (IntPtr)M_NULL, 1073799681, 17301504L, ref CurrentSystemId);

                // Pass the C# parameters to the MIL user function
                MfuncParamMilId(CurrentSystemId, 1, DisplayId, 2097152L, 512);
                MfuncParamMilId(CurrentSystemId, 2, ImageBufId, 4L, 35360);
                // The host is passed as a GCHandle address, not as an object, because the native
                // parameter list only carries integers and identifiers; the unpack callback turns
                // it back into the object.
                MfuncParamMilInt(CurrentSystemId, 3, (MIL_INT)GCHandle.ToIntPtr(DisplayHostingObjectHandle));

                // Call the MIL user function
                MfuncCall(CurrentSystemId);

                // Keep the delegate from being Garbage Collected
                GC.KeepAlive(MdispSelectWPFUnpackDelegate);
            }
            finally // Cleanup code
            {
                // MfuncAlloc may throw before it assigns an identifier, so only a nonzero one is
                // freed.
                if (CurrentSystemId != M_NULL)
                    MfuncFree(CurrentSystemId);
                // Freeing an unallocated GCHandle throws, so the check keeps the cleanup from
                // masking an earlier exception.
                if (DisplayHostingObjectHandle.IsAllocated)
                    DisplayHostingObjectHandle.Free();
            }
        }
        /// <summary>
        /// This runs as the callback of the user function created in MdispSelectWPF. Parameters are
        /// read back by the same indexes 1 to 3 that were used to set them.
        /// </summary>
        private static void MdispSelectWPFUnpack(MIL_ID funcId)
        {
            // Get the parameters
            MIL_ID DisplayId = M_NULL;
            MIL_ID ImageBufId = M_NULL;
            MIL_INT DisplayHostingObject = (MIL_INT)0;
            MfuncParamValue(funcId, 1, ref DisplayId);
            MfuncParamValue(funcId, 2, ref ImageBufId);
            MfuncParamValue(funcId, 3, ref DisplayHostingObject);
            
            // Extract the object from GCHandle
            GCHandle DisplayHostingObjectHandle = GCHandle.FromIntPtr((IntPtr)DisplayHostingObject);
            System.Windows.Forms.Integration.WindowsFormsHost DisplayHostingObjectObj = null;
            // A null host was wrapped in the handle too, so a null Target is expected here and
            // means no client window was given.
            if (DisplayHostingObjectHandle.Target != null)
                DisplayHostingObjectObj = (System.Windows.Forms.Integration.WindowsFormsHost)DisplayHostingObjectHandle.Target;
            
            // Call the C# function
            MdispSelectWPFExecute(DisplayId, ImageBufId, DisplayHostingObjectObj);
        }
        /// <summary>
        /// Each display keeps at most one attached info object. It is created or updated when a
        /// hosted client window is the target and disposed whenever the target becomes a window of
        /// the display's own, or the buffer is unselected.
        /// </summary>
        private static void MdispSelectWPFExecute(MIL_ID displayId, MIL_ID imageBufId, System.Windows.Forms.Integration.WindowsFormsHost clientWindowHost)
        {
            IntPtr hWindow = IntPtr.Zero;
            MdispSelectWPFInfo CurrentInfo = MdispSelectWPFInfo.GetAttachedInfoObject(displayId);
            
            if (imageBufId != M_NULL)
            {
                // The buffer is drawn into the handle of the WinForms user control, not the WPF
                // host, because MdispSelectWindow needs a native window handle.
                if(clientWindowHost != null) // Select the buffer into the client window hosted in WFP
                {
                    if (CurrentInfo == null) // Create a new MdispSelectWPFInfo object
                    {
                        CurrentInfo = new MdispSelectWPFInfo(displayId, imageBufId, clientWindowHost);
                    }
                    else // Update the existing MdispSelectWPFInfo object
                    {
                        CurrentInfo.UpdateBufferId(imageBufId);
                        CurrentInfo.UpdateDisplayHost(clientWindowHost);
                    }
                    // This runs after the info object is created or updated, so
                    // WinFormsUserControl belongs to the current host.
                    MdispSelectWindow(displayId, imageBufId, CurrentInfo.WinFormsUserControl.Handle);
                }
                else // Select the buffer into its own window
                {
                    // hWindow is still IntPtr.Zero here, so the display is selected without a
                    // client window.
                    MdispSelectWindow(displayId, imageBufId, hWindow);
                    if (CurrentInfo != null) // Info is only needed when targeting a client window
                        CurrentInfo.Dispose();
                }
            }
            else // Unselect the buffer from the window
            {
                // With a null buffer and a zero window handle, any earlier selection on this
                // display is canceled.
                MdispSelectWindow(displayId, imageBufId, hWindow);
                if (CurrentInfo != null) // Info is only needed when targeting a client window
                    CurrentInfo.Dispose();
            }
        }
        #endregion // MdispSelectWPF
#if MIL_058_REPEATS // repeats what 057 has: out of the build

        #region MdmrGetResult
        public static void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, System.Text.StringBuilder ResultArrayPtr) 
        {
            int ResultArrayPtrByteSize = 0;
            // The byte size for this string and character position is queried first. Both calls
            // must use the same indexes, or the capacity may not fit.
            MdmrGetResult(ResultDmrId, StringIndex, CharPositionIndex, (ResultType & -1030792151041L) + 5497558138880L + 206158430208L, ref ResultArrayPtrByteSize);

            ResultArrayPtr.EnsureCapacity(ResultArrayPtrByteSize);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MdmrGetResult");
        }
        #endregion // MdmrGetResult

        #region MdmrInquireFont

        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            int UserVarPtrByteSize = 0;
            // The size is queried for the same font, character and name as the fetch, so the
            // capacity matches the string that is returned.
            MdmrInquireFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, (InquireType & -1030792151041L) + 5497558138880L + 206158430208L, ref UserVarPtrByteSize);
            UserVarPtr.EnsureCapacity(UserVarPtrByteSize);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return retVal;
        }
        #endregion // MdmrInquireFont

        #region MdmrInquireStringModel
        public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long ConstraintIndexOrPos, long PermittedCharEntry, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            int UserVarPtrByteSize = 0;
            // The size query repeats every selector argument of the fetch. Only the inquire type
            // is changed, so the length belongs to the same model entry.
            MdmrInquireStringModel(ContextDmrId, StringModelLabelOrIndex, ConstraintIndexOrPos, PermittedCharEntry, (InquireType & -1030792151041L) + 5497558138880L + 206158430208L, ref UserVarPtrByteSize);
            UserVarPtr.EnsureCapacity(UserVarPtrByteSize);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, ConstraintIndexOrPos, PermittedCharEntry, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
            return retVal;
        }
        #endregion // MdmrInquireStringModel

        #region MdmrName

        public static void MdmrName(MIL_ID ContextOrResultDmrId, long Operation, long LabelOrIndex, System.Text.StringBuilder Name, IntPtr ValuePtr, long ControlFlag) 
        {
            MIL_INT NameAllocationSize = (MIL_INT)0;
            // A null name pointer makes this first call report the needed allocation size in
            // NameAllocationSize. The second call writes the name into the builder.
            MdmrName(ContextOrResultDmrId, Operation, LabelOrIndex, (IntPtr)M_NULL, ref NameAllocationSize, ControlFlag);
            Name.EnsureCapacity((int)NameAllocationSize);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrName(ContextOrResultDmrId.id, Operation, LabelOrIndex, Name, ValuePtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrName");
        }
        #endregion // MdmrName

        #region MfpgaInquire
        public static MIL_INT MfpgaInquire(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes = (MIL_INT)0;
            // This queries the length for the same FPGA device number before fetching the text.
            MfpgaInquire(MilSystemId, FpgaDeviceNumber, InquireType + 5497558138880L, ref UserVarPtrLengthBytes);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MfpgaInquire(MilSystemId.id, FpgaDeviceNumber.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaInquire");
            return retVal;
        }
        #endregion // MfpgaInquire

        #region MfuncInquire

        public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType, System.Text.StringBuilder UserVarPtr)
        {
            MIL_INT UserVarPtrLengthBytes = (MIL_INT)0;
            // This queries the needed length first, then the second call fills the builder.
            MfuncInquire(MilObjectId, InquireType + 5497558138880L, ref UserVarPtrLengthBytes);
            UserVarPtr.EnsureCapacity((int)UserVarPtrLengthBytes);
            MILExceptionHandler.RegisterMILCall();
            var retVal = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfuncInquire");
            return retVal;
        }
        #endregion // MfuncInquire

        #region MfuncParam

        public static void MfuncParamMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, System.Text.StringBuilder ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
        {
            // The caller gives the item count, and the builder is grown to it so native code can
            // write that many characters.
            ParamValuePtr.EnsureCapacity((int)NumOfItems);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamMilText");
        }

        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, System.Text.StringBuilder ParamValuePtr)
        {
            MIL_INT NumOfItems = (MIL_INT)0;
            // The count of items in this parameter is asked for by adding ParamIndex to a base
            // inquire value, so each index maps to its own inquire type.
            MfuncInquire(ContextFuncId, (long)((MIL_INT)16777216 + ParamIndex), ref NumOfItems);
            ParamValuePtr.EnsureCapacity((int)NumOfItems);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        #endregion // MfuncParam

        #region MimProject
        [Obsolete("Use MimProjection() instead."), DeprecatedVersion(1020), EditorBrowsable(EditorBrowsableState.Never)]
        public static void MimProject(MIL_ID SrcImageBufId, MIL_ID ProjResultImId, double ProjectionAngle) 
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimProject(SrcImageBufId.id, ProjResultImId.id, ProjectionAngle);
            MILExceptionHandler.CheckForMILError("MimProject");
        }
        #endregion // MimProject

        #region MimStat
        [Obsolete("Use MimStatCalculate() instead."), DeprecatedVersion(1020), EditorBrowsable(EditorBrowsableState.Never)]
        public static void MimStat(MIL_ID SrcImageBufId, MIL_ID StatResultImId, long StatType, long Condition, double CondLow, double CondHigh) 
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MimStat(SrcImageBufId.id, StatResultImId.id, StatType, Condition, CondLow, CondHigh);
            MILExceptionHandler.CheckForMILError("MimStat");
        }
        #endregion // MimStat
#endif
    }
}
