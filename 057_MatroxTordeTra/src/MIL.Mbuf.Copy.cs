/*
 * Wraps the native buffer routines for copying, creating, freeing, exporting, inquiring about
 * files and reading pixel data, with each method forwarding its arguments to the matching MILRaw
 * function. Every wrapper follows the same sequence: it calls MILExceptionHandler.RegisterMILCall,
 * then the MILRaw function, then MILExceptionHandler.CheckForMILError with the function's own
 * name. MIL_ID arguments are unwrapped through their id field and MIL_INT arguments through their
 * value field, while plain Int64, Double, String and IntPtr arguments go through unchanged.
 * MbufCreate2d and MbufCreateColor pass each id they return to MILAllocationVerifier.Add, and
 * MbufFree passes its id to MILAllocationVerifier.Remove, so these two groups act as a pair.
 * Managed arrays of MIL_ID or MIL_INT are converted to a native-friendly array before the call,
 * and CopyBack is called on the converter once the error check returns.
 */
using System;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Copies a SizeX by SizeY region from band SrcBand at (SrcOffX, SrcOffY) of the source
        /// into band DstBand at (DstOffX, DstOffY) of the destination, and unwraps each MIL_INT to
        /// its value for the native call.
        /// </summary>
        public static void MbufCopyColor2d(MIL_ID SrcBufId, MIL_ID DstBufId, MIL_INT SrcBand, MIL_INT SrcOffX, MIL_INT SrcOffY, MIL_INT DstBand, MIL_INT DstOffX, MIL_INT DstOffY, MIL_INT SizeX, MIL_INT SizeY)
        {
            // RegisterMILCall runs before the native call and CheckForMILError runs after it, so
            // the error check always brackets exactly one native call. Every method in this class
            // keeps that ordering.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyColor2d(SrcBufId.id, DstBufId.id, SrcBand.value, SrcOffX.value, SrcOffY.value, DstBand.value, DstOffX.value, DstOffY.value, SizeX.value, SizeY.value);
            // The string passed here matches the wrapper's name, so any error the check handles is
            // labelled with this call; keep it in step if the method is renamed.
            MILExceptionHandler.CheckForMILError("MbufCopyColor2d");
        }

        /// <summary>
        /// Operation and ControlFlag are Int64 values, so they are handed on without unwrapping;
        /// only the two ids pass through their id field.
        /// </summary>
        public static void MbufCopyComponent(MIL_ID SrcContainerOrBufId, MIL_ID DstContainerBufId, Int64 SrcComponent, Int64 Operation, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyComponent(SrcContainerOrBufId.id, DstContainerBufId.id, SrcComponent, Operation, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufCopyComponent");
        }

        /// <summary>
        /// CondBufId, Condition and CondValue are forwarded together to the native conditional
        /// copy, and the wrapper itself does no comparison of its own.
        /// </summary>
        public static void MbufCopyCond(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_ID CondBufId, Int64 Condition, Double CondValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyCond(SrcBufId.id, DestBufId.id, CondBufId.id, Condition, CondValue);
            MILExceptionHandler.CheckForMILError("MbufCopyCond");
        }

        /// <summary>
        /// MaskValue is forwarded as a raw Int64, and the wrapper does no masking of its own.
        /// </summary>
        public static void MbufCopyMask(MIL_ID SrcBufId, MIL_ID DestBufId, Int64 MaskValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyMask(SrcBufId.id, DestBufId.id, MaskValue);
            MILExceptionHandler.CheckForMILError("MbufCopyMask");
        }

        /// <summary>
        /// Forwards BufIdPtr.id by reference, so the native call can write an id into the caller's
        /// MIL_ID as well as returning one. DataPtr is forwarded as a UInt64 with no change.
        /// </summary>
        public static MIL_ID MbufCreate2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, UInt64 DataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The native result is explicitly cast to MIL_ID. Because the cast and the allocation
            // registration come before the error check and after it respectively, an error
            // reported by the check occurs before Add is reached.
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreate2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, DataPtr, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreate2d");
            // Registering the new id here pairs with the Remove in MbufFree; a buffer created
            // through this wrapper and freed some other way stays registered.
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// Same as the ref overload above, except that the output location is a raw IntPtr passed
        /// straight through, so the caller must supply a valid pointer or IntPtr.Zero as the native
        /// side accepts.
        /// </summary>
        public static MIL_ID MbufCreate2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, UInt64 DataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreate2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, DataPtr, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreate2d");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// The ten MbufCreateColor overloads differ only in how ArrayOfDataPtr and BufIdPtr are
        /// passed: ArrayOfDataPtr as ref IntPtr, IntPtr[], ref MIL_ID, MIL_INT[] or ref MIL_INT,
        /// and BufIdPtr as ref MIL_ID or IntPtr, giving five by two combinations. Each overload
        /// registers the returned id with the allocation verifier.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, ref IntPtr ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // ArrayOfDataPtr is passed by reference, so the native call receives the address of
            // this one IntPtr variable rather than an array of them.
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// The IntPtr[] is handed straight to MILRaw with no converter, unlike the MIL_INT[]
        /// overloads further down.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, IntPtr[] ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// This overload combines the ref IntPtr data pointer with a raw IntPtr for the output id
        /// location.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, ref IntPtr ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, IntPtr[] ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// This overload passes the id field of a MIL_ID in the data-pointer position, by
        /// reference, and so reuses that struct's storage as the pointer argument.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, ref MIL_ID ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Both ArrayOfDataPtr.id and BufIdPtr.id are passed by reference, so native writes to
            // either one land directly in the caller's structs.
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.id, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, ref MIL_ID ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.id, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// The MIL_INT[] cannot be passed to MILRaw as it is, so its elements are first converted
        /// to a native-friendly array held by the converter.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, MIL_INT[] ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            // The converter is built before RegisterMILCall, so any exception thrown while
            // converting happens before a native call has been registered.
            MIL_INTArrayToIntArrayConverter converter_ArrayOfDataPtr = new MIL_INTArrayToIntArrayConverter(ArrayOfDataPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, converter_ArrayOfDataPtr.IntArray, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            // CopyBack runs only after CheckForMILError returns, so any values the native call
            // wrote into the converted array are copied back into the caller's MIL_INT[]. If the
            // check throws instead, both the copy back and the allocation registration are
            // skipped.
            converter_ArrayOfDataPtr.CopyBack();
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// This overload passes only ArrayOfDataPtr.value by reference, giving the native call the
        /// address of that single MIL_INT's field.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, ref MIL_INT ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.value, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// This overload matches the MIL_INT[] version above, but passes the output id location as
        /// a raw IntPtr.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, MIL_INT[] ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MIL_INTArrayToIntArrayConverter converter_ArrayOfDataPtr = new MIL_INTArrayToIntArrayConverter(ArrayOfDataPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, converter_ArrayOfDataPtr.IntArray, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            converter_ArrayOfDataPtr.CopyBack();
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// This overload combines a single MIL_INT data pointer, passed by reference, with a raw
        /// IntPtr for the output id.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, ref MIL_INT ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.value, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// Creates a component inside ContainerBufId and returns its id. Unlike MbufCreate2d and
        /// MbufCreateColor, none of the six MbufCreateComponent overloads calls
        /// MILAllocationVerifier.Add, so components are not tracked by the verifier.
        /// </summary>
        public static MIL_ID MbufCreateComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, IntPtr ArrayOfDataPtr, Int64 ComponentType, ref MIL_ID ComponentIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, ComponentType, ref ComponentIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateComponent");
            // The cast result is returned directly after the error check, with no verifier
            // registration step.
            return ret;
        }

        /// <summary>
        /// This overload matches the one above, except that the component id output is a raw
        /// IntPtr.
        /// </summary>
        public static MIL_ID MbufCreateComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, IntPtr ArrayOfDataPtr, Int64 ComponentType, IntPtr ComponentIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, ComponentType, ComponentIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateComponent");
            return ret;
        }

        /// <summary>
        /// The IntPtr[] of data pointers is forwarded to MILRaw without conversion.
        /// </summary>
        public static MIL_ID MbufCreateComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, IntPtr[] ArrayOfDataPtr, Int64 ComponentType, ref MIL_ID ComponentIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, ComponentType, ref ComponentIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateComponent");
            return ret;
        }

        public static MIL_ID MbufCreateComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, IntPtr[] ArrayOfDataPtr, Int64 ComponentType, IntPtr ComponentIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, ComponentType, ComponentIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateComponent");
            return ret;
        }

        /// <summary>
        /// The MIL_ID[] is converted by MIL_IDArrayToIntArrayConverter because MILRaw takes an
        /// integer array here rather than MIL_ID structs.
        /// </summary>
        public static MIL_ID MbufCreateComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, MIL_ID[] ArrayOfDataPtr, Int64 ComponentType, ref MIL_ID ComponentIdPtr)
        {
            // The conversion happens before RegisterMILCall, in the same order as the MIL_INT[]
            // overloads of MbufCreateColor.
            MIL_IDArrayToIntArrayConverter converter_ArrayOfDataPtr = new MIL_IDArrayToIntArrayConverter(ArrayOfDataPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, converter_ArrayOfDataPtr.IntArray, ComponentType, ref ComponentIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateComponent");
            // Copies any values written by the native call back into the caller's MIL_ID[]; this
            // is reached only if CheckForMILError returns normally.
            converter_ArrayOfDataPtr.CopyBack();
            return ret;
        }

        /// <summary>
        /// This overload matches the previous MIL_ID[] version, but writes the component id through
        /// a raw IntPtr.
        /// </summary>
        public static MIL_ID MbufCreateComponent(MIL_ID ContainerBufId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, Int64 Attribute, Int64 ControlFlag, MIL_INT Pitch, MIL_ID[] ArrayOfDataPtr, Int64 ComponentType, IntPtr ComponentIdPtr)
        {
            MIL_IDArrayToIntArrayConverter converter_ArrayOfDataPtr = new MIL_IDArrayToIntArrayConverter(ArrayOfDataPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.MbufCreateComponent(ContainerBufId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, converter_ArrayOfDataPtr.IntArray, ComponentType, ComponentIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateComponent");
            converter_ArrayOfDataPtr.CopyBack();
            return ret;
        }

        /// <summary>
        /// Each MbufDiskInquire overload returns the native result cast to MIL_INT. This one also
        /// lets the native call write a Double into UserVarPtr by reference.
        /// </summary>
        public static MIL_INT MbufDiskInquire(String FileName, Int64 InquireType, ref Double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return ret;
        }

        /// <summary>
        /// This overload writes its result into an Int64 by reference, and the cast return value is
        /// returned as well.
        /// </summary>
        public static MIL_INT MbufDiskInquire(String FileName, Int64 InquireType, ref Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return ret;
        }

        /// <summary>
        /// Only the value field of the caller's MIL_INT is passed by reference, so the native write
        /// updates that struct in place.
        /// </summary>
        public static MIL_INT MbufDiskInquire(String FileName, Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The return value and the value written through UserVarPtr.value come from the same
            // native call, so callers can read either one.
            MIL_INT ret = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return ret;
        }

        /// <summary>
        /// Passes IntPtr.Zero as the output location, so the returned MIL_INT is the only place the
        /// result can be read.
        /// </summary>
        public static MIL_INT MbufDiskInquire(String FileName, Int64 InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // IntPtr.Zero is given explicitly here; the native side receives a null pointer in the
            // output argument.
            MIL_INT ret = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return ret;
        }

        /// <summary>
        /// This overload lets the caller give any unmanaged output location as a raw IntPtr,
        /// forwarded unchanged.
        /// </summary>
        public static MIL_INT MbufDiskInquire(String FileName, Int64 InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return ret;
        }

        /// <summary>
        /// Forwards the file name string, the format code and the source id to the native export;
        /// no path checks are done in the wrapper.
        /// </summary>
        public static void MbufExport(String FileName, Int64 FileFormat, MIL_ID SrcContainerOrBufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExport(FileName, FileFormat, SrcContainerOrBufId.id);
            MILExceptionHandler.CheckForMILError("MbufExport");
        }

        /// <summary>
        /// This overload takes the file name as a MIL_INT and passes its value field in the name
        /// position, so the native overload chosen is the integer form rather than the string one.
        /// </summary>
        public static void MbufExport(MIL_INT FileName, Int64 FileFormat, MIL_ID SrcContainerOrBufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExport(FileName.value, FileFormat, SrcContainerOrBufId.id);
            MILExceptionHandler.CheckForMILError("MbufExport");
        }

        /// <summary>
        /// The four MbufExportSequence overloads differ in how the file name (String or MIL_INT)
        /// and the id list (ref MIL_ID, MIL_ID[] or IntPtr) are given. NumOfIds and FrameRate are
        /// forwarded unchanged.
        /// </summary>
        public static void MbufExportSequence(String FileName, Int64 FileFormat, ref MIL_ID BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, Double FrameRate, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing BufArrayPtrOrSystemIdPtr.id by reference gives the native call the address
            // of this single id field.
            MILRaw.MbufExportSequence(FileName, FileFormat, ref BufArrayPtrOrSystemIdPtr.id, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
        }

        /// <summary>
        /// This overload has the same shape as the string version above, but passes the MIL_INT
        /// file name's value in the name position.
        /// </summary>
        public static void MbufExportSequence(MIL_INT FileName, Int64 FileFormat, ref MIL_ID BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, Double FrameRate, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExportSequence(FileName.value, FileFormat, ref BufArrayPtrOrSystemIdPtr.id, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
        }

        /// <summary>
        /// The MIL_ID[] is converted to an integer array before the call; NumOfIds is passed
        /// separately and is not derived from the array length here.
        /// </summary>
        public static void MbufExportSequence(String FileName, Int64 FileFormat, MIL_ID[] BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, Double FrameRate, Int64 ControlFlag)
        {
            // The converter is created before RegisterMILCall, so an exception thrown during
            // conversion skips the native call entirely.
            MIL_IDArrayToIntArrayConverter converter_BufArrayPtrOrSystemIdPtr = new MIL_IDArrayToIntArrayConverter(BufArrayPtrOrSystemIdPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExportSequence(FileName, FileFormat, converter_BufArrayPtrOrSystemIdPtr.IntArray, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
            // Mirrors any changes the native call made to the converted array back into the
            // caller's MIL_ID[], after a successful error check.
            converter_BufArrayPtrOrSystemIdPtr.CopyBack();
        }

        /// <summary>
        /// The id list is given as a raw IntPtr and forwarded unchanged; the caller is responsible
        /// for what it points to.
        /// </summary>
        public static void MbufExportSequence(String FileName, Int64 FileFormat, IntPtr BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, Double FrameRate, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExportSequence(FileName, FileFormat, BufArrayPtrOrSystemIdPtr, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
        }

        /// <summary>
        /// Frees a buffer or container and undoes the registration made by MbufCreate2d or
        /// MbufCreateColor.
        /// </summary>
        public static void MbufFree(MIL_ID BufOrContainerBufId)
        {
            // Remove is called before RegisterMILCall and the native free, so the id is dropped
            // from the verifier even if the native call then reports an error.
            MILAllocationVerifier.Remove(BufOrContainerBufId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufFree(BufOrContainerBufId.id);
            MILExceptionHandler.CheckForMILError("MbufFree");
        }

        /// <summary>
        /// This method does not call MILAllocationVerifier, in keeping with MbufCreateComponent,
        /// which never registers the component ids.
        /// </summary>
        public static void MbufFreeComponent(MIL_ID ContainerBufId, Int64 Component, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufFreeComponent(ContainerBufId.id, Component, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufFreeComponent");
        }

        /// <summary>
        /// The MbufGet overloads cover byte, float, int, sbyte, short, uint and ushort arrays in
        /// one, two and three dimensions. Each one hands the managed array straight to
        /// MILRaw.MbufGet, which fills it from the source buffer.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The array's size is not checked in the wrapper, so a size that does not match the
            // buffer is left for the native side to handle.
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// The two-dimensional overloads pass the whole rectangular array, which .NET stores in
        /// row-major order, so the last index varies fastest in memory.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, int[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, sbyte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, short[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, uint[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, ushort[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// The three-dimensional overloads pass the whole array in the same way, with no reshaping
        /// done in the wrapper.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, byte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, float[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, int[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, sbyte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, short[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, uint[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        public static void MbufGet(MIL_ID SrcBufId, ushort[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id,  UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// Reads SizeX elements starting at OffX into UserArrayPtr. For OffX 10 and SizeX 5, the
        /// range asked for is positions 10 to 14, and the array should hold at least 5 elements of
        /// the chosen type.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // OffX and SizeX are unwrapped to their value fields, and the array is passed as it
            // is, with no converter.
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// Reads a SizeX by SizeY region whose top-left corner is at (OffX, OffY) into a flat
        /// array. For SizeX 4 and SizeY 3 that is 12 elements, so the array needs at least 12
        /// entries.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// This is the int[] form of the flat two-dimensional read, and it follows the same
        /// register, call and check sequence as every other wrapper in this class.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }
    }
}
