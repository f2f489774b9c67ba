using System;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Provides access to the MILRaw-prefixed overloads of MIL classes Control, Inquire, GetResult.
    /// </summary>
#pragma warning disable 1591
    public partial class MILRaw
#pragma warning restore 1591
    {
        // Native entry points of mil.dll, one declaration per call shape used by the MIL class
        // (64-bit: MIL_ID and MIL_INT travel as Int64).
        [DllImport("mil.dll", EntryPoint = "M3dblobAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobCalculate(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dblobCombine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobCombine(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dblobControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobControlDraw(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobControlDraw(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobCopyResult(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dblobDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobDraw3d(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dblobExtract", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobExtract(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dblobFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dblobGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquireDraw(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquireDraw(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquireDraw(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobInquireDraw(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dblobRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dblobSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dblobSegment", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobSegment(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dblobSelect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobSelect(long a1, long a2, long a3, long a4, double a5, double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dblobSort", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobSort(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dblobStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3ddispAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispAlloc(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "M3ddispAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispAlloc(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "M3ddispControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "M3ddispControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3ddispCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispCopy(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3ddispFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3ddispGetView", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispGetView(long a1, long a2, ref double a3, ref double a4, ref double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3ddispGetView", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispGetView(long a1, long a2, ref double a3, IntPtr a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3ddispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "M3ddispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "M3ddispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3ddispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "M3ddispLut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispLut(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3ddispMessage", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispMessage(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3ddispSelect", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispSelect(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3ddispSelectWindow", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3ddispSelectWindow(long a1, long a2, long a3, long a4, MIL_WINDOW_HANDLE a5);
        [DllImport("mil.dll", EntryPoint = "M3ddispSetView", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3ddispSetView(long a1, long a2, double a3, double a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dgeoAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoBox", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoBox(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dgeoConstruct", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoConstruct(long a1, long a2, long a3, long a4, long a5, double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoCopy(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoCylinder", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoCylinder(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dgeoDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoDraw3d(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalCurve", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalCurve(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalCurve", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalCurve(long a1, long a2, long a3, float[] a4, float[] a5, float[] a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalCurve", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalCurve(long a1, long a2, long a3, double[] a4, double[] a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalCurve", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalCurve(long a1, long a2, long a3, float[] a4, float[] a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalSurface", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalSurface(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalSurface", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalSurface(long a1, long a2, long a3, float[] a4, float[] a5, float[] a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalSurface", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalSurface(long a1, long a2, long a3, double[] a4, IntPtr a5, double[] a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoEvalSurface", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoEvalSurface(long a1, long a2, long a3, float[] a4, IntPtr a5, float[] a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dgeoInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoLine(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixGet(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixGet(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixGetTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixGetTransform(long a1, long a2, ref double a3, ref double a4, ref double a5, ref double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixGetTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixGetTransform(long a1, long a2, ref double a3, ref double a4, ref double a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixPut(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixPut(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixSetTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixSetTransform(long a1, long a2, double a3, double a4, double a5, double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgeoMatrixSetWithAxes", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoMatrixSetWithAxes(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, long a12);
        [DllImport("mil.dll", EntryPoint = "M3dgeoPlane", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoPlane(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, long a12);
        [DllImport("mil.dll", EntryPoint = "M3dgeoPoint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoPoint(long a1, double a2, double a3, double a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dgeoRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgeoRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dgeoSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dgeoSphere", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoSphere(long a1, double a2, double a3, double a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dgeoStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dgeoStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dgeoStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dgeoStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dgeoStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dgeoStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgeoStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dgraAdd", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraAdd(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraAlloc(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3dgraAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraAlloc(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "M3dgraArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraArc(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, long a15);
        [DllImport("mil.dll", EntryPoint = "M3dgraAxis", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraAxis(long a1, long a2, long a3, double a4, string a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgraBox", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraBox(long a1, long a2, long a3, double a4, double a5, double a6, double a7, double a8, double a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dgraControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgraControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgraControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraCopy(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dgraCylinder", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraCylinder(long a1, long a2, long a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, long a12);
        [DllImport("mil.dll", EntryPoint = "M3dgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraDots(long a1, long a2, long a3, float[] a4, float[] a5, float[] a6, byte[] a7, byte[] a8, byte[] a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraDots(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, IntPtr a7, IntPtr a8, IntPtr a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraDots(long a1, long a2, long a3, float[] a4, float[] a5, float[] a6, IntPtr a7, IntPtr a8, IntPtr a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraDots(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, byte[] a7, byte[] a8, byte[] a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dgraFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgraFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dgraGrid", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraGrid(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dgraHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgraHookFunction(long a1, long a2, MIL_3DGRA_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgraInquire(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraLine(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, long a12);
        [DllImport("mil.dll", EntryPoint = "M3dgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraLines(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, byte[] a8, byte[] a9, byte[] a10, ref byte a11, ref byte a12, ref byte a13, double a14, long a15);
        [DllImport("mil.dll", EntryPoint = "M3dgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraLines(long a1, long a2, long a3, long a4, float[] a5, float[] a6, float[] a7, byte[] a8, byte[] a9, byte[] a10, ref byte a11, ref byte a12, ref byte a13, double a14, long a15);
        [DllImport("mil.dll", EntryPoint = "M3dgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraLines(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, IntPtr a8, IntPtr a9, IntPtr a10, ref byte a11, ref byte a12, ref byte a13, double a14, long a15);
        [DllImport("mil.dll", EntryPoint = "M3dgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraLines(long a1, long a2, long a3, long a4, float[] a5, float[] a6, float[] a7, IntPtr a8, IntPtr a9, IntPtr a10, ref byte a11, ref byte a12, ref byte a13, double a14, long a15);
        [DllImport("mil.dll", EntryPoint = "M3dgraNode", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraNode(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dgraPlane", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraPlane(long a1, long a2, long a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, long a14);
        [DllImport("mil.dll", EntryPoint = "M3dgraPolygon", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraPolygon(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, double[] a8, double[] a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dgraPolygon", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraPolygon(long a1, long a2, long a3, long a4, float[] a5, float[] a6, float[] a7, float[] a8, float[] a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dgraPolygon", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraPolygon(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, IntPtr a8, IntPtr a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dgraPolygon", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraPolygon(long a1, long a2, long a3, long a4, float[] a5, float[] a6, float[] a7, IntPtr a8, IntPtr a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dgraRemove", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dgraRemove(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dgraSphere", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraSphere(long a1, long a2, double a3, double a4, double a5, double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dgraText", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dgraText(long a1, long a2, string a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dimAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dimAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dimArith", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimArith(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dimCalculateMapSize", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimCalculateMapSize(long a1, long a2, long a3, long a4, ref long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "M3dimCalibrateDepthMap", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimCalibrateDepthMap(long a1, long a2, long a3, long a4, double a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dimControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "M3dimControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dimCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimCopy(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimCopyResult(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimCrop", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimCrop(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dimDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimDraw3d(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dimFillGaps", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimFillGaps(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimFilter", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimFilter(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimFindTransformation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimFindTransformation(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dimFix", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimFix(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "M3dimFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, byte[] a5, byte[] a6, byte[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, int[] a5, int[] a6, int[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, short[] a5, short[] a6, short[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, sbyte[] a5, sbyte[] a6, sbyte[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, double[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, float[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, uint[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, ushort[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, byte[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, int[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, short[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, sbyte[] a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, ref double a5, ref double a6, ref double a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, IntPtr a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, float[] a5, float[] a6, float[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, uint[] a5, uint[] a6, uint[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGet(long a1, long a2, long a3, long a4, ushort[] a5, ushort[] a6, ushort[] a7);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, sbyte[] a7, sbyte[] a8, sbyte[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, short[] a7, short[] a8, short[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, int[] a7, int[] a8, int[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, byte[] a7, byte[] a8, byte[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, ushort[] a7, ushort[] a8, ushort[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, uint[] a7, uint[] a8, uint[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, float[] a7, float[] a8, float[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, int[] a4, int[] a5, long a6, double[] a7, double[] a8, double[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, sbyte[] a7, sbyte[] a8, sbyte[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, short[] a7, short[] a8, short[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, int[] a7, int[] a8, int[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, byte[] a7, byte[] a8, byte[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, ushort[] a7, ushort[] a8, ushort[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, uint[] a7, uint[] a8, uint[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, float[] a7, float[] a8, float[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimGetList(long a1, long a2, long a3, double[] a4, double[] a5, long a6, double[] a7, double[] a8, double[] a9, int[] a10);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dimGetResult(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "M3dimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "M3dimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "M3dimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "M3dimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3dimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransform(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransformList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransformList(long a1, long a2, double[] a3, double[] a4, double[] a5, double[] a6, double[] a7, double[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransformList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransformList(long a1, long a2, float[] a3, float[] a4, float[] a5, float[] a6, float[] a7, float[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransformList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransformList(long a1, long a2, double[] a3, IntPtr a4, IntPtr a5, double[] a6, double[] a7, double[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransformList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransformList(long a1, long a2, double[] a3, IntPtr a4, IntPtr a5, double[] a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransformList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransformList(long a1, long a2, float[] a3, IntPtr a4, IntPtr a5, float[] a6, float[] a7, float[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimMatrixTransformList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMatrixTransformList(long a1, long a2, float[] a3, IntPtr a4, IntPtr a5, float[] a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimMerge", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMerge(long[] a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dimMerge", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMerge(ref long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dimMesh", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimMesh(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimNormals", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimNormals(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimOutliers", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimOutliers(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dimProfile", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimProfile(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimProject", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimProject(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dimRemapDepthMap", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimRemapDepthMap(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimRemovePoints", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimRemovePoints(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dimRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dimRotate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimRotate(long a1, long a2, long a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dimSample", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimSample(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dimSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dimScale", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimScale(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dimStat", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStat(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dimTranslate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dimTranslate(long a1, long a2, double a3, double a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmapAddScan", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapAddScan(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dmapAlign", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapAlign(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "M3dmapAlignScan", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapAlignScan(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapArith", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapArith(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmapCalibrate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapCalibrate(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapCalibrateMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapCalibrateMultiple(long[] a1, long[] a2, long[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dmapClear", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapClear(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapCopy(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmapCopyCond", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapCopyCond(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double a8, double a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapCopyResult(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dmapDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmapDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapDraw3d(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dmapExport", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapExport(string a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapExtract", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapExtract(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmapFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, IntPtr a8, IntPtr a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, byte[] a7, byte[] a8, byte[] a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, byte[] a7, IntPtr a8, IntPtr a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, double[] a7, double[] a8, double[] a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, double[] a7, IntPtr a8, IntPtr a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, float[] a7, float[] a8, float[] a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, float[] a7, IntPtr a8, IntPtr a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, ushort[] a7, ushort[] a8, ushort[] a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, ushort[] a7, IntPtr a8, IntPtr a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapGet(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, IntPtr a8, IntPtr a9, IntPtr a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapGetResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapImport", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapImport(string a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapInquire(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapPtCldCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapPtCldCalculate(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dmapPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapPut(long a1, long a2, long a3, long a4, long a5, byte[] a6, byte[] a7, byte[] a8, long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapPut(long a1, long a2, long a3, long a4, long a5, byte[] a6, IntPtr a7, IntPtr a8, long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapPut(long a1, long a2, long a3, long a4, long a5, double[] a6, double[] a7, double[] a8, long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapPut(long a1, long a2, long a3, long a4, long a5, double[] a6, IntPtr a7, IntPtr a8, long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmapRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmapRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmapSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmapSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmapStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmapTriangulate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapTriangulate(long[] a1, double[] a2, double[] a3, double[] a4, double[] a5, double[] a6, double[] a7, long a8, long a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dmapTriangulate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmapTriangulate(long[] a1, double[] a2, double[] a3, double[] a4, double[] a5, double[] a6, IntPtr a7, long a8, long a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "M3dmetAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetControlDraw(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetControlDraw(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetCopy(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetCopyResult(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetDistance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetDistance(long a1, long a2, long a3, long a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmetDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetDraw3d(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dmetFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetFeature(long a1, long a2, long a3, double a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "M3dmetFeatureEx", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetFeatureEx(long a1, long a2, long a3, long a4, long a5, long a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetFit", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetFit(long a1, long a2, long a3, long a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmetFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetGetResult(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquireDraw(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquireDraw(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquireDraw(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetInquireDraw(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmetRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmetSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmetStat", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStat(long a1, long a2, long a3, long a4, long a5, long a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "M3dmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmetVolume", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetVolume(long a1, long a2, long a3, long a4, ref double a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmetVolume", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetVolume(long a1, long a2, long a3, long a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "M3dmetVolume", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetVolume(long a1, long a2, long a3, long a4, ref double a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "M3dmetVolume", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmetVolume(long a1, long a2, long a3, long a4, IntPtr a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmetVolumeEx", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmetVolumeEx(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dmodAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodControlDraw(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodControlDraw(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodCopy(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmodCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodCopyResult(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmodDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodDefine(long a1, long a2, long a3, double a4, double a5, double a6, double a7, double a8, double a9, long a10);
        [DllImport("mil.dll", EntryPoint = "M3dmodDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodDraw3d(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dmodFind", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodFind(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmodGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmodGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmodGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmodGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmodGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dmodGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquireDraw(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquireDraw(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquireDraw(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodInquireDraw(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "M3dmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dmodRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dmodSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmodSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dmodStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dregAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dregAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dregCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregCalculate(long a1, ref long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dregCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregCalculate(long a1, long[] a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "M3dregControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dregControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregControlDraw(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "M3dregControlDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregControlDraw(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregCopy(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dregCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregCopyResult(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dregDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregDraw3d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "M3dregFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregFree(long a1);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double M3dregGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquireDraw(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquireDraw(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquireDraw(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "M3dregInquireDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregInquireDraw(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregMerge", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregMerge(long a1, ref long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dregMerge", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregMerge(long a1, long[] a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "M3dregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "M3dregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long M3dregRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "M3dregSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dregSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "M3dregSetLocation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregSetLocation(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "M3dregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "M3dregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "M3dregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void M3dregStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MagmAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MagmAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MagmAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MagmAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MagmControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MagmControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MagmCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmCopyResult(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MagmDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmDefine(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MagmDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MagmFind", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmFind(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MagmFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MagmGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MagmGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MagmGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MagmGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MagmGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MagmGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MagmGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MagmGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MagmGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MagmGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MagmGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MagmGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MagmInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MagmInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "MagmInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MagmInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MagmInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MagmPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MagmRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MagmRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MagmSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MagmStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MagmStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MagmStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MagmStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MagmStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MagmStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MagmTrain", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmTrain(long a1, ref long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MagmTrain", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MagmTrain(long a1, long[] a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MappAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappAlloc(string a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MappAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappAlloc(IntPtr a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MappAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappAlloc(string a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappAlloc(IntPtr a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappCloseConnection", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappCloseConnection(long a1);
        [DllImport("mil.dll", EntryPoint = "MappControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MappControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappControl(long a1, long a2, string a3);
        [DllImport("mil.dll", EntryPoint = "MappControlMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappControlMp(long a1, long a2, long a3, long a4, ulong[] a5);
        [DllImport("mil.dll", EntryPoint = "MappControlMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappControlMp(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MappControlObject", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappControlObject(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MappControlObject", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappControlObject(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MappFileOperation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappFileOperation(long a1, string a2, long a3, IntPtr a4, long a5, long a6, System.Text.StringBuilder a7);
        [DllImport("mil.dll", EntryPoint = "MappFileOperation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappFileOperation(long a1, string a2, long a3, IntPtr a4, long a5, long a6, ref long a7);
        [DllImport("mil.dll", EntryPoint = "MappFileOperation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappFileOperation(long a1, string a2, long a3, string a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MappFileOperation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappFileOperation(long a1, string a2, long a3, IntPtr a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MappFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MappGetError", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetError(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MappGetError", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetError(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MappGetError", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetError(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetHookInfo(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetHookInfo(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetHookInfo(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetHookInfo(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetHookInfo(long a1, long a2, long a3, ref IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappGetHookInfo(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappGetHookInfo(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappGetHookInfo(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappGetHookInfo(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MappGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappGetHookInfo(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MappHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappHookFunction(long a1, long a2, MIL_APP_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MappHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappHookFunction(long a1, long a2, IntPtr a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MappHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappHookFunction(long a1, MIL_APP_HOOK_FUNCTION_PTR a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MappInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MappInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MappInquireConnection", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireConnection(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MappInquireConnection", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireConnection(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MappInquireMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireMp(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MappInquireMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireMp(long a1, long a2, long a3, long a4, ulong[] a5);
        [DllImport("mil.dll", EntryPoint = "MappInquireMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireMp(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MappInquireObject", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireObject(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MappInquireObject", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MappInquireObject(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MappOpenConnection", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappOpenConnection(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MappTimer", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MappTimer(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MappTimer", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MappTimer(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MappTrace", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappTrace(long a1, long a2, long a3, long a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MappTrace", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MappTrace(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MbeadAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbeadAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbeadAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbeadAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbeadControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MbeadControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MbeadDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadDraw(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MbeadFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MbeadGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetNeighbors(long a1, long a2, double a3, double a4, ref long a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MbeadGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetNeighbors(long a1, long a2, double a3, double a4, IntPtr a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MbeadGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetNeighbors(long a1, long a2, double a3, double a4, ref long a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MbeadGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetNeighbors(long a1, long a2, double a3, double a4, IntPtr a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MbeadGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetResult(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbeadGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetResult(long a1, long a2, long a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MbeadGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetResult(long a1, long a2, long a3, long a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "MbeadGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetResult(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MbeadGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetResult(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MbeadGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadGetResult(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MbeadInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbeadRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbeadRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbeadRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbeadRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbeadRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbeadSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbeadStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbeadStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbeadStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbeadStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbeadStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbeadStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, double[] a6, double[] a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7, long[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, double[] a6, double[] a7, long[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, ref double a6, ref double a7, ref long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, ref long a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, double[] a6, double[] a7, ref long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, ref double a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTemplate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTemplate(long a1, long a2, long a3, long a4, long a5, ref double a6, ref double a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MbeadTrain", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadTrain(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbeadVerify", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbeadVerify(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MblobAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobAllocFeatureList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAllocFeatureList(long a1, ref long a2);
        [DllImport("mil.dll", EntryPoint = "MblobAllocFeatureList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAllocFeatureList(long a1, IntPtr a2);
        [DllImport("mil.dll", EntryPoint = "MblobAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAllocResult(long a1, ref long a2);
        [DllImport("mil.dll", EntryPoint = "MblobAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobAllocResult(long a1, IntPtr a2);
        [DllImport("mil.dll", EntryPoint = "MblobCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobCalculate(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MblobControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MblobControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MblobDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MblobFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobFill(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MblobFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MblobGetLabel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobGetLabel(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetLabel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobGetLabel(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetNumber", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobGetNumber(long a1, ref long a2);
        [DllImport("mil.dll", EntryPoint = "MblobGetNumber", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobGetNumber(long a1, IntPtr a2);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, short[] a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, ref char a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetResultSingle(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobGetRuns", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetRuns(long a1, long a2, long a3, char[] a4, char[] a5, char[] a6);
        [DllImport("mil.dll", EntryPoint = "MblobGetRuns", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetRuns(long a1, long a2, long a3, int[] a4, int[] a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MblobGetRuns", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetRuns(long a1, long a2, long a3, long[] a4, long[] a5, long[] a6);
        [DllImport("mil.dll", EntryPoint = "MblobGetRuns", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobGetRuns(long a1, long a2, long a3, short[] a4, short[] a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MblobInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MblobLabel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobLabel(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MblobMerge", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobMerge(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MblobReconstruct", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobReconstruct(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MblobRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MblobSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MblobSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MblobSelect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobSelect(long a1, long a2, long a3, long a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MblobSelectFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobSelectFeature(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MblobSelectFeret", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobSelectFeret(long a1, double a2);
        [DllImport("mil.dll", EntryPoint = "MblobSelectMoment", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobSelectMoment(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MblobStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MblobTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MblobTransform(long a1, long a2, long a3, double a4, double a5, double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MbufAlloc1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAlloc1d(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufAlloc1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAlloc1d(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MbufAlloc2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAlloc2d(long a1, long a2, long a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MbufAlloc2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAlloc2d(long a1, long a2, long a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MbufAllocColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocColor(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7);
        [DllImport("mil.dll", EntryPoint = "MbufAllocColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocColor(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MbufAllocComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufAllocComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufAllocContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocContainer(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbufAllocContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocContainer(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbufAllocDefault", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufAllocDefault(long a1, long a2, long a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MbufBayer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufBayer(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MbufChild1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChild1d(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbufChild1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChild1d(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbufChild2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChild2d(long a1, long a2, long a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MbufChild2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChild2d(long a1, long a2, long a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor2d(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor2d(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor2dClip", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor2dClip(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor2dClip", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor2dClip(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor2dClip", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor2dClip(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufChildColor2dClip", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildColor2dClip(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufChildContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildContainer(long a1, long a2, long[] a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufChildContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufChildContainer(long a1, long a2, ref long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufChildMove", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufChildMove(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MbufClear", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufClear(long a1, double a2);
        [DllImport("mil.dll", EntryPoint = "MbufClearCond", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufClearCond(long a1, double a2, double a3, double a4, long a5, long a6, double a7);
        [DllImport("mil.dll", EntryPoint = "MbufClone", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufClone(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufClone", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufClone(long a1, long a2, long a3, long a4, long a5, long a6, long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MbufControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufControlArea", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlArea(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double a8);
        [DllImport("mil.dll", EntryPoint = "MbufControlContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlContainer(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MbufControlContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlContainer(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MbufControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlFeature(long a1, long a2, string a3, long a4, ref bool a5);
        [DllImport("mil.dll", EntryPoint = "MbufControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlFeature(long a1, long a2, string a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MbufControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlFeature(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MbufControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlFeature(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlFeature(long a1, long a2, string a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "MbufControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlFeature(long a1, long a2, string a3, long a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MbufControlNeighborhood", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufControlNeighborhood(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufConvert3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufConvert3d(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MbufCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopy(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MbufCopyClip", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopyClip(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MbufCopyColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopyColor(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufCopyColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopyColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MbufCopyComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopyComponent(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MbufCopyCond", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopyCond(long a1, long a2, long a3, long a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MbufCopyMask", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufCopyMask(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufCreate2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreate2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ulong a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufCreate2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreate2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ulong a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, ref IntPtr a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, System.IntPtr[] a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, ref IntPtr a9, IntPtr a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, System.IntPtr[] a9, IntPtr a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, ref long a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, ref long a9, IntPtr a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long[] a9, ref long a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateColor(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long[] a9, IntPtr a10);
        [DllImport("mil.dll", EntryPoint = "MbufCreateComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, IntPtr a9, long a10, ref long a11);
        [DllImport("mil.dll", EntryPoint = "MbufCreateComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, IntPtr a9, long a10, IntPtr a11);
        [DllImport("mil.dll", EntryPoint = "MbufCreateComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, System.IntPtr[] a9, long a10, ref long a11);
        [DllImport("mil.dll", EntryPoint = "MbufCreateComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, System.IntPtr[] a9, long a10, IntPtr a11);
        [DllImport("mil.dll", EntryPoint = "MbufCreateComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long[] a9, long a10, ref long a11);
        [DllImport("mil.dll", EntryPoint = "MbufCreateComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufCreateComponent(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long[] a9, long a10, IntPtr a11);
        [DllImport("mil.dll", EntryPoint = "MbufDiskInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufDiskInquire(string a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MbufDiskInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufDiskInquire(string a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbufDiskInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufDiskInquire(string a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbufExport", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufExport(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufExport", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufExport(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufExportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufExportSequence(string a1, long a2, ref long a3, long a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MbufExportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufExportSequence(long a1, long a2, ref long a3, long a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MbufExportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufExportSequence(string a1, long a2, long[] a3, long a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MbufExportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufExportSequence(string a1, long a2, IntPtr a3, long a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MbufFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MbufFreeComponent", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufFreeComponent(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, byte[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, float[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, int[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, sbyte[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, short[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, uint[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, ushort[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, byte[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, float[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, int[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, sbyte[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, short[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, uint[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, ushort[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, byte[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, float[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, int[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, sbyte[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, short[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, uint[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet(long a1, ushort[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, byte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, sbyte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, uint[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet1d(long a1, long a2, long a3, ushort[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, byte[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, float[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, int[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, sbyte[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, short[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, uint[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGet2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGet2d(long a1, long a2, long a3, long a4, long a5, ushort[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, byte[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, float[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, float[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, int[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, int[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, sbyte[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, sbyte[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, short[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, short[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, uint[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, uint[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, ushort[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, ushort[,] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, IntPtr a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, byte[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, byte[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, float[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, float[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, int[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, int[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, sbyte[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, sbyte[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, short[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, short[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, uint[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, uint[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, ushort[] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, ushort[] a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, byte[,] a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, byte[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, byte[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, byte[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, byte[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, float[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, float[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, float[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, float[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, int[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, int[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, int[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, int[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, long[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, long[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, long[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, long[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, sbyte[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, sbyte[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, sbyte[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, sbyte[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, short[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, short[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, short[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, short[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, uint[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, uint[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, uint[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, uint[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, ushort[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, ushort[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, ushort[] a10, long[] a11, long[] a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, IntPtr a9, ushort[] a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetArc(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8, ref long a9, IntPtr a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, byte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, sbyte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, uint[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, ushort[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, byte[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, float[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, int[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, sbyte[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, short[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, uint[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, ushort[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, byte[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, float[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, int[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, sbyte[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, short[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, uint[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, ushort[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, double[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor(long a1, long a2, long a3, double[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, byte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, sbyte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, short[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, uint[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ushort[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, byte[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, sbyte[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, short[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, uint[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ushort[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, byte[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, sbyte[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, short[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, uint[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ushort[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetHookInfo(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MbufGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MbufGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetHookInfo(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbufGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, byte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, byte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, long[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, long[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, sbyte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, sbyte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, short[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, short[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, uint[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, uint[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, ushort[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, ushort[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, double[] a3, double[] a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, int[] a3, int[] a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufGetList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufGetList(long a1, long a2, long[] a3, long[] a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufHookFunction(long a1, long a2, MIL_BUF_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbufImport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufImport(string a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufImport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufImport(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufImport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufImport(string a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MbufImport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufImport(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MbufImportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufImportSequence(string a1, long a2, long a3, long a4, ref long a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MbufImportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufImportSequence(long a1, long a2, long a3, long a4, ref long a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MbufImportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufImportSequence(string a1, long a2, long a3, long a4, long[] a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MbufImportSequence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufImportSequence(string a1, long a2, long a3, long a4, IntPtr a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref sbyte a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref uint a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref ulong a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref ushort a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref byte a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MbufInquireContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquireContainer(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MbufInquireContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquireContainer(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MbufInquireContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquireContainer(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MbufInquireContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquireContainer(long a1, long a2, long a3, ref ulong a4);
        [DllImport("mil.dll", EntryPoint = "MbufInquireContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquireContainer(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufInquireContainer", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufInquireContainer(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, System.Text.StringBuilder a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, ref bool a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, bool[] a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MbufInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufInquireFeature(long a1, long a2, string a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MbufLink", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufLink(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MbufLoad", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufLoad(string a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MbufLoad", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufLoad(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, byte[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, float[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, int[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, sbyte[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, short[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, uint[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, ushort[] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, byte[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, float[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, int[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, sbyte[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, short[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, uint[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, ushort[,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, byte[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, float[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, int[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, sbyte[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, short[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, uint[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut(long a1, ushort[,,] a2);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, byte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, sbyte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, uint[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut1d(long a1, long a2, long a3, ushort[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, byte[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, float[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, int[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, sbyte[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, short[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, uint[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPut2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPut2d(long a1, long a2, long a3, long a4, long a5, ushort[,] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, byte[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, float[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, int[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, sbyte[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, short[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, uint[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, ushort[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, double[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, double[,,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, byte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, sbyte[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, uint[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, ushort[] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, byte[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, float[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, int[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, sbyte[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, short[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, uint[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor(long a1, long a2, long a3, ushort[,] a4);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, byte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, sbyte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, short[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, uint[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ushort[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, byte[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, sbyte[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, short[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, uint[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ushort[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, byte[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, sbyte[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, short[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, uint[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ushort[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutColor2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutColor2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[,,] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, byte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, byte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, sbyte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, sbyte[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, short[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, short[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, uint[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, uint[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, ushort[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7, ushort[] a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutLine(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, short[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, uint[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, ushort[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, float[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, long[] a3, long[] a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, double[] a3, double[] a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufPutList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufPutList(long a1, long a2, int[] a3, int[] a4, long a5, sbyte[] a6);
        [DllImport("mil.dll", EntryPoint = "MbufRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufRestore(string a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbufRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufRestore(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MbufRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufRestore(string a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbufRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MbufRestore(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MbufSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufSave(string a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MbufSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufSave(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MbufSetRegion", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufSetRegion(long a1, long a2, long a3, long a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MbufStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MbufStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MbufTransfer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MbufTransfer(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9, long a10, long a11, long a12, long a13, long a14, long a15, IntPtr a16);
        [DllImport("mil.dll", EntryPoint = "McalAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McalAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McalAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McalAssociate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalAssociate(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McalCalculateHandEye", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalCalculateHandEye(long a1, ref long a2, ref long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McalControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "McalControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McalCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalCopyResult(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McalDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McalDraw3d", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalDraw3d(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McalFixture", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalFixture(long a1, long a2, long a3, long a4, long a5, double a6, double a7, double a8, double a9);
        [DllImport("mil.dll", EntryPoint = "McalFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalFree(long a1);
        [DllImport("mil.dll", EntryPoint = "McalGetCoordinateSystem", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalGetCoordinateSystem(long a1, long a2, long a3, long a4, long a5, ref double a6, ref double a7, ref double a8, ref double a9);
        [DllImport("mil.dll", EntryPoint = "McalGetCoordinateSystem", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalGetCoordinateSystem(long a1, long a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7, IntPtr a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "McalGetCoordinateSystem", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalGetCoordinateSystem(long a1, long a2, long a3, long a4, IntPtr a5, ref double a6, ref double a7, ref double a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "McalGrid", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalGrid(long a1, long a2, double a3, double a4, double a5, long a6, long a7, double a8, double a9, long a10, long a11);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, short[] a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "McalInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, ref ulong a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "McalInquireSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalInquireSingle(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "McalList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalList(long a1, double[] a2, double[] a3, double[] a4, double[] a5, double[] a6, long a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "McalList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalList(long a1, double[] a2, double[] a3, double[] a4, double[] a5, IntPtr a6, long a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "McalList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalList(long a1, IntPtr a2, IntPtr a3, IntPtr a4, IntPtr a5, IntPtr a6, long a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "McalRelativeOrigin", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalRelativeOrigin(long a1, double a2, double a3, double a4, double a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McalRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McalRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McalRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McalRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McalRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McalSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McalSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McalSetCoordinateSystem", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalSetCoordinateSystem(long a1, long a2, long a3, long a4, long a5, double a6, double a7, double a8, double a9);
        [DllImport("mil.dll", EntryPoint = "McalStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McalStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McalStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McalStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McalStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McalStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinate(long a1, long a2, double a3, double a4, ref double a5, ref double a6);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinate3dList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinate3dList(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, double[] a8, double[] a9, double[] a10, long a11);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinate3dList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinate3dList(long a1, long a2, long a3, long a4, double[] a5, double[] a6, IntPtr a7, double[] a8, double[] a9, IntPtr a10, long a11);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinate3dList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinate3dList(long a1, long a2, long a3, long a4, double[] a5, double[] a6, IntPtr a7, double[] a8, double[] a9, double[] a10, long a11);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinate3dList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinate3dList(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, double[] a8, double[] a9, IntPtr a10, long a11);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinateList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinateList(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, double[] a7);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinateList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinateList(long a1, long a2, long a3, double[] a4, IntPtr a5, double[] a6, double[] a7);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinateList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinateList(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "McalTransformCoordinateList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformCoordinateList(long a1, long a2, long a3, double[] a4, IntPtr a5, double[] a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "McalTransformImage", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformImage(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McalTransformResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformResult(long a1, long a2, long a3, double a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "McalTransformResultAtPosition", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalTransformResultAtPosition(long a1, long a2, long a3, double a4, double a5, double a6, ref double a7);
        [DllImport("mil.dll", EntryPoint = "McalUniform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalUniform(long a1, double a2, double a3, double a4, double a5, double a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McalWarp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McalWarp(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, long a9, long a10, long a11, long a12);
        [DllImport("mil.dll", EntryPoint = "MclassAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MclassAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MclassAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MclassAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MclassControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MclassControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MclassControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControl(long a1, long a2, long a3, MIL_UUID a4);
        [DllImport("mil.dll", EntryPoint = "MclassControlEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControlEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, double a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassControlEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControlEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, double a6, string a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassControlEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControlEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, double a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassControlEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControlEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassControlEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassControlEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, double a6, long[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassCopy(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MclassCopyResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassCopyResult(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MclassDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MclassDrawEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassDrawEntry(long a1, long a2, long a3, long a4, long a5, MIL_UUID a6, long a7, long a8, long[] a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MclassDrawEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassDrawEntry(long a1, long a2, long a3, long a4, long a5, MIL_UUID a6, long a7, long a8, IntPtr a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MclassEntryAddRegion", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassEntryAddRegion(long a1, long a2, MIL_UUID a3, long a4, long a5, string a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassEntryAddRegion", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassEntryAddRegion(long a1, long a2, MIL_UUID a3, long a4, long a5, IntPtr a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MclassExport", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassExport(string a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MclassFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, ref MIL_UUID a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, MIL_UUID[] a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassGetHookInfo(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, ref byte a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, byte[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResult(long a1, long a2, long a3, MIL_UUID[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassGetResultEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResultEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, ref double a7);
        [DllImport("mil.dll", EntryPoint = "MclassGetResultEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResultEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, ref int a7);
        [DllImport("mil.dll", EntryPoint = "MclassGetResultEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResultEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, ref long a7);
        [DllImport("mil.dll", EntryPoint = "MclassGetResultEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResultEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, double[] a7);
        [DllImport("mil.dll", EntryPoint = "MclassGetResultEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResultEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, int[] a7);
        [DllImport("mil.dll", EntryPoint = "MclassGetResultEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassGetResultEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long a6, long[] a7);
        [DllImport("mil.dll", EntryPoint = "MclassHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassHookFunction(long a1, long a2, MIL_CLASS_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MclassImport", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassImport(string a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, ref MIL_UUID a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquire(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, ref double a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, ref int a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, ref MIL_UUID a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, double[] a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, int[] a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, System.Text.StringBuilder a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, long[] a6);
        [DllImport("mil.dll", EntryPoint = "MclassInquireEntry", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassInquireEntry(long a1, long a2, MIL_UUID a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MclassPredict", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassPredict(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MclassPrepareData", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassPrepareData(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MclassPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MclassRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MclassRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MclassRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MclassRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MclassRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MclassSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MclassSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MclassSetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassSetHookInfo(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MclassSplitDataset", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassSplitDataset(long a1, long a2, long a3, long a4, double a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MclassStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MclassStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MclassStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MclassStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MclassStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MclassStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MclassTrain", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MclassTrain(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McodeAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McodeAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McodeAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "McodeAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "McodeControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "McodeControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McodeDetect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeDetect(long a1, long a2, ref long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McodeDetect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeDetect(long a1, long a2, long[] a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McodeDetect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeDetect(long a1, long a2, IntPtr a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McodeDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McodeDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeDraw(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McodeFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeFree(long a1);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, byte[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, char[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, System.Text.StringBuilder a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResult(long a1, long a2, long a3, long a4, char[] a5);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "McodeGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGetResultSingle(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McodeGrade", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeGrade(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "McodeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "McodeModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeModel(long a1, long a2, long a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "McodeModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeModel(long a1, long a2, long a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "McodeRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeRead(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McodeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McodeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McodeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McodeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McodeRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McodeSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McodeSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McodeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McodeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McodeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McodeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McodeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McodeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McodeTrain", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeTrain(long a1, long a2, ref long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McodeTrain", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeTrain(long a1, long a2, long[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McodeVerify", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeVerify(long a1, long a2, string a3, long a4);
        [DllImport("mil.dll", EntryPoint = "McodeVerify", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeVerify(long a1, long a2, IntPtr a3, long a4);
        [DllImport("mil.dll", EntryPoint = "McodeWrite", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeWrite(long a1, long a2, string a3, long a4);
        [DllImport("mil.dll", EntryPoint = "McodeWrite", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeWrite(long a1, long a2, string a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McodeWrite", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McodeWrite(long a1, long a2, IntPtr a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McolAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolAlloc(long a1, long a2, long a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "McolAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolAlloc(long a1, long a2, long a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "McolAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McolAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McolControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "McolControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "McolDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolDefine(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8);
        [DllImport("mil.dll", EntryPoint = "McolDistance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolDistance(long a1, long a2, long a3, long a4, long a5, long a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "McolDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolDraw(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "McolFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolFree(long a1);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, ref float a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, ref short a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, float[] a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "McolGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolGetResult(long a1, long a2, long a3, long a4, short[] a5);
        [DllImport("mil.dll", EntryPoint = "McolInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "McolInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "McolInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "McolInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McolInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolInquire(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "McolInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McolMask", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolMask(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McolMatch", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolMatch(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "McolPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "McolProject", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolProject(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7);
        [DllImport("mil.dll", EntryPoint = "McolProject", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolProject(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "McolRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McolRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "McolRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McolRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McolRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McolSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McolSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McolSetMethod", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolSetMethod(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McolStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McolStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McolStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McolStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McolStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "McolStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "McolTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McolTransform(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "McomAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomAlloc(long a1, long a2, string a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "McomAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomAlloc(long a1, long a2, string a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "McomControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "McomControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomControl(long a1, long a2, string a3);
        [DllImport("mil.dll", EntryPoint = "McomControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "McomFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomFree(long a1);
        [DllImport("mil.dll", EntryPoint = "McomGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "McomGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomGetHookInfo(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "McomHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomHookFunction(long a1, long a2, MIL_COM_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "McomInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomInquire(long a1, long a2, ref bool a3);
        [DllImport("mil.dll", EntryPoint = "McomInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "McomInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomInquire(long a1, long a2, ref ulong a3);
        [DllImport("mil.dll", EntryPoint = "McomInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "McomInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "McomQueryProtocols", CallingConvention = CallingConvention.Winapi)]
        internal static extern long McomQueryProtocols(long a1, long a2, long a3, long a4, System.Text.StringBuilder a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "McomRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomRead(long a1, string a2, long a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "McomRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomRead(long a1, string a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "McomSendPosition", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomSendPosition(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, double a9, double a10, long a11, double a12);
        [DllImport("mil.dll", EntryPoint = "McomWaitPositionRequest", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomWaitPositionRequest(long a1, ref long a2, ref long a3, ref long a4, ref double a5, ref double a6, ref double a7, ref double a8, ref double a9, ref double a10, long a11, double a12);
        [DllImport("mil.dll", EntryPoint = "McomWrite", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomWrite(long a1, string a2, long a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "McomWrite", CallingConvention = CallingConvention.Winapi)]
        internal static extern void McomWrite(long a1, string a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MdigAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigAlloc(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MdigAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigAlloc(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MdigAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigAlloc(long a1, string a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MdigAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigAlloc(long a1, string a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MdigChannel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigChannel(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdigControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MdigControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, ref bool a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, ref byte a5);
        [DllImport("mil.dll", EntryPoint = "MdigControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigControlFeature(long a1, long a2, string a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MdigFocus", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigFocus(long a1, long a2, long a3, MIL_FOCUS_HOOK_FUNCTION_PTR a4, IntPtr a5, long a6, long a7, long a8, long a9, long a10, ref long a11);
        [DllImport("mil.dll", EntryPoint = "MdigFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MdigGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MdigGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigGetHookInfo(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MdigGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MdigGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigGetHookInfo(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MdigGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigGetHookInfo(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MdigGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigGetHookInfo(long a1, long a2, ref MIL_UUID a3);
        [DllImport("mil.dll", EntryPoint = "MdigGrab", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigGrab(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdigGrabContinuous", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigGrabContinuous(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdigGrabWait", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigGrabWait(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdigHalt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigHalt(long a1);
        [DllImport("mil.dll", EntryPoint = "MdigHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigHookFunction(long a1, long a2, MIL_DIG_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MdigInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MdigInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MdigInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigInquire(long a1, long a2, char[] a3);
        [DllImport("mil.dll", EntryPoint = "MdigInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MdigInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdigInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, ref bool a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, bool[] a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MdigInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigInquireFeature(long a1, long a2, string a3, long a4, System.Text.StringBuilder a5);
        [DllImport("mil.dll", EntryPoint = "MdigLut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigLut(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdigProcess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigProcess(long a1, long[] a2, long a3, long a4, long a5, MIL_DIG_HOOK_FUNCTION_PTR a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdigProcess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigProcess(long a1, IntPtr a2, long a3, long a4, long a5, MIL_DIG_HOOK_FUNCTION_PTR a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdigProcess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigProcess(long a1, long[] a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdigReference", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdigReference(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MdispAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispAlloc(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MdispAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispAlloc(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MdispControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MdispControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MdispFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MdispGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MdispGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MdispHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispHookFunction(long a1, long a2, MIL_DISP_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MdispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MdispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MdispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispInquire(long a1, long a2, ref MIL_WINDOW_HANDLE a3);
        [DllImport("mil.dll", EntryPoint = "MdispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MdispInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdispInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MdispLut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispLut(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdispMessage", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispMessage(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MdispPan", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispPan(long a1, double a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MdispSelect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispSelect(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdispSelectWindow", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispSelectWindow(long a1, long a2, MIL_WINDOW_HANDLE a3);
        [DllImport("mil.dll", EntryPoint = "MdispZoom", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdispZoom(long a1, double a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MdmrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MdmrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MdmrAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MdmrAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MdmrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MdmrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, string a4, long a5, double a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, string a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, string a4, long a5, double a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, string a4, long a5, long a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, IntPtr a4, long a5, long a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, IntPtr a4, long a5, double a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, string a4, long a5, double a6, byte[] a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, string a4, long a5, long a6, byte[] a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, IntPtr a4, long a5, long a6, byte[] a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, IntPtr a4, long a5, double a6, byte[] a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, IntPtr a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlFont(long a1, long a2, long a3, IntPtr a4, long a5, double a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlStringModel(long a1, long a2, long a3, long a4, double a5, double a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlStringModel(long a1, long a2, long a3, long a4, long a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlStringModel(long a1, long a2, long a3, long a4, double a5, double a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MdmrControlStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrControlStringModel(long a1, long a2, long a3, long a4, long a5, long a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MdmrDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrDraw(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MdmrExportFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrExportFont(string a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MdmrFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, ref float a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, ref short a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, float[] a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, short[] a5);
        [DllImport("mil.dll", EntryPoint = "MdmrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrGetResult(long a1, long a2, long a3, long a4, System.Text.StringBuilder a5);
        [DllImport("mil.dll", EntryPoint = "MdmrImportFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrImportFont(string a1, long a2, long a3, long a4, string a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrImportFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrImportFont(string a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, short[] a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, string a4, long a5, System.Text.StringBuilder a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, IntPtr a4, long a5, System.Text.StringBuilder a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, string a4, long a5, ref byte a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, IntPtr a4, long a5, ref byte a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, string a4, long a5, ref double a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, IntPtr a4, long a5, ref double a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, string a4, long a5, ref int a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, IntPtr a4, long a5, ref int a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, string a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, IntPtr a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, string a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireFont(long a1, long a2, long a3, IntPtr a4, long a5, byte[] a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireStringModel(long a1, long a2, long a3, long a4, long a5, System.Text.StringBuilder a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireStringModel(long a1, long a2, long a3, long a4, long a5, ref double a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireStringModel(long a1, long a2, long a3, long a4, long a5, ref int a6);
        [DllImport("mil.dll", EntryPoint = "MdmrInquireStringModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrInquireStringModel(long a1, long a2, long a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrName(long a1, long a2, long a3, System.Text.StringBuilder a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrName(long a1, long a2, long a3, System.Text.StringBuilder a4, ref long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrName(long a1, long a2, long a3, string a4, ref long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrName(long a1, long a2, long a3, string a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrName(long a1, long a2, long a3, IntPtr a4, ref long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrName(long a1, long a2, long a3, IntPtr a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MdmrPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MdmrRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrRead(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MdmrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MdmrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MdmrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MdmrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MdmrRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MdmrSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MdmrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MdmrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MdmrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MdmrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MdmrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MdmrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MdmrStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MedgeAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MedgeAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MedgeAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MedgeAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MedgeCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeCalculate(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MedgeControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MedgeControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MedgeDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MedgeFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MedgeGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetNeighbors(long a1, long a2, ref double a3, ref double a4, ref double a5, ref double a6, ref double a7, ref long a8, ref long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MedgeGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetNeighbors(long a1, long a2, double[] a3, double[] a4, double[] a5, double[] a6, double[] a7, long[] a8, long[] a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MedgeGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetNeighbors(long a1, long a2, double[] a3, double[] a4, IntPtr a5, IntPtr a6, IntPtr a7, IntPtr a8, IntPtr a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MedgeGetNeighbors", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetNeighbors(long a1, long a2, double a3, double a4, double a5, ref double a6, ref double a7, ref long a8, ref long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, ref long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, ref long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, long[] a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, long[] a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, double[] a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, double[] a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, int[] a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, int[] a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, ref double a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, ref double a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, ref int a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, ref int a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeGetResult(long a1, long a2, long a3, IntPtr a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MedgeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MedgeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MedgeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MedgeInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MedgeMask", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeMask(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, long[] a3, double[] a4, double[] a5, double[] a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, long[] a3, double[] a4, double[] a5, double[] a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, long[] a3, double[] a4, double[] a5, IntPtr a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, long[] a3, double[] a4, double[] a5, IntPtr a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, IntPtr a3, double[] a4, double[] a5, double[] a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, IntPtr a3, double[] a4, double[] a5, double[] a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, IntPtr a3, double[] a4, double[] a5, IntPtr a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgePut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgePut(long a1, long a2, IntPtr a3, double[] a4, double[] a5, IntPtr a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MedgeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MedgeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MedgeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MedgeRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MedgeRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MedgeSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MedgeSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MedgeSelect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeSelect(long a1, long a2, long a3, long a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MedgeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MedgeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MedgeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MedgeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MedgeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MedgeStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MedgeStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MfpgaCommandAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaCommandAlloc(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ref MIL_FPGA_CONTEXT a8);
        [DllImport("mil.dll", EntryPoint = "MfpgaCommandControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaCommandControl(MIL_FPGA_CONTEXT a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfpgaCommandFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaCommandFree(MIL_FPGA_CONTEXT a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MfpgaCommandInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaCommandInquire(MIL_FPGA_CONTEXT a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MfpgaCommandInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaCommandInquire(MIL_FPGA_CONTEXT a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfpgaCommandQueue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaCommandQueue(MIL_FPGA_CONTEXT a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MfpgaControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaControl(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MfpgaGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MfpgaGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfpgaGetRegister", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaGetRegister(MIL_FPGA_CONTEXT a1, long a2, long a3, long a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MfpgaHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaHookFunction(long a1, long a2, long a3, long a4, long a5, long a6, MIL_FPGA_HOOK_FUNCTION_PTR a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MfpgaHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaHookFunction(long a1, long a2, long a3, long a4, long a5, long a6, MFPGAHOOKFCTPTR a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MfpgaInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MfpgaInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaInquire(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MfpgaLoad", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaLoad(long a1, long a2, string a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MfpgaSetDestination", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaSetDestination(MIL_FPGA_CONTEXT a1, MIL_BUFFER_INFO a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MfpgaSetLink", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfpgaSetLink(MIL_FPGA_CONTEXT a1, long a2, MIL_FPGA_CONTEXT a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfpgaSetRegister", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaSetRegister(MIL_FPGA_CONTEXT a1, long a2, long a3, long a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MfpgaSetSource", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfpgaSetSource(MIL_FPGA_CONTEXT a1, MIL_BUFFER_INFO a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, MIL_FUNC_FUNCTION_PTR a3, string a4, string a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, MIL_FUNC_FUNCTION_PTR a3, string a4, string a5, long a6, long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, IntPtr a3, IntPtr a4, IntPtr a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, MIL_FUNC_FUNCTION_PTR a3, IntPtr a4, IntPtr a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, IntPtr a3, string a4, string a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, MFUNCFCTPTR a3, string a4, string a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, MFUNCFCTPTR a3, IntPtr a4, IntPtr a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAlloc(string a1, long a2, MFUNCFCTPTR a3, string a4, string a5, long a6, long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MfuncAllocId", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAllocId(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncAllocScript", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncAllocScript(string a1, long a2, string a3, string a4, string a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MfuncBufAncestorId", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufAncestorId(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufAncestorOffsetBand", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufAncestorOffsetBand(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufAncestorOffsetBit", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufAncestorOffsetBit(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufAncestorOffsetX", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufAncestorOffsetX(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufAncestorOffsetY", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufAncestorOffsetY(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufAttribute", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufAttribute(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufFormat", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufFormat(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufHostAddress", CallingConvention = CallingConvention.Winapi)]
        internal static extern IntPtr MfuncBufHostAddress(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufHostAddressBand", CallingConvention = CallingConvention.Winapi)]
        internal static extern IntPtr MfuncBufHostAddressBand(MIL_BUFFER_INFO a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MfuncBufId", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufId(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufMaxValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MfuncBufMaxValue(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufMinValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern double MfuncBufMinValue(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufOwnerSystemId", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufOwnerSystemId(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufOwnerSystemType", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufOwnerSystemType(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufParentId", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufParentId(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufParentOffsetBand", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufParentOffsetBand(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufParentOffsetX", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufParentOffsetX(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufParentOffsetY", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufParentOffsetY(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufPhysicalAddress", CallingConvention = CallingConvention.Winapi)]
        internal static extern ulong MfuncBufPhysicalAddress(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufPhysicalAddressBand", CallingConvention = CallingConvention.Winapi)]
        internal static extern ulong MfuncBufPhysicalAddressBand(MIL_BUFFER_INFO a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MfuncBufPitch", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufPitch(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufPitchByte", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufPitchByte(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufSizeBand", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufSizeBand(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufSizeBit", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufSizeBit(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufSizeX", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufSizeX(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufSizeY", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufSizeY(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncBufType", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncBufType(MIL_BUFFER_INFO a1);
        [DllImport("mil.dll", EntryPoint = "MfuncCall", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncCall(long a1);
        [DllImport("mil.dll", EntryPoint = "MfuncControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MfuncControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncCustomExit", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncCustomExit(long a1, string a2);
        [DllImport("mil.dll", EntryPoint = "MfuncErrorReport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncErrorReport(long a1, long a2, string a3, string a4, string a5, string a6);
        [DllImport("mil.dll", EntryPoint = "MfuncErrorReport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncErrorReport(long a1, long a2, string a3, string a4, string a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MfuncErrorReport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncErrorReport(long a1, long a2, string a3, string a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MfuncErrorReport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncErrorReport(long a1, long a2, string a3, IntPtr a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MfuncErrorReport", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncErrorReport(long a1, long a2, IntPtr a3, IntPtr a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MfuncFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MfuncFreeId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncFreeId(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MfuncInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncInquire(long a1, long a2, ref MIL_BUFFER_INFO a3);
        [DllImport("mil.dll", EntryPoint = "MfuncInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncInquire(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParam", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParam(long a1, long a2, IntPtr a3, ulong a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilDouble", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilDouble(long a1, long a2, ref double a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilId(long a1, long a2, ref long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilInt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilInt(long a1, long a2, ref long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilInt32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilInt32(long a1, long a2, ref int a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilInt64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilInt64(long a1, long a2, ref long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilUint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilUint(long a1, long a2, ref ulong a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilUint32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilUint32(long a1, long a2, ref uint a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamArrayMilUint64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamArrayMilUint64(long a1, long a2, ref ulong a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamCheck", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MfuncParamCheck(long a1);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilDouble", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilDouble(long a1, long a2, ref double a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilId(long a1, long a2, ref long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilInt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilInt(long a1, long a2, ref long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilInt32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilInt32(long a1, long a2, ref int a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilInt64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilInt64(long a1, long a2, ref long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilUint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilUint(long a1, long a2, ref ulong a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilUint32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilUint32(long a1, long a2, ref uint a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstArrayMilUint64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstArrayMilUint64(long a1, long a2, ref ulong a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstDataPointer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstDataPointer(long a1, long a2, IntPtr a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamConstMilText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamConstMilText(long a1, long a2, string a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamDataPointer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamDataPointer(long a1, long a2, IntPtr a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamDataPointer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamDataPointer(long a1, long a2, byte[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamDataPointer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamDataPointer(long a1, long a2, int[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamDataPointer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamDataPointer(long a1, long a2, long[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamDataPointer", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamDataPointer(long a1, long a2, System.IntPtr[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamFilename", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamFilename(long a1, long a2, string a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilDouble", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilDouble(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilId(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilInt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilInt(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilInt32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilInt32(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilInt64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilInt64(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilText(long a1, long a2, System.Text.StringBuilder a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilText(long a1, long a2, string a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilText(long a1, long a2, char[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilUint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilUint(long a1, long a2, ulong a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilUint32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilUint32(long a1, long a2, uint a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamMilUint64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamMilUint64(long a1, long a2, ulong a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref byte a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref sbyte a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref ushort a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref char a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref ulong a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValue", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValue(long a1, long a2, ref uint a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilDouble", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilDouble(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilId(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilInt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilInt(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilInt32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilInt32(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilInt64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilInt64(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilUint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilUint(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilUint32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilUint32(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueArrayMilUint64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueArrayMilUint64(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilDouble", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilDouble(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilId(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilInt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilInt(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilInt32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilInt32(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilInt64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilInt64(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilUint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilUint(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilUint32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilUint32(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstArrayMilUint64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstArrayMilUint64(long a1, long a2, ref IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueConstMilText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueConstMilText(long a1, long a2, string a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueFilename", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueFilename(long a1, long a2, string a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilDouble", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilDouble(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilId", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilId(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilInt", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilInt(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilInt32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilInt32(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilInt64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilInt64(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilText(long a1, long a2, string a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilUint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilUint(long a1, long a2, ref ulong a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilUint32", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilUint32(long a1, long a2, ref uint a3);
        [DllImport("mil.dll", EntryPoint = "MfuncParamValueMilUint64", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MfuncParamValueMilUint64(long a1, long a2, ref ulong a3);
        [DllImport("mil.dll", EntryPoint = "MgenLutFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgenLutFunction(long a1, long a2, double a3, double a4, double a5, long a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgenLutRamp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgenLutRamp(long a1, long a2, double a3, long a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MgenRamp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgenRamp(long a1, double a2, double a3, double a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MgenWarpParameter", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgenWarpParameter(long a1, long a2, long a3, long a4, long a5, double a6, double a7);
        [DllImport("mil.dll", EntryPoint = "MgraAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraAlloc(long a1, ref long a2);
        [DllImport("mil.dll", EntryPoint = "MgraAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraAlloc(long a1, IntPtr a2);
        [DllImport("mil.dll", EntryPoint = "MgraAllocList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraAllocList(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MgraAllocList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraAllocList(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MgraArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraArc(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8);
        [DllImport("mil.dll", EntryPoint = "MgraArc", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraArc(long a1, long a2, long a3, long a4, long a5, long a6, double a7, double a8);
        [DllImport("mil.dll", EntryPoint = "MgraArcAngle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraArcAngle(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MgraArcAngle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraArcAngle(long a1, long a2, long a3, long a4, long a5, long a6, double a7, double a8, double a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MgraArcFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraArcFill(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8);
        [DllImport("mil.dll", EntryPoint = "MgraArcFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraArcFill(long a1, long a2, long a3, long a4, long a5, long a6, double a7, double a8);
        [DllImport("mil.dll", EntryPoint = "MgraBackColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraBackColor(long a1, double a2);
        [DllImport("mil.dll", EntryPoint = "MgraClear", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraClear(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MgraColor", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraColor(long a1, double a2);
        [DllImport("mil.dll", EntryPoint = "MgraControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MgraControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MgraControlList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraControlList(long a1, long a2, long a3, long a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MgraControlList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraControlList(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraCopy(long a1, long a2, long a3, long a4, long a5, ref long a6, ref long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraCopy(long a1, long a2, long a3, long a4, long a5, long[] a6, long[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraCopy(long a1, long a2, long a3, long a4, long a5, long a6, ref long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraCopy(long a1, long a2, long a3, long a4, long a5, long[] a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraCopy(long a1, long a2, long a3, long a4, long a5, IntPtr a6, long[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraCopy(long a1, long a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraDot", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraDot(long a1, long a2, double a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MgraDot", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraDot(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraDots(long a1, long a2, long a3, double[] a4, double[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraDots(long a1, long a2, long a3, long[] a4, long[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MgraDots", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraDots(long a1, long a2, long a3, int[] a4, int[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MgraDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraDraw(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MgraFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraFill(long a1, long a2, double a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MgraFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraFill(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MgraFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraFont(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MgraFontScale", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraFontScale(long a1, double a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MgraFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MgraGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraGetHookInfo(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MgraGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraGetHookInfo(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MgraGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MgraHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraHookFunction(long a1, long a2, MIL_GRA_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MgraInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MgraInquireList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquireList(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MgraInquireList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquireList(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MgraInquireList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquireList(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MgraInquireList", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MgraInquireList(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MgraInteractive", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraInteractive(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MgraLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLine(long a1, long a2, double a3, double a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MgraLine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLine(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLines(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLines(long a1, long a2, long a3, double[] a4, double[] a5, IntPtr a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLines(long a1, long a2, long a3, ref double a4, ref double a5, ref double a6, ref double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLines(long a1, long a2, long a3, long[] a4, long[] a5, long[] a6, long[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraLines", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraLines(long a1, long a2, long a3, long[] a4, long[] a5, IntPtr a6, IntPtr a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraRect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraRect(long a1, long a2, double a3, double a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MgraRect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraRect(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MgraRectAngle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraRectAngle(long a1, long a2, double a3, double a4, double a5, double a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraRectAngle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraRectAngle(long a1, long a2, long a3, long a4, long a5, long a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MgraRectFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraRectFill(long a1, long a2, double a3, double a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MgraRectFill", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraRectFill(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MgraText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraText(long a1, long a2, double a3, double a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MgraText", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MgraText(long a1, long a2, long a3, long a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MimAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MimAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MimAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimAllocResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MimAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimAllocResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MimArith", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimArith(double a1, double a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimArithMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimArithMultiple(double a1, double a2, double a3, double a4, double a5, long a6, long a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MimBinarize", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimBinarize(long a1, long a2, long a3, double a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MimBinarizeAdaptive", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimBinarizeAdaptive(long a1, long a2, long a3, long a4, long a5, long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MimClip", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimClip(long a1, long a2, long a3, double a4, double a5, double a6, double a7);
        [DllImport("mil.dll", EntryPoint = "MimClose", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimClose(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimConnectMap", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimConnectMap(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MimControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimConvert", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimConvert(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimConvolve", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimConvolve(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimCountDifference", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimCountDifference(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimDataAugment", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDataAugment(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MimDeadPixelCorrection", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDeadPixelCorrection(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimDeinterlace", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDeinterlace(long a1, ref long a2, ref long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimDeinterlace", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDeinterlace(long a1, long[] a2, ref long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimDeinterlace", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDeinterlace(long a1, long[] a2, long[] a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimDilate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDilate(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimDistance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDistance(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimDraw(long a1, long a2, long a3, long a4, long a5, double a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MimEdgeDetect", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimEdgeDetect(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimErode", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimErode(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimFindExtreme", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimFindExtreme(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimFindOrientation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimFindOrientation(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimFlatField", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimFlatField(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimFlip", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimFlip(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, char[] a4, char[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, double[] a4, double[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, float[] a4, float[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, int[] a4, int[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, long[] a4, long[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, short[] a4, short[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, IntPtr a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGet", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimGet(long a1, long a2, long a3, long[] a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, ref float a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, float[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult1d(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResult2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, double[] a8);
        [DllImport("mil.dll", EntryPoint = "MimGetResult2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, float[] a8);
        [DllImport("mil.dll", EntryPoint = "MimGetResult2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, int[] a8);
        [DllImport("mil.dll", EntryPoint = "MimGetResult2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long[] a8);
        [DllImport("mil.dll", EntryPoint = "MimGetResult2d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResult2d(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, ref float a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, ref int a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, float[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, int[] a5);
        [DllImport("mil.dll", EntryPoint = "MimGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimGetResultSingle(long a1, long a2, long a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MimHistogram", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimHistogram(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MimHistogramEqualize", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimHistogramEqualize(long a1, long a2, long a3, double a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MimHistogramEqualizeAdaptive", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimHistogramEqualizeAdaptive(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MimInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MimLabel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimLabel(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimLocateEvent", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimLocateEvent(long a1, long a2, long a3, double a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MimLocatePeak1d", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimLocatePeak1d(long a1, long a2, long a3, long a4, long a5, double a6, long a7, double a8);
        [DllImport("mil.dll", EntryPoint = "MimLutMap", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimLutMap(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimMatch", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimMatch(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimMorphic", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimMorphic(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimOpen", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimOpen(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimPolarTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPolarTransform(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, long a9, long a10, ref double a11, ref double a12);
        [DllImport("mil.dll", EntryPoint = "MimPolarTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPolarTransform(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, long a9, long a10, IntPtr a11, ref double a12);
        [DllImport("mil.dll", EntryPoint = "MimPolarTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPolarTransform(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, long a9, long a10, ref double a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MimPolarTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPolarTransform(long a1, long a2, double a3, double a4, double a5, double a6, double a7, double a8, long a9, long a10, IntPtr a11, IntPtr a12);
        [DllImport("mil.dll", EntryPoint = "MimProject", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimProject(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MimProjection", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimProjection(long a1, long a2, double a3, long a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MimPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPut(long a1, long a2, long a3, char[] a4, char[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPut(long a1, long a2, long a3, double[] a4, double[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPut(long a1, long a2, long a3, float[] a4, float[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPut(long a1, long a2, long a3, int[] a4, int[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPut(long a1, long a2, long a3, long[] a4, long[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimPut(long a1, long a2, long a3, short[] a4, short[] a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimRank", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimRank(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MimRearrange", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimRearrange(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimRemap", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimRemap(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimResize", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimResize(long a1, long a2, double a3, double a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MimRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MimRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MimRotate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimRotate(long a1, long a2, double a3, double a4, double a5, double a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MimSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimShift", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimShift(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MimStat", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStat(long a1, long a2, long a3, long a4, double a5, double a6);
        [DllImport("mil.dll", EntryPoint = "MimStatCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStatCalculate(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimStatMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStatMultiple(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MimStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MimThick", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimThick(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimThin", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimThin(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MimTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimTransform(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimTranslate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimTranslate(long a1, long a2, double a3, double a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MimWarp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimWarp(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimWarpList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimWarpList(long a1, long a2, long a3, double[] a4, double[] a5, double[] a6, double[] a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MimWatershed", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimWatershed(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MimWaveletDenoise", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimWaveletDenoise(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimWaveletSetFilter", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimWaveletSetFilter(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MimWaveletTransform", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimWaveletTransform(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MimZoneOfInfluence", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MimZoneOfInfluence(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmeasAllocContext", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasAllocContext(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MmeasAllocContext", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasAllocContext(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MmeasAllocMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasAllocMarker(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasAllocMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasAllocMarker(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MmeasAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MmeasCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasCalculate(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MmeasControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmeasDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmeasFindMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasFindMarker(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, long[] a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, ref double a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, ref double a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, ref int a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, ref int a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, ref long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, ref long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, double[] a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, double[] a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, int[] a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, int[] a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, IntPtr a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResult(long a1, long a2, long[] a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, ref double a3, ref double a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, ref double a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, ref double a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, ref int a3, ref int a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, ref int a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, ref int a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, ref long a3, ref long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, ref long a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, ref long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, double[] a3, double[] a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, double[] a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, double[] a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, int[] a3, int[] a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, int[] a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, int[] a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, long[] a3, long[] a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, long[] a3, IntPtr a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetResultSingle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetResultSingle(long a1, long a2, IntPtr a3, long[] a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmeasGetScore", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetScore(long a1, long a2, long a3, ref double a4, ref double a5, ref double a6, ref double a7, ref double a8, ref long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MmeasGetScore", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetScore(long a1, long a2, long a3, ref double a4, ref double a5, ref double a6, IntPtr a7, IntPtr a8, ref long a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MmeasGetScore", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasGetScore(long a1, long a2, long a3, ref double a4, ref double a5, ref double a6, IntPtr a7, IntPtr a8, IntPtr a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, ref double a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, ref double a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, ref int a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, ref int a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, IntPtr a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, ref long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasInquire(long a1, long a2, ref long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasRestoreMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasRestoreMarker(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasRestoreMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasRestoreMarker(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasRestoreMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasRestoreMarker(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasRestoreMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmeasRestoreMarker(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmeasSaveMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasSaveMarker(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmeasSaveMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasSaveMarker(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmeasSetMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasSetMarker(long a1, long a2, double a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MmeasSetMarker", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasSetMarker(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MmeasSetScore", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasSetScore(long a1, long a2, double a3, double a4, double a5, double a6, double a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmeasStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmeasStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmeasStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmeasStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmeasStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmeasStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmeasStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmetAddFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddFeature(long a1, long a2, long a3, long a4, long a5, ref long a6, ref long a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddFeature(long a1, long a2, long a3, long a4, long a5, ref long a6, IntPtr a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddFeature(long a1, long a2, long a3, long a4, long a5, long[] a6, long[] a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddFeature(long a1, long a2, long a3, long a4, long a5, long[] a6, IntPtr a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddFeature(long a1, long a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddTolerance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddTolerance(long a1, long a2, long a3, double a4, double a5, ref long a6, ref long a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddTolerance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddTolerance(long a1, long a2, long a3, double a4, double a5, ref long a6, IntPtr a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddTolerance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddTolerance(long a1, long a2, long a3, double a4, double a5, IntPtr a6, IntPtr a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddTolerance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddTolerance(long a1, long a2, long a3, double a4, double a5, long[] a6, long[] a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAddTolerance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetAddTolerance(long a1, long a2, long a3, double a4, double a5, long[] a6, IntPtr a7, long a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetAlloc(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MmetAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetAlloc(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MmetAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MmetAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MmetCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetCalculate(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MmetControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MmetControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MmetDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmetFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MmetGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetGetResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MmetInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmetName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetName(long a1, long a2, long a3, System.Text.StringBuilder a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmetName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetName(long a1, long a2, long a3, string a4, ref long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmetName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetName(long a1, long a2, long a3, string a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmetName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetName(long a1, long a2, long a3, IntPtr a4, ref long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmetName", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetName(long a1, long a2, long a3, IntPtr a4, IntPtr a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, long[] a4, double[] a5, double[] a6, double[] a7, double[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, long[] a4, double[] a5, double[] a6, double[] a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, long[] a4, double[] a5, double[] a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, IntPtr a4, double[] a5, double[] a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, IntPtr a4, IntPtr a5, IntPtr a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, long[] a4, float[] a5, float[] a6, float[] a7, float[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, long[] a4, float[] a5, float[] a6, float[] a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, long[] a4, float[] a5, float[] a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetPut", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetPut(long a1, long a2, long a3, IntPtr a4, float[] a5, float[] a6, IntPtr a7, IntPtr a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmetRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmetRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmetSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmetSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmetSetPosition", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetSetPosition(long a1, long a2, long a3, double a4, double a5, double a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MmetSetPosition", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetSetPosition(long a1, long a2, long a3, long a4, double a5, double a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MmetSetRegion", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetSetRegion(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, double a9, double a10);
        [DllImport("mil.dll", EntryPoint = "MmetSetRegion", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetSetRegion(long a1, long a2, long a3, long a4, long a5, double a6, double a7, double a8, double a9, double a10);
        [DllImport("mil.dll", EntryPoint = "MmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmetStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmetStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmodAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmodAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmodAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MmodAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MmodControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MmodControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MmodDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodDefine(long a1, long a2, double a3, double a4, double a5, double a6, double a7);
        [DllImport("mil.dll", EntryPoint = "MmodDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodDefine(long a1, long a2, long a3, double a4, double a5, double a6, double a7);
        [DllImport("mil.dll", EntryPoint = "MmodDefineFromFile", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodDefineFromFile(long a1, long a2, string a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MmodDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MmodFind", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodFind(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmodFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MmodGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodGetResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MmodInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmodMask", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodMask(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MmodPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmodRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MmodRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MmodSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmodSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MmodStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MmodStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MobjAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MobjAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MobjControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MobjControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MobjControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MobjControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MobjFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MobjFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MobjGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MobjHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MobjHookFunction(long a1, long a2, MIL_OBJ_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MobjInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MobjInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MobjInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, byte[] a2, long a3, ref long a4, ref long a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, byte[] a2, long a3, IntPtr a4, ref long a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, byte[] a2, long a3, ref long a4, IntPtr a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, byte[] a2, long a3, IntPtr a4, IntPtr a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, IntPtr a2, long a3, ref long a4, ref long a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, IntPtr a2, long a3, IntPtr a4, ref long a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, IntPtr a2, long a3, ref long a4, IntPtr a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MobjMessageRead(long a1, IntPtr a2, long a3, IntPtr a4, IntPtr a5, ref long a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MobjMessageWrite", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MobjMessageWrite(long a1, byte[] a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MocrAllocFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrAllocFont(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9, long a10, long a11, long a12, ref long a13);
        [DllImport("mil.dll", EntryPoint = "MocrAllocFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrAllocFont(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9, long a10, long a11, long a12, IntPtr a13);
        [DllImport("mil.dll", EntryPoint = "MocrAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MocrAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MocrCalibrateFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrCalibrateFont(long a1, long a2, string a3, double a4, double a5, double a6, double a7, double a8, double a9, long a10);
        [DllImport("mil.dll", EntryPoint = "MocrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MocrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MocrCopyFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrCopyFont(long a1, long a2, long a3, string a4);
        [DllImport("mil.dll", EntryPoint = "MocrCopyFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrCopyFont(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MocrDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrDraw(long a1, long a2, long a3, long a4, long a5, string a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MocrDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrDraw(long a1, long a2, long a3, long a4, long a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MocrFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrGetResult(long a1, long a2, short[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern MIL_OCR_HOOK_FUNCTION_PTR MocrHookFunction(long a1, long a2, MIL_OCR_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MocrImportFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrImportFont(string a1, long a2, long a3, string a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MocrImportFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrImportFont(long a1, long a2, long a3, string a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, ref byte a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, ref float a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, ref short a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, byte[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, float[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, short[] a3);
        [DllImport("mil.dll", EntryPoint = "MocrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MocrModifyFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrModifyFont(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MocrPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MocrReadString", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrReadString(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MocrRestoreFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrRestoreFont(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MocrRestoreFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrRestoreFont(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MocrRestoreFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrRestoreFont(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MocrRestoreFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MocrRestoreFont(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MocrSaveFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrSaveFont(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MocrSaveFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrSaveFont(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MocrSetConstraint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrSetConstraint(long a1, long a2, long a3, string a4);
        [DllImport("mil.dll", EntryPoint = "MocrSetConstraint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrSetConstraint(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MocrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MocrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MocrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MocrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MocrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MocrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MocrVerifyString", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MocrVerifyString(long a1, long a2, string a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MpatAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MpatAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MpatAllocAutoModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocAutoModel(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, ref long a9);
        [DllImport("mil.dll", EntryPoint = "MpatAllocAutoModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocAutoModel(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, IntPtr a9);
        [DllImport("mil.dll", EntryPoint = "MpatAllocAutoModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocAutoModel(long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long[] a9);
        [DllImport("mil.dll", EntryPoint = "MpatAllocModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocModel(long a1, long a2, long a3, long a4, long a5, long a6, long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MpatAllocModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocModel(long a1, long a2, long a3, long a4, long a5, long a6, long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MpatAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MpatAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MpatAllocRotatedModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocRotatedModel(long a1, long a2, double a3, long a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MpatAllocRotatedModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatAllocRotatedModel(long a1, long a2, double a3, long a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MpatControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MpatControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MpatCopy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatCopy(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatDefine(long a1, long a2, long a3, double a4, double a5, double a6, double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MpatDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MpatFind", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatFind(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatFindModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatFindModel(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatFindMultipleModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatFindMultipleModel(long a1, ref long a2, ref long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MpatFindMultipleModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatFindMultipleModel(long a1, long[] a2, long[] a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MpatFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MpatGetNumber", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatGetNumber(long a1, ref long a2);
        [DllImport("mil.dll", EntryPoint = "MpatGetNumber", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatGetNumber(long a1, IntPtr a2);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, double[] a3);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, int[] a3);
        [DllImport("mil.dll", EntryPoint = "MpatGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatGetResult(long a1, long a2, long[] a3);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, ref int a3);
        [DllImport("mil.dll", EntryPoint = "MpatInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MpatMask", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatMask(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MpatPreprocModel", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatPreprocModel(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatPreprocess(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MpatRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MpatRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MpatRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MpatRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatRestore(long a1, string a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MpatRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MpatRestore(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MpatSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MpatSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSave(string a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MpatSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSave(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MpatSetAcceptance", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetAcceptance(long a1, double a2);
        [DllImport("mil.dll", EntryPoint = "MpatSetAccuracy", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetAccuracy(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MpatSetAngle", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetAngle(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MpatSetCenter", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetCenter(long a1, double a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MpatSetCertainty", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetCertainty(long a1, double a2);
        [DllImport("mil.dll", EntryPoint = "MpatSetDontCare", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetDontCare(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MpatSetNumber", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetNumber(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MpatSetPosition", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetPosition(long a1, long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MpatSetSearchParameter", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetSearchParameter(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MpatSetSpeed", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatSetSpeed(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MpatStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MpatStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MpatStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MpatStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MpatStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MpatStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MpatStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MregAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MregAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MregAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MregAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MregCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregCalculate(long a1, long[] a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MregCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregCalculate(long a1, IntPtr a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MregCalculate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregCalculate(long a1, ref long a2, long a3, long a4, long a5);
        [DllImport("mil.dll", EntryPoint = "MregControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MregControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MregDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregDraw(long a1, long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MregFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MregGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MregInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MregRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MregRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MregSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MregSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MregSetLocation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregSetLocation(long a1, long a2, long a3, long a4, double a5, double a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MregSetLocation", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregSetLocation(long a1, long a2, long a3, long a4, long a5, double a6, double a7, double a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MregStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MregTransformCoordinate", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregTransformCoordinate(long a1, long a2, long a3, double a4, double a5, ref double a6, ref double a7, long a8);
        [DllImport("mil.dll", EntryPoint = "MregTransformCoordinateList", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregTransformCoordinateList(long a1, long a2, long a3, long a4, double[] a5, double[] a6, double[] a7, double[] a8, long a9);
        [DllImport("mil.dll", EntryPoint = "MregTransformImage", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregTransformImage(long a1, ref long a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MregTransformImage", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MregTransformImage(long a1, long[] a2, long a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MseqAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqAlloc(long a1, long a2, long a3, uint a4, long a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MseqAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqAlloc(long a1, long a2, long a3, uint a4, long a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MseqControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MseqControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MseqDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqDefine(long a1, long a2, long a3, string a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MseqDefine", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqDefine(long a1, long a2, long a3, long[] a4, double a5);
        [DllImport("mil.dll", EntryPoint = "MseqFeed", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqFeed(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MseqFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MseqGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqGetHookInfo(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MseqHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqHookFunction(long a1, long a2, MIL_SEQ_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MseqInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqInquire(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MseqInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MseqInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MseqInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MseqInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MseqProcess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MseqProcess(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MstrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrAlloc(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MstrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrAlloc(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MstrAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrAllocResult(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MstrAllocResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrAllocResult(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MstrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrControl(long a1, long a2, long a3, double a4);
        [DllImport("mil.dll", EntryPoint = "MstrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrControl(long a1, long a2, long a3, long a4);
        [DllImport("mil.dll", EntryPoint = "MstrDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrDraw(long a1, long a2, long a3, long a4, long a5, IntPtr a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MstrDraw", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrDraw(long a1, long a2, long a3, long a4, long a5, string a6, long a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, ref char a6, ref char a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, ref short a6, ref short a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, IntPtr a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, string a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, char[] a6, char[] a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, short[] a6, short[] a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, string a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MstrEditFont", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrEditFont(long a1, long a2, long a3, long a4, long a5, IntPtr a6, string a7);
        [DllImport("mil.dll", EntryPoint = "MstrExpert", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrExpert(long a1, ref long a2, char[] a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MstrExpert", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrExpert(long a1, ref long a2, long[] a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MstrExpert", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrExpert(long a1, ref long a2, short[] a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MstrExpert", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrExpert(long a1, long[] a2, string a3, long a4, long a5, long a6);
        [DllImport("mil.dll", EntryPoint = "MstrFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, ref char a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, char[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrGetResult", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrGetResult(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, ref char a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, ref float a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, ref int a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, ref short a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, char[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, double[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, float[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, int[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, long[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, short[] a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MstrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrInquire(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MstrPreprocess", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrPreprocess(long a1, long a2);
        [DllImport("mil.dll", EntryPoint = "MstrRead", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrRead(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MstrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrRestore(string a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MstrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrRestore(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MstrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrRestore(string a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MstrRestore", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MstrRestore(long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MstrSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrSave(string a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MstrSave", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrSave(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MstrSetConstraint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrSetConstraint(long a1, long a2, long a3, long a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MstrSetConstraint", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrSetConstraint(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MstrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MstrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrStream(string a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MstrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MstrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrStream(long a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MstrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, ref long a8);
        [DllImport("mil.dll", EntryPoint = "MstrStream", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MstrStream(byte[] a1, long a2, long a3, long a4, double a5, long a6, ref long a7, IntPtr a8);
        [DllImport("mil.dll", EntryPoint = "MsysAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysAlloc(long a1, string a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MsysAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysAlloc(long a1, string a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MsysControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MsysControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MsysControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControlFeature(long a1, long a2, string a3, long a4, ref bool a5);
        [DllImport("mil.dll", EntryPoint = "MsysControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControlFeature(long a1, long a2, string a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MsysControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControlFeature(long a1, long a2, string a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MsysControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControlFeature(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MsysControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControlFeature(long a1, long a2, string a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "MsysControlFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysControlFeature(long a1, long a2, string a3, long a4, string a5);
        [DllImport("mil.dll", EntryPoint = "MsysFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MsysGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysGetHookInfo(long a1, long a2, long a3, ref double a4);
        [DllImport("mil.dll", EntryPoint = "MsysGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysGetHookInfo(long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MsysGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysGetHookInfo(long a1, long a2, long a3, ref ulong a4);
        [DllImport("mil.dll", EntryPoint = "MsysGetHookInfo", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysGetHookInfo(long a1, long a2, long a3, System.Text.StringBuilder a4);
        [DllImport("mil.dll", EntryPoint = "MsysHookFunction", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysHookFunction(long a1, long a2, MIL_SYS_HOOK_FUNCTION_PTR a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MsysInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MsysInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MsysInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MsysInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysInquire(long a1, long a2, System.Text.StringBuilder a3);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, ref bool a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, ref double a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, bool[] a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, byte[] a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, double[] a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, long[] a5);
        [DllImport("mil.dll", EntryPoint = "MsysInquireFeature", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysInquireFeature(long a1, long a2, string a3, long a4, System.Text.StringBuilder a5);
        [DllImport("mil.dll", EntryPoint = "MsysIoAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoAlloc(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MsysIoAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoAlloc(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MsysIoCommandRegister", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoCommandRegister(long a1, long a2, long a3, double a4, double a5, long a6, ref long a7);
        [DllImport("mil.dll", EntryPoint = "MsysIoCommandRegister", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoCommandRegister(long a1, long a2, long a3, double a4, double a5, long a6, IntPtr a7);
        [DllImport("mil.dll", EntryPoint = "MsysIoControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysIoControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MsysIoControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysIoControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MsysIoFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MsysIoFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MsysIoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoInquire(long a1, long a2, ref double a3);
        [DllImport("mil.dll", EntryPoint = "MsysIoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MsysIoInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MsysIoInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MthrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrAlloc(long a1, long a2, long a3, MIL_THREAD_FUNCTION_PTR a4, IntPtr a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MthrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrAlloc(long a1, long a2, long a3, MIL_THREAD_FUNCTION_PTR a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MthrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrAlloc(long a1, long a2, long a3, IntPtr a4, IntPtr a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MthrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrAlloc(long a1, long a2, long a3, IntPtr a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MthrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrAlloc(long a1, long a2, long a3, MTHREADFCTPTR a4, IntPtr a5, ref long a6);
        [DllImport("mil.dll", EntryPoint = "MthrAlloc", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrAlloc(long a1, long a2, long a3, MTHREADFCTPTR a4, IntPtr a5, IntPtr a6);
        [DllImport("mil.dll", EntryPoint = "MthrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MthrControl(long a1, long a2, double a3);
        [DllImport("mil.dll", EntryPoint = "MthrControl", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MthrControl(long a1, long a2, long a3);
        [DllImport("mil.dll", EntryPoint = "MthrControlMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MthrControlMp(long a1, long a2, long a3, long a4, ulong[] a5);
        [DllImport("mil.dll", EntryPoint = "MthrControlMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MthrControlMp(long a1, long a2, long a3, long a4, IntPtr a5);
        [DllImport("mil.dll", EntryPoint = "MthrFree", CallingConvention = CallingConvention.Winapi)]
        internal static extern void MthrFree(long a1);
        [DllImport("mil.dll", EntryPoint = "MthrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrInquire(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MthrInquire", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrInquire(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MthrInquireMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrInquireMp(long a1, long a2, long a3, long a4, ref long a5);
        [DllImport("mil.dll", EntryPoint = "MthrInquireMp", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrInquireMp(long a1, long a2, long a3, long a4, ulong[] a5);
        [DllImport("mil.dll", EntryPoint = "MthrWait", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrWait(long a1, long a2, ref long a3);
        [DllImport("mil.dll", EntryPoint = "MthrWait", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrWait(long a1, long a2, IntPtr a3);
        [DllImport("mil.dll", EntryPoint = "MthrWaitMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrWaitMultiple(ref long a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MthrWaitMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrWaitMultiple(long[] a1, long a2, long a3, ref long a4);
        [DllImport("mil.dll", EntryPoint = "MthrWaitMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrWaitMultiple(ref long a1, long a2, long a3, IntPtr a4);
        [DllImport("mil.dll", EntryPoint = "MthrWaitMultiple", CallingConvention = CallingConvention.Winapi)]
        internal static extern long MthrWaitMultiple(long[] a1, long a2, long a3, IntPtr a4);
    }
}
