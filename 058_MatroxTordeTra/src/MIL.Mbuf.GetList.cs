using System;

namespace Matrox.TordeTra
{
/// <summary>
/// Defines the methods of access to the Matrox standard MIL functions.
/// </summary>
    public partial class MIL
    {
        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, System.IntPtr NbPixelsPtr, long[] UserArrayPtr)
        {
            // Every wrapper brackets its native call the same way: RegisterMILCall comes before it
            // and CheckForMILError comes after. The check is given the function's name, so a
            // native error from this call surfaces as an exception reported under "MbufGetLine".
            // The name passed to each check should match the native function it follows.
            MILExceptionHandler.RegisterMILCall();
            // The long array is passed straight to native code with no converter, unlike the
            // MIL_INT array overloads. NbPixelsPtr is a raw pointer passed through unchanged, so
            // whatever it points to must stay valid for the whole call.
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, MIL_INT[] UserArrayPtr)
        {
                // The MIL_INT array is not handed to native code directly. The converter supplies
                // an int array for the call, and results reach UserArrayPtr only through CopyBack.
                // The converter is built before RegisterMILCall, so anything that fails while
                // building it happens outside the registered MIL call.
                MIL_INTArrayToIntArrayConverter UserArrayPtrNativeConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            // NbPixelsPtr.value is passed by reference, so the count the native call writes lands
            // directly in the caller's MIL_INT, with no copy-back step.
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtrNativeConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetLine");

            // CopyBack runs only after CheckForMILError returns. If the native call fails and the
            // check throws, the values written into the converter's IntArray never reach
            // UserArrayPtr, and the caller's array keeps its earlier contents.
            UserArrayPtrNativeConverter.CopyBack();
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, System.IntPtr NbPixelsPtr, MIL_INT[] UserArrayPtr)
        {
                // The converter must exist before the native call because its IntArray is the
                // array that native code writes into.
                MIL_INTArrayToIntArrayConverter UserArrayPtrNativeConverter = new MIL_INTArrayToIntArrayConverter(UserArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtrNativeConverter.IntArray);
            MILExceptionHandler.CheckForMILError("MbufGetLine");

            // As in the ref overload, this copy happens only on success. Without it, the pixels
            // read by MbufGetLine stay in the converter's IntArray and UserArrayPtr is left
            // unchanged.
            UserArrayPtrNativeConverter.CopyBack();
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The sbyte array is passed directly. Nothing here compares its length with the number
            // of pixels between the start and end points, so the caller sizes it for the line.
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, System.IntPtr NbPixelsPtr, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, System.IntPtr NbPixelsPtr, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, System.IntPtr NbPixelsPtr, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, System.IntPtr NbPixelsPtr, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, NbPixelsPtr, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a buffer.</para>
        /// </summary>
        public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, System.IntPtr UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // UserArrayPtr is a raw pointer here. Nothing in this method pins or sizes the memory
            // it points to, so the caller must keep that memory valid, unmoved and large enough
            // for the pixels read.
            MILRaw.MbufGetLine(ImageBufId.id, StartX.value, StartY.value, EndX.value, EndY.value, Mode, ref NbPixelsPtr.value, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetLine");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // NumPixels is passed as-is. Nothing here checks that PixXArrayPtr, PixYArrayPtr and
            // UserArrayPtr each hold at least NumPixels entries, so the caller keeps those three
            // lengths consistent with the count.
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The MbufGetList overloads differ only in the element types of the coordinate arrays
            // and the result array. All of them are passed directly, with no converter and no
            // copy-back.
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, double[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, double[] PixXArrayPtr, double[] PixYArrayPtr, long InterpolationMode, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, int[] PixXArrayPtr, int[] PixYArrayPtr, long InterpolationMode, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Gets pixel values from a list of pixels or a variable-length path.</para>
        /// </summary>
        public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, long[] PixXArrayPtr, long[] PixYArrayPtr, long InterpolationMode, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufGetList(SrcBufId.id, NumPixels.value, PixXArrayPtr, PixYArrayPtr, InterpolationMode, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufGetList");
        }

        /// <summary>
        /// <para>Installs a hook function to be called when the specified event occurs on the buffer.</para>
        /// </summary>
        public static void MbufHookFunction(MIL_ID BufferId, MIL_INT HookType, MIL_BUF_HOOK_FUNCTION_PTR HookHandlerPtr, System.IntPtr UserDataPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The handler is handed to native code and may be called after this method returns.
            // When it is a managed delegate, the caller must keep a reference to it for as long as
            // the hook is installed, because the marshaled function pointer alone does not keep
            // the delegate from garbage collection. UserDataPtr is passed through untouched.
            MILRaw.MbufHookFunction(BufferId.id, HookType.value, HookHandlerPtr, UserDataPtr);
            MILExceptionHandler.CheckForMILError("MbufHookFunction");
        }

        /// <summary>
        /// <para>Imports a buffer from an image file.</para>
        /// </summary>
        public static MIL_ID MbufImport(string FileName, long FileFormat, long Operation, MIL_ID SystemId, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // BufIdPtr.id is passed by reference, so the native call can write into the caller's
            // MIL_ID as well as returning an ID. The raw return is cast to MIL_ID before it is
            // recorded.
            MIL_ID returnValue = (MIL_ID)MILRaw.MbufImport(FileName, FileFormat, Operation, SystemId.id, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufImport");

            // Only an import that passes the error check reaches this line, so
            // MILAllocationVerifier never records an ID from a failed import. Only the returned ID
            // is added here; the value written into BufIdPtr is not added separately.
            MILAllocationVerifier.Add(returnValue);
            // The ID returned is the same value just added to MILAllocationVerifier.
            return returnValue;
        }

        /// <summary>
        /// <para>Imports a buffer from an image file.</para>
        /// </summary>
        public static MIL_ID MbufImport(MIL_INT FileName, long FileFormat, long Operation, MIL_ID SystemId, ref MIL_ID BufIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // FileName here is a MIL_INT whose value is passed unconverted, with no string
            // marshaling by this wrapper.
            MIL_ID returnValue = (MIL_ID)MILRaw.MbufImport(FileName.value, FileFormat, Operation, SystemId.id, ref BufIdPtr.id);
            MILExceptionHandler.CheckForMILError("MbufImport");

            // Same rule as the string overload: the returned ID is recorded only after the error
            // check passes, and then handed back to the caller.
            MILAllocationVerifier.Add(returnValue);
            return returnValue;
        }

        /// <summary>
        /// <para>Imports an image sequence file into multiple buffers.</para>
        /// </summary>
        public static void MbufImportSequence(string FileName, long FileFormat, long Operation, MIL_ID SystemId, ref MIL_ID BufArrayPtr, MIL_INT StartImage, MIL_INT NumberOfImages, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // BufArrayPtr.id is passed by reference, so any ID the native call writes lands
            // directly in the caller's MIL_ID.
            MILRaw.MbufImportSequence(FileName, FileFormat, Operation, SystemId.id, ref BufArrayPtr.id, StartImage.value, NumberOfImages.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufImportSequence");
        }

        /// <summary>
        /// <para>Imports an image sequence file into multiple buffers.</para>
        /// </summary>
        public static void MbufImportSequence(MIL_INT FileName, long FileFormat, long Operation, MIL_ID SystemId, ref MIL_ID BufArrayPtr, MIL_INT StartImage, MIL_INT NumberOfImages, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufImportSequence(FileName.value, FileFormat, Operation, SystemId.id, ref BufArrayPtr.id, StartImage.value, NumberOfImages.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufImportSequence");
        }

        /// <summary>
        /// <para>Imports an image sequence file into multiple buffers.</para>
        /// </summary>
        public static void MbufImportSequence(string FileName, long FileFormat, long Operation, MIL_ID SystemId, MIL_ID[] BufArrayPtr, MIL_INT StartImage, MIL_INT NumberOfImages, long ControlFlag)
        {
                // BufArrayPtr holds MIL_ID structs rather than raw integers, so the converter
                // supplies an int array for native code to fill with buffer IDs.
                MIL_IDArrayToIntArrayConverter BufArrayPtrNativeConverter = new MIL_IDArrayToIntArrayConverter(BufArrayPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufImportSequence(FileName, FileFormat, Operation, SystemId.id, BufArrayPtrNativeConverter.IntArray, StartImage.value, NumberOfImages.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufImportSequence");

            // The IDs written by MbufImportSequence land in the converter's IntArray, and this
            // copy moves them back into the caller's MIL_ID array. It is skipped when the error
            // check throws, so the caller's array is never partly updated from a failed call.
            BufArrayPtrNativeConverter.CopyBack();
        }

        /// <summary>
        /// <para>Imports an image sequence file into multiple buffers.</para>
        /// </summary>
        public static void MbufImportSequence(string FileName, long FileFormat, long Operation, MIL_ID SystemId, System.IntPtr BufArrayPtr, MIL_INT StartImage, MIL_INT NumberOfImages, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // BufArrayPtr is a raw pointer passed through. The memory it points to must have room
            // for the IDs written and must stay valid during the call.
            MILRaw.MbufImportSequence(FileName, FileFormat, Operation, SystemId.id, BufArrayPtr, StartImage.value, NumberOfImages.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbufImportSequence");
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref byte UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The ref argument lets native code write the inquired value straight into the
            // caller's variable. The cast return value is handed back only after the error check
            // passes, so a failed inquiry never returns a value.
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            // Because the error check runs first, the return value reaches the caller only when
            // the inquiry raised no error.
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref float UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // UserVarPtr.id is passed by reference, so an ID written by the native call updates
            // the caller's MIL_ID in place.
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // UserVarPtr.value is passed by reference, so the native call updates the caller's
            // MIL_INT in place.
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref sbyte UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref short UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref uint UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, ref ushort UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // With no user variable, IntPtr.Zero is passed, so the return value is the only result
            // the caller receives.
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Inquires a buffer's information.</para>
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // UserVarPtr is passed through unchanged. The caller owns the memory behind it and
            // must size it for the inquiry type.
            MIL_INT returnValue = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return returnValue;
        }

        /// <summary>
        /// <para>Creates a link between a source buffer and a target buffer.</para>
        /// </summary>
        public static void MbufLink(MIL_ID SourceBufId, MIL_ID TargetBufId, long LinkOperation, MIL_INT ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // LinkOperation is a plain long, while ControlFlag is a MIL_INT whose value is
            // unwrapped before the call.
            MILRaw.MbufLink(SourceBufId.id, TargetBufId.id, LinkOperation, ControlFlag.value);
            MILExceptionHandler.CheckForMILError("MbufLink");
        }

        /// <summary>
        /// <para>Loads an entire buffer from a file.</para>
        /// </summary>
        public static void MbufLoad(string FileName, MIL_ID BufId)
        {
            MILExceptionHandler.RegisterMILCall();
            // The string file name is marshaled by Platform Invoke; the MIL_INT overload below
            // passes a raw value instead.
            MILRaw.MbufLoad(FileName, BufId.id);
            MILExceptionHandler.CheckForMILError("MbufLoad");
        }

        /// <summary>
        /// <para>Loads an entire buffer from a file.</para>
        /// </summary>
        public static void MbufLoad(MIL_INT FileName, MIL_ID BufId)
        {
            MILExceptionHandler.RegisterMILCall();
            // FileName is passed as its raw MIL_INT value, with no string marshaling here.
            MILRaw.MbufLoad(FileName.value, BufId.id);
            MILExceptionHandler.CheckForMILError("MbufLoad");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, byte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The array is passed directly. Nothing here compares its length with the size of
            // DestBufId, so the caller supplies enough elements for the buffer.
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, int[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, sbyte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, short[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, uint[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, ushort[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Rectangular C# arrays are stored contiguously in row-major order, so native code
            // reads them row by row. For example, a byte[2,3] is read as [0,0], [0,1], [0,2],
            // [1,0], [1,1], [1,2], which is six bytes. Nothing here checks the dimensions against
            // the buffer.
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The float[,] array is read row by row, in the same contiguous order as the byte[,]
            // overload, and its dimensions go unchecked.
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, int[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, sbyte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, short[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// <para>Copies pixel values from a user array into a buffer.</para>
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, uint[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr);
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
    }
}
