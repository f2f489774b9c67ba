/*
 * Wraps the native classification calls exposed through MILRaw as static methods of the partial
 * MIL class. Every method runs the same three steps: MILExceptionHandler.RegisterMILCall, then the
 * matching MILRaw call with each MIL_ID reduced to its id field, then
 * MILExceptionHandler.CheckForMILError with the function's name. Overloads of one function differ
 * only in the managed type of the buffer they read or fill. Scalar outputs go by ref, plain arrays
 * go to MILRaw as they are, and MIL_ID[] or MIL_INT[] arrays go through converter objects whose
 * CopyBack writes the native results back after the error check. MclassFree also removes the
 * handle from MILAllocationVerifier before the native free.
 */
namespace Matrox.TordeTra
{
  using System;

  /// <include file='MIL.xdoc' path='MilAppClasses/Class[@dotNet="N/A"]/*'/>
  public partial class MIL
  {
    #region MclassDraw

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassDraw"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultClassId, MIL_ID DstImageBufOrListGraId, Int64 Operation, Int64 Index, Int64 ControlFlag)
    {
      // RegisterMILCall comes first and CheckForMILError last, so the native call sits between
      // them. The literal passed to the check is the function name, and every overload of a
      // function passes the same literal.
      MILExceptionHandler.RegisterMILCall();
      // Each MIL_ID argument is reduced to its id field. Operation, Index and ControlFlag pass
      // through unchanged as 64-bit integers, so this wrapper does no range checking of its own.
      MILRaw.MclassDraw(ContextGraId.id, ContextOrResultClassId.id, DstImageBufOrListGraId.id, Operation, Index, ControlFlag);
      // The wrapper reads no return value from the native call, so this check is the only place in
      // it where a failure can surface to the caller.
      MILExceptionHandler.CheckForMILError("MclassDraw");
    }

    #endregion

    #region MclassDrawEntry

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassDrawEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassDrawEntry(MIL_ID ContextGraId, MIL_ID DatasetContextClassId, MIL_ID DstImageBufOrListGraId, Int64 Operation, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 Index, MIL_INT[] DstLabelArrayPtr, Int64 ControlFlag)
    {
      // The caller's MIL_INT[] label array is wrapped in a converter that exposes a plain integer
      // array (IntArray) for the native call. The converter is built before RegisterMILCall, so if
      // its construction fails, no MIL call has been registered.
      MIL_INTArrayToIntArrayConverter tmp_DstLabelArrayPtr = new MIL_INTArrayToIntArrayConverter(DstLabelArrayPtr);      MILExceptionHandler.RegisterMILCall();
      // Native code receives tmp_DstLabelArrayPtr.IntArray, not the caller's array, so anything it
      // writes stays in the converter's buffer until CopyBack runs. EntryKey is passed as the
      // MIL_UUID struct itself.
      MILRaw.MclassDrawEntry(ContextGraId.id, DatasetContextClassId.id, DstImageBufOrListGraId.id, Operation, EntryIndex, EntryKey, TaskType, Index, tmp_DstLabelArrayPtr.IntArray, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassDrawEntry");
      // CopyBack moves the native results into the caller's MIL_INT[]. It runs only after
      // CheckForMILError returns, so if that check throws, the caller's array keeps its previous
      // contents.
      tmp_DstLabelArrayPtr.CopyBack();
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassDrawEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassDrawEntry(MIL_ID ContextGraId, MIL_ID DatasetContextClassId, MIL_ID DstImageBufOrListGraId, Int64 Operation, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 Index, IntPtr DstLabelArrayPtr, Int64 ControlFlag)
    {
      // The IntPtr is passed to native code untouched and no CopyBack step exists. Native writes
      // go straight into the memory the caller supplied, and the wrapper neither allocates nor
      // sizes that memory.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassDrawEntry(ContextGraId.id, DatasetContextClassId.id, DstImageBufOrListGraId.id, Operation, EntryIndex, EntryKey, TaskType, Index, DstLabelArrayPtr, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassDrawEntry");
    }

    #endregion

    #region MclassEntryAddRegion

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassEntryAddRegion"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassEntryAddRegion(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 DescriptorType, MIL_ID DescriptorId, String DescriptorFileName, Int64 ClassIndexGroundTruth, Int64 ControlFlag)
    {
      // The managed DescriptorFileName string is handed to MILRaw as is, so its marshalling to a
      // native string is governed by MILRaw's declaration. DescriptorId is reduced to its id like
      // the dataset handle.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassEntryAddRegion(DatasetContextClassId.id, EntryIndex, EntryKey, DescriptorType, DescriptorId.id, DescriptorFileName, ClassIndexGroundTruth, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassEntryAddRegion");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassEntryAddRegion"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassEntryAddRegion(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 DescriptorType, MIL_ID DescriptorId, IntPtr DescriptorFileName, Int64 ClassIndexGroundTruth, Int64 ControlFlag)
    {
      // Same call, but the file name arrives as a raw IntPtr for callers that already hold native
      // text. This wrapper neither reads nor frees that pointer.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassEntryAddRegion(DatasetContextClassId.id, EntryIndex, EntryKey, DescriptorType, DescriptorId.id, DescriptorFileName, ClassIndexGroundTruth, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassEntryAddRegion");
    }

    #endregion

    #region MclassExport

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassExport"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassExport(String FileNameOrFolderPath, Int64 FileOrFolderFormat, MIL_ID ClassId, Int64 Index, Int64 ExportType, Int64 ControlFlag)
    {
      // The path is forwarded as a managed string and the class handle as its id. Index,
      // ExportType and ControlFlag pass through with no managed-side check of any of them.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassExport(FileNameOrFolderPath, FileOrFolderFormat, ClassId.id, Index, ExportType, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassExport");
    }

    #endregion

    #region MclassFree

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassFree"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassFree(MIL_ID ClassObjectId)
    {
      // The handle leaves MILAllocationVerifier before RegisterMILCall and before the native free.
      // If MclassFree then reports an error, the tracking entry is already gone, so moving this
      // line after the native call would change what the verifier holds when a free fails.
      MILAllocationVerifier.Remove(ClassObjectId);
      MILExceptionHandler.RegisterMILCall();
      // Only the id value reaches native code. The caller's MIL_ID is passed by value and is not
      // cleared here, so it still carries the freed id afterwards.
      MILRaw.MclassFree(ClassObjectId.id);
      MILExceptionHandler.CheckForMILError("MclassFree");
    }

    #endregion

    #region MclassGetHookInfo

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, ref double UserVarPtr)
    {
      // Each MclassGetHookInfo overload builds its result the same way: the native return is cast
      // to MIL_INT and kept in __res so that CheckForMILError runs before the value is returned.
      MILExceptionHandler.RegisterMILCall();
      // With ref double, the caller's variable is passed by reference, so native code writes the
      // hook information directly into it. Which InfoType values suit a double is decided
      // natively.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, ref Int32 UserVarPtr)
    {
      // This is the 32-bit integer form of the ref output. C# overload resolution selects it when
      // the caller's variable is an Int32.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, ref Int64 UserVarPtr)
    {
      // This is the 64-bit integer form of the ref output, with the same capture, check and return
      // order as the other scalar overloads.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_ID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // ref UserVarPtr.id passes the id field inside the caller's MIL_ID by reference. A handle
      // written by native code therefore lands in the caller's struct without any converter.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // ref UserVarPtr.value likewise lets native code fill the MIL_INT's underlying field in
      // place.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_UUID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The whole MIL_UUID struct goes by ref, so the native side writes the complete identifier
      // into the caller's variable.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, double[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // double, Int32 and Int64 arrays go straight to MILRaw with no converter and no copy back.
      // The wrapper does not compare the array length with what InfoType returns.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, Int32[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // This is the Int32[] form of the direct array pass; results appear in the caller's array
      // exactly as the native call writes them.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, Int64[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // This is the Int64[] form of the direct array pass; like the other plain arrays, it needs
      // no post-call step.
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, MIL_ID[] UserVarPtr)
    {
      // A MIL_ID[] is not handed to native code directly. The converter first builds an integer
      // array from it, the native call fills that array, and CopyBack later puts the values back
      // into the caller's MIL_ID elements.
      MIL_IDArrayToIntArrayConverter tmp_UserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, tmp_UserVarPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      // CopyBack runs after the error check but before the return. __res is already captured, so
      // the returned value does not depend on CopyBack, while the caller's array is updated only
      // when the check passes.
      tmp_UserVarPtr.CopyBack();
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, MIL_INT[] UserVarPtr)
    {
      // MIL_INT[] has its own converter type but follows the same order: build, pass IntArray,
      // check, CopyBack, return.
      MIL_INTArrayToIntArrayConverter tmp_UserVarPtr = new MIL_INTArrayToIntArrayConverter(UserVarPtr);      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, tmp_UserVarPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      tmp_UserVarPtr.CopyBack();
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetHookInfo__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassGetHookInfo(MIL_ID EventId, Int64 InfoType, MIL_UUID[] UserVarPtr)
    {
      // A MIL_UUID[] needs no converter here; the struct array is passed directly to MILRaw.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassGetHookInfo(EventId.id, InfoType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassGetHookInfo");
      return __res;
    }

    #endregion

    #region MclassGetResult

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref byte ResultArrayPtr)
    {
      // The MclassGetResult overloads return void, so the result reaches the caller only through
      // the ref or array argument. This form fills a single byte.
      MILExceptionHandler.RegisterMILCall();
      // LabelOrIndex and ResultType are forwarded unchanged; the wrapper does not check whether
      // ResultType fits the chosen output type.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref double ResultArrayPtr)
    {
      // double form of the single-value result, written in place through the ref argument.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref float ResultArrayPtr)
    {
      // float form of the single-value result. It is the only single-precision output among the
      // overloads in this file.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref Int32 ResultArrayPtr)
    {
      // Int32 form of the single-value result.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref Int64 ResultArrayPtr)
    {
      // Int64 form of the single-value result.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref MIL_ID ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Only the id field of the caller's MIL_ID is passed by ref, so a returned handle is stored
      // inside the caller's struct.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr.id);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, ref MIL_INT ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The MIL_INT's value field receives the native result in place.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ref ResultArrayPtr.value);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, byte[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The byte[] array is passed directly. With no converter in between, the native call writes
      // into the caller's array itself.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, double[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // double[] result array, passed directly with no copy step.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, Int32[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32[] result array, passed directly.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, Int64[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int64[] result array, passed directly.
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, MIL_ID[] ResultArrayPtr)
    {
      // MIL_ID[] results are routed through MIL_IDArrayToIntArrayConverter because the native call
      // fills a plain integer array.
      MIL_IDArrayToIntArrayConverter tmp_ResultArrayPtr = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, tmp_ResultArrayPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
      // Until CopyBack runs, the caller's MIL_ID array does not hold the results. If
      // CheckForMILError throws, this line is never reached.
      tmp_ResultArrayPtr.CopyBack();
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, MIL_INT[] ResultArrayPtr)
    {
      // MIL_INT[] results go through their own converter with the same build, pass, check and
      // CopyBack order.
      MIL_INTArrayToIntArrayConverter tmp_ResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, tmp_ResultArrayPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
      // CopyBack writes the converted values back into the caller's MIL_INT elements.
      tmp_ResultArrayPtr.CopyBack();
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResult__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResult(MIL_ID ResultClassId, Int64 LabelOrIndex, Int64 ResultType, MIL_UUID[] ResultArrayPtr)
    {
      // A MIL_UUID[] needs no conversion and is passed directly to MILRaw.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResult(ResultClassId.id, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResult");
    }

    #endregion

    #region MclassGetResultEntry

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, ref double ResultArrayPtr)
    {
      // Entry results are addressed by dataset handle, EntryIndex, EntryKey, TaskType and
      // LabelOrIndex. The wrapper forwards both EntryIndex and EntryKey without choosing between
      // them.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, ref Int32 ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32 form of the per-entry scalar result, filled through ref.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, ref Int64 ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int64 form of the per-entry scalar result.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, ref MIL_ID ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The per-entry handle result goes into the caller's MIL_ID through ref on its id field.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ref ResultArrayPtr.id);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, ref MIL_INT ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The per-entry MIL_INT result is written into its value field in place.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ref ResultArrayPtr.value);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, double[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Plain double[] arrays for entry results go directly to MILRaw. Their length is not checked
      // in managed code.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, Int32[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32[] entry results, passed directly.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, Int64[] ResultArrayPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int64[] entry results, passed directly.
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, MIL_ID[] ResultArrayPtr)
    {
      // A MIL_ID[] for entry results is first converted to an integer array that the native call
      // can fill.
      MIL_IDArrayToIntArrayConverter tmp_ResultArrayPtr = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, tmp_ResultArrayPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
      // CopyBack copies the filled integers back into the caller's MIL_ID elements, and only after
      // the error check has returned.
      tmp_ResultArrayPtr.CopyBack();
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassGetResultEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassGetResultEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 TaskType, Int64 LabelOrIndex, Int64 ResultType, MIL_INT[] ResultArrayPtr)
    {
      // A MIL_INT[] for entry results uses the MIL_INT converter.
      MIL_INTArrayToIntArrayConverter tmp_ResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassGetResultEntry(DatasetContextClassId.id, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, tmp_ResultArrayPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassGetResultEntry");
      // The results reach the caller's MIL_INT array only here, after a successful check.
      tmp_ResultArrayPtr.CopyBack();
    }

    #endregion

    #region MclassHookFunction

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassHookFunction"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassHookFunction(MIL_ID ClassId, Int64 HookType, MIL_CLASS_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
    {
      // The handler delegate and UserDataPtr are passed to MILRaw unchanged. This wrapper never
      // reads UserDataPtr, so it stays opaque here.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassHookFunction(ClassId.id, HookType, HookHandlerPtr, UserDataPtr);
      MILExceptionHandler.CheckForMILError("MclassHookFunction");
    }

    #endregion

    #region MclassImport

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassImport"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static void MclassImport(String FileNameOrFolderPath, Int64 FileOrPathFormat, MIL_ID DatasetOrClassifierContextId, Int64 Index, Int64 ImportType, Int64 ControlFlag)
    {
      // Import mirrors MclassExport: the managed path string and the context id are forwarded with
      // FileOrPathFormat, Index, ImportType and ControlFlag unchanged.
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MclassImport(FileNameOrFolderPath, FileOrPathFormat, DatasetOrClassifierContextId.id, Index, ImportType, ControlFlag);
      MILExceptionHandler.CheckForMILError("MclassImport");
    }

    #endregion

    #region MclassInquire

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, ref double UserVarPtr)
    {
      // MclassInquire overloads both fill the output argument and return the native result as
      // MIL_INT, captured before the error check.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, ref Int32 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32 form of the ref inquiry output.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, ref Int64 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int64 form of the ref inquiry output.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, ref MIL_ID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // A handle from an inquiry is written through ref into the id field of the caller's MIL_ID.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // An inquired MIL_INT is written into its value field.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, ref MIL_UUID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The inquired MIL_UUID is written into the caller's struct through ref.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, double[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // double[] inquiry output goes straight to MILRaw with no length check.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, Int32[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32[] inquiry output, passed directly.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, Int64[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int64[] inquiry output, passed directly.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, MIL_ID[] UserVarPtr)
    {
      // A MIL_ID[] inquiry output goes through the integer-array converter before the native call.
      MIL_IDArrayToIntArrayConverter tmp_UserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, tmp_UserVarPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      // CopyBack runs before the return but after __res is captured, so the caller gets both the
      // return value and the updated MIL_ID elements.
      tmp_UserVarPtr.CopyBack();
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, MIL_INT[] UserVarPtr)
    {
      // A MIL_INT[] inquiry output uses the MIL_INT converter with the same order of steps.
      MIL_INTArrayToIntArrayConverter tmp_UserVarPtr = new MIL_INTArrayToIntArrayConverter(UserVarPtr);      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, tmp_UserVarPtr.IntArray);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      // The native values reach the caller's MIL_INT array here, and only if the check above did
      // not throw.
      tmp_UserVarPtr.CopyBack();
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType)
    {
      MILExceptionHandler.RegisterMILCall();
      // With no output argument, IntPtr.Zero is passed as the user pointer. The return value is
      // then the only result, so MclassInquire(id, LabelOrIndex, InquireType) hands back __res and
      // nothing else.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquire"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquire(MIL_ID ContextOrResultClassId, Int64 LabelOrIndex, Int64 InquireType, IntPtr UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The raw IntPtr is forwarded untouched. The caller decides what memory, if any, native code
      // may write through it.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquire(ContextOrResultClassId.id, LabelOrIndex, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquire");
      return __res;
    }

    #endregion

    #region MclassInquireEntry

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, ref double UserVarPtr)
    {
      // MclassInquireEntry adds RegionIndex to the entry address; like the other arguments, it is
      // passed through unchanged.
      MILExceptionHandler.RegisterMILCall();
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, ref Int32 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32 form of the per-entry ref inquiry output.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, ref Int64 UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int64 form of the per-entry ref inquiry output.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, ref MIL_ID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // An entry-level handle is written through ref into the caller's MIL_ID id field.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, ref MIL_INT UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // An entry-level MIL_INT is written into its value field.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry__"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, ref MIL_UUID UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // The entry-level MIL_UUID is written into the caller's struct in place.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, double[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // double[] entry inquiry output is passed directly, with no converter.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    /// <include file='MIL.xdoc' path='Methods/Method[@name="MclassInquireEntry"]/syntax[@lang="C#, VB.NET"]/*'/>
    public static MIL_INT MclassInquireEntry(MIL_ID DatasetContextClassId, Int64 EntryIndex, MIL_UUID EntryKey, Int64 RegionIndex, Int64 InquireType, Int32[] UserVarPtr)
    {
      MILExceptionHandler.RegisterMILCall();
      // Int32[] entry inquiry output, passed directly. Unlike MclassInquire, MclassInquireEntry
      // has no converter-based array overloads here.
      MIL_INT __res = (MIL_INT)MILRaw.MclassInquireEntry(DatasetContextClassId.id, EntryIndex, EntryKey, RegionIndex, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MclassInquireEntry");
      return __res;
    }

    #endregion
  }
}
