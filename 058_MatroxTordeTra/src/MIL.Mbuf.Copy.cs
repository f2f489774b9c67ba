/*
 * Managed wrappers around the native buffer calls in MILRaw, covering cloning, control, copying,
 * creation, disk inquiry, export, freeing and reading pixel data into user arrays. Every wrapper
 * runs the same three steps in the same order: MILExceptionHandler.RegisterMILCall, the MILRaw
 * call with each MIL_ID and MIL_INT unwrapped to its id or value field, then
 * MILExceptionHandler.CheckForMILError with the wrapper's own name. Wrappers that return a new
 * buffer identifier pass it to MILAllocationVerifier.Add after the check, and MbufFree removes it
 * again, so the verifier's record follows a buffer from creation to release. Overloads of one name
 * differ only in how outputs and arrays cross to native code: by ref into a field of the caller's
 * variable, as a raw IntPtr, or through a converter object whose CopyBack is called after the
 * check.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Passes source, system, sizes, type, Attribute and ControlFlag to MILRaw.MbufClone and
        /// returns the identifier it yields. Attribute and ControlFlag are plain longs marshalled
        /// as 8-byte integers and pass through unchanged. Because ref VarBufIdPtr.id is passed,
        /// anything the native side stores there lands directly in the id field of the caller's own
        /// MIL_ID variable, not in a copy.
        /// </summary>
        public static MIL_ID MbufClone(MIL_ID SrcBufId, MIL_ID SysId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, ref MIL_ID VarBufIdPtr)
        {
            // The register call comes before the native call and the error check comes right after
            // it; this pairing brackets every MILRaw call in the file, so new wrappers should keep
            // both.
            MILExceptionHandler.RegisterMILCall();
            // The explicit cast wraps the raw native return in a MIL_ID; the wrapper itself never
            // inspects the value.
            MIL_ID retVal = (MIL_ID)MILRaw.MbufClone(SrcBufId.id, SysId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, ref VarBufIdPtr.id);
            // The string passed here is the name under which any error for this call is checked,
            // so it must match the wrapper when code is copied to a new method.
            MILExceptionHandler.CheckForMILError("MbufClone");
            // Runs only after CheckForMILError has returned, and is paired with the Remove in
            // MbufFree; skipping it for a creating wrapper would leave the verifier unaware of
            // that buffer.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Same as the ref overload except that the output location is a raw IntPtr handed to the
        /// native call as is, so the caller is responsible for what it points to.
        /// </summary>
        public static MIL_ID MbufClone(MIL_ID SrcBufId, MIL_ID SysId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, IntPtr VarBufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufClone(SrcBufId.id, SysId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, VarBufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufClone");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Forwards ControlType and a double ControlValue; the MIL_INT overload below takes an
        /// integer instead, and which one runs is fixed at compile time by the argument's static
        /// type.
        /// </summary>
        public static void MbufControl(MIL_ID BufId, [MarshalAs(UnmanagedType.I8)]
        long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufControl(BufId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MbufControl");
        }

        /// <summary>
        /// Unwraps the MIL_INT to its value field, so the native call receives the integer form of
        /// the setting rather than a double.
        /// </summary>
        public static void MbufControl(MIL_ID BufId, [MarshalAs(UnmanagedType.I8)]
        long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufControl(BufId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MbufControl");
        }

        /// <summary>
        /// Takes an offset, a size and a Band ahead of ControlType; the five MIL_INT arguments are
        /// unwrapped and passed in declaration order, and since they share one type a swapped pair
        /// still compiles.
        /// </summary>
        public static void MbufControlArea(MIL_ID BufId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Band, [MarshalAs(UnmanagedType.I8)]
        long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufControlArea(BufId.id, OffsetX.value, OffsetY.value, SizeX.value, SizeY.value, Band.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MbufControlArea");
        }

        /// <summary>
        /// Only the two identifiers cross to the native call; this wrapper takes no offsets, sizes
        /// or bands.
        /// </summary>
        public static void MbufCopy(MIL_ID SrcBufId, MIL_ID DestBufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopy(SrcBufId.id, DestBufId.id);
            MILExceptionHandler.CheckForMILError("MbufCopy");
        }

        /// <summary>
        /// Adds a destination offset, DestOffX and DestOffY; no source offset or size is passed.
        /// </summary>
        public static void MbufCopyClip(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT DestOffX, MIL_INT DestOffY)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyClip(SrcBufId.id, DestBufId.id, DestOffX.value, DestOffY.value);
            MILExceptionHandler.CheckForMILError("MbufCopyClip");
        }

        /// <summary>
        /// Adds one Band value for the whole call, unlike MbufCopyColor2d below, which takes
        /// separate source and destination bands.
        /// </summary>
        public static void MbufCopyColor(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT Band)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyColor(SrcBufId.id, DestBufId.id, Band.value);
            MILExceptionHandler.CheckForMILError("MbufCopyColor");
        }

        /// <summary>
        /// Ten arguments pass through in this order: source id, destination id, source band and
        /// offsets, destination band and offsets, then SizeX and SizeY. Eight of them are MIL_INT,
        /// so the compiler cannot catch a swapped pair; argument order has to be checked by hand.
        /// </summary>
        public static void MbufCopyColor2d(MIL_ID SrcBufId, MIL_ID DstBufId, MIL_INT SrcBand, MIL_INT SrcOffX, MIL_INT SrcOffY, MIL_INT DstBand, MIL_INT DstOffX, MIL_INT DstOffY, MIL_INT SizeX, MIL_INT SizeY)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyColor2d(SrcBufId.id, DstBufId.id, SrcBand.value, SrcOffX.value, SrcOffY.value, DstBand.value, DstOffX.value, DstOffY.value, SizeX.value, SizeY.value);
            MILExceptionHandler.CheckForMILError("MbufCopyColor2d");
        }

        /// <summary>
        /// A third identifier, CondBufId, plus a 64-bit Condition code and a double CondValue are
        /// forwarded together with the source and destination.
        /// </summary>
        public static void MbufCopyCond(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_ID CondBufId, [MarshalAs(UnmanagedType.I8)]
        long Condition, double CondValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyCond(SrcBufId.id, DestBufId.id, CondBufId.id, Condition, CondValue);
            MILExceptionHandler.CheckForMILError("MbufCopyCond");
        }

        /// <summary>
        /// MaskValue is a 64-bit integer marshalled as I8 and passed without change.
        /// </summary>
        public static void MbufCopyMask(MIL_ID SrcBufId, MIL_ID DestBufId, [MarshalAs(UnmanagedType.I8)]
        long MaskValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufCopyMask(SrcBufId.id, DestBufId.id, MaskValue);
            MILExceptionHandler.CheckForMILError("MbufCopyMask");
        }

        /// <summary>
        /// Besides sizes, type, attribute and flags, takes Pitch and DataPtr; DataPtr is a ulong
        /// passed unchanged, not an IntPtr. The ref output writes into the id field of the caller's
        /// BufIdPtr variable, as in MbufClone.
        /// </summary>
        public static MIL_ID MbufCreate2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ulong DataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreate2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, DataPtr, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreate2d");
            // Like every creating wrapper here, records the returned identifier so that a later
            // MbufFree can remove it.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// IntPtr output variant of MbufCreate2d; apart from the output parameter it matches the
        /// ref overload step for step.
        /// </summary>
        public static MIL_ID MbufCreate2d(MIL_ID SystemId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ulong DataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreate2d(SystemId.id, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, DataPtr, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreate2d");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Ten MbufCreateColor overloads follow, differing only in the types of ArrayOfDataPtr and
        /// BufIdPtr. This one passes ArrayOfDataPtr as ref IntPtr, so the native side gets the
        /// address of one IntPtr variable of the caller's, and writes any output identifier into
        /// BufIdPtr.id.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ref IntPtr ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// The caller's IntPtr[] goes straight to MILRaw; unlike the MIL_INT[] overloads, no
        /// converter and no CopyBack step are involved.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, IntPtr[] ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// ref IntPtr data argument with a raw IntPtr output location instead of a ref MIL_ID.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ref IntPtr ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// IntPtr[] data argument with a raw IntPtr output location; neither argument is converted
        /// by the wrapper.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, IntPtr[] ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ArrayOfDataPtr, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// ArrayOfDataPtr is a MIL_ID here and is passed by ref through its id field, so the native
        /// side works on that single field of the caller's variable.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ref MIL_ID ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.id, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Same ref MIL_ID data argument as the previous overload, with the output location given
        /// as a raw IntPtr.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ref MIL_ID ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.id, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// A MIL_INT[] is wrapped in a MIL_INTArrayToIntArrayConverter, and the converter's
        /// IntArray, not the caller's array, is what MILRaw receives.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, MIL_INT[] ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            // The converter is built before RegisterMILCall, so its construction sits outside the
            // bracket around the native call.
            MIL_INTArrayToIntArrayConverter tempArrayOfDataPtr = new MIL_INTArrayToIntArrayConverter(ArrayOfDataPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, tempArrayOfDataPtr.IntArray, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            // CopyBack is called last, after CheckForMILError and MILAllocationVerifier.Add have
            // both returned, so it runs only when both of those steps complete.
            tempArrayOfDataPtr.CopyBack();
            return retVal;
        }

        /// <summary>
        /// A single MIL_INT by ref passes a reference to its value field, so no converter is
        /// needed, unlike the MIL_INT[] overloads.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ref MIL_INT ArrayOfDataPtr, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.value, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Converter overload with a raw IntPtr output; the order is the same as the ref version:
        /// convert, register, call, check, Add, CopyBack.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, MIL_INT[] ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MIL_INTArrayToIntArrayConverter tempArrayOfDataPtr = new MIL_INTArrayToIntArrayConverter(ArrayOfDataPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, tempArrayOfDataPtr.IntArray, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            tempArrayOfDataPtr.CopyBack();
            return retVal;
        }

        /// <summary>
        /// ref MIL_INT data argument with an IntPtr output location, passed through its value field
        /// without conversion.
        /// </summary>
        public static MIL_ID MbufCreateColor(MIL_ID SystemId, MIL_INT SizeBand, MIL_INT SizeX, MIL_INT SizeY, MIL_INT Type, [MarshalAs(UnmanagedType.I8)]
        long Attribute, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag, MIL_INT Pitch, ref MIL_INT ArrayOfDataPtr, IntPtr BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID retVal = (MIL_ID)MILRaw.MbufCreateColor(SystemId.id, SizeBand.value, SizeX.value, SizeY.value, Type.value, Attribute, ControlFlag, Pitch.value, ref ArrayOfDataPtr.value, BufIdPtr);
            MILExceptionHandler.CheckForMILError("MbufCreateColor");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }
        /// <summary>
        /// Queries by FileName rather than by buffer identifier, so no MIL_ID is created and
        /// MILAllocationVerifier is not touched. The ref double lets the native call write a
        /// floating-point result into the caller's variable, and the return value is cast to
        /// MIL_INT.
        /// </summary>
        public static MIL_INT MbufDiskInquire(string FileName, [MarshalAs(UnmanagedType.I8)]
        long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Both the return value and the ref output come back from this one call; the cast only
            // wraps the return value.
            MIL_INT retVal = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return retVal;
        }

        /// <summary>
        /// Same query with a long output variable, for results the caller wants as a 64-bit
        /// integer.
        /// </summary>
        public static MIL_INT MbufDiskInquire(string FileName, [MarshalAs(UnmanagedType.I8)]
        long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return retVal;
        }

        /// <summary>
        /// MIL_INT output passed by ref through its value field, so the result lands in the
        /// caller's struct without a temporary.
        /// </summary>
        public static MIL_INT MbufDiskInquire(string FileName, [MarshalAs(UnmanagedType.I8)]
        long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return retVal;
        }

        /// <summary>
        /// Passes IntPtr.Zero as the output location, leaving the return value as the only result
        /// this overload gives back.
        /// </summary>
        public static MIL_INT MbufDiskInquire(string FileName, [MarshalAs(UnmanagedType.I8)]
        long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // IntPtr.Zero is chosen here rather than by the caller, so this overload cannot be
            // used to receive data through the third argument.
            MIL_INT retVal = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return retVal;
        }

        /// <summary>
        /// Raw pointer form; the caller chooses the memory the native call may write to and is
        /// responsible for its size.
        /// </summary>
        public static MIL_INT MbufDiskInquire(string FileName, [MarshalAs(UnmanagedType.I8)]
        long InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT retVal = (MIL_INT)MILRaw.MbufDiskInquire(FileName, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufDiskInquire");
            return retVal;
        }

        /// <summary>
        /// Passes the file name as a string, the file format code and the source buffer identifier;
        /// nothing is allocated, so the verifier is not involved.
        /// </summary>
        public static void MbufExport(string FileName, [MarshalAs(UnmanagedType.I8)]
        long FileFormat, MIL_ID SrcBufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExport(FileName, FileFormat, SrcBufId.id);
            MILExceptionHandler.CheckForMILError("MbufExport");
        }

        /// <summary>
        /// The file name arrives as a MIL_INT and its value field is passed where the string
        /// overload passes text.
        /// </summary>
        public static void MbufExport(MIL_INT FileName, [MarshalAs(UnmanagedType.I8)]
        long FileFormat, MIL_ID SrcBufId)
        {
            MILExceptionHandler.RegisterMILCall();
            // Only FileName.value crosses the boundary; the MIL_INT wrapper itself is not passed.
            MILRaw.MbufExport(FileName.value, FileFormat, SrcBufId.id);
            MILExceptionHandler.CheckForMILError("MbufExport");
        }

        /// <summary>
        /// Passes one MIL_ID by ref through its id field, along with NumOfIds, FrameRate and
        /// ControlFlag unchanged.
        /// </summary>
        public static void MbufExportSequence(string FileName, [MarshalAs(UnmanagedType.I8)]
        long FileFormat, ref MIL_ID BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, double FrameRate, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // NumOfIds is unwrapped from MIL_INT while FrameRate goes through as a double; the
            // wrapper does not compare NumOfIds with anything the caller passed.
            MILRaw.MbufExportSequence(FileName, FileFormat, ref BufArrayPtrOrSystemIdPtr.id, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
        }

        /// <summary>
        /// Same as the string overload above, but the file name is given as a MIL_INT and passed as
        /// its value field.
        /// </summary>
        public static void MbufExportSequence(MIL_INT FileName, [MarshalAs(UnmanagedType.I8)]
        long FileFormat, ref MIL_ID BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, double FrameRate, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExportSequence(FileName.value, FileFormat, ref BufArrayPtrOrSystemIdPtr.id, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
        }

        /// <summary>
        /// A MIL_ID[] cannot be handed to MILRaw directly, so a MIL_IDArrayToIntArrayConverter is
        /// built first and its IntArray is passed instead.
        /// </summary>
        public static void MbufExportSequence(string FileName, [MarshalAs(UnmanagedType.I8)]
        long FileFormat, MIL_ID[] BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, double FrameRate, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag)
        {
            // Built before RegisterMILCall, matching the converter order used in MbufCreateColor.
            MIL_IDArrayToIntArrayConverter tempBufArrayPtrOrSystemIdPtr = new MIL_IDArrayToIntArrayConverter(BufArrayPtrOrSystemIdPtr);
            MILExceptionHandler.RegisterMILCall();
            // NumOfIds is passed separately and is not checked against the length of
            // BufArrayPtrOrSystemIdPtr by this wrapper.
            MILRaw.MbufExportSequence(FileName, FileFormat, tempBufArrayPtrOrSystemIdPtr.IntArray, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
            // Called only after CheckForMILError returns; there is no verifier step here because
            // export creates no identifier.
            tempBufArrayPtrOrSystemIdPtr.CopyBack();
        }

        /// <summary>
        /// Raw pointer form of the sequence export; the caller's IntPtr goes through unchanged.
        /// </summary>
        public static void MbufExportSequence(string FileName, [MarshalAs(UnmanagedType.I8)]
        long FileFormat, IntPtr BufArrayPtrOrSystemIdPtr, MIL_INT NumOfIds, double FrameRate, [MarshalAs(UnmanagedType.I8)]
        long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufExportSequence(FileName, FileFormat, BufArrayPtrOrSystemIdPtr, NumOfIds.value, FrameRate, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufExportSequence");
        }

        /// <summary>
        /// The only wrapper in this file that removes an identifier from MILAllocationVerifier, and
        /// it does so first, before RegisterMILCall and the native free.
        /// </summary>
        public static void MbufFree(MIL_ID BufId)
        {
            // Because Remove comes before the native call, the verifier drops BufId even when the
            // following error check reports a problem with this call.
            MILAllocationVerifier.Remove(BufId);
            MILExceptionHandler.RegisterMILCall();
            // Only the id field is passed; the caller's MIL_ID variable keeps its value after the
            // free, so it must not be reused as a live buffer.
            MILRaw.MbufFree(BufId.id);
            MILExceptionHandler.CheckForMILError("MbufFree");
        }

        /// <summary>
        /// MbufGet has 21 overloads here, one for each of byte, float, int, sbyte, short, uint and
        /// ushort at array ranks 1, 2 and 3. Each passes the caller's array straight to
        /// MILRaw.MbufGet with no offset or size, and C# picks the overload from the array's static
        /// element type and rank.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The array is passed as is, without a converter or a CopyBack call, since these
            // element types need no wrapping before marshalling.
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// float[] overload; the element type alone decides which MILRaw.MbufGet overload is bound
        /// at compile time.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// int[] overload, with 32-bit signed elements.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// sbyte[] overload, the signed counterpart of the byte[] overload.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// short[] overload, with 16-bit signed elements.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// uint[] overload, with 32-bit unsigned elements.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// ushort[] overload, the last of the one-dimensional MbufGet forms.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// Rectangular two-dimensional arrays start here. A C# byte[h,w] keeps its h*w elements in
        /// one contiguous row-major block; for example byte[3,4] holds 12 bytes and element [1,0]
        /// sits at flat index 1*4+0 = 4.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// float[,] overload; the same row-major layout applies, with four bytes per element.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// int[,] overload of the rank-2 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, int[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// sbyte[,] overload of the rank-2 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, sbyte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// short[,] overload of the rank-2 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, short[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// uint[,] overload of the rank-2 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, uint[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// ushort[,] overload, the last rank-2 MbufGet form.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, ushort[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// Three-dimensional arrays start here. A byte[2,3,4] holds 2*3*4 = 24 elements
        /// contiguously, with index [1,2,3] at flat position 1*12+2*4+3 = 23, the last slot.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, byte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// float[,,] overload of the rank-3 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, float[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// int[,,] overload of the rank-3 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, int[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// sbyte[,,] overload of the rank-3 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, sbyte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// short[,,] overload of the rank-3 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, short[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// uint[,,] overload of the rank-3 group.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, uint[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// ushort[,,] overload, the last MbufGet form.
        /// </summary>
        public static void MbufGet(MIL_ID SrcBufId, ushort[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet(SrcBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet");
        }

        /// <summary>
        /// Adds OffX and SizeX ahead of the array, with seven overloads for the one-dimensional
        /// element types. The wrapper does not compare SizeX with UserArrayPtr.Length, so any
        /// mismatch reaches the native call as given.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// float[] overload of MbufGet1d; offsets and size are unwrapped from MIL_INT exactly as in
        /// the byte[] form.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// int[] overload of MbufGet1d.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// sbyte[] overload of MbufGet1d.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// short[] overload of MbufGet1d.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// uint[] overload of MbufGet1d.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }

        /// <summary>
        /// ushort[] overload, the last MbufGet1d form.
        /// </summary>
        public static void MbufGet1d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet1d(SrcBufId.id, OffX.value, SizeX.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet1d");
        }
        /// <summary>
        /// Takes OffX, OffY, SizeX and SizeY; the first seven overloads accept flat one-dimensional
        /// arrays and the rest rectangular ones. With SizeX 4 and SizeY 3 the product is 12, a
        /// number this wrapper never compares with the array's length or shape.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// float[] flat-array overload of MbufGet2d.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// int[] flat-array overload of MbufGet2d.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// sbyte[] flat-array overload of MbufGet2d.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// short[] flat-array overload of MbufGet2d.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// uint[] flat-array overload of MbufGet2d.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// ushort[] flat-array overload, the last one-dimensional MbufGet2d form.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// Rectangular-array forms of MbufGet2d start here; the wrapper passes the byte[,] without
        /// checking that its dimensions match SizeY and SizeX.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }

        /// <summary>
        /// float[,] overload; like the others it only unwraps the four MIL_INT arguments and
        /// brackets the native call.
        /// </summary>
        public static void MbufGet2d(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGet2d(SrcBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGet2d");
        }
    }
}
