/*
 * Gives managed callers access to native MIL 3D display-list (M3dgra) and 3D image (M3dim)
 * functions through thin static wrappers on the partial MIL class. Every wrapper runs the same
 * three steps in order. First it calls MILExceptionHandler.RegisterMILCall. Then it calls the
 * matching MILRaw function, with MIL_ID and MIL_INT arguments unwrapped to their id and value
 * fields. Last it calls MILExceptionHandler.CheckForMILError with the function's name. Overloads
 * of one function differ only in how buffers reach native code: as managed arrays, as single
 * variables by reference, or as raw IntPtr values. The M3dim allocation wrappers add the returned
 * identifier to MILAllocationVerifier, and M3dimFree removes the identifier it is given.
 */
using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Provide access to the MIL system
    ///</summary>
    public partial class MIL
    {
        /// <summary>
        /// Draw an array of dots into a 3D display list.
        /// </summary>
        public static long M3dgraDots(MIL_ID List3dgraId, long ParentLabel, MIL_INT NumPoints, float[] CoordXArrayPtr, float[] CoordYArrayPtr, float[] CoordZArrayPtr, byte[] PointsRArrayPtr, byte[] PointsGArrayPtr, byte[] PointsBArrayPtr, long ControlFlag)
        {
            // RegisterMILCall always precedes the native call and CheckForMILError always follows
            // it, tagged with the function name, so any error reported after the call is checked
            // under the name M3dgraDots.
            MILExceptionHandler.RegisterMILCall();
            // List3dgraId is reduced to its id field and NumPoints to its value field, while the
            // coordinate and color arrays are handed over as they are; nothing in this wrapper
            // compares their lengths with NumPoints.
            long ret = MILRaw.M3dgraDots(List3dgraId.id, ParentLabel, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, PointsRArrayPtr, PointsGArrayPtr, PointsBArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraDots");
            // The long from the native call is returned unchanged, and only after CheckForMILError
            // has run on it.
            return ret;
        }

        /// <summary>
        /// Draw an array of dots into a 3D display list.
        /// </summary>
        public static long M3dgraDots(MIL_ID List3dgraId, long ParentLabel, MIL_INT NumPoints, double[] CoordXArrayPtr, double[] CoordYArrayPtr, double[] CoordZArrayPtr, IntPtr PointsRArrayPtr, IntPtr PointsGArrayPtr, IntPtr PointsBArrayPtr, long ControlFlag)
        {
            // Same steps as the float overload, but the coordinates are double arrays and the
            // three color channels are raw IntPtr values, so the caller supplies and owns whatever
            // memory those pointers refer to.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraDots(List3dgraId.id, ParentLabel, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, PointsRArrayPtr, PointsGArrayPtr, PointsBArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraDots");
            return ret;
        }

        /// <summary>
        /// Draw an array of dots into a 3D display list.
        /// </summary>
        public static long M3dgraDots(MIL_ID List3dgraId, long ParentLabel, MIL_INT NumPoints, float[] CoordXArrayPtr, float[] CoordYArrayPtr, float[] CoordZArrayPtr, IntPtr PointsRArrayPtr, IntPtr PointsGArrayPtr, IntPtr PointsBArrayPtr, long ControlFlag)
        {
            // C# chooses among the three M3dgraDots wrappers by the static types of the coordinate
            // and color arguments; for example, float[] coordinates with byte[] colors select the
            // first wrapper, and float[] with IntPtr select this one.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraDots(List3dgraId.id, ParentLabel, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, PointsRArrayPtr, PointsGArrayPtr, PointsBArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraDots");
            return ret;
        }

        /// <summary>
        /// Free a 3D display list and its content.
        /// </summary>
        public static void M3dgraFree(MIL_ID List3dgraId)
        {
            // Unlike M3dimFree, this wrapper makes no MILAllocationVerifier call before or after
            // freeing the display list.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dgraFree(List3dgraId.id);
            MILExceptionHandler.CheckForMILError("M3dgraFree");
        }

        /// <summary>
        /// Draw a grid into a 3D display list.
        /// </summary>
        public static long M3dgraGrid(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_ID Matrix3dgeoId, double Param1, double Param2, double Param3, double Param4, long ControlFlag)
        {
            // CreationMode, Matrix3dgeoId (as its id field) and the four Param values are
            // forwarded with no check or conversion; the new element's label comes back as the
            // returned long.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraGrid(List3dgraId.id, ParentLabel, CreationMode, Matrix3dgeoId.id, Param1, Param2, Param3, Param4, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraGrid");
            return ret;
        }

        /// <summary>
        /// Adds, modifies, or removes a 3D graphics list hook function.
        /// </summary>
        public static void M3dgraHookFunction(MIL_ID List3dgraId, MIL_INT HookType, MIL_3DGRA_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
        {
            // The wrapper stores neither HookHandlerPtr nor UserDataPtr and only forwards them,
            // with HookType unwrapped to its value field; if the handler is a delegate, the caller
            // must keep it referenced for as long as native code may call it, or the garbage
            // collector can reclaim it.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dgraHookFunction(List3dgraId.id, HookType.value, HookHandlerPtr, UserDataPtr);
            MILExceptionHandler.CheckForMILError("M3dgraHookFunction");
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, ref double UserVarPtr)
        {
            // The M3dgraInquire overloads differ only in the type of the output slot; with ref
            // double, the native call can store into the caller's own variable, and the returned
            // long is passed back as well.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, ref float UserVarPtr)
        {
            // Same as the double overload, but the output slot is a single float passed by
            // reference.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, ref MIL_ID UserVarPtr)
        {
            // ref UserVarPtr.id passes the id field of the caller's MIL_ID by reference, so a
            // value the native call stores there lands in the caller's variable with no
            // intermediate copy in this wrapper.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, ref MIL_INT UserVarPtr)
        {
            // Same pattern for MIL_INT: its value field is passed by reference, so the caller's
            // MIL_INT receives the native output directly.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, double[] UserVarPtr)
        {
            // The managed array itself is passed; this wrapper neither allocates nor sizes it, so
            // the caller must provide enough elements for what InquireType returns.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, float[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, int[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, MIL_INT[] UserVarPtr)
        {
            // Rather than the MIL_INT[] itself, a MIL_INTArrayToIntArrayConverter built from it is
            // used. It is created before the call is registered, and its IntArray property is what
            // the native call receives.
            MIL_INTArrayToIntArrayConverter UserVarPtr_CvtObj = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, UserVarPtr_CvtObj.IntArray);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            // CopyBack is reached only if CheckForMILError returns normally; if that check throws,
            // CopyBack is skipped.
            UserVarPtr_CvtObj.CopyBack();
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // IntPtr.Zero is passed in place of an output slot, so with this overload the returned
            // long is the only result the caller gets.
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Inquire the 3D display list about its content or element information.
        /// </summary>
        public static long M3dgraInquire(MIL_ID List3dgraId, long Label, long InquireType, IntPtr UserVarPtr)
        {
            // The raw pointer is forwarded unchanged, which leaves the size, lifetime and type of
            // the target memory entirely to the caller.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraInquire(List3dgraId.id, Label, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("M3dgraInquire");
            return ret;
        }

        /// <summary>
        /// Draw a single line into a 3D display list.
        /// </summary>
        public static long M3dgraLine(MIL_ID List3dgraId, long ParentLabel, long CreationMode, long Symbol, double PointX, double PointY, double PointZ, double PointOrVectorX, double PointOrVectorY, double PointOrVectorZ, double Length, long ControlFlag)
        {
            // Both coordinate triples, Length, Symbol and CreationMode go through as separate
            // values; this wrapper does not decide whether the second triple is treated as a point
            // or a vector.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraLine(List3dgraId.id, ParentLabel, CreationMode, Symbol, PointX, PointY, PointZ, PointOrVectorX, PointOrVectorY, PointOrVectorZ, Length, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraLine");
            return ret;
        }

        /// <summary>
        /// Draw an array of lines into a 3D display list.
        /// </summary>
        public static long M3dgraLines(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumLines, double[] PointsXArrayPtr, double[] PointsYArrayPtr, double[] PointsZArrayPtr, byte[] PointsOrVectorsXArrayPtr, byte[] PointsOrVectorsYArrayPtr, byte[] PointsOrVectorsZArrayPtr, ref byte LinesRArrayPtr, ref byte LinesGArrayPtr, ref byte LinesBArrayPtr, double Length, long ControlFlag)
        {
            // The three per-line color arguments are single bytes passed by reference, so native
            // code receives the address of each caller variable; the point and second-point arrays
            // are passed as given, and NumLines is unwrapped to its value field.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraLines(List3dgraId.id, ParentLabel, CreationMode, NumLines.value, PointsXArrayPtr, PointsYArrayPtr, PointsZArrayPtr, PointsOrVectorsXArrayPtr, PointsOrVectorsYArrayPtr, PointsOrVectorsZArrayPtr, ref LinesRArrayPtr, ref LinesGArrayPtr, ref LinesBArrayPtr, Length, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraLines");
            return ret;
        }

        /// <summary>
        /// Draw an array of lines into a 3D display list.
        /// </summary>
        public static long M3dgraLines(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumLines, float[] PointsXArrayPtr, float[] PointsYArrayPtr, float[] PointsZArrayPtr, byte[] PointsOrVectorsXArrayPtr, byte[] PointsOrVectorsYArrayPtr, byte[] PointsOrVectorsZArrayPtr, ref byte LinesRArrayPtr, ref byte LinesGArrayPtr, ref byte LinesBArrayPtr, double Length, long ControlFlag)
        {
            // Identical to the previous overload except that the first three coordinate arrays are
            // float[] instead of double[].
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraLines(List3dgraId.id, ParentLabel, CreationMode, NumLines.value, PointsXArrayPtr, PointsYArrayPtr, PointsZArrayPtr, PointsOrVectorsXArrayPtr, PointsOrVectorsYArrayPtr, PointsOrVectorsZArrayPtr, ref LinesRArrayPtr, ref LinesGArrayPtr, ref LinesBArrayPtr, Length, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraLines");
            return ret;
        }

        /// <summary>
        /// Draw an array of lines into a 3D display list.
        /// </summary>
        public static long M3dgraLines(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumLines, double[] PointsXArrayPtr, double[] PointsYArrayPtr, double[] PointsZArrayPtr, IntPtr PointsOrVectorsXArrayPtr, IntPtr PointsOrVectorsYArrayPtr, IntPtr PointsOrVectorsZArrayPtr, ref byte LinesRArrayPtr, ref byte LinesGArrayPtr, ref byte LinesBArrayPtr, double Length, long ControlFlag)
        {
            // Here the second point-or-vector arrays are IntPtr values the caller supplies, while
            // the first coordinate arrays stay double[].
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraLines(List3dgraId.id, ParentLabel, CreationMode, NumLines.value, PointsXArrayPtr, PointsYArrayPtr, PointsZArrayPtr, PointsOrVectorsXArrayPtr, PointsOrVectorsYArrayPtr, PointsOrVectorsZArrayPtr, ref LinesRArrayPtr, ref LinesGArrayPtr, ref LinesBArrayPtr, Length, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraLines");
            return ret;
        }

        /// <summary>
        /// Draw an array of lines into a 3D display list.
        /// </summary>
        public static long M3dgraLines(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumLines, float[] PointsXArrayPtr, float[] PointsYArrayPtr, float[] PointsZArrayPtr, IntPtr PointsOrVectorsXArrayPtr, IntPtr PointsOrVectorsYArrayPtr, IntPtr PointsOrVectorsZArrayPtr, ref byte LinesRArrayPtr, ref byte LinesGArrayPtr, ref byte LinesBArrayPtr, double Length, long ControlFlag)
        {
            // Float coordinates combined with IntPtr second point-or-vector arrays; the steps are
            // otherwise the same as the other three M3dgraLines wrappers.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraLines(List3dgraId.id, ParentLabel, CreationMode, NumLines.value, PointsXArrayPtr, PointsYArrayPtr, PointsZArrayPtr, PointsOrVectorsXArrayPtr, PointsOrVectorsYArrayPtr, PointsOrVectorsZArrayPtr, ref LinesRArrayPtr, ref LinesGArrayPtr, ref LinesBArrayPtr, Length, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraLines");
            return ret;
        }

        /// <summary>
        /// Draw/create a node into a 3D display list.
        /// </summary>
        public static long M3dgraNode(MIL_ID List3dgraId, long ParentLabel, MIL_ID Matrix3dgeoId, long ControlFlag)
        {
            // Matrix3dgeoId is unwrapped to its id field, and the long from the native call is
            // returned unchanged after the error check.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraNode(List3dgraId.id, ParentLabel, Matrix3dgeoId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraNode");
            return ret;
        }

        /// <summary>
        /// Draw a plane into a 3D display list.
        /// </summary>
        public static long M3dgraPlane(MIL_ID List3dgraId, long ParentLabel, long CreationMode, double X1, double Y1, double Z1, double X2OrD, double Y2, double Z2, double X3, double Y3, double Z3, double Size, long ControlFlag)
        {
            // X2OrD through Z3 and Size are forwarded as given, along with CreationMode; the
            // wrapper does not choose between interpretations of these values.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraPlane(List3dgraId.id, ParentLabel, CreationMode, X1, Y1, Z1, X2OrD, Y2, Z2, X3, Y3, Z3, Size, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraPlane");
            return ret;
        }

        /// <summary>
        /// Draw a polygon into a 3D display list.
        /// </summary>
        public static long M3dgraPolygon(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumPoints, double[] CoordXArrayPtr, double[] CoordYArrayPtr, double[] CoordZArrayPtr, double[] TextureXArrayPtr, double[] TextureYArrayPtr, MIL_ID TextureBufId, long ControlFlag)
        {
            // The coordinate and texture arrays share one element type in each overload: double[]
            // for all five selects this wrapper, and float[] for all five selects the next one.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraPolygon(List3dgraId.id, ParentLabel, CreationMode, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, TextureXArrayPtr, TextureYArrayPtr, TextureBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraPolygon");
            return ret;
        }

        /// <summary>
        /// Draw a polygon into a 3D display list.
        /// </summary>
        public static long M3dgraPolygon(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumPoints, float[] CoordXArrayPtr, float[] CoordYArrayPtr, float[] CoordZArrayPtr, float[] TextureXArrayPtr, float[] TextureYArrayPtr, MIL_ID TextureBufId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraPolygon(List3dgraId.id, ParentLabel, CreationMode, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, TextureXArrayPtr, TextureYArrayPtr, TextureBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraPolygon");
            return ret;
        }

        /// <summary>
        /// Draw a polygon into a 3D display list.
        /// </summary>
        public static long M3dgraPolygon(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumPoints, double[] CoordXArrayPtr, double[] CoordYArrayPtr, double[] CoordZArrayPtr, IntPtr TextureXArrayPtr, IntPtr TextureYArrayPtr, MIL_ID TextureBufId, long ControlFlag)
        {
            // IntPtr texture coordinate arguments let a caller pass pointers of its own, such as
            // IntPtr.Zero, in place of managed arrays, while TextureBufId is still unwrapped
            // through its id field.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraPolygon(List3dgraId.id, ParentLabel, CreationMode, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, TextureXArrayPtr, TextureYArrayPtr, TextureBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraPolygon");
            return ret;
        }

        /// <summary>
        /// Draw a polygon into a 3D display list.
        /// </summary>
        public static long M3dgraPolygon(MIL_ID List3dgraId, long ParentLabel, long CreationMode, MIL_INT NumPoints, float[] CoordXArrayPtr, float[] CoordYArrayPtr, float[] CoordZArrayPtr, IntPtr TextureXArrayPtr, IntPtr TextureYArrayPtr, MIL_ID TextureBufId, long ControlFlag)
        {
            // Float coordinates with IntPtr texture pointers; NumPoints is unwrapped to its value
            // field as in every other polygon overload.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraPolygon(List3dgraId.id, ParentLabel, CreationMode, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, TextureXArrayPtr, TextureYArrayPtr, TextureBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraPolygon");
            return ret;
        }

        /// <summary>
        /// Remove a 3D display list element.
        /// </summary>
        public static void M3dgraRemove(MIL_ID List3dgraId, long Label, long ControlFlag)
        {
            // Returns nothing, so the only feedback a caller gets from removing the element
            // labelled Label is the CheckForMILError step after the native call.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dgraRemove(List3dgraId.id, Label, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraRemove");
        }

        /// <summary>
        /// Draw a sphere into a 3D display list.
        /// </summary>
        public static long M3dgraSphere(MIL_ID List3dgraId, long ParentLabel, double CenterX, double CenterY, double CenterZ, double Radius, long ControlFlag)
        {
            // The center and Radius go through as doubles with no range check here, so a zero or
            // negative radius reaches the native call unchanged.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraSphere(List3dgraId.id, ParentLabel, CenterX, CenterY, CenterZ, Radius, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraSphere");
            return ret;
        }

        /// <summary>
        /// Draw/create a text into a 3D display list.
        /// </summary>
        public static long M3dgraText(MIL_ID List3dgraId, long ParentLabel, string Text, MIL_ID Matrix3dgeoId, long Options, long ControlFlag)
        {
            // Text is passed as a managed string; how it is converted to native characters is set
            // by the MILRaw declaration, not by this wrapper.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dgraText(List3dgraId.id, ParentLabel, Text, Matrix3dgeoId.id, Options, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dgraText");
            return ret;
        }

        /// <summary>
        /// Allocate a 3D context.
        /// </summary>
        public static MIL_ID M3dimAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID Context3dimIdPtr)
        {
            // The new identifier can reach the caller two ways: native code can write it through
            // ref Context3dimIdPtr.id into the caller's MIL_ID, and it is also returned as a value
            // cast to MIL_ID.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimAlloc(SysId.id, ContextType, ControlFlag, ref Context3dimIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dimAlloc");
            // Add comes after CheckForMILError, so if that check throws, the identifier is never
            // recorded in MILAllocationVerifier.
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// Allocate a 3D context.
        /// </summary>
        public static MIL_ID M3dimAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr Context3dimIdPtr)
        {
            // For callers that pass a raw pointer instead of a MIL_ID, or IntPtr.Zero for none;
            // the identifier is still returned and still recorded after the error check.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimAlloc(SysId.id, ContextType, ControlFlag, Context3dimIdPtr);
            MILExceptionHandler.CheckForMILError("M3dimAlloc");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// Allocate a 3D result.
        /// </summary>
        public static MIL_ID M3dimAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID Result3dimIdPtr)
        {
            // Same pattern as M3dimAlloc for result objects: native code may write the identifier
            // through ref Result3dimIdPtr.id, and the returned value is cast, checked, then
            // recorded.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dimIdPtr.id);
            MILExceptionHandler.CheckForMILError("M3dimAllocResult");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// Allocate a 3D result.
        /// </summary>
        public static MIL_ID M3dimAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr Result3dimIdPtr)
        {
            // Raw-pointer variant of M3dimAllocResult; the returned identifier is added to
            // MILAllocationVerifier only once CheckForMILError has returned.
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ret = (MIL_ID)MILRaw.M3dimAllocResult(SysId.id, ResultType, ControlFlag, Result3dimIdPtr);
            MILExceptionHandler.CheckForMILError("M3dimAllocResult");
            MILAllocationVerifier.Add(ret);
            return ret;
        }

        /// <summary>
        /// Arithmetic operations on 3D image.
        /// </summary>
        public static void M3dimArith(MIL_ID Src1ImageBufOrGeometry3dgeoId, MIL_ID Src2ImageBufOrGeometry3dgeoId, MIL_ID DstImageBufId, MIL_ID MaskBufId, long Operation, long SignMode, long ControlFlag)
        {
            // All four MIL_ID arguments, including MaskBufId, are unwrapped to their id fields;
            // Operation, SignMode and ControlFlag pass through untouched, and nothing is returned.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimArith(Src1ImageBufOrGeometry3dgeoId.id, Src2ImageBufOrGeometry3dgeoId.id, DstImageBufId.id, MaskBufId.id, Operation, SignMode, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimArith");
        }

        /// <summary>
        /// Calculate depth map size from profile container.
        /// </summary>
        public static void M3dimCalculateMapSize(MIL_ID CalculateMapSizeContext3dimId, MIL_ID SrcContainerBufId, MIL_ID AABox3dgeoId, long ControlFlag, ref MIL_INT DepthMapSizeXPtr, ref MIL_INT DepthMapSizeYPtr)
        {
            // The two computed sizes come back through ref DepthMapSizeXPtr.value and ref
            // DepthMapSizeYPtr.value, so the caller's MIL_INT variables receive them directly
            // instead of through a return value.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimCalculateMapSize(CalculateMapSizeContext3dimId.id, SrcContainerBufId.id, AABox3dgeoId.id, ControlFlag, ref DepthMapSizeXPtr.value, ref DepthMapSizeYPtr.value);
            MILExceptionHandler.CheckForMILError("M3dimCalculateMapSize");
        }

        /// <summary>
        /// Depth map to 3D.
        /// </summary>
        public static void M3dimCalibrateDepthMap(MIL_ID SrcContainerBufOrGeometry3dgeoId, MIL_ID DepthMapImageBufId, MIL_ID IntensityMapImageBufId, MIL_ID CalibrationMilObjectOrMatrix3dgeoId, double PixelSizeAspectRatio, long ZSign, long ControlFlag)
        {
            // The four object identifiers are unwrapped to their id fields; PixelSizeAspectRatio
            // and ZSign are forwarded without validation.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimCalibrateDepthMap(SrcContainerBufOrGeometry3dgeoId.id, DepthMapImageBufId.id, IntensityMapImageBufId.id, CalibrationMilObjectOrMatrix3dgeoId.id, PixelSizeAspectRatio, ZSign, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimCalibrateDepthMap");
        }
        /// <summary>
        /// Modifies a 3D context control value.
        /// </summary>
        public static void M3dimControl(MIL_ID Context3dimId, long ControlType, double ControlValue)
        {
            // C# selects this overload when the control value is a double, for example 0.5.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimControl(Context3dimId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dimControl");
        }
        /// <summary>
        /// Same as the double M3dimControl but with a long ControlValue; an int argument such as 3
        /// converts implicitly to both long and double, and C# ranks the conversion to long as
        /// better, so integer control values go through this overload.
        /// </summary>
        public static void M3dimControl(MIL_ID Context3dimId, long ControlType, long ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimControl(Context3dimId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("M3dimControl");
        }
        /// <summary>
        /// Copy 3D data to another buffer or geometry
        /// </summary>
        public static void M3dimCopy(MIL_ID SrcDepthMapImageBufId, MIL_ID DstGeometry3dgeoId, long CopyType, long ControlFlag)
        {
            // Both identifiers are unwrapped to their id fields, and CopyType and ControlFlag pass
            // through unchanged; nothing is returned.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimCopy(SrcDepthMapImageBufId.id, DstGeometry3dgeoId.id, CopyType, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimCopy");
        }

        /// <summary>
        /// Copy a 3D result to a geometry or matrix object.
        /// </summary>
        public static void M3dimCopyResult(MIL_ID SrcResult3dimId, MIL_ID DstGeometryOrMatrix3dgeoId, long CopyType, long ControlFlag)
        {
            // Copies from a result object into the destination identified by
            // DstGeometryOrMatrix3dgeoId; which kind of data is copied is left to CopyType on the
            // native side.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimCopyResult(SrcResult3dimId.id, DstGeometryOrMatrix3dgeoId.id, CopyType, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimCopyResult");
        }

        /// <summary>
        /// Copy part or all of a container to another container.
        /// </summary>
        public static void M3dimCrop(MIL_ID SrcContainerBufId, MIL_ID DstContainerBufId, MIL_ID ImageBufOrGeometry3dgeoId, MIL_ID Matrix3dgeoId, long OrganizationType, long ControlFlag)
        {
            // ImageBufOrGeometry3dgeoId and Matrix3dgeoId are unwrapped like the containers, and
            // OrganizationType is forwarded as given.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimCrop(SrcContainerBufId.id, DstContainerBufId.id, ImageBufOrGeometry3dgeoId.id, Matrix3dgeoId.id, OrganizationType, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimCrop");
        }

        /// <summary>
        /// Draw a 3D result into a 3D display list.
        /// </summary>
        public static long M3dimDraw3d(MIL_ID OperationDraw3dContext3dimId, MIL_ID SrcProfileResult3dimId, MIL_ID DstList3dgraId, long DstParentLabel, long ControlFlag)
        {
            // The returned long from the native draw call is passed back unchanged once the error
            // check has run.
            MILExceptionHandler.RegisterMILCall();
            long ret = MILRaw.M3dimDraw3d(OperationDraw3dContext3dimId.id, SrcProfileResult3dimId.id, DstList3dgraId.id, DstParentLabel, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimDraw3d");
            return ret;
        }

        /// <summary>
        /// Fill gaps in depth map.
        /// </summary>
        public static void M3dimFillGaps(MIL_ID GapFillingContext3dimId, MIL_ID DepthMapImageBufId, MIL_ID IntensityMapImageBufId, long ControlFlag)
        {
            // Both maps and the context are unwrapped to id fields; the call returns nothing, so
            // the caller sees its effect only in the buffers themselves.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimFillGaps(GapFillingContext3dimId.id, DepthMapImageBufId.id, IntensityMapImageBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimFillGaps");
        }
        /// <summary>
        /// Apply 2D or 3D filters (convolution) in the 3D space.
        /// </summary>
        public static void M3dimFilter(MIL_ID FilterContext3dimId, MIL_ID SrcContainerBufId, MIL_ID DstContainerBufId, long ControlFlag)
        {
            // Source and destination containers are passed as separate identifiers; this wrapper
            // does not compare them or check them against each other.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimFilter(FilterContext3dimId.id, SrcContainerBufId.id, DstContainerBufId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimFilter");
        }

        /// <summary>
        /// Find a 3D transformation.
        /// </summary>
        public static void M3dimFindTransformation(MIL_ID FindTransformationContext3dimId, MIL_ID SourceContainerOrArrayBufId, MIL_ID TargetContainerOrArrayBufId, MIL_ID Result3dimOrMatrix3dgeoId, long ControlFlag)
        {
            // The fourth argument may be a result or a matrix identifier; the wrapper forwards its
            // id field without telling the two apart.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimFindTransformation(FindTransformationContext3dimId.id, SourceContainerOrArrayBufId.id, TargetContainerOrArrayBufId.id, Result3dimOrMatrix3dgeoId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("M3dimFindTransformation");
        }
        /// <summary>
        /// Find the conditions of 3D containers (number of valid points, etc...).
        /// </summary>

        public static void M3dimFix(MIL_ID SrcContainerBufId, MIL_ID DstContainerBufId, long Conditions, long ControlFlag, ref long ResultPtr)
        {
            // ResultPtr is a long passed by reference, so the native call can store its result
            // directly in the caller's variable.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimFix(SrcContainerBufId.id, DstContainerBufId.id, Conditions, ControlFlag, ref ResultPtr);
            MILExceptionHandler.CheckForMILError("M3dimFix");
        }

        /// <summary>
        /// Free a 3D context or result.
        /// </summary>
        public static void M3dimFree(MIL_ID ContextOrResult3dimId)
        {
            // MILAllocationVerifier.Remove runs before RegisterMILCall and the native free, so the
            // identifier is dropped from tracking even if CheckForMILError then throws.
            MILAllocationVerifier.Remove(ContextOrResult3dimId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.M3dimFree(ContextOrResult3dimId.id);
            MILExceptionHandler.CheckForMILError("M3dimFree");
        }

        /// <summary>
        /// Retrieve a 3D coordinate for a subset of pixels.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, ref double DstCoord1OrPackedArrayPtr, ref double DstCoord2ArrayPtr, ref double DstCoord3ArrayPtr)
        {
            // The three ref double outputs let native code write into single caller variables;
            // ArraySize is unwrapped to its value field, and the native count is cast back to
            // MIL_INT before it is returned.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dimGet(ContainerOrImageBufId.id, Component, ArraySize.value, Options, ref DstCoord1OrPackedArrayPtr, ref DstCoord2ArrayPtr, ref DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return ret;
        }

        /// <summary>
        /// Retrieve a 3D coordinate for a subset of pixels.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, IntPtr DstCoord1OrPackedArrayPtr, IntPtr DstCoord2ArrayPtr, IntPtr DstCoord3ArrayPtr)
        {
            // Raw-pointer variant of M3dimGet; the caller owns the three destination buffers and
            // must size them for ArraySize elements of the requested component.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dimGet(ContainerOrImageBufId.id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return ret;
        }

        /// <summary>
        /// Retrieve a 3D coordinate for a subset of pixels.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, double[] DstCoord1OrPackedArrayPtr, double[] DstCoord2ArrayPtr, double[] DstCoord3ArrayPtr)
        {
            // The array overloads are chosen by element type, so all three destination arrays in
            // one call must share it: double[] selects this one, and float[], uint[] or ushort[]
            // select the others.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dimGet(ContainerOrImageBufId.id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return ret;
        }

        /// <summary>
        /// Retrieve a 3D coordinate for a subset of pixels.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, float[] DstCoord1OrPackedArrayPtr, float[] DstCoord2ArrayPtr, float[] DstCoord3ArrayPtr)
        {
            // Float destination arrays; apart from the element type, the steps match the double[]
            // overload.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dimGet(ContainerOrImageBufId.id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return ret;
        }

        /// <summary>
        /// Retrieve a 3D coordinate for a subset of pixels.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, uint[] DstCoord1OrPackedArrayPtr, uint[] DstCoord2ArrayPtr, uint[] DstCoord3ArrayPtr)
        {
            // Unsigned 32-bit destination arrays, forwarded with no conversion in this wrapper.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dimGet(ContainerOrImageBufId.id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return ret;
        }

        /// <summary>
        /// Retrieve a 3D coordinate for a subset of pixels.
        /// </summary>
        public static MIL_INT M3dimGet(MIL_ID ContainerOrImageBufId, long Component, MIL_INT ArraySize, long Options, ushort[] DstCoord1OrPackedArrayPtr, ushort[] DstCoord2ArrayPtr, ushort[] DstCoord3ArrayPtr)
        {
            // Unsigned 16-bit destination arrays, forwarded as given; the returned MIL_INT comes
            // from the native call after the error check.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ret = (MIL_INT)MILRaw.M3dimGet(ContainerOrImageBufId.id, Component, ArraySize.value, Options, DstCoord1OrPackedArrayPtr, DstCoord2ArrayPtr, DstCoord3ArrayPtr);
            MILExceptionHandler.CheckForMILError("M3dimGet");
            return ret;
        }
    }
}
