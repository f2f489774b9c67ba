/*
 * Adapts MIL stream functions to a MemoryStream. Loads and restores hand the stream's bytes to
 * MIL. Saves first ask MIL for the needed byte count, fill a new array of that size and swap the
 * caller's stream for one wrapping it. Both overloads take the actual MIL calls as delegates and
 * differ in how the size-byte output is passed, and the second also accepts a size-only inquiry.
 * Argument checks report through SafeTypeUtilities only when RuntimeOptions.UseSafeType is set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Matrox.TordeTra.Utilities
{
    internal static class StreamUtilities
    {
        private const long InquireSizeByte = 2L;

        internal static void StreamMemory(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID contextIdPtr, IntPtr SizeByteVarPtr, MstreamFunctionNoSizeByte StreamFunctionDelegate, InquireStreamSizeFunction InquireStreamSizeDelegate, string callerName)
        {
            if (RuntimeOptions.UseSafeType)
            {
                // With checking off, a StreamType other than M_MEMORY is passed through to the
                // delegates unchanged.
                if (StreamType != Matrox.TordeTra.MIL.M_MEMORY)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "StreamType parameter must be set to M_MEMORY with the MemoryStream overloads.");
                }
            }

            switch (Operation)
            {
                case Matrox.TordeTra.MIL.M_LOAD:
                case Matrox.TordeTra.MIL.M_RESTORE:
                    // An empty stream is reported only under safe typing, and the call below still
                    // runs once SafeTypeError returns.
                    if (RuntimeOptions.UseSafeType && MemPtrOrFileName.Length <= 0)
                    {
                        SafeTypeUtilities.SafeTypeError(callerName, "The MemoryStream cannot be empty with M_LOAD or M_RESTORE operation.");
                    }
                    // ToArray copies the stream's whole content regardless of its current
                    // Position.
                    StreamFunctionDelegate(
                        MemPtrOrFileName.ToArray(),
                        SysId, Operation, StreamType, Version, ControlFlag, ref contextIdPtr, SizeByteVarPtr
                    );
                    break;
                case Matrox.TordeTra.MIL.M_SAVE:
                    // Starts at -1 so that a size inquiry which writes nothing leaves a
                    // non-positive value and skips the save. The inquiry passes M_NULL in place of
                    // both memory and system.
                    MIL_INT requestedSize = -1;
                    InquireStreamSizeDelegate((long)Matrox.TordeTra.MIL.M_NULL, Matrox.TordeTra.MIL.M_NULL, InquireSizeByte, StreamType, Version, ControlFlag, ref contextIdPtr, ref requestedSize);

                    // Example: an inquiry returning 4096 gives a 4096-byte array that MIL fills; a
                    // result of 0 or less leaves the caller's stream untouched.
                    if (requestedSize > 0)
                    {
                        byte[] saveBuffer = new byte[requestedSize];
                        StreamFunctionDelegate(
                            saveBuffer,
                            SysId, Operation, StreamType, Version, ControlFlag, ref contextIdPtr, SizeByteVarPtr
                        );
                        // Replaces the caller's reference through ref. The new stream wraps
                        // saveBuffer without copying it and cannot grow.
                        MemPtrOrFileName = new MemoryStream(saveBuffer);
                    }
                    break;
                // Any other operation is reported under safe typing and otherwise ignored, so
                // nothing is streamed.
                default:
                    if (RuntimeOptions.UseSafeType)
                    {
                        SafeTypeUtilities.SafeTypeError(callerName, "Invalid Operation with the MemoryStream overloads.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Same flow as above, but the size-byte output is a ref MIL_INT that the stream call and
        /// the size inquiry write to directly.
        /// </summary>
        internal static void StreamMemory(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID contextIdPtr, ref MIL_INT SizeByteVarPtr, MstreamFunction StreamFunctionDelegate, InquireStreamSizeFunction InquireStreamSizeDelegate, string callerName)
        {
            if (RuntimeOptions.UseSafeType)
            {
                if (StreamType != Matrox.TordeTra.MIL.M_MEMORY)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "StreamType parameter must be set to M_MEMORY with the MemoryStream overloads.");
                }
            }

            switch (Operation)
            {
                case Matrox.TordeTra.MIL.M_LOAD:
                case Matrox.TordeTra.MIL.M_RESTORE:
                    if (RuntimeOptions.UseSafeType && MemPtrOrFileName.Length <= 0)
                    {
                        SafeTypeUtilities.SafeTypeError(callerName, "The MemoryStream cannot be empty with M_LOAD or M_RESTORE operation.");
                    }
                    StreamFunctionDelegate(
                        MemPtrOrFileName.ToArray(),
                        SysId, Operation, StreamType, Version, ControlFlag, ref contextIdPtr, ref SizeByteVarPtr
                    );
                    break;
                case Matrox.TordeTra.MIL.M_SAVE:
                    MIL_INT requestedSize = -1;
                    InquireStreamSizeDelegate((long)Matrox.TordeTra.MIL.M_NULL, Matrox.TordeTra.MIL.M_NULL, InquireSizeByte, StreamType, Version, ControlFlag, ref contextIdPtr, ref requestedSize);

                    if (requestedSize > 0)
                    {
                        byte[] saveBuffer = new byte[requestedSize];
                        StreamFunctionDelegate(
                            saveBuffer,
                            SysId, Operation, StreamType, Version, ControlFlag, ref contextIdPtr, ref SizeByteVarPtr
                        );
                        MemPtrOrFileName = new MemoryStream(saveBuffer);
                    }
                    break;
                // A size-only request writes the required byte count straight into the caller's
                // SizeByteVarPtr without touching the stream.
                case InquireSizeByte:
                    InquireStreamSizeDelegate((long)Matrox.TordeTra.MIL.M_NULL, Matrox.TordeTra.MIL.M_NULL, InquireSizeByte, StreamType, Version, ControlFlag, ref contextIdPtr, ref SizeByteVarPtr);
                    break;
                default:
                    if (RuntimeOptions.UseSafeType)
                    {
                        SafeTypeUtilities.SafeTypeError(callerName, "Invalid Operation with the MemoryStream overloads.");
                    }
                    break;
            }
        }
    }
}
