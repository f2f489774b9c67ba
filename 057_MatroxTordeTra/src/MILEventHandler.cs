/*
 * Wraps the native 3D blob analysis and 3D display entry points of MILRaw as static members of the
 * partial MIL class, converting MIL_ID and MIL_INT arguments to their raw id and value fields.
 * Every wrapper calls MILExceptionHandler.RegisterMILCall before its native call and
 * MILExceptionHandler.CheckForMILError with the entry point's name after it. Calls that yield a
 * new object id (alloc, restore, and stream when Operation is 16) add that id to
 * MILAllocationVerifier, and the two free wrappers remove the id before freeing, so the verifier
 * follows each id from creation to release. M3ddispAlloc also builds and attaches a DisplaySurface
 * for the new display when InitFlag equals M_FEATURE_UNIT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// InitFlag is compared against this value to decide whether the 3D display allocators
        /// attach a display surface.
        /// </summary>
        // M_FEATURE_UNIT is defined in MIL.Mcom.Mdig.cs (one copy in the build)

        public static MIL_ID M3dblobAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID Context3dblobIdPtr)
        //************************
        {
            // Allocates a 3D blob context on SysId. The native call receives Context3dblobIdPtr's
            // id field by reference, so the new id can reach the caller's variable as well as the
            // return value. Registration comes before the native call and the error check after
            // it, an order every wrapper in this class keeps.
            MILExceptionHandler.RegisterMILCall();

            // The raw native return is cast to MIL_ID once, and that same value is both recorded
            // in the verifier and returned, so the two can never disagree.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobAlloc(SysId.id, ContextType, ControlFlag, ref Context3dblobIdPtr.id);

            // The error check runs before MILAllocationVerifier.Add, so the id is only recorded
            // after CheckForMILError has returned for this call.
            MILExceptionHandler.CheckForMILError("M3dblobAlloc");

            // Recording the id here is what lets the Remove call in M3dblobFree find a matching
            // entry when the context is later released.
            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static MIL_ID M3dblobAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr Context3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // The IntPtr overload does no MIL_ID marshalling: the address the caller supplies goes
            // to the native side unchanged, and the id is still returned and recorded exactly as
            // in the ref overload.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobAlloc(SysId.id, ContextType, ControlFlag, Context3dblobIdPtr);

            MILExceptionHandler.CheckForMILError("M3dblobAlloc");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static MIL_ID M3dblobAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID Result3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Same sequence as M3dblobAlloc, with ResultType in place of ContextType; the new
            // result id is written by reference into Result3dblobIdPtr, returned, and then
            // recorded with the allocation verifier.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dblobIdPtr.id);

            MILExceptionHandler.CheckForMILError("M3dblobAllocResult");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static MIL_ID M3dblobAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr Result3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Raw-pointer variant of the result allocator; only the way the output address is
            // passed differs, so the recording and return steps are identical to the ref version.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobAllocResult(SysId.id, ResultType, ControlFlag, Result3dblobIdPtr);

            MILExceptionHandler.CheckForMILError("M3dblobAllocResult");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static void M3dblobCalculate(MIL_ID CalculateContext3dblobId, MIL_ID ContainerBufId, MIL_ID Result3dblobId, long LabelOrIndex, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Calculation works on ids the caller already holds (context, container buffer and
            // result), so this wrapper returns nothing and makes no verifier entry; LabelOrIndex
            // and ControlFlag are passed through unchanged.
            MILRaw.M3dblobCalculate(CalculateContext3dblobId.id, ContainerBufId.id, Result3dblobId.id, LabelOrIndex, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobCalculate");

        }
        public static void M3dblobCombine(MIL_ID Src1Result3dblobId, MIL_ID Src2Result3dblobId, MIL_ID DstResult3dblobId, long Operation, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Both sources and the destination are existing result ids passed by value, so
            // combining them changes no verifier entry; Operation and ControlFlag go to the native
            // side as given.
            MILRaw.M3dblobCombine(Src1Result3dblobId.id, Src2Result3dblobId.id, DstResult3dblobId.id, Operation, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobCombine");

        }
        public static void M3dblobControl(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long ControlType, double ControlValue)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Two overloads split ControlValue into double and long. C# picks by the argument's
            // static type, so an integer literal such as 5 binds to the long overload (long is the
            // better conversion target than double) and 5.0 binds to this one.
            MILRaw.M3dblobControl(ContextOrResult3dblobId.id, LabelOrIndex, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3dblobControl");
        }
        public static void M3dblobControl(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long ControlType, long ControlValue)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Long variant of the control call; apart from the value type it follows the same
            // register, call and check sequence with no verifier change.
            MILRaw.M3dblobControl(ContextOrResult3dblobId.id, LabelOrIndex, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3dblobControl");
        }
        public static void M3dblobControlDraw(MIL_ID DrawContext3dblobId, long Operation, long ControlType, double ControlValue)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Draw-context settings follow the same double/long split as M3dblobControl, but
            // address the draw context through Operation rather than through a label or index.
            MILRaw.M3dblobControlDraw(DrawContext3dblobId.id, Operation, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3dblobControlDraw");
        }
        public static void M3dblobControlDraw(MIL_ID DrawContext3dblobId, long Operation, long ControlType, long ControlValue)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Long variant of the draw-context control; an integer argument resolves here rather
            // than to the double overload above.
            MILRaw.M3dblobControlDraw(DrawContext3dblobId.id, Operation, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3dblobControlDraw");
        }
        public static void M3dblobCopyResult(MIL_ID SrcResult3dblobId, long SrcLabelOrIndex, MIL_ID DstMilObjectId, long CopyType, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Copies from one label or index of a source result into DstMilObjectId, which is any
            // existing object id passed by value, so nothing is added to or removed from the
            // verifier.
            MILRaw.M3dblobCopyResult(SrcResult3dblobId.id, SrcLabelOrIndex, DstMilObjectId.id, CopyType, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobCopyResult");
        }
        public static long M3dblobDraw3d(MIL_ID OperationDraw3dContext3dblobId, MIL_ID ContainerBufId, MIL_ID Result3dblobId, long LabelOrIndex, MIL_ID DstList3dgraId, long DstParentLabel, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Unlike the other compute and draw wrappers here, Draw3d hands back the native long
            // result; it is held in RetVal across the error check and returned unchanged
            // afterwards.
            long RetVal = MILRaw.M3dblobDraw3d(OperationDraw3dContext3dblobId.id, ContainerBufId.id, Result3dblobId.id, LabelOrIndex, DstList3dgraId.id, DstParentLabel, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobDraw3d");

            return RetVal;
        }
        public static void M3dblobExtract(MIL_ID SrcContainerBufId, MIL_ID Result3dblobId, long LabelOrIndex, MIL_ID DstContainerBufId, long Options, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Source and destination containers are both existing buffer ids, so extraction itself
            // creates nothing the verifier tracks; Options and ControlFlag are forwarded
            // unchanged.
            MILRaw.M3dblobExtract(SrcContainerBufId.id, Result3dblobId.id, LabelOrIndex, DstContainerBufId.id, Options, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobExtract");

        }
        public static void M3dblobFree(MIL_ID ContextOrResult3dblobId)
        //************************
        {
            // Removal from the verifier happens first, before RegisterMILCall and the native free,
            // so the entry is gone even if the native free or its error check then reports a
            // failure. The same method frees both contexts and results.
            MILAllocationVerifier.Remove(ContextOrResult3dblobId);

            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3dblobFree(ContextOrResult3dblobId.id);

            MILExceptionHandler.CheckForMILError("M3dblobFree");
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, ref double ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // The GetResult overloads differ only in the destination type. The ref overloads give
            // the native side one writable variable; the array overloads further down pass a whole
            // array. The double return always comes straight from the native call.
            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, ref float ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, ref int ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, ref long ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, ref MIL_ID ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // For a MIL_ID destination, its id field is passed by reference, so the native side
            // writes straight into the caller's MIL_ID without an intermediate copy in this
            // wrapper.
            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ref ResultArrayPtr.id);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, ref MIL_INT ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // For a MIL_INT destination, its value field is passed by reference, the same
            // field-level technique used for MIL_ID above.
            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ref ResultArrayPtr.value);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, double[] ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Array overloads pass the managed array as is; this wrapper passes no length, so the
            // array's size is whatever the caller allocated.
            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, float[] ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, int[] ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, long[] ResultArrayPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ResultArrayPtr);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            return RetVal;
        }
        public static double M3dblobGetResult(MIL_ID Result3dblobId, long LabelOrIndex, long ResultType, MIL_INT[] ResultArrayPtr)
        //************************
        {
            // The MIL_INT[] overload does not pass the caller's array itself. It builds a
            // converter over ResultArrayPtr, hands the converter's IntArray to the native call,
            // and copies the filled values back afterwards. The converter is created before
            // RegisterMILCall.
            MIL_INTArrayToIntArrayConverter ResultArrayPtrConvert = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();

            double RetVal = MILRaw.M3dblobGetResult(Result3dblobId.id, LabelOrIndex, ResultType, ResultArrayPtrConvert.IntArray);

            MILExceptionHandler.CheckForMILError("M3dblobGetResult");

            // CopyBack runs only once CheckForMILError has returned; this step, not the native
            // call, is what moves the results into the caller's MIL_INT array.
            ResultArrayPtrConvert.CopyBack();
            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType, ref double UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Inquire uses the same destination typing as GetResult (double, float, int, long,
            // MIL_INT) but returns long. LabelOrIndex selects the entry inside a context or
            // result.
            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType, ref float UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType, ref int UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType, ref long UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType, ref MIL_INT UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, ref UserVarPtr.value);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType, IntPtr UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Raw-address variant: the IntPtr is forwarded untouched, so the caller controls what
            // memory the native side writes into.
            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquire(MIL_ID ContextOrResult3dblobId, long LabelOrIndex, long InquireType)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // With no destination parameter, IntPtr.Zero is passed for the user variable, so the
            // only answer the caller receives is the returned long.
            long RetVal = MILRaw.M3dblobInquire(ContextOrResult3dblobId.id, LabelOrIndex, InquireType, IntPtr.Zero);

            MILExceptionHandler.CheckForMILError("M3dblobInquire");

            return RetVal;
        }
        public static long M3dblobInquireDraw(MIL_ID DrawContext3dblobId, long Operation, long InquireType, ref double UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Draw-context inquiries mirror the ref overloads of M3dblobInquire for double, float,
            // int, long and MIL_INT; there is no IntPtr or destination-less variant for draw
            // contexts.
            long RetVal = MILRaw.M3dblobInquireDraw(DrawContext3dblobId.id, Operation, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquireDraw");

            return RetVal;
        }
        public static long M3dblobInquireDraw(MIL_ID DrawContext3dblobId, long Operation, long InquireType, ref float UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquireDraw(DrawContext3dblobId.id, Operation, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquireDraw");

            return RetVal;
        }
        public static long M3dblobInquireDraw(MIL_ID DrawContext3dblobId, long Operation, long InquireType, ref int UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquireDraw(DrawContext3dblobId.id, Operation, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquireDraw");

            return RetVal;
        }
        public static long M3dblobInquireDraw(MIL_ID DrawContext3dblobId, long Operation, long InquireType, ref long UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3dblobInquireDraw(DrawContext3dblobId.id, Operation, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3dblobInquireDraw");

            return RetVal;
        }
        public static long M3dblobInquireDraw(MIL_ID DrawContext3dblobId, long Operation, long InquireType, ref MIL_INT UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // As elsewhere, a MIL_INT destination is reached through its value field passed by
            // reference.
            long RetVal = MILRaw.M3dblobInquireDraw(DrawContext3dblobId.id, Operation, InquireType, ref UserVarPtr.value);

            MILExceptionHandler.CheckForMILError("M3dblobInquireDraw");

            return RetVal;
        }
        public static MIL_ID M3dblobRestore(String FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID Context3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Restore creates a context from FileName on SysId and is treated like an allocation:
            // the id is written by reference, returned, and recorded after the error check.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobRestore(FileName, SysId.id, ControlFlag, ref Context3dblobIdPtr.id);

            MILExceptionHandler.CheckForMILError("M3dblobRestore");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static MIL_ID M3dblobRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID Context3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // With a MIL_INT FileName, its numeric value field is passed instead of a string;
            // which overload runs is fixed at compile time by the argument's static type.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobRestore(FileName.value, SysId.id, ControlFlag, ref Context3dblobIdPtr.id);

            MILExceptionHandler.CheckForMILError("M3dblobRestore");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static MIL_ID M3dblobRestore(String FileName, MIL_ID SysId, long ControlFlag, IntPtr Context3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Raw-pointer variant of the string restore; the id is still returned and recorded,
            // independent of what the output address holds.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobRestore(FileName, SysId.id, ControlFlag, Context3dblobIdPtr);

            MILExceptionHandler.CheckForMILError("M3dblobRestore");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static MIL_ID M3dblobRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, IntPtr Context3dblobIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // MIL_INT file name combined with a raw output pointer, the fourth of the four restore
            // overloads; all four record the returned id.
            MIL_ID MilId = (MIL_ID)MILRaw.M3dblobRestore(FileName.value, SysId.id, ControlFlag, Context3dblobIdPtr);

            MILExceptionHandler.CheckForMILError("M3dblobRestore");

            MILAllocationVerifier.Add(MilId);

            return MilId;
        }
        public static void M3dblobSave(String FileName, MIL_ID Context3dblobId, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Saving leaves Context3dblobId allocated, so the verifier is not touched.
            MILRaw.M3dblobSave(FileName, Context3dblobId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobSave");
        }
        public static void M3dblobSave(MIL_INT FileName, MIL_ID Context3dblobId, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Same save with a MIL_INT file name whose value field is passed in place of a string.
            MILRaw.M3dblobSave(FileName.value, Context3dblobId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobSave");
        }
        public static void M3dblobSegment(MIL_ID SegmentationContext3dblobId, MIL_ID ContainerOrLabelImageBufId, MIL_ID Result3dblobId, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Segmentation writes into an existing Result3dblobId; all three ids are passed as raw
            // values and no verifier entry is made.
            MILRaw.M3dblobSegment(SegmentationContext3dblobId.id, ContainerOrLabelImageBufId.id, Result3dblobId.id, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobSegment");

        }
        public static void M3dblobSelect(MIL_ID SrcResult3dblobId, MIL_ID DstResult3dblobId, long SelectionCriterion, long Condition, double CondLow, double CondHigh, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // The criterion, condition and both bounds go through unchanged, CondLow and CondHigh
            // as doubles; source and destination are existing result ids, so no verifier change.
            MILRaw.M3dblobSelect(SrcResult3dblobId.id, DstResult3dblobId.id, SelectionCriterion, Condition, CondLow, CondHigh, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobSelect");

        }
        public static void M3dblobSort(MIL_ID SrcResult3dblobId, MIL_ID DstResult3dblobId, long Feature1, long Feature2, long Feature3, MIL_INT NbBlobsToKeep, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Up to three sort features are passed, and NbBlobsToKeep is passed through its value
            // field like other MIL_INT arguments.
            MILRaw.M3dblobSort(SrcResult3dblobId.id, DstResult3dblobId.id, Feature1, Feature2, Feature3, NbBlobsToKeep.value, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3dblobSort");

        }
        public static void M3dblobStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dblobIdPtr, ref MIL_INT SizeByteVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Streaming has six overloads: string, long or byte[] for MemPtrOrFileName, each
            // paired with a MIL_INT or raw-pointer size output. Context3dblobIdPtr is passed by
            // reference, so the native side can write an id back into the caller's variable.
            MILRaw.M3dblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dblobIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dblobStream");
            // Only when Operation equals 16 is the id recorded, and the id recorded is the one
            // left in Context3dblobIdPtr after the call, since the stream call returns nothing.
            // With Operation 16 the verifier gains an entry; with any other value it is unchanged.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dblobIdPtr);
            }
        }
        public static void M3dblobStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dblobIdPtr, IntPtr SizeByteVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Same Operation test as above; here the size output is a raw pointer rather than a
            // MIL_INT, which does not affect the recording step.
            MILRaw.M3dblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dblobIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dblobStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dblobIdPtr);
            }
        }
        public static void M3dblobStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dblobIdPtr, ref MIL_INT SizeByteVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // A long MemPtrOrFileName is forwarded as a plain number, and the same Operation == 16
            // rule decides whether the written-back id is recorded.
            MILRaw.M3dblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dblobIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dblobStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dblobIdPtr);
            }
        }
        public static void M3dblobStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dblobIdPtr, IntPtr SizeByteVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Long source with a raw size pointer; recording still depends only on Operation
            // equaling 16 after the error check returns.
            MILRaw.M3dblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dblobIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dblobStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dblobIdPtr);
            }
        }
        public static void M3dblobStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dblobIdPtr, ref MIL_INT SizeByteVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // A byte[] MemPtrOrFileName is handed to the native call as is; the id written back is
            // recorded only for Operation 16.
            MILRaw.M3dblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dblobIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dblobStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dblobIdPtr);
            }
        }
        public static void M3dblobStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID Context3dblobIdPtr, IntPtr SizeByteVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Last stream overload, byte[] source with a raw size pointer, applying the same
            // conditional recording as the other five.
            MILRaw.M3dblobStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dblobIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dblobStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dblobIdPtr);
            }
        }
        public static MIL_ID M3ddispAlloc(MIL_ID SysId, long DispNum, String DispFormat, long InitFlag, ref MIL_ID Disp3dIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Allocates a 3D display on SysId; DispNum, DispFormat and InitFlag are forwarded
            // unchanged, and the new id is written by reference and returned.
            MIL_ID MilId = (MIL_ID)MILRaw.M3ddispAlloc(SysId.id, DispNum, DispFormat, InitFlag, ref Disp3dIdPtr.id);

            MILExceptionHandler.CheckForMILError("M3ddispAlloc");

            // Add runs before the InitFlag test, so the display id is recorded whether or not a
            // surface is attached below.
            MILAllocationVerifier.Add(MilId);

            // A surface is built only when InitFlag equals M_FEATURE_UNIT exactly and the returned
            // id is not M_NULL; if InitFlag matches but MilId is M_NULL, no DisplaySurface is
            // constructed.
            if (InitFlag == M_FEATURE_UNIT)
            {
                if (MilId != M_NULL)
                {
                    // The DisplaySurface receives the id both in its constructor and in Attach;
                    // this method keeps no reference to DisplayWnd once it returns.
                    Matrox.TordeTra.Controls.DisplaySurface DisplayWnd = new Matrox.TordeTra.Controls.DisplaySurface(MilId);
                    DisplayWnd.Attach(MilId);
                }
            }
            return MilId;
        }
        public static MIL_ID M3ddispAlloc(MIL_ID SysId, long DispNum, String DispFormat, long InitFlag, IntPtr Disp3dIdPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Raw-pointer variant of the display allocation, with the same recording order and the
            // same InitFlag and M_NULL conditions for attaching a surface.
            MIL_ID MilId = (MIL_ID)MILRaw.M3ddispAlloc(SysId.id, DispNum, DispFormat, InitFlag, Disp3dIdPtr);

            MILExceptionHandler.CheckForMILError("M3ddispAlloc");

            MILAllocationVerifier.Add(MilId);

            if (InitFlag == M_FEATURE_UNIT)
            {
                if (MilId != M_NULL)
                {
                    Matrox.TordeTra.Controls.DisplaySurface DisplayWnd = new Matrox.TordeTra.Controls.DisplaySurface(MilId);
                    DisplayWnd.Attach(MilId);
                }
            }
            return MilId;
        }
        public static void M3ddispControl(MIL_ID Disp3dId, long ControlType, double ControlValue)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Display control has double, string and long overloads for ControlValue, selected by
            // the argument's static type.
            MILRaw.M3ddispControl(Disp3dId.id, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3ddispControl");
        }
        public static void M3ddispControl(MIL_ID Disp3dId, long ControlType, String ControlValue)
        //************************
        {

            // The string is pinned so the garbage collector cannot move it while native code holds
            // its address; the address is then passed as the long ControlValue.
            GCHandle ControlValuePtr = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
            try
            {

                MILExceptionHandler.RegisterMILCall();

                // For a pinned string, AddrOfPinnedObject gives the address of its first UTF-16
                // character, which is converted to Int64 to fit the native long parameter.
                MILRaw.M3ddispControl(Disp3dId.id, ControlType, ControlValuePtr.AddrOfPinnedObject().ToInt64());
            }
            finally
            {
                // Freeing in finally releases the pin even if RegisterMILCall or the native call
                // throws; the address is valid for native use only until this point.
                ControlValuePtr.Free();
            }
            // The error check runs outside the try, after the handle has been freed, so it
            // executes only when no exception left the try block.
            MILExceptionHandler.CheckForMILError("M3ddispControl");
        }
        public static void M3ddispControl(MIL_ID Disp3dId, long ControlType, long ControlValue)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Long variant of the display control, following the plain register, call and check
            // order.
            MILRaw.M3ddispControl(Disp3dId.id, ControlType, ControlValue);

            MILExceptionHandler.CheckForMILError("M3ddispControl");
        }
        public static void M3ddispCopy(MIL_ID SrcMilObjectId, MIL_ID DstMilObjectId, long CopyType, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Copies between two existing object ids with CopyType and ControlFlag forwarded; no
            // verifier change.
            MILRaw.M3ddispCopy(SrcMilObjectId.id, DstMilObjectId.id, CopyType, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3ddispCopy");
        }
        public static void M3ddispFree(MIL_ID Disp3dId)
        //************************
        {
            // As with M3dblobFree, the verifier entry is removed before the native free runs, so
            // it is dropped even if freeing then reports an error.
            MILAllocationVerifier.Remove(Disp3dId);

            MILExceptionHandler.RegisterMILCall();

            MILRaw.M3ddispFree(Disp3dId.id);

            MILExceptionHandler.CheckForMILError("M3ddispFree");
        }
        public static void M3ddispGetView(MIL_ID Disp3dId, long Mode, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // All three view parameters are passed by reference so the native side can fill them
            // for the given Mode.
            MILRaw.M3ddispGetView(Disp3dId.id, Mode, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3ddispGetView");
        }
        public static void M3ddispGetView(MIL_ID Disp3dId, long Mode, ref double Param1Ptr, IntPtr Param2Ptr, IntPtr Param3Ptr, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // This overload keeps Param1Ptr by reference but takes raw pointers for Param2Ptr and
            // Param3Ptr, letting the caller supply its own addresses for those two.
            MILRaw.M3ddispGetView(Disp3dId.id, Mode, ref Param1Ptr, Param2Ptr, Param3Ptr, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3ddispGetView");
        }
        public static long M3ddispInquire(MIL_ID Disp3dId, long InquireType, ref double UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Display inquiries offer double, long, MIL_ID, MIL_INT, raw-pointer and
            // destination-less overloads, with no float or int variants as the blob inquiries
            // have.
            long RetVal = MILRaw.M3ddispInquire(Disp3dId.id, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3ddispInquire");

            return RetVal;
        }
        public static long M3ddispInquire(MIL_ID Disp3dId, long InquireType, ref long UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            long RetVal = MILRaw.M3ddispInquire(Disp3dId.id, InquireType, ref UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3ddispInquire");

            return RetVal;
        }
        public static long M3ddispInquire(MIL_ID Disp3dId, long InquireType, ref MIL_ID UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // A MIL_ID destination is filled through its id field by reference.
            long RetVal = MILRaw.M3ddispInquire(Disp3dId.id, InquireType, ref UserVarPtr.id);

            MILExceptionHandler.CheckForMILError("M3ddispInquire");

            return RetVal;
        }
        public static long M3ddispInquire(MIL_ID Disp3dId, long InquireType, ref MIL_INT UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // A MIL_INT destination is filled through its value field by reference.
            long RetVal = MILRaw.M3ddispInquire(Disp3dId.id, InquireType, ref UserVarPtr.value);

            MILExceptionHandler.CheckForMILError("M3ddispInquire");

            return RetVal;
        }
        public static long M3ddispInquire(MIL_ID Disp3dId, long InquireType, IntPtr UserVarPtr)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // The raw pointer is forwarded untouched, leaving the choice of target memory to the
            // caller.
            long RetVal = MILRaw.M3ddispInquire(Disp3dId.id, InquireType, UserVarPtr);

            MILExceptionHandler.CheckForMILError("M3ddispInquire");

            return RetVal;
        }
        public static long M3ddispInquire(MIL_ID Disp3dId, long InquireType)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Passing IntPtr.Zero for the user variable means the returned long is the only result
            // the caller sees.
            long RetVal = MILRaw.M3ddispInquire(Disp3dId.id, InquireType, IntPtr.Zero);

            MILExceptionHandler.CheckForMILError("M3ddispInquire");

            return RetVal;
        }
        public static void M3ddispLut(MIL_ID Display3dId, long DisplayPointCloudLabel, MIL_ID LutBufId, long Operation)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Forwards the display id, the point-cloud label, the LUT buffer id and Operation
            // unchanged; no object is created or freed here.
            MILRaw.M3ddispLut(Display3dId.id, DisplayPointCloudLabel, LutBufId.id, Operation);

            MILExceptionHandler.CheckForMILError("M3ddispLut");
        }
        public static long M3ddispSelect(MIL_ID Disp3dId, MIL_ID ContainerOrImageBufId, long Option, long ControlFlag)
        //************************
        {
            MILExceptionHandler.RegisterMILCall();

            // Returns the native long result unchanged once the error check for M3ddispSelect has
            // returned.
            long RetVal = MILRaw.M3ddispSelect(Disp3dId.id, ContainerOrImageBufId.id, Option, ControlFlag);

            MILExceptionHandler.CheckForMILError("M3ddispSelect");

            return RetVal;
        }
    }
}
