/*
 * Managed overloads on the partial MIL class wrap the MILRaw calibration (Mcal) and classification
 * (Mclass) functions. Every method follows one sequence: MILExceptionHandler.RegisterMILCall, then
 * the MILRaw call with each MIL_ID reduced to its id field and each MIL_INT to its value field,
 * then CheckForMILError with the wrapper's own function name. The allocating and restoring
 * wrappers add the new identifier to MILAllocationVerifier after the error check. Overloads that
 * take MIL_ID or MIL_INT arrays go through converter objects whose CopyBack runs last. Nullable
 * analysis is disabled, so the String and array parameters carry no null annotations.
 */
#nullable disable
#pragma warning disable CS1591

namespace Matrox.TordeTra
{
  using System;
  using System.Runtime.InteropServices;

  public partial class MIL
  {
    #region McalInquireSingle

    /// <summary>
    /// The caller's MIL_INT is passed as ref UserVarPtr.value, so anything MILRaw writes through
    /// that reference ends up directly in the caller's variable. The method's own return value is
    /// the MILRaw result, cast to MIL_INT and returned unchanged.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , ref MIL_INT UserVarPtr)
    {
      // In this file, RegisterMILCall always comes first and CheckForMILError always comes last,
      // around exactly one MILRaw call. A new overload should keep that pairing and that order.
      MILExceptionHandler.RegisterMILCall();
      // The explicit cast turns MILRaw's raw return value into the MIL_INT wrapper type. Index is
      // likewise lowered to Index.value before the call.
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , ref UserVarPtr.value);
      // Each wrapper passes the name of the function it wraps. Overloads of one function share a
      // name, so all of them report under the same label.
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// Same sequence as the MIL_INT overload. Here the ref short goes straight to MILRaw with no
    /// wrapper field in between, so whatever is written through it lands in the caller's 16-bit
    /// variable.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , ref short UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// Unsigned 64-bit variant. Like the short overload, the caller's variable is passed by ref
    /// without unwrapping, so the caller receives the written value directly.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , ref UInt64 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// The Double[] overload hands the managed array to MILRaw as it is. The wrapper neither
    /// allocates the array nor checks its length, so sizing it for the inquiry is left to the
    /// caller.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , Double[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// Single[] variant of the array inquiry. It has the same shape as the Double[] overload: the
    /// caller's array goes straight through, with no conversion or length check.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , Single[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// int[] variant, which passes 32-bit integer storage directly to MILRaw.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , int[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// Int64[] variant, which passes 64-bit integer storage directly to MILRaw.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , Int64[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    /// <summary>
    /// MIL_ID elements are not passed directly. A converter built from UserVarPtr supplies an
    /// IntArray for MILRaw to fill, and CopyBack then moves those integers back into the caller's
    /// MIL_ID array.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , MIL_ID[] UserVarPtr)
    {
      // The converter is built before RegisterMILCall, so whatever it does with UserVarPtr happens
      // outside the registered call.
      MIL_IDArrayToIntArrayConverter UserVarPtrLET = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtrLET.IntArray);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      // CopyBack follows CheckForMILError, so UserVarPtr receives the inquired identifiers only
      // after the error check has returned.
      UserVarPtrLET.CopyBack();
      return RetVal;
    }

    /// <summary>
    /// Same converter pattern as the MIL_ID[] overload, applied to MIL_INT elements. The integer
    /// array goes to MILRaw, and its contents are copied back into UserVarPtr at the end.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , MIL_INT[] UserVarPtr)
    {
      MIL_INTArrayToIntArrayConverter UserVarPtrLET = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtrLET.IntArray);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      // Placed after the error check for the same reason as in the MIL_ID[] overload: the caller's
      // MIL_INT array is only updated once CheckForMILError has returned.
      UserVarPtrLET.CopyBack();
      return RetVal;
    }

    /// <summary>
    /// short[] variant, which goes straight to MILRaw like the other primitive arrays.
    /// </summary>
    public static MIL_INT McalInquireSingle(MIL_ID ContextCalOrCalibratedMilObjectId
                                          , MIL_INT Index
                                          , Int64 InquireType
                                          , short[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      MIL_INT RetVal = (MIL_INT)MILRaw.McalInquireSingle(ContextCalOrCalibratedMilObjectId.id, Index.value, InquireType
                                                         , UserVarPtr);
      MILExceptionHandler.CheckForMILError("McalInquireSingle");
      return RetVal;
    }

    #endregion

    #region McalList

    /// <summary>
    /// Forwards five coordinate arrays together with NumPoint.value, Operation and ControlFlag. The
    /// wrapper never compares NumPoint with the array lengths; for example, NumPoint 4 with arrays
    /// of length 3 still reaches MILRaw unchanged.
    /// </summary>
    public static void McalList(MIL_ID CalibrationId
                              , Double[] PixCoordXArrayPtr
                              , Double[] PixCoordYArrayPtr
                              , Double[] WorldCoordXArrayPtr
                              , Double[] WorldCoordYArrayPtr
                              , Double[] WorldCoordZArrayPtr
                              , MIL_INT NumPoint
                              , Int64 Operation
                              , Int64 ControlFlag)
    {

      // The sequence is identical in all three McalList overloads; only the parameter types
      // differ.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalList(CalibrationId.id, PixCoordXArrayPtr, PixCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr
                      , WorldCoordZArrayPtr, NumPoint.value, Operation, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalList");
    }

    /// <summary>
    /// Takes WorldCoordZArrayPtr as an IntPtr, so a caller can pass a raw address such as
    /// IntPtr.Zero for the Z column while keeping managed arrays for the other four. C# overload
    /// resolution chooses this version when the fifth array argument is an IntPtr.
    /// </summary>
    public static void McalList(MIL_ID CalibrationId
                              , Double[] PixCoordXArrayPtr
                              , Double[] PixCoordYArrayPtr
                              , Double[] WorldCoordXArrayPtr
                              , Double[] WorldCoordYArrayPtr
                              , IntPtr WorldCoordZArrayPtr
                              , MIL_INT NumPoint
                              , Int64 Operation
                              , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalList(CalibrationId.id, PixCoordXArrayPtr, PixCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr
                      , WorldCoordZArrayPtr, NumPoint.value, Operation, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalList");
    }

    /// <summary>
    /// All five coordinate arguments are raw addresses here. The wrapper pins nothing, so the
    /// caller must keep the memory behind each pointer valid and fixed for the duration of the
    /// call.
    /// </summary>
    public static void McalList(MIL_ID CalibrationId
                              , IntPtr PixCoordXArrayPtr
                              , IntPtr PixCoordYArrayPtr
                              , IntPtr WorldCoordXArrayPtr
                              , IntPtr WorldCoordYArrayPtr
                              , IntPtr WorldCoordZArrayPtr
                              , MIL_INT NumPoint
                              , Int64 Operation
                              , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalList(CalibrationId.id, PixCoordXArrayPtr, PixCoordYArrayPtr, WorldCoordXArrayPtr, WorldCoordYArrayPtr
                      , WorldCoordZArrayPtr, NumPoint.value, Operation, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalList");
    }

    #endregion

    #region McalRelativeOrigin

    /// <summary>
    /// The X, Y, Z and angular offsets pass through as doubles, with no unit conversion or range
    /// check in the wrapper. Only the id field of CalibrationOrImageId reaches MILRaw.
    /// </summary>
    public static void McalRelativeOrigin(MIL_ID CalibrationOrImageId
                                        , Double XOffset
                                        , Double YOffset
                                        , Double ZOffset
                                        , Double AngularOffset
                                        , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalRelativeOrigin(CalibrationOrImageId.id, XOffset, YOffset, ZOffset, AngularOffset, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalRelativeOrigin");
    }

    #endregion

    #region McalRestore

    /// <summary>
    /// Returns the restored identifier and also passes CalibrationIdPtr.id by ref, so the caller's
    /// MIL_ID variable can be filled as well. The returned RetVal, not the ref variable, is what
    /// gets registered with MILAllocationVerifier.
    /// </summary>
    public static MIL_ID McalRestore(String FileName
                                   , MIL_ID SysId
                                   , Int64 ControlFlag
                                   , ref MIL_ID CalibrationIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      // The raw return value is cast to MIL_ID so that it can be returned and registered as one.
      MIL_ID RetVal = (MIL_ID)MILRaw.McalRestore(FileName, SysId.id, ControlFlag, ref CalibrationIdPtr.id);
      MILExceptionHandler.CheckForMILError("McalRestore");
      // Registration follows the error check, as in every allocating or restoring wrapper in this
      // file. The wrapper adds RetVal without inspecting its value.
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    /// <summary>
    /// Takes FileName as a MIL_INT and passes FileName.value in place of a string. The wrapper
    /// attaches no meaning to the number.
    /// </summary>
    public static MIL_ID McalRestore(MIL_INT FileName
                                   , MIL_ID SysId
                                   , Int64 ControlFlag
                                   , ref MIL_ID CalibrationIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.McalRestore(FileName.value, SysId.id, ControlFlag, ref CalibrationIdPtr.id);
      MILExceptionHandler.CheckForMILError("McalRestore");
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    /// <summary>
    /// Takes the destination for the identifier as an IntPtr instead of a ref. This suits callers
    /// that pass a raw address such as IntPtr.Zero and use only the return value.
    /// </summary>
    public static MIL_ID McalRestore(String FileName
                                   , MIL_ID SysId
                                   , Int64 ControlFlag
                                   , IntPtr CalibrationIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.McalRestore(FileName, SysId.id, ControlFlag, CalibrationIdPtr);
      MILExceptionHandler.CheckForMILError("McalRestore");
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    /// <summary>
    /// MIL_INT file name combined with an IntPtr destination. The call and registration sequence
    /// matches the other McalRestore overloads.
    /// </summary>
    public static MIL_ID McalRestore(MIL_INT FileName
                                   , MIL_ID SysId
                                   , Int64 ControlFlag
                                   , IntPtr CalibrationIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.McalRestore(FileName.value, SysId.id, ControlFlag, CalibrationIdPtr);
      MILExceptionHandler.CheckForMILError("McalRestore");
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    #endregion

    #region McalSave

    /// <summary>
    /// Forwards FileName, CalibrationId.id and ControlFlag. Unlike McalRestore, it makes no
    /// MILAllocationVerifier call.
    /// </summary>
    public static void McalSave(String FileName
                              , MIL_ID CalibrationId
                              , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalSave(FileName, CalibrationId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalSave");
    }

    /// <summary>
    /// Numeric file-name variant of McalSave, which sends FileName.value to MILRaw.
    /// </summary>
    public static void McalSave(MIL_INT FileName
                              , MIL_ID CalibrationId
                              , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalSave(FileName.value, CalibrationId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalSave");
    }

    #endregion

    #region McalSetCoordinateSystem

    /// <summary>
    /// ArrayBufOrMatrix3dgeoId is reduced to its id, as every MIL_ID argument is. The three Int64
    /// selectors and the four Param values pass through unchanged.
    /// </summary>
    public static void McalSetCoordinateSystem(MIL_ID CalibratedMilObjectId
                                             , Int64 TargetCoordinateSystem
                                             , Int64 ReferenceCoordinateSystem
                                             , Int64 TransformType
                                             , MIL_ID ArrayBufOrMatrix3dgeoId
                                             , Double Param1
                                             , Double Param2
                                             , Double Param3
                                             , Double Param4)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalSetCoordinateSystem(CalibratedMilObjectId.id, TargetCoordinateSystem, ReferenceCoordinateSystem
                                     , TransformType, ArrayBufOrMatrix3dgeoId.id, Param1, Param2, Param3, Param4);
      MILExceptionHandler.CheckForMILError("McalSetCoordinateSystem");
    }

    #endregion

    #region McalStream

    /// <summary>
    /// ContextCalIdPtr.id and SizeByteVarPtr.value go by ref, so MILRaw can write a context
    /// identifier and a byte count back into the caller's variables. The six overloads differ only
    /// in whether the first argument is a String, an Int64 or a Byte[], and in whether the size
    /// goes by ref or as an IntPtr.
    /// </summary>
    public static void McalStream(String MemPtrOrFileName
                                , MIL_ID SysId
                                , Int64 Operation
                                , Int64 StreamType
                                , Double Version
                                , Int64 ControlFlag
                                , ref MIL_ID ContextCalIdPtr
                                , ref MIL_INT SizeByteVarPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id
                        , ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("McalStream");
      // The tracker is updated only when Operation equals MIL.M_RESTORE, and it receives the
      // identifier found in ContextCalIdPtr after the call. The test reads a value MILRaw may have
      // just written by ref, so it has to follow the call. Any other Operation leaves
      // MILAllocationVerifier untouched.
      if (Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextCalIdPtr);
    }

    /// <summary>
    /// Passes the size destination as a raw IntPtr instead of a ref MIL_INT. The identifier still
    /// goes by ref.
    /// </summary>
    public static void McalStream(String MemPtrOrFileName
                                , MIL_ID SysId
                                , Int64 Operation
                                , Int64 StreamType
                                , Double Version
                                , Int64 ControlFlag
                                , ref MIL_ID ContextCalIdPtr
                                , IntPtr SizeByteVarPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id
                        , SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("McalStream");
      if (Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextCalIdPtr);
    }

    /// <summary>
    /// Int64 form of the first argument, passed straight through to MILRaw without conversion.
    /// </summary>
    public static void McalStream(Int64 MemPtrOrFileName
                                , MIL_ID SysId
                                , Int64 Operation
                                , Int64 StreamType
                                , Double Version
                                , Int64 ControlFlag
                                , ref MIL_ID ContextCalIdPtr
                                , ref MIL_INT SizeByteVarPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id
                        , ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("McalStream");
      // Same restore-only registration as the String overloads.
      if (Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextCalIdPtr);
    }

    /// <summary>
    /// Int64 first argument with an IntPtr size destination. This is the most raw-pointer form of
    /// McalStream.
    /// </summary>
    public static void McalStream(Int64 MemPtrOrFileName
                                , MIL_ID SysId
                                , Int64 Operation
                                , Int64 StreamType
                                , Double Version
                                , Int64 ControlFlag
                                , ref MIL_ID ContextCalIdPtr
                                , IntPtr SizeByteVarPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id
                        , SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("McalStream");
      if (Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextCalIdPtr);
    }

    /// <summary>
    /// The Byte[] buffer is handed to MILRaw as a managed array. The wrapper neither allocates nor
    /// resizes it, so its length is entirely the caller's choice.
    /// </summary>
    public static void McalStream(Byte[] MemPtrOrFileName
                                , MIL_ID SysId
                                , Int64 Operation
                                , Int64 StreamType
                                , Double Version
                                , Int64 ControlFlag
                                , ref MIL_ID ContextCalIdPtr
                                , ref MIL_INT SizeByteVarPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id
                        , ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("McalStream");
      if (Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextCalIdPtr);
    }

    /// <summary>
    /// Byte[] buffer combined with an IntPtr size destination.
    /// </summary>
    public static void McalStream(Byte[] MemPtrOrFileName
                                , MIL_ID SysId
                                , Int64 Operation
                                , Int64 StreamType
                                , Double Version
                                , Int64 ControlFlag
                                , ref MIL_ID ContextCalIdPtr
                                , IntPtr SizeByteVarPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextCalIdPtr.id
                        , SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("McalStream");
      // Same restore-only registration, which reads ContextCalIdPtr after the MILRaw call has
      // finished.
      if (Operation == MIL.M_RESTORE) MILAllocationVerifier.Add(ContextCalIdPtr);
    }

    #endregion

    #region McalTransformCoordinate

    /// <summary>
    /// Transforms a single point. X and Y go in by value, and the results come back by ref into
    /// ResXPtr and ResYPtr, so the caller reads them from its own variables afterwards.
    /// </summary>
    public static void McalTransformCoordinate(MIL_ID CalibrationOrImageId
                                             , Int64 TransformType
                                             , Double X
                                             , Double Y
                                             , ref Double ResXPtr
                                             , ref Double ResYPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinate(CalibrationOrImageId.id, TransformType, X, Y, ref ResXPtr, ref ResYPtr);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinate");
    }

    #endregion

    #region McalTransformCoordinate3dList

    /// <summary>
    /// Passes NumPoints.value and six parallel coordinate arrays, three source and three
    /// destination, together with the two coordinate-system selectors and ModeFlag. The four
    /// overloads differ only in which Z arrays are IntPtr.
    /// </summary>
    public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId
                                                   , Int64 SrcCoordinateSystem
                                                   , Int64 DstCoordinateSystem
                                                   , MIL_INT NumPoints
                                                   , Double[] SrcCoordXArrayPtr
                                                   , Double[] SrcCoordYArrayPtr
                                                   , Double[] SrcCoordZArrayPtr
                                                   , Double[] DstCoordXArrayPtr
                                                   , Double[] DstCoordYArrayPtr
                                                   , Double[] DstCoordZArrayPtr
                                                   , Int64 ModeFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      // Arguments reach MILRaw in this order: identifier, source system, destination system, point
      // count, the three source arrays, the three destination arrays, then ModeFlag.
      MILRaw.McalTransformCoordinate3dList(CalibrationOrImageId.id, SrcCoordinateSystem, DstCoordinateSystem, NumPoints.value
                                           , SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr
                                           , DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr
                                           , ModeFlag);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinate3dList");
    }

    /// <summary>
    /// Both the source and destination Z columns are IntPtr, so either can be a raw address such as
    /// IntPtr.Zero while X and Y stay managed arrays.
    /// </summary>
    public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId
                                                   , Int64 SrcCoordinateSystem
                                                   , Int64 DstCoordinateSystem
                                                   , MIL_INT NumPoints
                                                   , Double[] SrcCoordXArrayPtr
                                                   , Double[] SrcCoordYArrayPtr
                                                   , IntPtr SrcCoordZArrayPtr
                                                   , Double[] DstCoordXArrayPtr
                                                   , Double[] DstCoordYArrayPtr
                                                   , IntPtr DstCoordZArrayPtr
                                                   , Int64 ModeFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinate3dList(CalibrationOrImageId.id, SrcCoordinateSystem, DstCoordinateSystem, NumPoints.value
                                           , SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr
                                           , DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr
                                           , ModeFlag);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinate3dList");
    }

    /// <summary>
    /// Only the source Z column is an IntPtr; the destination Z column stays a managed Double[].
    /// </summary>
    public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId
                                                   , Int64 SrcCoordinateSystem
                                                   , Int64 DstCoordinateSystem
                                                   , MIL_INT NumPoints
                                                   , Double[] SrcCoordXArrayPtr
                                                   , Double[] SrcCoordYArrayPtr
                                                   , IntPtr SrcCoordZArrayPtr
                                                   , Double[] DstCoordXArrayPtr
                                                   , Double[] DstCoordYArrayPtr
                                                   , Double[] DstCoordZArrayPtr
                                                   , Int64 ModeFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinate3dList(CalibrationOrImageId.id, SrcCoordinateSystem, DstCoordinateSystem, NumPoints.value
                                           , SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr
                                           , DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr
                                           , ModeFlag);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinate3dList");
    }

    /// <summary>
    /// Only the destination Z column is an IntPtr; the source Z column stays a managed Double[].
    /// </summary>
    public static void McalTransformCoordinate3dList(MIL_ID CalibrationOrImageId
                                                   , Int64 SrcCoordinateSystem
                                                   , Int64 DstCoordinateSystem
                                                   , MIL_INT NumPoints
                                                   , Double[] SrcCoordXArrayPtr
                                                   , Double[] SrcCoordYArrayPtr
                                                   , Double[] SrcCoordZArrayPtr
                                                   , Double[] DstCoordXArrayPtr
                                                   , Double[] DstCoordYArrayPtr
                                                   , IntPtr DstCoordZArrayPtr
                                                   , Int64 ModeFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinate3dList(CalibrationOrImageId.id, SrcCoordinateSystem, DstCoordinateSystem, NumPoints.value
                                           , SrcCoordXArrayPtr, SrcCoordYArrayPtr, SrcCoordZArrayPtr
                                           , DstCoordXArrayPtr, DstCoordYArrayPtr, DstCoordZArrayPtr
                                           , ModeFlag);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinate3dList");
    }

    #endregion

    #region McalTransformCoordinateList

    /// <summary>
    /// Two-dimensional list transform: NumPoints.value with source and destination X and Y arrays.
    /// The wrapper does no length check, so for NumPoints 10 the caller decides how large each
    /// array is.
    /// </summary>
    public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId
                                                 , Int64 TransformType
                                                 , MIL_INT NumPoints
                                                 , Double[] SrcCoordXArrayPtr
                                                 , Double[] SrcCoordYArrayPtr
                                                 , Double[] DstCoordXArrayPtr
                                                 , Double[] DstCoordYArrayPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinateList(CalibrationOrImageId.id, TransformType, NumPoints.value, SrcCoordXArrayPtr
                                         , SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinateList");
    }

    /// <summary>
    /// The source Y array is an IntPtr; the other three arrays are managed.
    /// </summary>
    public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId
                                                 , Int64 TransformType
                                                 , MIL_INT NumPoints
                                                 , Double[] SrcCoordXArrayPtr
                                                 , IntPtr SrcCoordYArrayPtr
                                                 , Double[] DstCoordXArrayPtr
                                                 , Double[] DstCoordYArrayPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinateList(CalibrationOrImageId.id, TransformType, NumPoints.value, SrcCoordXArrayPtr
                                         , SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinateList");
    }

    /// <summary>
    /// The destination Y array is an IntPtr; the other three arrays are managed.
    /// </summary>
    public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId
                                                 , Int64 TransformType
                                                 , MIL_INT NumPoints
                                                 , Double[] SrcCoordXArrayPtr
                                                 , Double[] SrcCoordYArrayPtr
                                                 , Double[] DstCoordXArrayPtr
                                                 , IntPtr DstCoordYArrayPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinateList(CalibrationOrImageId.id, TransformType, NumPoints.value, SrcCoordXArrayPtr
                                         , SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinateList");
    }

    /// <summary>
    /// Both Y arrays are IntPtr, while the X arrays stay managed Double[].
    /// </summary>
    public static void McalTransformCoordinateList(MIL_ID CalibrationOrImageId
                                                 , Int64 TransformType
                                                 , MIL_INT NumPoints
                                                 , Double[] SrcCoordXArrayPtr
                                                 , IntPtr SrcCoordYArrayPtr
                                                 , Double[] DstCoordXArrayPtr
                                                 , IntPtr DstCoordYArrayPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformCoordinateList(CalibrationOrImageId.id, TransformType, NumPoints.value, SrcCoordXArrayPtr
                                         , SrcCoordYArrayPtr, DstCoordXArrayPtr, DstCoordYArrayPtr);
      MILExceptionHandler.CheckForMILError("McalTransformCoordinateList");
    }

    #endregion

    #region McalTransformImage

    /// <summary>
    /// Unwraps three identifiers, for the source, the destination and the calibration, to their id
    /// fields. InterpolationMode, OperationType and ControlFlag pass through unchanged.
    /// </summary>
    public static void McalTransformImage(MIL_ID SrcImageBufId
                                        , MIL_ID DstImageOrLutId
                                        , MIL_ID CalibrationId
                                        , Int64 InterpolationMode
                                        , Int64 OperationType
                                        , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformImage(SrcImageBufId.id, DstImageOrLutId.id, CalibrationId.id, InterpolationMode, OperationType
                                , ControlFlag);
      MILExceptionHandler.CheckForMILError("McalTransformImage");
    }

    #endregion

    #region McalTransformResult

    /// <summary>
    /// Converts one scalar Result. The converted value is written by ref into TransformedResultPtr
    /// rather than being returned.
    /// </summary>
    public static void McalTransformResult(MIL_ID CalibrationOrImageId
                                         , Int64 TransformType
                                         , Int64 ResultType
                                         , Double Result
                                         , ref Double TransformedResultPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformResult(CalibrationOrImageId.id, TransformType, ResultType, Result, ref TransformedResultPtr);
      MILExceptionHandler.CheckForMILError("McalTransformResult");
    }

    #endregion

    #region McalTransformResultAtPosition

    /// <summary>
    /// Like McalTransformResult, with the addition of a PositionX and PositionY pair. The output
    /// arrives by ref in ConvertedResultPtr.
    /// </summary>
    public static void McalTransformResultAtPosition(MIL_ID CalibrationOrImageId
                                                   , Int64 TransformType
                                                   , Int64 ResultType
                                                   , Double PositionX
                                                   , Double PositionY
                                                   , Double Result
                                                   , ref Double ConvertedResultPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalTransformResultAtPosition(CalibrationOrImageId.id, TransformType, ResultType, PositionX, PositionY
                                           , Result, ref ConvertedResultPtr);
      MILExceptionHandler.CheckForMILError("McalTransformResultAtPosition");
    }

    #endregion

    #region McalUniform

    /// <summary>
    /// Forwards the world position, the two pixel sizes, the rotation and ControlFlag as raw
    /// doubles and flags, with no validation in the wrapper.
    /// </summary>
    public static void McalUniform(MIL_ID CalibrationOrImageId
                                 , Double WorldPosX
                                 , Double WorldPosY
                                 , Double PixelSizeX
                                 , Double PixelSizeY
                                 , Double PixelRotation
                                 , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalUniform(CalibrationOrImageId.id, WorldPosX, WorldPosY, PixelSizeX, PixelSizeY, PixelRotation
                         , ControlFlag);
      MILExceptionHandler.CheckForMILError("McalUniform");
    }

    #endregion

    #region McalWarp

    /// <summary>
    /// Reduces four identifiers to their id fields and RowNumber and ColumnNumber to their value
    /// fields. The offsets, sizes, TransformationType and ControlFlag pass through unchanged.
    /// </summary>
    public static void McalWarp(MIL_ID SrcImageOrContextCalId
                              , MIL_ID DstImageOrContextCalId
                              , MIL_ID WarpParam1Id
                              , MIL_ID WarpParam2Id
                              , Double OffsetX
                              , Double OffsetY
                              , Double SizeX
                              , Double SizeY
                              , MIL_INT RowNumber
                              , MIL_INT ColumnNumber
                              , Int64 TransformationType
                              , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.McalWarp(SrcImageOrContextCalId.id, DstImageOrContextCalId.id, WarpParam1Id.id, WarpParam2Id.id
                      , OffsetX, OffsetY, SizeX, SizeY, RowNumber.value, ColumnNumber.value, TransformationType, ControlFlag);
      MILExceptionHandler.CheckForMILError("McalWarp");
    }

    #endregion

    #region MclassAlloc

    /// <summary>
    /// Allocates a context and returns its identifier. The identifier is also available through the
    /// ref ContextClassIdPtr.id, and the returned value is registered with MILAllocationVerifier.
    /// </summary>
    public static MIL_ID MclassAlloc(MIL_ID SysId
                                   , Int64 ContextType
                                   , Int64 ControlFlag
                                   , ref MIL_ID ContextClassIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.MclassAlloc(SysId.id, ContextType, ControlFlag, ref ContextClassIdPtr.id);
      MILExceptionHandler.CheckForMILError("MclassAlloc");
      // Added after CheckForMILError, in the same order as the other allocating wrappers.
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    /// <summary>
    /// IntPtr form of the destination, for callers that rely on the return value or pass a raw
    /// address.
    /// </summary>
    public static MIL_ID MclassAlloc(MIL_ID SysId
                                   , Int64 ContextType
                                   , Int64 ControlFlag
                                   , IntPtr ContextClassIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.MclassAlloc(SysId.id, ContextType, ControlFlag, ContextClassIdPtr);
      MILExceptionHandler.CheckForMILError("MclassAlloc");
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    #endregion

    #region MclassAllocResult

    /// <summary>
    /// Allocates a result in the same way MclassAlloc allocates a context: return the identifier,
    /// optionally fill the ref, then register the returned value.
    /// </summary>
    public static MIL_ID MclassAllocResult(MIL_ID SysId
                                         , Int64 ResultType
                                         , Int64 ControlFlag
                                         , ref MIL_ID ResultClassIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.MclassAllocResult(SysId.id, ResultType, ControlFlag, ref ResultClassIdPtr.id);
      MILExceptionHandler.CheckForMILError("MclassAllocResult");
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    /// <summary>
    /// IntPtr destination variant of MclassAllocResult; it registers RetVal exactly as the ref
    /// overload does.
    /// </summary>
    public static MIL_ID MclassAllocResult(MIL_ID SysId
                                         , Int64 ResultType
                                         , Int64 ControlFlag
                                         , IntPtr ResultClassIdPtr)
    {

      MILExceptionHandler.RegisterMILCall();
      MIL_ID RetVal = (MIL_ID)MILRaw.MclassAllocResult(SysId.id, ResultType, ControlFlag, ResultClassIdPtr);
      MILExceptionHandler.CheckForMILError("MclassAllocResult");
      MILAllocationVerifier.Add(RetVal);
      return RetVal;
    }

    #endregion

    #region MclassControl

    /// <summary>
    /// Double control value, passed through as it is. LabelOrIndex and ControlType are also
    /// forwarded unchanged.
    /// </summary>
    public static void MclassControl(MIL_ID ContextOrResultClassId
                                   , Int64 LabelOrIndex
                                   , Int64 ControlType
                                   , Double ControlValue)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControl(ContextOrResultClassId.id, LabelOrIndex, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("MclassControl");
    }

    /// <summary>
    /// MIL_INT control value, reduced to its value field.
    /// </summary>
    public static void MclassControl(MIL_ID ContextOrResultClassId
                                   , Int64 LabelOrIndex
                                   , Int64 ControlType
                                   , MIL_INT ControlValue)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControl(ContextOrResultClassId.id, LabelOrIndex, ControlType, ControlValue.value);
      MILExceptionHandler.CheckForMILError("MclassControl");
    }

    /// <summary>
    /// MIL_UUID control value, forwarded without unwrapping.
    /// </summary>
    public static void MclassControl(MIL_ID ContextOrResultClassId
                                   , Int64 LabelOrIndex
                                   , Int64 ControlType
                                   , MIL_UUID ControlValue)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControl(ContextOrResultClassId.id, LabelOrIndex, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("MclassControl");
    }

    /// <summary>
    /// The string reaches MILRaw as an Int64 address rather than as a marshalled string argument.
    /// It must therefore be pinned so that the address stays valid during the call.
    /// </summary>
    public static void MclassControl(MIL_ID ContextOrResultClassId
                                   , Int64 LabelOrIndex
                                   , Int64 ControlType
                                   , String ControlValue)
    {

      // A pinned GCHandle stops the garbage collector from moving the string. For a string,
      // AddrOfPinnedObject gives the address of its first UTF-16 character.
      GCHandle pinnedControlValue = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);

      // Only the registration and the MILRaw call sit inside the try. This ties the pin's lifetime
      // exactly to the span in which the address is used.
      try
      {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MclassControl( ContextOrResultClassId.id
                            , LabelOrIndex
                            , ControlType
                            , pinnedControlValue.AddrOfPinnedObject().ToInt64() );
      }
      finally
      {
        // Freeing in finally releases the pin even if the call throws. An unreleased pinned handle
        // would keep the string fixed in the managed heap.
        pinnedControlValue.Free();
      }

      // The error check runs after the handle has been freed, so the string is no longer pinned by
      // the time CheckForMILError executes.
      MILExceptionHandler.CheckForMILError("MclassControl");
    }
    #endregion

    #region MclassControlEntry

    /// <summary>
    /// Takes a scalar ControlValue and also a pointer-and-size pair. This overload passes
    /// ControlValuePtr as a raw IntPtr with ControlValuePtrSize.value, and EntryKey goes through as
    /// an unconverted MIL_UUID.
    /// </summary>
    public static void MclassControlEntry(MIL_ID DatasetContextClassId
                                        , Int64 EntryIndex
                                        , MIL_UUID EntryKey
                                        , Int64 RegionIndex
                                        , Int64 ControlType
                                        , Double ControlValue
                                        , IntPtr ControlValuePtr
                                        , MIL_INT ControlValuePtrSize)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControlEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, ControlType, ControlValue
                                , ControlValuePtr, ControlValuePtrSize.value);
      MILExceptionHandler.CheckForMILError("MclassControlEntry");
    }

    /// <summary>
    /// The String form of ControlValuePtr is handed to MILRaw directly, without the manual pinning
    /// MclassControl uses. ControlValuePtrSize.value travels alongside it.
    /// </summary>
    public static void MclassControlEntry(MIL_ID DatasetContextClassId
                                        , Int64 EntryIndex
                                        , MIL_UUID EntryKey
                                        , Int64 RegionIndex
                                        , Int64 ControlType
                                        , Double ControlValue
                                        , String ControlValuePtr
                                        , MIL_INT ControlValuePtrSize)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControlEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, ControlType, ControlValue
                                , ControlValuePtr, ControlValuePtrSize.value);
      MILExceptionHandler.CheckForMILError("MclassControlEntry");
    }

    /// <summary>
    /// Double[] pointer argument. ControlValuePtrSize is passed separately and is not derived from
    /// the array length.
    /// </summary>
    public static void MclassControlEntry(MIL_ID DatasetContextClassId
                                        , Int64 EntryIndex
                                        , MIL_UUID EntryKey
                                        , Int64 RegionIndex
                                        , Int64 ControlType
                                        , Double ControlValue
                                        , Double[] ControlValuePtr
                                        , MIL_INT ControlValuePtrSize)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControlEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, ControlType, ControlValue
                                , ControlValuePtr, ControlValuePtrSize.value);
      MILExceptionHandler.CheckForMILError("MclassControlEntry");
    }

    /// <summary>
    /// Int64 scalar ControlValue paired with a raw IntPtr pointer argument.
    /// </summary>
    public static void MclassControlEntry(MIL_ID DatasetContextClassId
                                        , Int64 EntryIndex
                                        , MIL_UUID EntryKey
                                        , Int64 RegionIndex
                                        , Int64 ControlType
                                        , Int64 ControlValue
                                        , IntPtr ControlValuePtr
                                        , MIL_INT ControlValuePtrSize)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControlEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, ControlType, ControlValue
                                , ControlValuePtr, ControlValuePtrSize.value);
      MILExceptionHandler.CheckForMILError("MclassControlEntry");
    }

    /// <summary>
    /// MIL_INT[] pointer argument, converted to an integer array for the call.
    /// ControlValuePtrSize.value is forwarded as given, not computed from the array.
    /// </summary>
    public static void MclassControlEntry(MIL_ID DatasetContextClassId
                                        , Int64 EntryIndex
                                        , MIL_UUID EntryKey
                                        , Int64 RegionIndex
                                        , Int64 ControlType
                                        , Double ControlValue
                                        , MIL_INT[] ControlValuePtr
                                        , MIL_INT ControlValuePtrSize)
    {
      // The converter is built before RegisterMILCall, as in the MIL_INT[] McalInquireSingle
      // overload.
      MIL_INTArrayToIntArrayConverter ControlValuePtrLET = new MIL_INTArrayToIntArrayConverter(ControlValuePtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassControlEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, ControlType, ControlValue
                                , ControlValuePtrLET.IntArray, ControlValuePtrSize.value);
      MILExceptionHandler.CheckForMILError("MclassControlEntry");
      // CopyBack writes the integer array back into ControlValuePtr after the error check, so any
      // values MILRaw changed become visible in the caller's MIL_INT array.
      ControlValuePtrLET.CopyBack();
    }

    #endregion

    #region MclassCopy

    /// <summary>
    /// Copies between two context identifiers by index. SrcIndex, DstIndex, CopyType and
    /// ControlFlag pass through unchanged.
    /// </summary>
    public static void MclassCopy(MIL_ID SrcContextClassId
                                , Int64 SrcIndex
                                , MIL_ID DstContextClassId
                                , Int64 DstIndex
                                , Int64 CopyType
                                , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassCopy(SrcContextClassId.id, SrcIndex, DstContextClassId.id, DstIndex, CopyType, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassCopy");
    }

    #endregion

    #region MclassCopyResult

    /// <summary>
    /// Has the same shape as MclassCopy, but its source parameter is SrcResultClassId and it calls
    /// MILRaw.MclassCopyResult; the destination is still a context identifier.
    /// </summary>
    public static void MclassCopyResult(MIL_ID SrcResultClassId
                                      , Int64 SrcIndex
                                      , MIL_ID DstContextClassId
                                      , Int64 DstIndex
                                      , Int64 CopyType
                                      , Int64 ControlFlag)
    {

      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassCopyResult(SrcResultClassId.id, SrcIndex, DstContextClassId.id, DstIndex, CopyType, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassCopyResult");
    }

    #endregion
  }
}
