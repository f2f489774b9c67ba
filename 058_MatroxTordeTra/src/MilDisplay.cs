/*
 * Exposes a batch of image-buffer and calibration operations as static methods on the partial MIL
 * class, each a thin wrapper that unpacks MIL_ID and MIL_INT arguments into their raw id and value
 * fields and forwards them to the matching MILRaw function. Every wrapper places the raw call
 * between MILExceptionHandler.RegisterMILCall and MILExceptionHandler.CheckForMILError, passing
 * the wrapper's own name as the label. The wrappers that create objects (MbufRestore, McalAlloc)
 * hand the returned identifier to MILAllocationVerifier.Add after the error check, and McalFree
 * calls MILAllocationVerifier.Remove before the raw free. Overloads differ only in element,
 * pointer or ref parameter types. Overload resolution picks the raw entry point from the type of
 * the caller's array or variable.
 */
namespace Matrox.TordeTra{
    public partial class MIL{
        /// <summary>
        /// Writes a line of pixel values from a float array into the image buffer between the start
        /// and end coordinates. Mode is forwarded as given, and the native call can write a count
        /// back into the caller's MIL_INT.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, float [] UserArrayPtr)
        {
            // The register call comes before the native call so that the error check that follows
            // has a matching call to inspect. Moving it after MILRaw would break that pairing.
            MILExceptionHandler.RegisterMILCall();
            // Passing ref NbPixelsPtr.value gives the native function the field of the caller's
            // own variable. Anything written there is visible to the caller once this method
            // returns.
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            // The label must match the wrapper name so that a reported error names the call that
            // produced it. Copying this body for a new wrapper without changing the string would
            // attach errors to the wrong function.
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Same float-array line write, but the pixel-count argument is a raw IntPtr handed over
        /// unchanged. The caller owns that address and must keep it valid for the duration of the
        /// call.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, System.IntPtr NbPixelsPtr, float [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Int-array variant of the ref-count form. The array reference and the start and end
        /// coordinates go to MILRaw exactly as received, with no length check here against the
        /// line's extent.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, int [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Int-array variant taking the count destination as a raw IntPtr. This wrapper neither
        /// reads nor writes that address itself.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, System.IntPtr NbPixelsPtr, int [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Signed-byte array variant with the count returned through ref. It differs from the float
        /// version only in the array's element type, which selects a different MILRaw overload.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, sbyte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Signed-byte array variant with a raw IntPtr count destination, forwarded without
        /// inspection.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, System.IntPtr NbPixelsPtr, sbyte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Short array variant with ref count. As with its neighbours, each MIL_INT coordinate is
        /// unwrapped through its value field before the call.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, short [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Short array variant with the count passed as a raw IntPtr.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, System.IntPtr NbPixelsPtr, short [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Unsigned 32-bit array variant with the count written back through ref NbPixelsPtr.value.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, uint [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Unsigned 32-bit array variant with a raw IntPtr count destination.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, System.IntPtr NbPixelsPtr, uint [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Unsigned 16-bit array variant with ref count.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, ushort [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Unsigned 16-bit array variant with a raw IntPtr count destination.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, System.IntPtr NbPixelsPtr, ushort [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Here the pixel data itself is a raw IntPtr instead of a managed array, while the count
        /// still comes back through ref. The memory behind UserArrayPtr is the caller's to
        /// allocate, size and keep alive across the call.
        /// </summary>
        public static void MbufPutLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, System.Int64 Mode, ref MIL_INT NbPixelsPtr, System.IntPtr UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutLine");
        }
        /// <summary>
        /// Writes pixel values from a byte array into the destination buffer at positions given by
        /// parallel X and Y coordinate arrays. This form takes double coordinates, and OverscanMode
        /// is forwarded unchanged.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, byte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // NumPixels is unwrapped and passed alongside the arrays. The wrapper does not compare
            // it with the lengths of the three arrays, so keeping them consistent is up to the
            // caller.
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Byte values with int coordinate arrays. Of the 24 MbufPutList overloads, each combines
        /// one of three coordinate array types (double, int, long) with one of eight value array
        /// types.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, byte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Byte values with long coordinate arrays. The X and Y arrays must share a type because
        /// each overload declares them alike.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, byte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Double values at double coordinates. The value array's element type decides which MILRaw
        /// overload receives the data.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, double [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Double values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, double [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Double values at long coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, double [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Float values at double coordinates. The body is identical to the other MbufPutList
        /// overloads apart from the static types that drive overload selection.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, float [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Float values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, float [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Float values at long coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, float [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Int values at double coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, int [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Int values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, int [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Int values at long coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, int [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Signed-byte values at double coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, sbyte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Signed-byte values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, sbyte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Signed-byte values at long coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, sbyte [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Short values at double coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, short [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Short values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, short [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Short values at long coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, short [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Unsigned 32-bit values at double coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, uint [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Unsigned 32-bit values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, uint [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Unsigned 32-bit values at long coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, uint [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Unsigned 16-bit values at double coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, double [] PixXArrayPtr, double [] PixYArrayPtr, long OverscanMode, ushort [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Unsigned 16-bit values at int coordinates.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, int [] PixXArrayPtr, int [] PixYArrayPtr, long OverscanMode, ushort [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Unsigned 16-bit values at long coordinates. This is the last MbufPutList overload and
        /// follows the same register, call, check sequence as the rest.
        /// </summary>
        public static void MbufPutList(MIL_ID DestBufId, MIL_INT NumPixels, long [] PixXArrayPtr, long [] PixYArrayPtr, long OverscanMode, ushort [] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutList(DestBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, OverscanMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPutList");
        }
        /// <summary>
        /// Restores a buffer from the named file on the given system. The new identifier comes back
        /// both as the return value and through BufIdPtr's id field.
        /// </summary>
        public static MIL_ID MbufRestore(string FileName, MIL_ID SystemId, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The raw call fills BufIdPtr.id in place through ref and also returns an identifier.
            // Both describe the object just created.
            MIL_ID ReturnValue = MILRaw.MbufRestore(FileName, SystemId.id, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufRestore");
            // Only the returned identifier is recorded, and only once CheckForMILError has
            // returned. A matching free must then remove this same identifier from the verifier.
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
        }
        /// <summary>
        /// Same restore, but the file name is given as a MIL_INT whose value field is forwarded in
        /// place of a string. The allocation is recorded in the verifier exactly as in the string
        /// form.
        /// </summary>
        public static MIL_ID MbufRestore(MIL_INT FileName, MIL_ID SystemId, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = MILRaw.MbufRestore(FileName.value, SystemId.id, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufRestore");
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
        }
        /// <summary>
        /// Saves the buffer under the given file name. No allocation tracking is involved because
        /// nothing is created or freed here.
        /// </summary>
        public static void MbufSave(string FileName, MIL_ID BufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufSave(FileName, BufId.id);
            MILExceptionHandler.CheckForMILError("MbufSave");
        }
        /// <summary>
        /// Save variant taking the file name as a MIL_INT value, mirroring the MbufRestore overload
        /// of the same shape.
        /// </summary>
        public static void MbufSave(MIL_INT FileName, MIL_ID BufId)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufSave(FileName.value, BufId.id);
            MILExceptionHandler.CheckForMILError("MbufSave");
        }
        /// <summary>
        /// Forwards a region operation for the image buffer, using either an image or a graphic
        /// list id as the source. Label, Operation and Param pass through unchanged.
        /// </summary>
        public static void MbufSetRegion(MIL_ID ImageBufId, MIL_ID ImageOrGraphicListId, System.Int64 Label, System.Int64 Operation, double Param)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufSetRegion(ImageBufId.id, ImageOrGraphicListId.id, Label, Operation, Param);
            MILExceptionHandler.CheckForMILError("MbufSetRegion");
        }
        /// <summary>
        /// Transfers a source rectangle and band to a destination rectangle and band. Every offset,
        /// size and band is unwrapped from MIL_INT, and the extra parameter is a raw IntPtr
        /// forwarded as is.
        /// </summary>
        public static void MbufTransfer(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT SrcOffX, MIL_INT SrcOffY, MIL_INT SrcSizeX, MIL_INT SrcSizeY, MIL_INT SrcBand, MIL_INT DestOffX, MIL_INT DestOffY, MIL_INT DestSizeX, MIL_INT DestSizeY, MIL_INT DestBand, long TransferFunction, long TransferType, long OperationFlag, System.IntPtr ExtraParameterPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The twelve positional values are passed in the same order as declared: source
            // offsets, sizes and band first, then the destination's. Swapping any pair would
            // address a different region without any type error.
            MILRaw.MbufTransfer(SrcBufId.id, DestBufId.id, SrcOffX.value, SrcOffY.value, SrcSizeX.value, SrcSizeY.value, SrcBand.value, DestOffX.value, DestOffY.value, DestSizeX.value, DestSizeY.value, DestBand.value, TransferFunction, TransferType, OperationFlag, ExtraParameterPtr);
            MILExceptionHandler.CheckForMILError("MbufTransfer");
        }
        /// <summary>
        /// Transfer variant whose extra parameter is a MIL_ID passed by reference. This lets the
        /// native side write an identifier back into the caller's variable.
        /// </summary>
        public static void MbufTransfer(MIL_ID SrcBufId, MIL_ID DestBufId, MIL_INT SrcOffX, MIL_INT SrcOffY, MIL_INT SrcSizeX, MIL_INT SrcSizeY, MIL_INT SrcBand, MIL_INT DestOffX, MIL_INT DestOffY, MIL_INT DestSizeX, MIL_INT DestSizeY, MIL_INT DestBand, long TransferFunction, long TransferType, long OperationFlag, ref MIL_ID ExtraParameterPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // ref ExtraParameterPtr.id exposes the caller's id field directly to the native call
            // rather than a copy.
            MILRaw.MbufTransfer(SrcBufId.id, DestBufId.id, SrcOffX.value, SrcOffY.value, SrcSizeX.value, SrcSizeY.value, SrcBand.value, DestOffX.value, DestOffY.value, DestSizeX.value, DestSizeY.value, DestBand.value, TransferFunction, TransferType, OperationFlag, ref ExtraParameterPtr.id);
            MILExceptionHandler.CheckForMILError("MbufTransfer");
        }
        /// <summary>
        /// Allocates a calibration context on the given system. The identifier is returned and also
        /// written into CalibrationIdPtr.id through ref.
        /// </summary>
        public static MIL_ID McalAlloc(MIL_ID SystemId, long Mode, System.Int64 ModeFlag, ref MIL_ID CalibrationIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = MILRaw.McalAlloc(SystemId.id, Mode, ModeFlag, ref CalibrationIdPtr.id);
            MILExceptionHandler.CheckForMILError("McalAlloc");
            // Recording the allocation here pairs with the Remove in McalFree. Every McalAlloc
            // result should eventually pass through McalFree, or it stays registered.
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
        }
        /// <summary>
        /// Allocation variant where the output location is a raw IntPtr. The wrapper never reads
        /// that address, and only the return value goes to the verifier.
        /// </summary>
        public static MIL_ID McalAlloc(MIL_ID SystemId, long Mode, System.Int64 ModeFlag, System.IntPtr CalibrationIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ReturnValue = MILRaw.McalAlloc(SystemId.id, Mode, ModeFlag, CalibrationIdPtr);
            MILExceptionHandler.CheckForMILError("McalAlloc");
            MILAllocationVerifier.Add(ReturnValue);
            return ReturnValue;
        }
        /// <summary>
        /// Associates a calibration, or another MIL object given in the same parameter, with a
        /// target image or digitizer. ControlFlag is forwarded unchanged.
        /// </summary>
        public static void McalAssociate(MIL_ID SrcCalibrationOrMilId, MIL_ID TargetImageOrDigitizerId, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalAssociate(SrcCalibrationOrMilId.id, TargetImageOrDigitizerId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("McalAssociate");
        }
        /// <summary>
        /// Sets a calibration control to a double value. Passing a double literal selects this
        /// overload over the MIL_INT one.
        /// </summary>
        public static void McalControl(MIL_ID CalibratedMilObjectId, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalControl(CalibratedMilObjectId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("McalControl");
        }
        /// <summary>
        /// Integer-valued counterpart of McalControl. Only ControlValue.value reaches MILRaw, which
        /// selects the raw overload for integer values.
        /// </summary>
        public static void McalControl(MIL_ID CalibratedMilObjectId, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalControl(CalibratedMilObjectId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("McalControl");
        }
        /// <summary>
        /// Draws calibration information from a calibration context or calibrated image into a
        /// destination image or graphic list using the graphics context. Index is unwrapped from
        /// MIL_INT.
        /// </summary>
        public static void McalDraw(MIL_ID ContextGraId, MIL_ID ContextCalOrImageBufId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT Index, System.Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalDraw(ContextGraId.id, ContextCalOrImageBufId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("McalDraw");
        }
        /// <summary>
        /// Forwards a fixturing request with a destination object, an offset calibration, a
        /// location source and four double parameters. All are passed positionally, so their order
        /// must match the raw signature.
        /// </summary>
        public static void McalFixture(MIL_ID DstCalibratedMilObjectId, MIL_ID FixturingOffsetCalId, long Operation, long LocationType, MIL_ID CalOrLocSourceId, double Param1, double Param2, double Param3, double Param4)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalFixture(DstCalibratedMilObjectId.id, FixturingOffsetCalId.id, Operation, LocationType, CalOrLocSourceId.id, Param1, Param2, Param3, Param4);
            MILExceptionHandler.CheckForMILError("McalFixture");
        }
        /// <summary>
        /// Frees a calibration context. The verifier entry is removed before the native free is
        /// attempted.
        /// </summary>
        public static void McalFree(MIL_ID CalibrationId)
        {
            // Because Remove runs first, the identifier leaves the verifier's records even if the
            // free that follows reports an error.
            MILAllocationVerifier.Remove(CalibrationId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalFree(CalibrationId.id);
            MILExceptionHandler.CheckForMILError("McalFree");
        }
        /// <summary>
        /// Reads a coordinate-system relationship, and the four results come back through ref
        /// doubles. MatrixId is a MIL_ID that is unwrapped to its id.
        /// </summary>
        public static void McalGetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long InquireType, MIL_ID MatrixId, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, ref double Param4Ptr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalGetCoordinateSystem(CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, InquireType, MatrixId.id, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, ref Param4Ptr);
            MILExceptionHandler.CheckForMILError("McalGetCoordinateSystem");
        }
        /// <summary>
        /// Variant where all four outputs, and none of the managed refs, are raw IntPtr addresses
        /// supplied by the caller. The wrapper does not dereference them.
        /// </summary>
        public static void McalGetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long InquireType, MIL_ID MatrixId, System.IntPtr Param1Ptr, System.IntPtr Param2Ptr, System.IntPtr Param3Ptr, System.IntPtr Param4Ptr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalGetCoordinateSystem(CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, InquireType, MatrixId.id, Param1Ptr, Param2Ptr, Param3Ptr, Param4Ptr);
            MILExceptionHandler.CheckForMILError("McalGetCoordinateSystem");
        }
        /// <summary>
        /// Mixed variant: the matrix is a raw IntPtr, the first three outputs are ref doubles and
        /// the fourth is an IntPtr. This lets a caller receive three values while handing over a
        /// raw address for the rest.
        /// </summary>
        public static void McalGetCoordinateSystem(MIL_ID CalibratedMilObjectId, long TargetCoordinateSystem, long ReferenceCoordinateSystem, long InquireType, System.IntPtr MatrixId, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, System.IntPtr Param4Ptr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalGetCoordinateSystem(CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem, InquireType, MatrixId, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr);
            MILExceptionHandler.CheckForMILError("McalGetCoordinateSystem");
        }
        /// <summary>
        /// Runs a grid-based calibration on the source image. Offsets and spacings go through as
        /// doubles, and row and column counts are unwrapped from MIL_INT.
        /// </summary>
        public static void McalGrid(MIL_ID CalibrationId, MIL_ID SrcImageBufId, double GridOffsetX, double GridOffsetY, double GridOffsetZ, MIL_INT RowNumber, MIL_INT ColumnNumber, double RowSpacing, double ColumnSpacing, long Operation, long GridType)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.McalGrid(CalibrationId.id, SrcImageBufId.id, GridOffsetX, GridOffsetY, GridOffsetZ, RowNumber.value, ColumnNumber.value, RowSpacing, ColumnSpacing, Operation, GridType);
            MILExceptionHandler.CheckForMILError("McalGrid");
        }
        /// <summary>
        /// Queries a calibration setting into a char variable and also returns the raw call's
        /// MIL_INT result. The type of the caller's variable chooses among the eight McalInquire
        /// overloads.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref char UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The return value is captured before the error check and handed back afterwards, so
            // the check runs before the caller sees any result.
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// Double-typed inquiry. The native side writes straight into the caller's double through
        /// ref.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// Float-typed inquiry, otherwise identical to the double form.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// 32-bit integer inquiry target.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// 64-bit integer inquiry target.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// Inquiry whose result is an identifier. Only the id field of the caller's MIL_ID is
        /// exposed to the native call.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// Inquiry into a MIL_INT. As with other MIL_INT outputs, the raw function writes the value
        /// field in place.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
        /// <summary>
        /// 16-bit integer inquiry target, forwarded like the other McalInquire overloads.
        /// </summary>
        public static MIL_INT McalInquire(MIL_ID CalibrationOrMilId, long InquireType, ref short UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnValue = MILRaw.McalInquire(CalibrationOrMilId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("McalInquire");
            return ReturnValue;
        }
    }
}
