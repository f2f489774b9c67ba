using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security;
#if M_MILUSE_WPF
// this flag may be enabled by user
using System.Windows; // Point
using System.Windows.Controls; // Image
using System.Windows.Media; // ImageSource
using System.Windows.Media.Imaging; // BitmapFrame
using System.Windows.Interop; // Imaging
#endif

// this namespace wraps MIL native C API functions into the most .NET style API possible
namespace Matrox.TordeTra
{
    /// <summary>
    /// MIL is an helper class that encapsulates into static methods, the exported MIL functions while making
    /// the automatic call of MILExceptionHandler.RegisterMILCall() and MILExceptionHandler.CheckForMILError().
    /// It also automatically adds buffers to the MILAllocationVerifier class.
    /// </summary>
    public partial class MIL
    {
#region Codecs
        public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("McodeInquire");
            return res;
        }

        public static MIL_INT McodeInquire(MIL_ID ContextOrResultCodeId, long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McodeInquire(ContextOrResultCodeId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McodeInquire");
            return res;
        }

        public static MIL_ID McodeModel(MIL_ID ContextCodeId, long Operation, long CodeType, MIL_INT Instance, long ControlFlag, ref MIL_ID ModelCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McodeModel(ContextCodeId.id, Operation, CodeType, Instance.value, ControlFlag, ref ModelCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeModel");
            return res;
        }

        public static MIL_ID McodeModel(MIL_ID ContextCodeId, long Operation, long CodeType, MIL_INT Instance, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McodeModel(ContextCodeId.id, Operation, CodeType, Instance.value, ControlFlag, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("McodeModel");
            return res;
        }

        public static MIL_ID McodeModel(MIL_ID ContextCodeId, long Operation, long CodeType, MIL_INT Instance, long ControlFlag, IntPtr ModelCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McodeModel(ContextCodeId.id, Operation, CodeType, Instance.value, ControlFlag, ModelCodeIdPtr);
            MILExceptionHandler.CheckForMILError("McodeModel");
            return res;
        }

        public static void McodeRead(MIL_ID ContextCodeId, MIL_ID ImageBufId, MIL_ID ResultCodeId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeRead(ContextCodeId.id, ImageBufId.id, ResultCodeId.id);
            MILExceptionHandler.CheckForMILError("McodeRead");
        }

        public static MIL_ID McodeRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McodeRestore(FileName, SysId.id, ControlFlag, ref ContextCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeRestore");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static MIL_ID McodeRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextCodeIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McodeRestore(FileName.value, SysId.id, ControlFlag, ref ContextCodeIdPtr.id);
            MILExceptionHandler.CheckForMILError("McodeRestore");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static void McodeSave(string FileName, MIL_ID ContextCodeId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeSave(FileName, ContextCodeId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeSave");
        }

        public static void McodeSave(MIL_INT FileName, MIL_ID ContextCodeId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeSave(FileName.value, ContextCodeId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeSave");
        }

        public static void McodeStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr,
                                   ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextOrResultCodeIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
        }

        public static void McodeStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr,
                                   IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextOrResultCodeIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
        }

        public static void McodeStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr,
                                   ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextOrResultCodeIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
        }

        public static void McodeStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr,
                                   IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextOrResultCodeIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
        }

        public static void McodeStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr,
                                   ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextOrResultCodeIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
        }

        public static void McodeStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextOrResultCodeIdPtr,
                                   IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextOrResultCodeIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McodeStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextOrResultCodeIdPtr);
        }

        public static void McodeWrite(MIL_ID ModelCodeId, MIL_ID ImageBufId, String StringPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McodeWrite(ModelCodeId.id, ImageBufId.id, StringPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("McodeWrite");
        }
#endregion

#region Color matching
        public static MIL_ID McolAlloc(MIL_ID SystemId, long ContextType, long SourceColorSpace, MIL_ID ColorSpaceProfileId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McolAlloc(SystemId.id, ContextType, SourceColorSpace, ColorSpaceProfileId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolAlloc");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static MIL_ID McolAlloc(MIL_ID SystemId, long ContextType, long SourceColorSpace, MIL_ID ColorSpaceProfileId, long ControlFlag, IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McolAlloc(SystemId.id, ContextType, SourceColorSpace, ColorSpaceProfileId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("McolAlloc");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static MIL_ID McolAllocResult(MIL_ID SystemId, long ResultType, long ControlFlag, ref MIL_ID ResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McolAllocResult(SystemId.id, ResultType, ControlFlag, ref ResultIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolAllocResult");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static MIL_ID McolAllocResult(MIL_ID SystemId, long ResultType, long ControlFlag, IntPtr ResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McolAllocResult(SystemId.id, ResultType, ControlFlag, ResultIdPtr);
            MILExceptionHandler.CheckForMILError("McolAllocResult");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static void McolControl(MIL_ID ContextId, MIL_INT IndexOrLabel, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolControl(ContextId.id, IndexOrLabel.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("McolControl");
        }

        public static void McolControl(MIL_ID ContextId, MIL_INT IndexOrLabel, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolControl(ContextId.id, IndexOrLabel.value, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("McolControl");
        }

        public static void McolDefine(MIL_ID ContextId, MIL_ID SrcImageBufId, MIL_INT UserLabelOrIndex, long ColorSampleType, double Param1, double Param2, double Param3, double Param4)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolDefine(ContextId.id, SrcImageBufId.id, UserLabelOrIndex.value, ColorSampleType, Param1, Param2, Param3, Param4);
            MILExceptionHandler.CheckForMILError("McolDefine");
        }

        public static void McolDistance(MIL_ID Src1Id, MIL_ID Src2Id, MIL_ID DestId, MIL_ID MaskId, MIL_ID DistanceAttributesArrayId, long DistType, double NormalizeValue, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolDistance(Src1Id.id, Src2Id.id, DestId.id, MaskId.id, DistanceAttributesArrayId.id, DistType, NormalizeValue, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolDistance");
        }

        public static void McolDraw(MIL_ID GraphContId, MIL_ID ContextOrResultId, MIL_ID DestImageBufId, long DrawOperation, MIL_INT AreaLabel, MIL_INT SampleIndexOrLabel, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolDraw(GraphContId.id, ContextOrResultId.id, DestImageBufId.id, DrawOperation, AreaLabel.value, SampleIndexOrLabel.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolDraw");
        }

        public static void McolFree(MIL_ID ContextIdOrResultId)
        {
            MILAllocationVerifier.Remove(ContextIdOrResultId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolFree(ContextIdOrResultId.id);
            MILExceptionHandler.CheckForMILError("McolFree");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref char ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref float ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref int ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref long ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref MIL_ID ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr.id);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, ref short ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, char[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, float[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, int[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, long[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, MIL_ID[] ResultArrayPtr)
        {
            MIL_IDArrayToIntArrayConverter MIL_IDArrayToIntArray_ResultArrayPtr = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, MIL_IDArrayToIntArray_ResultArrayPtr.IntArray);
            MILExceptionHandler.CheckForMILError("McolGetResult");
            MIL_IDArrayToIntArray_ResultArrayPtr.CopyBack();
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, MIL_INT[] ResultArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter MIL_INTArrayToIntArray_ResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, MIL_INTArrayToIntArray_ResultArrayPtr.IntArray);
            MILExceptionHandler.CheckForMILError("McolGetResult");
            MIL_INTArrayToIntArray_ResultArrayPtr.CopyBack();
        }
        public static void McolGetResult(MIL_ID ResultId, MIL_INT AreaLabel, MIL_INT ColorSampleIndexOrLabel, long ResultType, short[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolGetResult(ResultId.id, AreaLabel.value, ColorSampleIndexOrLabel.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("McolGetResult");
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref char UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, ref short UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static MIL_INT McolInquire(MIL_ID ContextOrResultId, MIL_INT IndexOrLabel, long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT res = MILRaw.McolInquire(ContextOrResultId.id, IndexOrLabel.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McolInquire");
            return res;
        }

        public static void McolMask(MIL_ID ContextId, MIL_INT ColorSampleIndexOrLabel, MIL_ID MaskBufferId, long MaskType, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolMask(ContextId.id, ColorSampleIndexOrLabel.value, MaskBufferId.id, MaskType, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolMask");
        }

        public static void McolMatch(MIL_ID ContextId, MIL_ID TargetColorImageId, MIL_ID TargetColorProfileId, MIL_ID AreaIdentifierImageId, MIL_ID ColorResultOrDestImageId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolMatch(ContextId.id, TargetColorImageId.id, TargetColorProfileId.id, AreaIdentifierImageId.id, ColorResultOrDestImageId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolMatch");
        }

        public static void McolPreprocess(MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolPreprocess(ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolPreprocess");
        }

        public static void McolProject(MIL_ID Src1ImageId, MIL_ID Src2ImageOrArrayId, MIL_ID DestImageOrArrayId, MIL_ID DestMaskImageId, long Operation, long ControlFlag, ref MIL_INT StatusPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolProject(Src1ImageId.id, Src2ImageOrArrayId.id, DestImageOrArrayId.id, DestMaskImageId.id, Operation, ControlFlag, ref StatusPtr.value);
            MILExceptionHandler.CheckForMILError("McolProject");
        }

        public static void McolProject(MIL_ID Src1ImageId, MIL_ID Src2ImageOrArrayId, MIL_ID DestImageOrArrayId, MIL_ID DestMaskImageId, long Operation, long ControlFlag, IntPtr StatusPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolProject(Src1ImageId.id, Src2ImageOrArrayId.id, DestImageOrArrayId.id, DestMaskImageId.id, Operation, ControlFlag, StatusPtr);
            MILExceptionHandler.CheckForMILError("McolProject");
        }

        public static MIL_ID McolRestore(string FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McolRestore(FileName, SystemId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolRestore");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static MIL_ID McolRestore(MIL_INT FileName, MIL_ID SystemId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID res = MILRaw.McolRestore(FileName.value, SystemId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("McolRestore");
            MILAllocationVerifier.Add(res);
            return res;
        }

        public static void McolSave(string FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolSave(FileName, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolSave");
        }

        public static void McolSave(MIL_INT FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolSave(FileName.value, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolSave");
        }

        public static void McolSetMethod(MIL_ID ContextId, long OperationMode, long DistTypeOrCalIntent, long ConversionModeOrComputeOption, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolSetMethod(ContextId.id, OperationMode, DistTypeOrCalIntent, ConversionModeOrComputeOption, ControlFlag);
            MILExceptionHandler.CheckForMILError("McolSetMethod");
        }

        public static void McolStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextColIdPtr,
                                   ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextColIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextColIdPtr);
        }

        public static void McolStream(String MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextColIdPtr,
                                   IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextColIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("McolStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextColIdPtr);
        }

        public static void McolStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType,
                                   double Version, long ControlFlag, ref MIL_ID ContextColIdPtr,
                                   ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McolStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag,
                              ref ContextColIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("McolStream");
            if(Operation == MIL.M_RESTORE)
                MILAllocationVerifier.Add(ContextColIdPtr);
        }
#endregion

    }
}
