/*
 * Exposes native 3D point-cloud processing and 3D-map routines as static methods of the partial
 * MIL class. Each method takes the MIL_ID and MIL_INT structs apart into their raw id or value
 * fields and passes them on to the MILRaw function of the same name. Each wrapper calls
 * MILExceptionHandler.RegisterMILCall before the native call and CheckForMILError with the
 * function's name after it. Methods that produce an identifier record it with
 * MILAllocationVerifier.Add after that check, and M3dmapFree removes it with Remove. Allocation
 * and freeing must therefore go through these wrappers for the verifier to stay consistent.
 * Overloads differ only in how slots and buffers are passed: by ref, as managed arrays, or as raw
 * IntPtr.
 */
using System;
using Matrox.TordeTra;


namespace Matrox.TordeTra
{
    public partial class MIL
    {
//******************************************************************************
// 3DIM: Management routines.
//******************************************************************************

        public static void M3dimNormals(MIL_ID NormalsContext3dimId, MIL_ID SrcContainerBufId, MIL_ID DstContainerBufId, System.Int64 ControlFlag)
        {
            // The id fields of the context and of both containers are passed as they are. The
            // wrapper neither allocates the destination nor compares it with the source, so any
            // such rule is left to the native routine.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimNormals(NormalsContext3dimId.id, SrcContainerBufId.id, DstContainerBufId.id, ControlFlag);
            // The string passed here is the native function's name, so a report raised by the
            // check can be traced to this wrapper's call.
            MILExceptionHandler.CheckForMILError("M3dimNormals");
        }


        /// <summary>
        /// Forwards one source and two destinations by id. Neither destination is registered with
        /// MILAllocationVerifier, because the caller must already own them.
        /// </summary>
        public static void M3dimOutliers(MIL_ID OutliersContext3dimId, MIL_ID SrcContainerOrImageBufId, MIL_ID Dst1ContainerOrImageBufId, MIL_ID Dst2ImageBufId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimOutliers(OutliersContext3dimId.id, SrcContainerOrImageBufId.id, Dst1ContainerOrImageBufId.id, Dst2ImageBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimOutliers");
        }


        /// <summary>
        /// Param1 is forwarded as Int64 and Param2 through Param5 as Double, in that order. The
        /// wrapper never reads ProfileType, so which of these parameters matter is decided entirely
        /// on the native side.
        /// </summary>
        public static void M3dimProfile(MIL_ID SrcMilObjectId, MIL_ID ProfileResult3dimId, System.Int64 ProfileType, System.Int64 Param1, System.Double Param2, System.Double Param3, System.Double Param4, System.Double Param5, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimProfile(SrcMilObjectId.id, ProfileResult3dimId.id, ProfileType, Param1, Param2, Param3, Param4, Param5, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimProfile");
        }


        /// <summary>
        /// The source may be a container buffer or a geometry object. Both kinds arrive as a single
        /// id, so only the native routine tells them apart. The depth and intensity maps are passed
        /// by id and nothing is recorded for them.
        /// </summary>
        public static void M3dimProject(MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DepthMapImageBufId, MIL_ID IntensityMapImageBufId, System.Int64 ProjectionMode, System.Int64 OverlapMode, System.Int64 Options, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimProject(SrcContainerBufOrGeometry3dgeoId.id, DepthMapImageBufId.id, IntensityMapImageBufId.id, ProjectionMode, OverlapMode, Options, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimProject");
        }


        /// <summary>
        /// A plain forwarding of context, source image and destination image ids, with the usual
        /// register-call and error-check around it.
        /// </summary>
        public static void M3dimRemapDepthMap(MIL_ID RemapContext3dimId, MIL_ID SrcImageBufId, MIL_ID DstImageBufId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimRemapDepthMap(RemapContext3dimId.id, SrcImageBufId.id, DstImageBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimRemapDepthMap");
        }


        /// <summary>
        /// Takes no context id, only Option and ControlFlag, which are passed through as raw Int64
        /// values without checking.
        /// </summary>
        public static void M3dimRemovePoints(MIL_ID SrcContainerBufId, MIL_ID DstContainerBufId, System.Int64 Option, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimRemovePoints(SrcContainerBufId.id, DstContainerBufId.id, Option, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimRemovePoints");
        }


        /// <summary>
        /// String file-name form of restore. Context3dimIdPtr.id is passed by ref, so the native
        /// routine can write the new identifier into the caller's struct as well as returning it.
        /// Only the returned value is added to the verifier.
        /// </summary>
        public static MIL_ID M3dimRestore(
            System.String FileName,
            MIL_ID SysId,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimRestore(FileName, SysId.id, ControlFlag, ref Context3dimIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dimRestore");
            // Add runs only after CheckForMILError has returned. The verifier therefore sees
            // identifiers only from restores that got past the error check.
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Identical to the string form except that FileName is a MIL_INT. Its raw value field is
        /// forwarded in place of a path.
        /// </summary>
        public static MIL_ID M3dimRestore(
            MIL_INT FileName,
            MIL_ID SysId,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimRestore(FileName.value, SysId.id, ControlFlag, ref Context3dimIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dimRestore");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// The identifier slot is handed over as a raw IntPtr without wrapping. Any identifier
        /// reaches managed code only through the return value, and that value is the one
        /// registered.
        /// </summary>
        public static MIL_ID M3dimRestore(
            System.String FileName,
            MIL_ID SysId,
            System.Int64 ControlFlag,
            System.IntPtr Context3dimIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimRestore(FileName, SysId.id, ControlFlag, Context3dimIdPtr);
            MILExceptionHandler.CheckForMILError("M3dimRestore");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Combines the MIL_INT file-name form with the raw IntPtr slot. Registration follows the
        /// same rule as the other three restore overloads.
        /// </summary>
        public static MIL_ID M3dimRestore(
            MIL_INT FileName,
            MIL_ID SysId,
            System.Int64 ControlFlag,
            System.IntPtr Context3dimIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimRestore(FileName.value, SysId.id, ControlFlag, Context3dimIdPtr);
            MILExceptionHandler.CheckForMILError("M3dimRestore");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Param1 through Param4 and the centre X, Y and Z are all forwarded as doubles in the
        /// order given. How they are read depends on RotationType, which the wrapper passes through
        /// without inspection.
        /// </summary>
        public static void M3dimRotate(MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DstContainerBufOrGeometry3dgeoId, System.Int64 RotationType, System.Double Param1, System.Double Param2, System.Double Param3, System.Double Param4, System.Double CenterX, System.Double CenterY, System.Double CenterZ, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimRotate(SrcContainerBufOrGeometry3dgeoId.id, DstContainerBufOrGeometry3dgeoId.id, RotationType, Param1, Param2, Param3, Param4, CenterX, CenterY, CenterZ, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimRotate");
        }


        /// <summary>
        /// The source may be a container or a geometry id, but the destination parameter is named
        /// only as a container buffer. The wrapper does not enforce either and passes both ids as
        /// they are.
        /// </summary>
        public static void M3dimSample(MIL_ID SampleContext3dimId, MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DstContainerBufId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimSample(SampleContext3dimId.id, SrcContainerBufOrGeometry3dgeoId.id, DstContainerBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimSample");
        }


        /// <summary>
        /// Saving allocates nothing, so unlike restore this wrapper does not touch
        /// MILAllocationVerifier.
        /// </summary>
        public static void M3dimSave(System.String FileName, MIL_ID Context3dimId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimSave(FileName, Context3dimId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimSave");
        }


        /// <summary>
        /// Same as the string save, with the file name given as the raw value of a MIL_INT.
        /// </summary>
        public static void M3dimSave(MIL_INT FileName, MIL_ID Context3dimId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimSave(FileName.value, Context3dimId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimSave");
        }


        /// <summary>
        /// Three scale factors and a centre point are forwarded unchanged. The wrapper itself
        /// performs no check for a zero or negative factor.
        /// </summary>
        public static void M3dimScale(MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DstContainerBufOrGeometry3dgeoId, System.Double ScaleX, System.Double ScaleY, System.Double ScaleZ, System.Double CenterX, System.Double CenterY, System.Double CenterZ, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimScale(SrcContainerBufOrGeometry3dgeoId.id, DstContainerBufOrGeometry3dgeoId.id, ScaleX, ScaleY, ScaleZ, CenterX, CenterY, CenterZ, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimScale");
        }


        /// <summary>
        /// The destination id may be a statistics result or a geometry object. Only the native
        /// routine distinguishes them, and nothing is registered here.
        /// </summary>
        public static void M3dimStat(MIL_ID StatContext3dimId, MIL_ID MilObjectId, MIL_ID StatResult3dimOrGeometry3dgeoId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStat(StatContext3dimId.id, MilObjectId.id, StatResult3dimOrGeometry3dgeoId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimStat");
        }


        /// <summary>
        /// One of six stream overloads, which pair three forms of MemPtrOrFileName (String, Int64,
        /// Byte[]) with two forms of the size slot (ref MIL_INT or IntPtr). Unlike restore, no
        /// identifier is returned. Any new context arrives only through the ref Context3dimIdPtr.
        /// </summary>
        public static void M3dimStream(
            System.String MemPtrOrFileName,
            MIL_ID SysId,
            System.Int64 Operation,
            System.Int64 StreamType,
            System.Double Version,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr,
            ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dimIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dimStream");
            // Registration depends on Operation: only when it equals 16 is the identifier now held
            // in Context3dimIdPtr added to the verifier. For any other value nothing is recorded,
            // even though the slot was passed by ref.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dimIdPtr);
            }
        }


        /// <summary>
        /// Same as the string stream above, but the size slot is a raw IntPtr. No byte count is
        /// written back into a managed MIL_INT.
        /// </summary>
        public static void M3dimStream(
            System.String MemPtrOrFileName,
            MIL_ID SysId,
            System.Int64 Operation,
            System.Int64 StreamType,
            System.Double Version,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr,
            System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dimIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimStream");
            // Context3dimIdPtr is read after the native call returns. The value added is the one
            // the native routine left in the struct's id field, not the value the caller passed
            // in.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dimIdPtr);
            }
        }


        /// <summary>
        /// Here MemPtrOrFileName is a raw 64-bit integer rather than a string. It is forwarded
        /// unchanged, and the size is returned through SizeByteVarPtr.value by ref.
        /// </summary>
        public static void M3dimStream(
            System.Int64 MemPtrOrFileName,
            MIL_ID SysId,
            System.Int64 Operation,
            System.Int64 StreamType,
            System.Double Version,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr,
            ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dimIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dimStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dimIdPtr);
            }
        }


        /// <summary>
        /// Integer memory-or-name form combined with a raw IntPtr size slot. It uses the same
        /// conditional registration on Operation.
        /// </summary>
        public static void M3dimStream(
            System.Int64 MemPtrOrFileName,
            MIL_ID SysId,
            System.Int64 Operation,
            System.Int64 StreamType,
            System.Double Version,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr,
            System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dimIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dimIdPtr);
            }
        }


        /// <summary>
        /// The managed byte array is passed directly as MemPtrOrFileName. The byte count is
        /// exchanged through the ref value field of SizeByteVarPtr.
        /// </summary>
        public static void M3dimStream(
            System.Byte[] MemPtrOrFileName,
            MIL_ID SysId,
            System.Int64 Operation,
            System.Int64 StreamType,
            System.Double Version,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr,
            ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dimIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dimStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dimIdPtr);
            }
        }


        /// <summary>
        /// Byte-array form without a managed size slot. The size pointer is passed on as it is.
        /// </summary>
        public static void M3dimStream(
            System.Byte[] MemPtrOrFileName,
            MIL_ID SysId,
            System.Int64 Operation,
            System.Int64 StreamType,
            System.Double Version,
            System.Int64 ControlFlag,
            ref MIL_ID Context3dimIdPtr,
            System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref Context3dimIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("M3dimStream");
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(Context3dimIdPtr);
            }
        }


        /// <summary>
        /// Translation is three doubles applied from source to destination. The same id may be
        /// given for both, since the wrapper does not compare them.
        /// </summary>
        public static void M3dimTranslate(MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DstContainerBufOrGeometry3dgeoId, System.Double TranslationX, System.Double TranslationY, System.Double TranslationZ, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimTranslate(SrcContainerBufOrGeometry3dgeoId.id, DstContainerBufOrGeometry3dgeoId.id, TranslationX, TranslationY, TranslationZ, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimTranslate");
        }


//******************************************************************************
// 3dmap: 3D map operation routines.
//******************************************************************************

        public static void M3dmapAddScan(MIL_ID LaserContext3dmapId, MIL_ID Result3dmapId, MIL_ID LaserOrDepthMapImageBufId, MIL_ID IntensityImageBufId, MIL_ID ExtraInfoArrayId, MIL_INT PointCloudLabel, System.Int64 ControlFlag)
        {
            // PointCloudLabel is unwrapped to its raw value. The laser-or-depth image, intensity
            // image and extra-info array are all passed only by id.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapAddScan(LaserContext3dmapId.id, Result3dmapId.id, LaserOrDepthMapImageBufId.id, IntensityImageBufId.id, ExtraInfoArrayId.id, PointCloudLabel.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapAddScan");
        }


        /// <summary>
        /// The container and the alignment result are passed by id. Nothing new is registered, so
        /// the result object must come from M3dmapAllocResult beforehand.
        /// </summary>
        public static void M3dmapAlignScan(MIL_ID AlignContext3dmapId, MIL_ID ContainerBufId, MIL_ID AlignResult3dmapId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapAlignScan(AlignContext3dmapId.id, ContainerBufId.id, AlignResult3dmapId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapAlignScan");
        }


        /// <summary>
        /// Allocates a context or geometry object. The id field of the ref slot is passed by
        /// reference for the native routine to fill, and the returned identifier is registered with
        /// the verifier after the error check.
        /// </summary>
        public static MIL_ID M3dmapAlloc(
            MIL_ID SysId,
            System.Int64 ContextType,
            System.Int64 ControlFlag,
            ref MIL_ID ContextOrGeometry3dmapIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dmapAlloc(SysId.id, ContextType, ControlFlag, ref ContextOrGeometry3dmapIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmapAlloc");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Raw IntPtr slot variant of allocation. Only the return value is registered; the slot
        /// itself is never read on the managed side.
        /// </summary>
        public static MIL_ID M3dmapAlloc(
            MIL_ID SysId,
            System.Int64 ContextType,
            System.Int64 ControlFlag,
            System.IntPtr ContextOrGeometry3dmapIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dmapAlloc(SysId.id, ContextType, ControlFlag, ContextOrGeometry3dmapIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmapAlloc");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Result objects are allocated and registered the same way as contexts. Each should later
        /// be released through M3dmapFree so the verifier entry is removed.
        /// </summary>
        public static MIL_ID M3dmapAllocResult(
            MIL_ID SysId,
            System.Int64 ResultType,
            System.Int64 ControlFlag,
            ref MIL_ID Result3dmapIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dmapAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dmapIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmapAllocResult");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Raw IntPtr slot variant of result allocation, with the same registration of the returned
        /// identifier.
        /// </summary>
        public static MIL_ID M3dmapAllocResult(
            MIL_ID SysId,
            System.Int64 ResultType,
            System.Int64 ControlFlag,
            System.IntPtr Result3dmapIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dmapAllocResult(SysId.id, ResultType, ControlFlag, Result3dmapIdPtr);
            MILExceptionHandler.CheckForMILError("M3dmapAllocResult");
            MILAllocationVerifier.Add(ret);
            return ret;
        }


        /// <summary>
        /// Passes the map context, its result and a calibration context by id. It neither allocates
        /// nor frees anything.
        /// </summary>
        public static void M3dmapCalibrate(MIL_ID Context3dmapId, MIL_ID Result3dmapId, MIL_ID ContextCalId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapCalibrate(Context3dmapId.id, Result3dmapId.id, ContextCalId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapCalibrate");
        }


        /// <summary>
        /// Each MIL_ID array is turned into an integer array before the call, and the three
        /// IntArray buffers are what the native routine sees. ArraySize is forwarded separately and
        /// never compared with the array lengths here.
        /// </summary>
        public static void M3dmapCalibrateMultiple(MIL_ID[] Context3dmapIdArrayPtr, MIL_ID[] Result3dmapIdArrayPtr, MIL_ID[] ContextCalIdArrayPtr, MIL_INT ArraySize, System.Int64 ControlFlag)
        {
            MIL_IDArrayToIntArrayConverter Context3dmapIdArrayConverter = new MIL_IDArrayToIntArrayConverter(Context3dmapIdArrayPtr);
            MIL_IDArrayToIntArrayConverter Result3dmapIdArrayConverter = new MIL_IDArrayToIntArrayConverter(Result3dmapIdArrayPtr);
            MIL_IDArrayToIntArrayConverter ContextCalIdArrayConverter = new MIL_IDArrayToIntArrayConverter(ContextCalIdArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapCalibrateMultiple(Context3dmapIdArrayConverter.IntArray, Result3dmapIdArrayConverter.IntArray, ContextCalIdArrayConverter.IntArray, ArraySize.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapCalibrateMultiple");
            // CopyBack runs for all three converters, but only after CheckForMILError has
            // returned. Values the native routine wrote into the integer arrays reach the caller's
            // MIL_ID arrays only at this point.
            Context3dmapIdArrayConverter.CopyBack();
            Result3dmapIdArrayConverter.CopyBack();
            ContextCalIdArrayConverter.CopyBack();
        }


        /// <summary>
        /// LabelOrIndex is unwrapped to its raw value. Operation chooses what is cleared, and the
        /// wrapper passes it through without inspection.
        /// </summary>
        public static void M3dmapClear(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 Operation, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapClear(Result3dmapId.id, LabelOrIndex.value, Operation, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapClear");
        }


        /// <summary>
        /// Double overload of control. C# picks between this and the Int64 overload by the
        /// argument's type. A literal 5 binds to the Int64 form, because long converts better than
        /// double, while 5.0 binds here.
        /// </summary>
        public static void M3dmapControl(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 ControlType, System.Double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapControl(ContextOrResult3dmapId.id, LabelOrIndex.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dmapControl");
        }


        /// <summary>
        /// Int64 overload of control. Both overloads send the raw LabelOrIndex value and
        /// ControlType the same way and differ only in the ControlValue type.
        /// </summary>
        public static void M3dmapControl(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 ControlType, System.Int64 ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapControl(ContextOrResult3dmapId.id, LabelOrIndex.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dmapControl");
        }


        /// <summary>
        /// The source takes a label or an index but the destination only a label. Both are
        /// unwrapped from MIL_INT before forwarding.
        /// </summary>
        public static void M3dmapCopy(MIL_ID SrcResult3dmapId, MIL_INT SrcLabelOrIndex, MIL_ID DstResult3dmapId, MIL_INT DstLabel, System.Int64 Operation, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapCopy(SrcResult3dmapId.id, SrcLabelOrIndex.value, DstResult3dmapId.id, DstLabel.value, Operation, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapCopy");
        }


        /// <summary>
        /// The destination may be any MIL object id. CopyType selects what is copied, and the
        /// wrapper passes both unchanged.
        /// </summary>
        public static void M3dmapCopyResult(MIL_ID SrcResult3dmapId, MIL_INT SrcLabelOrIndex, MIL_ID DstMilObjectId, System.Int64 CopyType, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapCopyResult(SrcResult3dmapId.id, SrcLabelOrIndex.value, DstMilObjectId.id, CopyType, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapCopyResult");
        }


        /// <summary>
        /// In this call Operation comes before LabelOrIndex, unlike clear and copy. Callers must
        /// follow this wrapper's argument order.
        /// </summary>
        public static void M3dmapDraw(MIL_ID ContextGraId, MIL_ID ContextOrResult3dmapId, MIL_ID DstImageBufOrListGraId, System.Int64 Operation, MIL_INT LabelOrIndex, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapDraw(ContextGraId.id, ContextOrResult3dmapId.id, DstImageBufOrListGraId.id, Operation, LabelOrIndex.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapDraw");
        }


        /// <summary>
        /// The Int64 returned by the native draw is passed back after the error check without
        /// change. It is not registered with the allocation verifier.
        /// </summary>
        public static System.Int64 M3dmapDraw3d(MIL_ID OperationDraw3dContext3dmapId, MIL_ID SrcReconContext3dmapId, System.Int64 SrcIndex, MIL_ID DstList3dgraId, System.Int64 DstParentLabel, MIL_ID LaserPlaneTextureImageBufId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            System.Int64 ret = MILRaw.M3dmapDraw3d(OperationDraw3dContext3dmapId.id, SrcReconContext3dmapId.id, SrcIndex, DstList3dgraId.id, DstParentLabel, LaserPlaneTextureImageBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dmapDraw3d");
            return ret;
        }


        public static void M3dmapFree(MIL_ID M3dmapId)
        {
            // The identifier is removed from the verifier before RegisterMILCall and before the
            // native free. It therefore leaves the verifier even if the free is later reported as
            // failing by the error check.
            MILAllocationVerifier.Remove(M3dmapId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapFree(M3dmapId.id);
            MILExceptionHandler.CheckForMILError("M3dmapFree");
        }


        /// <summary>
        /// Scalar form of get-result: a single double is passed by ref for the native routine to
        /// fill. The other scalar overloads differ only in the primitive type.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref System.Double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref System.Single ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref System.Int32 ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref System.Int64 ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        /// <summary>
        /// Passing ResultArrayPtr.id by ref lets the native routine write an identifier straight
        /// into the caller's MIL_ID struct. No verifier entry is made for it.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref MIL_ID ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        /// <summary>
        /// The result lands in the raw value field of the caller's MIL_INT through the ref.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, ref System.Int16 ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        /// <summary>
        /// Primitive arrays such as this double array are passed directly with no conversion. The
        /// caller must size the array for whatever ResultType produces.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, System.Double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, System.Single[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, System.Int32[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, System.Int64[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        /// <summary>
        /// MIL_ID arrays go through a converter to integers because the native side takes raw ids.
        /// CopyBack after the check moves the written ids back into the caller's array.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, MIL_ID[] ResultArrayPtr)
        {
            MIL_IDArrayToIntArrayConverter ResultArrayConverter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
            ResultArrayConverter.CopyBack();
        }


        /// <summary>
        /// Same round trip for MIL_INT arrays, but using the MIL_INT converter rather than the
        /// MIL_ID one.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, MIL_INT[] ResultArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter ResultArrayConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayConverter.IntArray);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
            ResultArrayConverter.CopyBack();
        }


        /// <summary>
        /// Int16 arrays need no conversion and go directly to the native routine.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, System.Int16[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        /// <summary>
        /// Raw pointer form. The caller owns the memory it points to and is responsible for its
        /// size and lifetime.
        /// </summary>
        public static void M3dmapGetResult(MIL_ID Result3dmapId, MIL_INT LabelOrIndex, System.Int64 ResultType, System.IntPtr ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dmapGetResult(Result3dmapId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dmapGetResult");
        }


        /// <summary>
        /// Inquire both fills UserVarPtr by ref and returns the native return value wrapped as
        /// MIL_INT. That value is returned only after the error check.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref System.Double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref System.Single UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref System.Int32 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref System.Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        /// <summary>
        /// The inquired identifier is written into the caller's MIL_ID through its id field and is
        /// not registered with the verifier.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        /// <summary>
        /// Writes into the value field of the caller's MIL_INT and returns the native result as a
        /// separate MIL_INT.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, ref System.Int16 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        /// <summary>
        /// Array form of inquire for doubles. The array is passed directly, so its length must
        /// cover what InquireType returns.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, System.Double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }


        /// <summary>
        /// Single-precision array form. It behaves like the double array overload, including
        /// returning the native result as MIL_INT.
        /// </summary>
        public static MIL_INT M3dmapInquire(MIL_ID ContextOrResult3dmapId, MIL_INT LabelOrIndex, System.Int64 InquireType, System.Single[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dmapInquire(ContextOrResult3dmapId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dmapInquire");
            return ret;
        }
    };
}
