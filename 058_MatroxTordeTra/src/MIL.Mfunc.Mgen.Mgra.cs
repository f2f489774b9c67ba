/*
 * Exposes static entry points that hand function-parameter values, LUT and warp generation, and
 * graphics allocation, drawing and list operations to the native calls on MILRaw. Every method
 * keeps one core sequence: MILExceptionHandler.RegisterMILCall, then the MILRaw call with each
 * MIL_ID reduced to its id field and each MIL_INT to its value field, then
 * MILExceptionHandler.CheckForMILError with the method's own name. The MgraAlloc overloads and
 * MgraFree also add ids to or remove them from MILAllocationVerifier. Overloads that take MIL_INT
 * arrays pass them through MIL_INTArrayToIntArrayConverter before the call and copy them back
 * after the check. The string font overload pins its string for the native call and releases the
 * pin in a finally block.
 */
using System;
using System.Runtime.InteropServices;


namespace Matrox.TordeTra
{
    public partial class MIL
    {
        #region Static API

        #region public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref uint ParamValuePtr)
        /// <summary>
        /// The caller's uint is passed by reference, so the native call can read it and any value
        /// it writes lands in the caller's variable. The signature matches MfuncParamValueMilUint32
        /// further down, but this method calls MILRaw.MfuncParamValue rather than
        /// MILRaw.MfuncParamValueMilUint32.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref uint ParamValuePtr)
        {
            // RegisterMILCall comes before the native call and CheckForMILError after it, and
            // every wrapper in this class keeps that order. A new wrapper should follow the same
            // order and give the check its own method name.
            MILExceptionHandler.RegisterMILCall();
            // ContextFuncId and ParamIndex are wrapper types, and only their id and value fields
            // reach the native side. The wrapper objects themselves never cross over.
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            // The string passed here is the wrapper's own name, which tells the checker which call
            // it is examining.
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// The IntPtr is passed by reference, so the native call can read the pointer and can also
        /// overwrite it. No managed array is pinned, converted or copied here, so the memory behind
        /// the pointer is the caller's to allocate, keep alive and free.
        /// </summary>
        public static void MfuncParamValueArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilDouble");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// This has the same shape as the MilDouble array variant. The suffix only selects the
        /// MILRaw entry point, and the managed parameter is still a ref IntPtr, so nothing here
        /// checks the element type of the memory it points to.
        /// </summary>
        public static void MfuncParamValueArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilId");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Same forwarding as the other array variants, through the MilInt entry point. The
        /// pointer's target type is left to the caller.
        /// </summary>
        public static void MfuncParamValueArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilInt");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Same forwarding through the MilInt32 entry point. The element width behind the pointer
        /// is not checked.
        /// </summary>
        public static void MfuncParamValueArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilInt32");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Same forwarding through the MilInt64 entry point.
        /// </summary>
        public static void MfuncParamValueArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilInt64");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Same forwarding through the MilUint entry point. The managed side again sees only a ref
        /// IntPtr.
        /// </summary>
        public static void MfuncParamValueArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilUint");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Same forwarding through the MilUint32 entry point.
        /// </summary>
        public static void MfuncParamValueArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilUint32");
        }
        #endregion

        #region public static void MfuncParamValueArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Same forwarding through the MilUint64 entry point.
        /// </summary>
        public static void MfuncParamValueArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilUint64");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// The Const variants keep exactly the ref IntPtr signature of the non-const ones. The only
        /// difference on this side is which MILRaw entry point is called, so the pointer can still
        /// be read and replaced through the ref.
        /// </summary>
        public static void MfuncParamValueConstArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilDouble");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilId elements, forwarded like the MilDouble one above.
        /// </summary>
        public static void MfuncParamValueConstArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilId");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilInt elements.
        /// </summary>
        public static void MfuncParamValueConstArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilInt");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilInt32 elements.
        /// </summary>
        public static void MfuncParamValueConstArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilInt32");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilInt64 elements.
        /// </summary>
        public static void MfuncParamValueConstArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilInt64");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilUint elements.
        /// </summary>
        public static void MfuncParamValueConstArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilUint");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilUint32 elements.
        /// </summary>
        public static void MfuncParamValueConstArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilUint32");
        }
        #endregion

        #region public static void MfuncParamValueConstArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        /// <summary>
        /// Const variant for MilUint64 elements.
        /// </summary>
        public static void MfuncParamValueConstArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilUint64");
        }
        #endregion

        #region public static void MfuncParamValueConstMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
        /// <summary>
        /// The string goes to MILRaw unchanged. How it is marshalled is set by the MILRaw
        /// declaration, not by anything in this method.
        /// </summary>
        public static void MfuncParamValueConstMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstMilText");
        }
        #endregion

        #region public static void MfuncParamValueFilename(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
        /// <summary>
        /// Same forwarding as the text variants, through the filename entry point. The path is not
        /// inspected or normalized here.
        /// </summary>
        public static void MfuncParamValueFilename(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueFilename(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueFilename");
        }
        #endregion

        #region public static void MfuncParamValueMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref double ParamValuePtr)
        /// <summary>
        /// The double is passed by reference, so anything the native side writes is already in the
        /// caller's variable when CheckForMILError runs.
        /// </summary>
        public static void MfuncParamValueMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref double ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilDouble");
        }
        #endregion

        #region public static void MfuncParamValueMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_ID ParamValuePtr)
        /// <summary>
        /// ParamValuePtr.id is passed by reference, which lets the native side write directly into
        /// the id field of the caller's MIL_ID. No temporary needs copying back.
        /// </summary>
        public static void MfuncParamValueMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_ID ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilId");
        }
        #endregion

        #region public static void MfuncParamValueMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr)
        /// <summary>
        /// The MIL_INT's value field is passed by reference in the same way, so the caller's
        /// MIL_INT is updated in place.
        /// </summary>
        public static void MfuncParamValueMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilInt");
        }
        #endregion

        #region public static void MfuncParamValueMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref int ParamValuePtr)
        /// <summary>
        /// A plain int needs no unwrapping and is passed by reference as is.
        /// </summary>
        public static void MfuncParamValueMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref int ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilInt32");
        }
        #endregion

        #region public static void MfuncParamValueMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref long ParamValuePtr)
        /// <summary>
        /// A plain long is passed by reference as is.
        /// </summary>
        public static void MfuncParamValueMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref long ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilInt64");
        }
        #endregion

        #region public static void MfuncParamValueMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
        /// <summary>
        /// Same String signature as the Const text variant. The two differ only in the MILRaw entry
        /// point called.
        /// </summary>
        public static void MfuncParamValueMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilText");
        }
        #endregion

        #region public static void MfuncParamValueMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_UINT ParamValuePtr)
        /// <summary>
        /// The MIL_UINT's value field is passed by reference, so results land in the caller's
        /// MIL_UINT.
        /// </summary>
        public static void MfuncParamValueMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_UINT ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilUint");
        }
        #endregion

        #region public static void MfuncParamValueMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref uint ParamValuePtr)
        /// <summary>
        /// A plain uint is passed by reference to the MilUint32 entry point.
        /// </summary>
        public static void MfuncParamValueMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref uint ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilUint32");
        }
        #endregion

        #region public static void MfuncParamValueMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref ulong ParamValuePtr)
        /// <summary>
        /// A plain ulong is passed by reference to the MilUint64 entry point.
        /// </summary>
        public static void MfuncParamValueMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref ulong ParamValuePtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilUint64");
        }
        #endregion

        #region public static void MgenLutFunction(MIL_ID LutBufId, MIL_INT Func, double a, double b, double c, MIL_INT StartIndex, double StartXValue, MIL_INT EndIndex)
        /// <summary>
        /// All eight arguments are forwarded in order. The LUT id, the function selector and both
        /// index bounds are unwrapped to raw values, while a, b, c and StartXValue pass unchanged
        /// as doubles. StartIndex and EndIndex are not range-checked here, so any rejection comes
        /// from the native call and the check that follows.
        /// </summary>
        public static void MgenLutFunction(MIL_ID LutBufId, MIL_INT Func, double a, double b, double c, MIL_INT StartIndex, double StartXValue, MIL_INT EndIndex)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgenLutFunction(LutBufId.id, Func.value, a, b, c, StartIndex.value, StartXValue, EndIndex.value);
            MILExceptionHandler.CheckForMILError("MgenLutFunction");
        }
        #endregion

        #region public static void MgenLutRamp(MIL_ID LutBufId, MIL_INT StartIndex, double StartValue, MIL_INT EndIndex, double EndValue)
        /// <summary>
        /// The ramp endpoints go through as given: StartIndex with StartValue and EndIndex with
        /// EndValue. No ordering of StartIndex against EndIndex is enforced on this side.
        /// </summary>
        public static void MgenLutRamp(MIL_ID LutBufId, MIL_INT StartIndex, double StartValue, MIL_INT EndIndex, double EndValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgenLutRamp(LutBufId.id, StartIndex.value, StartValue, EndIndex.value, EndValue);
            MILExceptionHandler.CheckForMILError("MgenLutRamp");
        }
        #endregion

        #region public static void MgenWarpParameter(MIL_ID SrcArrayBufId, MIL_ID DstXLutOrArrayBufId, MIL_ID DstYLutBufId, MIL_INT OperationMode, MIL_INT Transform, double Val1, double Val2)
        /// <summary>
        /// The second id may name either a LUT or an array buffer, and all three ids are unwrapped
        /// without being told apart. Any agreement between the ids, OperationMode and Transform is
        /// left to the native call.
        /// </summary>
        public static void MgenWarpParameter(MIL_ID SrcArrayBufId, MIL_ID DstXLutOrArrayBufId, MIL_ID DstYLutBufId, MIL_INT OperationMode, MIL_INT Transform, double Val1, double Val2)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgenWarpParameter(SrcArrayBufId.id, DstXLutOrArrayBufId.id, DstYLutBufId.id, OperationMode.value, Transform.value, Val1, Val2);
            MILExceptionHandler.CheckForMILError("MgenWarpParameter");
        }
        #endregion

        #region public static MIL_ID MgraAlloc(MIL_ID SysId, ref MIL_ID ContextGraIdPtr)
        /// <summary>
        /// The id field of the caller's MIL_ID is passed by reference, so the native side can write
        /// into it. The method also returns the MILRaw result cast to MIL_ID.
        /// </summary>
        public static MIL_ID MgraAlloc(MIL_ID SysId, ref MIL_ID ContextGraIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MgraAlloc(SysId.id, ref ContextGraIdPtr.id);
            MILExceptionHandler.CheckForMILError("MgraAlloc");
            // The id is added to MILAllocationVerifier only after CheckForMILError returns. This
            // Add pairs with the Remove at the start of MgraFree.
            MILAllocationVerifier.Add(ret);
            return ret;
        }
        #endregion

        #region public static MIL_ID MgraAlloc(MIL_ID SysId, IntPtr ContextGraIdPtr)
        /// <summary>
        /// The caller's pointer is forwarded untouched instead of a MIL_ID field, so the caller
        /// chooses where the native side may store the id. The returned id is recorded in
        /// MILAllocationVerifier the same way as in the other overload.
        /// </summary>
        public static MIL_ID MgraAlloc(MIL_ID SysId, IntPtr ContextGraIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MgraAlloc(SysId.id, ContextGraIdPtr);
            MILExceptionHandler.CheckForMILError("MgraAlloc");
            MILAllocationVerifier.Add(ret);
            return ret;
        }
        #endregion

        #region public static MIL_ID MgraAllocList(MIL_ID SysId, long ListGraType, ref MIL_ID ListGraIdPtr)
        /// <summary>
        /// ListGraType goes through as a plain long. The returned id is handed straight back, and
        /// this method makes no MILAllocationVerifier call.
        /// </summary>
        public static MIL_ID MgraAllocList(MIL_ID SysId, long ListGraType, ref MIL_ID ListGraIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MgraAllocList(SysId.id, ListGraType, ref ListGraIdPtr.id);
            MILExceptionHandler.CheckForMILError("MgraAllocList");
            return ret;
        }
        #endregion

        #region public static void MgraArc(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle)
        /// <summary>
        /// The double and MIL_INT overloads differ only in the types of centre and radius. The
        /// angles are double in both, and the compiler picks the overload from the argument types
        /// at the call site.
        /// </summary>
        public static void MgraArc(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraArc(ContextGraId.id, DstImageBufOrListGraId.id, XCenter, YCenter, XRad, YRad, StartAngle, EndAngle);
            MILExceptionHandler.CheckForMILError("MgraArc");
        }
        #endregion

        #region public static void MgraArc(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle)
        /// <summary>
        /// The MIL_INT coordinates are unwrapped to their value fields, so this call reaches a
        /// different MILRaw.MgraArc overload from the double version.
        /// </summary>
        public static void MgraArc(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraArc(ContextGraId.id, DstImageBufOrListGraId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle);
            MILExceptionHandler.CheckForMILError("MgraArc");
        }
        #endregion

        #region public static void MgraArcAngle(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle, double XAxisAngle, long ControlFlag)
        /// <summary>
        /// Adds XAxisAngle and ControlFlag to the plain arc arguments. ControlFlag is a long and is
        /// forwarded without interpretation.
        /// </summary>
        public static void MgraArcAngle(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle, double XAxisAngle, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraArcAngle(ContextGraId.id, DstImageBufOrListGraId.id, XCenter, YCenter, XRad, YRad, StartAngle, EndAngle, XAxisAngle, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraArcAngle");
        }
        #endregion

        #region public static void MgraArcAngle(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, double XAxisAngle, long ControlFlag)
        /// <summary>
        /// Integer-coordinate form of MgraArcAngle. Only the centre and radii are MIL_INT, and the
        /// three angles stay double.
        /// </summary>
        public static void MgraArcAngle(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle, double XAxisAngle, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraArcAngle(ContextGraId.id, DstImageBufOrListGraId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, XAxisAngle, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraArcAngle");
        }
        #endregion

        #region public static void MgraArcFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle)
        /// <summary>
        /// Filled-arc counterpart of MgraArc, with the same argument order and double coordinates.
        /// </summary>
        public static void MgraArcFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XCenter, double YCenter, double XRad, double YRad, double StartAngle, double EndAngle)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraArcFill(ContextGraId.id, DstImageBufOrListGraId.id, XCenter, YCenter, XRad, YRad, StartAngle, EndAngle);
            MILExceptionHandler.CheckForMILError("MgraArcFill");
        }
        #endregion

        #region public static void MgraArcFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle)
        /// <summary>
        /// Integer-coordinate form of MgraArcFill, unwrapped the same way as MgraArc.
        /// </summary>
        public static void MgraArcFill(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, double StartAngle, double EndAngle)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraArcFill(ContextGraId.id, DstImageBufOrListGraId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle);
            MILExceptionHandler.CheckForMILError("MgraArcFill");
        }
        #endregion

        #region public static void MgraBackColor(MIL_ID ContextGraId, double BackgroundColor)
        /// <summary>
        /// Unlike the drawing calls, this takes only a context id and no destination, so all it
        /// forwards is the context and the colour value.
        /// </summary>
        public static void MgraBackColor(MIL_ID ContextGraId, double BackgroundColor)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraBackColor(ContextGraId.id, BackgroundColor);
            MILExceptionHandler.CheckForMILError("MgraBackColor");
        }
        #endregion

        #region public static void MgraClear(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId)
        /// <summary>
        /// Takes a context and a destination that, going by its parameter name, may be an image
        /// buffer or a graphics list. Both ids are forwarded without checking which kind they are.
        /// </summary>
        public static void MgraClear(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraClear(ContextGraId.id, DstImageBufOrListGraId.id);
            MILExceptionHandler.CheckForMILError("MgraClear");
        }
        #endregion

        #region public static void MgraColor(MIL_ID ContextGraId, double ForegroundColor)
        /// <summary>
        /// The foreground colour is a single double, as in MgraBackColor, so packing a colour into
        /// one number is the caller's job.
        /// </summary>
        public static void MgraColor(MIL_ID ContextGraId, double ForegroundColor)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraColor(ContextGraId.id, ForegroundColor);
            MILExceptionHandler.CheckForMILError("MgraColor");
        }
        #endregion

        #region public static void MgraControl(MIL_ID ContextGraId, long ControlType, double ControlValue)
        /// <summary>
        /// The two MgraControl overloads differ only in ControlValue's type, double here. The C#
        /// compiler picks one from the static type of the value passed.
        /// </summary>
        public static void MgraControl(MIL_ID ContextGraId, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraControl(ContextGraId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MgraControl");
        }
        #endregion

        #region public static void MgraControl(MIL_ID ContextGraId, long ControlType, MIL_INT ControlValue)
        /// <summary>
        /// The MIL_INT form unwraps ControlValue to its value field before forwarding it.
        /// </summary>
        public static void MgraControl(MIL_ID ContextGraId, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraControl(ContextGraId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MgraControl");
        }
        #endregion

        #region public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, double ControlValue)
        /// <summary>
        /// Addresses an element of a graphics list through LabelOrIndex and SubIndex rather than a
        /// context. The overloads differ only in ControlValue's type.
        /// </summary>
        public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraControlList(GraListId.id, LabelOrIndex.value, SubIndex.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MgraControlList");
        }
        #endregion

        #region public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, MIL_INT ControlValue)
        /// <summary>
        /// MIL_INT form of MgraControlList. All three MIL_INT arguments are unwrapped.
        /// </summary>
        public static void MgraControlList(MIL_ID GraListId, MIL_INT LabelOrIndex, MIL_INT SubIndex, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraControlList(GraListId.id, LabelOrIndex.value, SubIndex.value, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MgraControlList");
        }
        #endregion

        #region public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, ref MIL_INT SrcIndexOrLabelArrayPtr, ref MIL_INT DstLabelArrayPtr, long ControlFlag)
        /// <summary>
        /// The index and label arguments are single MIL_INT variables passed by reference through
        /// their value fields. The native call can read and write one location for each.
        /// </summary>
        public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, ref MIL_INT SrcIndexOrLabelArrayPtr, ref MIL_INT DstLabelArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, ref SrcIndexOrLabelArrayPtr.value, ref DstLabelArrayPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraCopy");
        }
        #endregion

        #region public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT[] SrcIndexOrLabelArrayPtr, MIL_INT[] DstLabelArrayPtr, long ControlFlag)
        public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT[] SrcIndexOrLabelArrayPtr, MIL_INT[] DstLabelArrayPtr, long ControlFlag)
        {
            // Each MIL_INT array is wrapped in a converter before RegisterMILCall. The converter's
            // IntArray, not the caller's array, is what the native call receives.
            MIL_INTArrayToIntArrayConverter SrcIndexOrLabelArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(SrcIndexOrLabelArrayPtr);
            MIL_INTArrayToIntArrayConverter DstLabelArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(DstLabelArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            // NumGraphics is forwarded separately from the arrays, and nothing here compares it
            // with their lengths. The caller keeps the count and the arrays consistent.
            MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtrConverter.IntArray, DstLabelArrayPtrConverter.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraCopy");
            // CopyBack runs only after CheckForMILError returns, carrying what the native call
            // left in each IntArray back into the caller's MIL_INT array. The source array is
            // copied back as well as the destination labels.
            SrcIndexOrLabelArrayPtrConverter.CopyBack();
            DstLabelArrayPtrConverter.CopyBack();
        }
        #endregion

        #region public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT[] SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
        /// <summary>
        /// Only the MIL_INT array side gets a converter. DstLabelArrayPtr passes through as a raw
        /// pointer, so its memory must be supplied by the caller.
        /// </summary>
        public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, MIL_INT[] SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter SrcIndexOrLabelArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(SrcIndexOrLabelArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtrConverter.IntArray, DstLabelArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraCopy");
            SrcIndexOrLabelArrayPtrConverter.CopyBack();
        }
        #endregion

        #region public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, MIL_INT[] DstLabelArrayPtr, long ControlFlag)
        /// <summary>
        /// This mirrors the previous overload. The source travels as a raw pointer, while the
        /// destination labels are converted and copied back after the check.
        /// </summary>
        public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, MIL_INT[] DstLabelArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter DstLabelArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(DstLabelArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtr, DstLabelArrayPtrConverter.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraCopy");
            DstLabelArrayPtrConverter.CopyBack();
        }
        #endregion

        #region public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
        /// <summary>
        /// Both arrays travel as raw pointers with no conversion or copy-back. They must already be
        /// laid out the way the native call reads them.
        /// </summary>
        public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, SrcIndexOrLabelArrayPtr, DstLabelArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraCopy");
        }
        #endregion

        #region public static void MgraDot(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XPos, double YPos)
        /// <summary>
        /// Draws a single dot at double coordinates, forwarded unchanged.
        /// </summary>
        public static void MgraDot(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, double XPos, double YPos)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDot(ContextGraId.id, DstImageBufOrListGraId.id, XPos, YPos);
            MILExceptionHandler.CheckForMILError("MgraDot");
        }
        #endregion

        #region public static void MgraDot(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XPos, MIL_INT YPos)
        /// <summary>
        /// Integer-coordinate form of MgraDot, with both positions unwrapped to their value fields.
        /// </summary>
        public static void MgraDot(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT XPos, MIL_INT YPos)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDot(ContextGraId.id, DstImageBufOrListGraId.id, XPos.value, YPos.value);
            MILExceptionHandler.CheckForMILError("MgraDot");
        }
        #endregion

        #region public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, ref double PosXArrayPtr, ref double PosYArrayPtr, long ControlFlag)
        /// <summary>
        /// Each position argument is a single double passed by reference, so the native call gets
        /// one address per axis. NumberOfDots is not compared with any array length in any MgraDots
        /// overload, so the caller must keep them consistent.
        /// </summary>
        public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, ref double PosXArrayPtr, ref double PosYArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, ref PosXArrayPtr, ref PosYArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraDots");
        }
        #endregion

        #region public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, double[] PosXArrayPtr, double[] PosYArrayPtr, long ControlFlag)
        /// <summary>
        /// double[] arrays go straight to MILRaw with no converter or copy-back. Their marshalling
        /// is set by the MILRaw declarations.
        /// </summary>
        public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, double[] PosXArrayPtr, double[] PosYArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtr, PosYArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraDots");
        }
        #endregion

        #region public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr, long ControlFlag)
        /// <summary>
        /// MIL_INT[] positions cannot be passed directly, so each array goes through a converter
        /// and the native call sees the converted IntArray.
        /// </summary>
        public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, MIL_INT[] PosXArrayPtr, MIL_INT[] PosYArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter PosXArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(PosXArrayPtr);
            MIL_INTArrayToIntArrayConverter PosYArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(PosYArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtrConverter.IntArray, PosYArrayPtrConverter.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraDots");
            // The position arrays are copied back after the check in the same way as the MgraCopy
            // labels, even though this method only draws them.
            PosXArrayPtrConverter.CopyBack();
            PosYArrayPtrConverter.CopyBack();
        }
        #endregion

        #region public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, long[] PosXArrayPtr, long[] PosYArrayPtr, long ControlFlag)
        /// <summary>
        /// long[] arrays are forwarded directly, like the double[] overload, with no intermediate
        /// copy.
        /// </summary>
        public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, long[] PosXArrayPtr, long[] PosYArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtr, PosYArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraDots");
        }
        #endregion

        #region public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, int[] PosXArrayPtr, int[] PosYArrayPtr, long ControlFlag)
        /// <summary>
        /// int[] arrays are forwarded directly as well, with no intermediate copy.
        /// </summary>
        public static void MgraDots(MIL_ID ContextGraId, MIL_ID DstImageBufOrListGraId, MIL_INT NumberOfDots, int[] PosXArrayPtr, int[] PosYArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDots(ContextGraId.id, DstImageBufOrListGraId.id, NumberOfDots.value, PosXArrayPtr, PosYArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraDots");
        }
        #endregion

        #region public static void MgraDraw(MIL_ID GraListId, MIL_ID DestImageId, long ControlFlag)
        /// <summary>
        /// Takes a graphics list and a destination image rather than a context. It pairs with the
        /// drawing calls above whose destination parameter accepts a list id.
        /// </summary>
        public static void MgraDraw(MIL_ID GraListId, MIL_ID DestImageId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraDraw(GraListId.id, DestImageId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MgraDraw");
        }
        #endregion

        #region public static void MgraFill(MIL_ID ContextGraId, MIL_ID DstImageBufId, double XStart, double YStart)
        /// <summary>
        /// The destination here is named DstImageBufId, with no list alternative, unlike most
        /// drawing calls in this class.
        /// </summary>
        public static void MgraFill(MIL_ID ContextGraId, MIL_ID DstImageBufId, double XStart, double YStart)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraFill(ContextGraId.id, DstImageBufId.id, XStart, YStart);
            MILExceptionHandler.CheckForMILError("MgraFill");
        }
        #endregion

        #region public static void MgraFill(MIL_ID ContextGraId, MIL_ID DstImageBufId, MIL_INT XStart, MIL_INT YStart)
        /// <summary>
        /// Integer-coordinate form of MgraFill, with the start point unwrapped to raw values.
        /// </summary>
        public static void MgraFill(MIL_ID ContextGraId, MIL_ID DstImageBufId, MIL_INT XStart, MIL_INT YStart)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraFill(ContextGraId.id, DstImageBufId.id, XStart.value, YStart.value);
            MILExceptionHandler.CheckForMILError("MgraFill");
        }
        #endregion

        #region public static void MgraFont(MIL_ID ContextGraId, long FontName)
        /// <summary>
        /// FontName is a long and is forwarded as is. The string overload below reaches this same
        /// MILRaw entry with an address in its place.
        /// </summary>
        public static void MgraFont(MIL_ID ContextGraId, long FontName)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraFont(ContextGraId.id, FontName);
            MILExceptionHandler.CheckForMILError("MgraFont");
        }
        #endregion

        #region public static void MgraFont(MIL_ID ContextGraId, String FontName)
        /// <summary>
        /// Gives the native call the string's address through the long-typed FontName slot of
        /// MILRaw.MgraFont.
        /// </summary>
        public static void MgraFont(MIL_ID ContextGraId, String FontName)
        {
            // Pinning stops the garbage collector from moving the string while the native side
            // holds its address.
            GCHandle FontName_handle = GCHandle.Alloc(FontName, GCHandleType.Pinned);
            try
            {
                MILExceptionHandler.RegisterMILCall();
                // AddrOfPinnedObject gives the address of the pinned string's character data.
                // ToInt64 widens it to the long that the MILRaw overload expects.
                MILRaw.MgraFont(ContextGraId.id, FontName_handle.AddrOfPinnedObject().ToInt64());
            }
            finally
            {
                // Freeing the pin in finally releases it even if RegisterMILCall or the native
                // call throws. Without it, the string would stay pinned.
                FontName_handle.Free();
            }
            // The check runs after the finally, so the pin is already released by the time
            // CheckForMILError runs.
            MILExceptionHandler.CheckForMILError("MgraFont");
        }
        #endregion

        #region public static void MgraFontScale(MIL_ID ContextGraId, double XFontScale, double YFontScale)
        /// <summary>
        /// Forwards separate X and Y scale factors, both as doubles.
        /// </summary>
        public static void MgraFontScale(MIL_ID ContextGraId, double XFontScale, double YFontScale)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraFontScale(ContextGraId.id, XFontScale, YFontScale);
            MILExceptionHandler.CheckForMILError("MgraFontScale");
        }
        #endregion

        #region public static void MgraFree(MIL_ID ObjectId)
        /// <summary>
        /// Frees any graphics object id passed in, with no distinction between contexts and lists.
        /// </summary>
        public static void MgraFree(MIL_ID ObjectId)
        {
            // The id is removed from MILAllocationVerifier before the native free and before its
            // error check, so removal happens whatever the native call then reports.
            MILAllocationVerifier.Remove(ObjectId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MgraFree(ObjectId.id);
            MILExceptionHandler.CheckForMILError("MgraFree");
        }
        #endregion

        #region public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
        /// <summary>
        /// The five MgraGetHookInfo overloads differ only in the type of the variable the native
        /// side fills through UserVarPtr. Each returns the MILRaw result cast to MIL_INT.
        /// </summary>
        public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The return value is captured before CheckForMILError, and it is handed back only if
            // that check returns.
            MIL_INT ret = (MIL_INT)MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
            return ret;
        }
        #endregion

        #region public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref int UserVarPtr)
        /// <summary>
        /// int form, with the caller's int passed by reference as is.
        /// </summary>
        public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
            return ret;
        }
        #endregion

        #region public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
        /// <summary>
        /// long form, with the caller's long passed by reference as is.
        /// </summary>
        public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
            return ret;
        }
        #endregion

        #region public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
        /// <summary>
        /// The MIL_ID's id field is passed by reference, so the returned id lands directly in the
        /// caller's MIL_ID.
        /// </summary>
        public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
            return ret;
        }
        #endregion

        #region public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
        /// <summary>
        /// The MIL_INT's value field is passed by reference, so the result is written directly into
        /// the caller's MIL_INT.
        /// </summary>
        public static MIL_INT MgraGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MgraGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MgraGetHookInfo");
            return ret;
        }
        #endregion
        #endregion
    }
}
