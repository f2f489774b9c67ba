/*
 * Wraps native 3D display, 3D geometry and 3D graphics-list functions of the imaging library as
 * static methods on the partial MIL class, each a thin pass-through to the matching MILRaw
 * function. Every wrapper runs the same sequence: MILExceptionHandler.RegisterMILCall, then the
 * MILRaw call with MIL_ID arguments unwrapped to their id field and MIL_INT arguments to their
 * value field, then CheckForMILError with the native function's name, then any return value
 * unchanged. M3dgeoAlloc and M3dgeoStream (when Operation is 16) add the resulting identifier to
 * MILAllocationVerifier after the error check. M3dgeoFree removes it before the native free.
 * Overloads differ only in how a buffer or output reaches native code: a ref variable, a typed
 * array, an IntPtr, or a string, long or byte[] first argument.
 */
using System;

namespace Matrox.TordeTra {
////////////////////////////////////////////////////////////////////
// MIL object
/// <summary>
/// Provides access to the imaging library.
/// </summary>
public partial class MIL
   {
   /// <include file='MIL_3D.xml' path='doc/member[@name="M3ddispSelectWindow"]/*' />
   public static long M3ddispSelectWindow(MIL_ID Disp3dId, MIL_ID ContainerOrImageBufId, long  Option, long  ControlFlag, MIL_WINDOW_HANDLE ClientWindowHandle)
      {
      // The order is register, then the native call, then the check, and it is the same in every
      // wrapper below; keep it when adding one. CheckForMILError receives the native name and runs
      // only after MILRaw has returned.
      MILExceptionHandler.RegisterMILCall();
      // Both ids are unwrapped to their raw id field, while the window handle is forwarded as a
      // MIL_WINDOW_HANDLE with no conversion; the long result comes back unchanged.
      long g_return = MILRaw.M3ddispSelectWindow( Disp3dId.id, ContainerOrImageBufId.id, Option, ControlFlag, ClientWindowHandle);
      MILExceptionHandler.CheckForMILError("M3ddispSelectWindow");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3ddispSetView"]/*' />
   public static void M3ddispSetView(MIL_ID Disp3dId, long  Mode, double  Param1, double  Param2, double  Param3, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // The three doubles are forwarded without any validation, and nothing is returned. Whatever
      // CheckForMILError does after the call is the only outcome visible from this wrapper.
      MILRaw.M3ddispSetView( Disp3dId.id, Mode, Param1, Param2, Param3, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3ddispSetView");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoAlloc"]/*' />
   public static MIL_ID M3dgeoAlloc(MIL_ID SysId, long  ObjectType, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // Passing ref GeometryOrMatrix3dgeoIdPtr.id lets the native allocator write the new
      // identifier straight into the caller's MIL_ID variable, while the same identifier also
      // comes back as the return value.
      MIL_ID g_return = MILRaw.M3dgeoAlloc( SysId.id, ObjectType, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id);
      MILExceptionHandler.CheckForMILError("M3dgeoAlloc");
      // Add runs only after the error check and records the identifier the native call returned;
      // M3dgeoFree performs the matching Remove.
      MILAllocationVerifier.Add(g_return);
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoAlloc1"]/*' />
   public static MIL_ID M3dgeoAlloc(MIL_ID SysId, long  ObjectType, long  ControlFlag, IntPtr GeometryOrMatrix3dgeoIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // In the IntPtr overload the caller supplies a raw pointer, for example IntPtr.Zero, in
      // place of a managed MIL_ID, so the return value is the place the new identifier is read
      // from.
      MIL_ID g_return = MILRaw.M3dgeoAlloc( SysId.id, ObjectType, ControlFlag, GeometryOrMatrix3dgeoIdPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoAlloc");
      // Tracked exactly like the ref overload, so objects from either allocation path need
      // M3dgeoFree to clear their verifier entry.
      MILAllocationVerifier.Add(g_return);
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoBox"]/*' />
   public static void M3dgeoBox(MIL_ID Geometry3dgeoId, long  CreationMode, double  XPos1, double  YPos1, double  ZPos1, double  XPos2OrLength, double  YPos2OrLength, double  ZPos2OrLength, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // The six doubles are forwarded in MILRaw's order. Nothing here interprets CreationMode, so
      // how the second triple is read is left to the native call.
      MILRaw.M3dgeoBox( Geometry3dgeoId.id, CreationMode, XPos1, YPos1, ZPos1, XPos2OrLength, YPos2OrLength, ZPos2OrLength, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoBox");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoConstruct"]/*' />
   public static void M3dgeoConstruct(MIL_ID Src1Geometry3dgeoId, MIL_ID Src2Geometry3dgeoId, MIL_ID DstGeometry3dgeoId, MIL_INT  GeometryType, long  Operation, double  Param, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // GeometryType is a MIL_INT and goes through as its value field, unlike the long parameters
      // around it; both sources and the destination are unwrapped to raw ids.
      MILRaw.M3dgeoConstruct( Src1Geometry3dgeoId.id, Src2Geometry3dgeoId.id, DstGeometry3dgeoId.id, GeometryType.value, Operation, Param, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoConstruct");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoCopy"]/*' />
   public static void M3dgeoCopy(MIL_ID SrcMilObjectId, MIL_ID DstMilObjectId, long  CopyType, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // This wrapper allocates nothing and adds nothing to MILAllocationVerifier, so the
      // destination is whatever object the caller already holds.
      MILRaw.M3dgeoCopy( SrcMilObjectId.id, DstMilObjectId.id, CopyType, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoCopy");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoCylinder"]/*' />
   public static void M3dgeoCylinder(MIL_ID Geometry3dgeoId, long  CreationMode, double  XPos1, double  YPos1, double  ZPos1, double  XPos2OrVector, double  YPos2OrVector, double  ZPos2OrVector, double  Radius, double  Length, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Radius and Length follow the two coordinate triples in MILRaw's order. All eleven middle
      // arguments are double, so the compiler would accept a swapped pair without complaint.
      MILRaw.M3dgeoCylinder( Geometry3dgeoId.id, CreationMode, XPos1, YPos1, ZPos1, XPos2OrVector, YPos2OrVector, ZPos2OrVector, Radius, Length, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoCylinder");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoDraw3d"]/*' />
   public static long M3dgeoDraw3d(MIL_ID OperationDraw3dContext3dgeoId, MIL_ID SrcGeometry3dgeoId, MIL_ID DstList3dgraId, long  DstParentLabel, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Links the 3dgeo and 3dgra sides: the operation context, source geometry and destination
      // list are unwrapped to ids, and DstParentLabel is passed as is. The native long result is
      // returned.
      long g_return = MILRaw.M3dgeoDraw3d( OperationDraw3dContext3dgeoId.id, SrcGeometry3dgeoId.id, DstList3dgraId.id, DstParentLabel, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoDraw3d");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoEvalCurve"]/*' />
   public static MIL_INT M3dgeoEvalCurve(MIL_ID Geometry3dgeoId, long  Operation, MIL_INT  NumPoints, double[] SrcCoordArrayPtr, double[] Dst1CoordArrayPtr, double[] Dst2CoordArrayPtr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // NumPoints is unwrapped to its value and the three arrays are handed over as they are.
      // Nothing here compares their lengths with NumPoints, so sizing them falls to the caller.
      MIL_INT g_return = MILRaw.M3dgeoEvalCurve( Geometry3dgeoId.id, Operation, NumPoints.value, SrcCoordArrayPtr, Dst1CoordArrayPtr, Dst2CoordArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoEvalCurve");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoEvalCurve1"]/*' />
   public static MIL_INT M3dgeoEvalCurve(MIL_ID Geometry3dgeoId, long  Operation, MIL_INT  NumPoints, float[] SrcCoordArrayPtr, float[] Dst1CoordArrayPtr, float[] Dst2CoordArrayPtr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // C# picks this overload when all three arrays are float[]. Mixing float[] and double[] in
      // one call matches neither overload and fails to compile.
      MIL_INT g_return = MILRaw.M3dgeoEvalCurve( Geometry3dgeoId.id, Operation, NumPoints.value, SrcCoordArrayPtr, Dst1CoordArrayPtr, Dst2CoordArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoEvalCurve");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoEvalSurface"]/*' />
   public static MIL_INT M3dgeoEvalSurface(MIL_ID Geometry3dgeoId, long  Operation, MIL_INT  NumPoints, double[] Src1CoordArrayPtr, double[] Src2CoordArrayPtr, double[] DstCoordArrayPtr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Same shape as M3dgeoEvalCurve, but with two source arrays and one destination array; the
      // MIL_INT result is returned after the error check.
      MIL_INT g_return = MILRaw.M3dgeoEvalSurface( Geometry3dgeoId.id, Operation, NumPoints.value, Src1CoordArrayPtr, Src2CoordArrayPtr, DstCoordArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoEvalSurface");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoEvalSurface1"]/*' />
   public static MIL_INT M3dgeoEvalSurface(MIL_ID Geometry3dgeoId, long  Operation, MIL_INT  NumPoints, float[] Src1CoordArrayPtr, float[] Src2CoordArrayPtr, float[] DstCoordArrayPtr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // This overload is bound for float[] arrays and reports under the same native name as the
      // double[] version.
      MIL_INT g_return = MILRaw.M3dgeoEvalSurface( Geometry3dgeoId.id, Operation, NumPoints.value, Src1CoordArrayPtr, Src2CoordArrayPtr, DstCoordArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoEvalSurface");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoFree"]/*' />
   public static void M3dgeoFree(MIL_ID GeometryOrMatrix3dgeoId)
      {
      // Remove runs before RegisterMILCall and before the native free, so the identifier leaves
      // MILAllocationVerifier even if the native free then reports an error.
      MILAllocationVerifier.Remove(GeometryOrMatrix3dgeoId);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.M3dgeoFree( GeometryOrMatrix3dgeoId.id);
      MILExceptionHandler.CheckForMILError("M3dgeoFree");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, ref double UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // The native call writes into the caller's double through the ref, and its own double return
      // value is passed back as well.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire1"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, ref float UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // The ref overloads for float, int, long and MIL_INT differ only in the variable type C#
      // binds to; each returns the native double result.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire2"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, ref int UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire3"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, ref long UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire4"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, ref MIL_INT UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // The parameter is taken by ref, so ref UserVarPtr.value lets the native call write directly
      // into the value field of the caller's MIL_INT variable.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire5"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, double[] UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // Array overloads pass the whole array with no size alongside it, and no length check
      // happens here.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire6"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, float[] UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire7"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, int[] UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire8"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, long[] UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire9"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, MIL_INT[] UserVarPtr)
      {
      // The converter is built before the call so that MILRaw receives a plain int array; the
      // MIL_INT[] itself is never handed to native code.
      MIL_INTArrayToIntArrayConverter UserVarPtrConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
      MILExceptionHandler.RegisterMILCall();
      // The native call fills UserVarPtrConverter.IntArray, not UserVarPtr directly.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, UserVarPtrConverter.IntArray);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      // CopyBack moves the results into the caller's MIL_INT array and runs only once
      // CheckForMILError has returned. Without it, the values written natively would stay in
      // IntArray.
      UserVarPtrConverter.CopyBack();
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire10"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType)
      {
      MILExceptionHandler.RegisterMILCall();
      // No user variable is supplied here: IntPtr.Zero takes its place, so the double return value
      // is the only result this overload yields.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoInquire11"]/*' />
   public static double  M3dgeoInquire(MIL_ID GeometryOrMatrix3dgeoId, long  InquireType, IntPtr UserVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // Raw-pointer form for callers that manage their own memory; the pointer is forwarded
      // unchanged.
      double g_return = MILRaw.M3dgeoInquire( GeometryOrMatrix3dgeoId.id, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoInquire");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoLine"]/*' />
   public static void M3dgeoLine(MIL_ID Geometry3dgeoId, long  CreationMode, double  XPos1, double  YPos1, double  ZPos1, double  XPos2OrVector, double  YPos2OrVector, double  ZPos2OrVector, double  Length, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Length follows the second triple in MILRaw's order. Like the other shape builders, this
      // returns nothing and allocates no object.
      MILRaw.M3dgeoLine( Geometry3dgeoId.id, CreationMode, XPos1, YPos1, ZPos1, XPos2OrVector, YPos2OrVector, ZPos2OrVector, Length, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoLine");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixGet"]/*' />
   public static void M3dgeoMatrixGet(MIL_ID Matrix3dgeoId, long  GetType, double[] UserArrayPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // GetType and the array go to MILRaw together, with no element count. The array has to be
      // sized by the caller for whatever GetType requests.
      MILRaw.M3dgeoMatrixGet(Matrix3dgeoId.id, GetType, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixGet");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixGet1"]/*' />
   public static void M3dgeoMatrixGet(MIL_ID Matrix3dgeoId, long  GetType, float[] UserArrayPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // This variant is selected by the float element type and uses the same native name in the
      // error check.
      MILRaw.M3dgeoMatrixGet(Matrix3dgeoId.id, GetType, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixGet");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixGetTransform"]/*' />
   public static void M3dgeoMatrixGetTransform(MIL_ID Matrix3dgeoId, long  InquireType, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, ref double Param4Ptr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // All four ref doubles receive output. After the call returns, Param1Ptr through Param4Ptr
      // hold whatever the native side wrote.
      MILRaw.M3dgeoMatrixGetTransform( Matrix3dgeoId.id, InquireType, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, ref Param4Ptr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixGetTransform");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixGetTransform1"]/*' />
   public static void M3dgeoMatrixGetTransform(MIL_ID Matrix3dgeoId, long  InquireType, ref double Param1Ptr, ref double Param2Ptr, ref double Param3Ptr, IntPtr Param4Ptr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // In this variant the fourth output is an IntPtr, so a caller can pass IntPtr.Zero instead
      // of a fourth ref double.
      MILRaw.M3dgeoMatrixGetTransform( Matrix3dgeoId.id, InquireType, ref Param1Ptr, ref Param2Ptr, ref Param3Ptr, Param4Ptr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixGetTransform");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixPut"]/*' />
   public static void M3dgeoMatrixPut(MIL_ID Matrix3dgeoId, long  PutType, double[] UserArrayPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // UserArrayPtr goes to the native call together with PutType, and as with the get overloads,
      // no element count is passed.
      MILRaw.M3dgeoMatrixPut(Matrix3dgeoId.id, PutType, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixPut");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixPut1"]/*' />
   public static void M3dgeoMatrixPut(MIL_ID Matrix3dgeoId, long  PutType, float[] UserArrayPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.M3dgeoMatrixPut(Matrix3dgeoId.id, PutType, UserArrayPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixPut");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixSetTransform"]/*' />
   public static void M3dgeoMatrixSetTransform(MIL_ID Matrix3dgeoId, long  TransformType, double  Param1, double  Param2, double  Param3, double  Param4, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Param1 through Param4 are always forwarded as doubles, whatever TransformType is; unused
      // ones are still passed.
      MILRaw.M3dgeoMatrixSetTransform( Matrix3dgeoId.id, TransformType, Param1, Param2, Param3, Param4, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixSetTransform");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoMatrixSetWithAxes"]/*' />
   public static void M3dgeoMatrixSetWithAxes(MIL_ID Matrix3dgeoId, long  Mode, double  OriginX, double  OriginY, double  OriginZ, double  Axis1VectorX, double  Axis1VectorY, double  Axis1VectorZ, double  Axis2VectorX, double  Axis2VectorY, double  Axis2VectorZ, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // The origin and the two axis vectors go through as nine separate doubles, X, Y, Z for each.
      // Keep that order, since the compiler cannot catch swapped double arguments.
      MILRaw.M3dgeoMatrixSetWithAxes( Matrix3dgeoId.id, Mode, OriginX, OriginY, OriginZ, Axis1VectorX, Axis1VectorY, Axis1VectorZ, Axis2VectorX, Axis2VectorY, Axis2VectorZ, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoMatrixSetWithAxes");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoPlane"]/*' />
   public static void M3dgeoPlane(MIL_ID Geometry3dgeoId, long  CreationMode, double  X1, double  Y1, double  Z1, double  X2OrD, double  Y2, double  Z2, double  X3, double  Y3, double  Z3, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // X2OrD occupies the fourth coordinate slot. All nine coordinates are forwarded regardless
      // of CreationMode.
      MILRaw.M3dgeoPlane( Geometry3dgeoId.id, CreationMode, X1, Y1, Z1, X2OrD, Y2, Z2, X3, Y3, Z3, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoPlane");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoPoint"]/*' />
   public static void M3dgeoPoint(MIL_ID Geometry3dgeoId, double  PositionX, double  PositionY, double  PositionZ, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // The three position values and ControlFlag are forwarded unchanged; the geometry id must
      // refer to an object the caller already allocated, since none is created here.
      MILRaw.M3dgeoPoint( Geometry3dgeoId.id, PositionX, PositionY, PositionZ, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoPoint");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoRestore"]/*' />
   public static MIL_ID M3dgeoRestore(string FileName, MIL_ID SysId, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // The path string goes to MILRaw, and ref .id lets the restored identifier be written into
      // the caller's MIL_ID while it is also returned.
      MIL_ID g_return = MILRaw.M3dgeoRestore( FileName, SysId.id, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id);
      MILExceptionHandler.CheckForMILError("M3dgeoRestore");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoRestoreMIL_INT"]/*' />
   public static MIL_ID M3dgeoRestore(MIL_INT FileName, MIL_ID SysId, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // In the MIL_INT overload FileName is passed as its value field, so the native call receives
      // a number in the file-name slot rather than text.
      MIL_ID g_return = MILRaw.M3dgeoRestore( FileName.value, SysId.id, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id);
      MILExceptionHandler.CheckForMILError("M3dgeoRestore");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoRestore3"]/*' />
   public static MIL_ID M3dgeoRestore(string FileName, MIL_ID SysId, long  ControlFlag, IntPtr GeometryOrMatrix3dgeoIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // The IntPtr form replaces the caller's MIL_ID variable with a raw pointer; the identifier
      // is still returned.
      MIL_ID g_return = MILRaw.M3dgeoRestore( FileName, SysId.id, ControlFlag, GeometryOrMatrix3dgeoIdPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoRestore");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoRestore4"]/*' />
   public static MIL_ID M3dgeoRestore(MIL_INT FileName, MIL_ID SysId, long  ControlFlag, IntPtr GeometryOrMatrix3dgeoIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // Combines the numeric FileName with the raw-pointer output slot; otherwise identical to the
      // other restore overloads.
      MIL_ID g_return = MILRaw.M3dgeoRestore( FileName.value, SysId.id, ControlFlag, GeometryOrMatrix3dgeoIdPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoRestore");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoSave"]/*' />
   public static void M3dgeoSave(string FileName, MIL_ID GeometryOrMatrix3dgeoId, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // The file name string and the unwrapped id go to MILRaw unchanged, and nothing is returned.
      MILRaw.M3dgeoSave( FileName, GeometryOrMatrix3dgeoId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoSave");
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoSaveMIL_INT"]/*' />
   public static void M3dgeoSave(MIL_INT FileName, MIL_ID GeometryOrMatrix3dgeoId, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // The numeric FileName is passed as its value field, mirroring the MIL_INT restore overload.
      MILRaw.M3dgeoSave( FileName.value, GeometryOrMatrix3dgeoId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoSave");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoSphere"]/*' />
   public static void M3dgeoSphere(MIL_ID Geometry3dgeoId, double  CenterX, double  CenterY, double  CenterZ, double  Radius, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Center and radius are forwarded with no range check, so zero or negative radii reach the
      // native call as given.
      MILRaw.M3dgeoSphere( Geometry3dgeoId.id, CenterX, CenterY, CenterZ, Radius, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgeoSphere");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoStream"]/*' />
   public static void M3dgeoStream(string MemPtrOrFileName, MIL_ID SysId, long  Operation, long  StreamType, double  Version, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr, ref MIL_INT SizeByteVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // Both ref arguments can be written natively: the id field of the caller's MIL_ID and the
      // value field of the caller's MIL_INT.
      MILRaw.M3dgeoStream( MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("M3dgeoStream");
      // Only Operation 16 adds the identifier to MILAllocationVerifier; any other value, for
      // example 8, leaves the verifier untouched. The test runs after CheckForMILError, so it
      // reads the id as the native call left it.
      if (Operation == 16)
         {
         MILAllocationVerifier.Add(GeometryOrMatrix3dgeoIdPtr);
         }
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoStream1"]/*' />
   public static void M3dgeoStream(string MemPtrOrFileName, MIL_ID SysId, long  Operation, long  StreamType, double  Version, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr, IntPtr SizeByteVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // With an IntPtr size argument, a caller can pass a raw pointer such as IntPtr.Zero instead
      // of a MIL_INT variable.
      MILRaw.M3dgeoStream( MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoStream");
      // Follows the same Operation 16 rule as the other stream overloads.
      if (Operation == 16)
         {
         MILAllocationVerifier.Add(GeometryOrMatrix3dgeoIdPtr);
         }
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoStream2"]/*' />
   public static void M3dgeoStream(long MemPtrOrFileName, MIL_ID SysId, long  Operation, long  StreamType, double  Version, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr, ref MIL_INT SizeByteVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // The first argument here is a long, not text, and is forwarded as is.
      MILRaw.M3dgeoStream( MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("M3dgeoStream");
      if (Operation == 16)
         {
         MILAllocationVerifier.Add(GeometryOrMatrix3dgeoIdPtr);
         }
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoStream3"]/*' />
   public static void M3dgeoStream(long MemPtrOrFileName, MIL_ID SysId, long  Operation, long  StreamType, double  Version, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr, IntPtr SizeByteVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.M3dgeoStream( MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoStream");
      // The id checked here is the one the native call may have written through the ref above.
      if (Operation == 16)
         {
         MILAllocationVerifier.Add(GeometryOrMatrix3dgeoIdPtr);
         }
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoStream4"]/*' />
   public static void M3dgeoStream(byte[] MemPtrOrFileName, MIL_ID SysId, long  Operation, long  StreamType, double  Version, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr, ref MIL_INT SizeByteVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // byte[] overload: a managed buffer is passed as the first argument instead of a path or
      // number.
      MILRaw.M3dgeoStream( MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("M3dgeoStream");
      if (Operation == 16)
         {
         MILAllocationVerifier.Add(GeometryOrMatrix3dgeoIdPtr);
         }
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgeoStream5"]/*' />
   public static void M3dgeoStream(byte[] MemPtrOrFileName, MIL_ID SysId, long  Operation, long  StreamType, double  Version, long  ControlFlag, ref MIL_ID GeometryOrMatrix3dgeoIdPtr, IntPtr SizeByteVarPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      MILRaw.M3dgeoStream( MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref GeometryOrMatrix3dgeoIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("M3dgeoStream");
      // The six stream overloads cover string, long and byte[] first arguments, each paired with a
      // ref MIL_INT or an IntPtr size. All share this Operation 16 check, so a change to it must
      // be made in all six.
      if (Operation == 16)
         {
         MILAllocationVerifier.Add(GeometryOrMatrix3dgeoIdPtr);
         }
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraAdd"]/*' />
   public static long M3dgraAdd(MIL_ID List3dgraId, long  ParentLabel, MIL_ID ContainerOrImageBufId, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Places an existing container or image buffer under ParentLabel; the native long result is
      // returned unchanged.
      long g_return = MILRaw.M3dgraAdd( List3dgraId.id, ParentLabel, ContainerOrImageBufId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraAdd");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraAlloc"]/*' />
   public static MIL_ID M3dgraAlloc(MIL_ID SysId, long  ControlFlag, ref MIL_ID List3dgraIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // As with M3dgeoAlloc, ref .id receives the new list identifier, which is also returned.
      MIL_ID g_return = MILRaw.M3dgraAlloc( SysId.id, ControlFlag, ref List3dgraIdPtr.id);
      MILExceptionHandler.CheckForMILError("M3dgraAlloc");
      return g_return;
      }


   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraAlloc1"]/*' />
   public static MIL_ID M3dgraAlloc(MIL_ID SysId, long  ControlFlag, IntPtr List3dgraIdPtr)
      {
      MILExceptionHandler.RegisterMILCall();
      // Raw-pointer variant of the list allocation; the identifier comes back through the return
      // value.
      MIL_ID g_return = MILRaw.M3dgraAlloc( SysId.id, ControlFlag, List3dgraIdPtr);
      MILExceptionHandler.CheckForMILError("M3dgraAlloc");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraArc"]/*' />
   public static long M3dgraArc(MIL_ID List3dgraId, long  ParentLabel, long  CreationMode, long  Symbol, double  X1, double  Y1, double  Z1, double  X2, double  Y2, double  Z2, double  X3, double  Y3, double  Z3, double  Angle, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // CreationMode and Symbol are longs placed before the coordinates, while the nine
      // coordinates and Angle are all double, so their order must match MILRaw exactly.
      long g_return = MILRaw.M3dgraArc( List3dgraId.id, ParentLabel, CreationMode, Symbol, X1, Y1, Z1, X2, Y2, Z2, X3, Y3, Z3, Angle, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraArc");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraAxis"]/*' />
   public static long M3dgraAxis(MIL_ID List3dgraId, long  ParentLabel, MIL_ID Matrix3dgeoId, double  AxisLength, string Name, long  Options, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Name is a managed string passed straight to MILRaw, and Matrix3dgeoId is unwrapped to its
      // raw id.
      long g_return = MILRaw.M3dgraAxis( List3dgraId.id, ParentLabel, Matrix3dgeoId.id, AxisLength, Name, Options, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraAxis");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraBox"]/*' />
   public static long M3dgraBox(MIL_ID List3dgraId, long  ParentLabel, long  CreationMode, double  XPos1, double  YPos1, double  ZPos1, double  XPos2OrLength, double  YPos2OrLength, double  ZPos2OrLength, MIL_ID Matrix3dgeoId, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Unlike M3dgeoBox, this call also takes a Matrix3dgeoId after the coordinates, unwrapped to
      // its id before ControlFlag.
      long g_return = MILRaw.M3dgraBox( List3dgraId.id, ParentLabel, CreationMode, XPos1, YPos1, ZPos1, XPos2OrLength, YPos2OrLength, ZPos2OrLength, Matrix3dgeoId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraBox");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraControl"]/*' />
   public static void M3dgraControl(MIL_ID List3dgraId, long  Label, long  ControlType, double  ControlValue)
      {
      MILExceptionHandler.RegisterMILCall();
      // Overload example: M3dgraControl(list, label, type, 5) binds to the long version, because
      // int converts to both long and double and long is the better conversion. Writing 5.0
      // selects this double version.
      MILRaw.M3dgraControl( List3dgraId.id, Label, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("M3dgraControl");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraControl1"]/*' />
   public static void M3dgraControl(MIL_ID List3dgraId, long  Label, long  ControlType, long  ControlValue)
      {
      MILExceptionHandler.RegisterMILCall();
      // This is the long ControlValue version. Both overloads report under the same native name.
      MILRaw.M3dgraControl( List3dgraId.id, Label, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("M3dgraControl");
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraCopy"]/*' />
   public static long M3dgraCopy(MIL_ID SrcMilObjectId, long  SrcLabel, MIL_ID DstMilObjectId, long  DstLabel, long  CopyType, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Takes a label on both the source and destination side, and returns the native long result
      // unchanged.
      long g_return = MILRaw.M3dgraCopy( SrcMilObjectId.id, SrcLabel, DstMilObjectId.id, DstLabel, CopyType, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraCopy");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraCylinder"]/*' />
   public static long M3dgraCylinder(MIL_ID List3dgraId, long  ParentLabel, long  CreationMode, double  XPos1, double  YPos1, double  ZPos1, double  XPos2OrVector, double  YPos2OrVector, double  ZPos2OrVector, double  Radius, double  Length, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Uses the same argument order as M3dgeoCylinder, preceded by the list id and ParentLabel.
      long g_return = MILRaw.M3dgraCylinder( List3dgraId.id, ParentLabel, CreationMode, XPos1, YPos1, ZPos1, XPos2OrVector, YPos2OrVector, ZPos2OrVector, Radius, Length, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraCylinder");
      return g_return;
      }

   /// <include file='MIL_3D.xml' path='doc/member[@name="M3dgraDots1"]/*' />
   public static long M3dgraDots(MIL_ID List3dgraId, long  ParentLabel, MIL_INT  NumPoints, double[] CoordXArrayPtr, double[] CoordYArrayPtr, double[] CoordZArrayPtr, byte[] PointsRArrayPtr, byte[] PointsGArrayPtr, byte[] PointsBArrayPtr, long  ControlFlag)
      {
      MILExceptionHandler.RegisterMILCall();
      // Three double coordinate arrays and three byte arrays go through with NumPoints.value. None
      // of their lengths is compared with NumPoints here.
      long g_return = MILRaw.M3dgraDots( List3dgraId.id, ParentLabel, NumPoints.value, CoordXArrayPtr, CoordYArrayPtr, CoordZArrayPtr, PointsRArrayPtr, PointsGArrayPtr, PointsBArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("M3dgraDots");
      return g_return;
      }
      }
}
