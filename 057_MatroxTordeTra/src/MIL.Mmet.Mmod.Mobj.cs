/*
 * Provides static wrappers that forward each call to the matching MILRaw entry point, passing
 * MIL_ID arguments as their id field and MIL_INT arguments as their value field. Every wrapper
 * brackets its raw call the same way: MILExceptionHandler.RegisterMILCall before it, then
 * MILExceptionHandler.CheckForMILError with the wrapper's own name after it. Calls that produce an
 * identifier (the allocs, the restores, and the streams when Operation is M_RESTORE) record it
 * with MILAllocationVerifier after the error check. MmodFree and MobjFree remove the id from that
 * same registry before the raw free. The MIL_ID[] and MIL_INT[] overloads hand the raw call a
 * converter's IntArray and call CopyBack after the error check.
 */
namespace Matrox.TordeTra
{
  using System;
  using System.Runtime.InteropServices;

  public partial class MIL
  {    
    /// <summary>
    /// The file name arrives as a MIL_INT and only its numeric value is forwarded, so this overload
    /// takes no string at all.
    /// </summary>
    public static void MmetSave(MIL_INT  FileName, MIL_ID ContextId, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetSave(FileName.value, ContextId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmetSave");        
    } 

    /// <summary>
    /// Param1 is a Double here, while the next overload takes a MIL_INT in the same slot and passes
    /// its value. The other parameters are identical, so the argument type alone picks which raw
    /// overload runs.
    /// </summary>
    public static void MmetSetPosition(MIL_ID  ContextId, MIL_INT  FeatureLabelOrIndex, Int64 TransformationType, Double Param1, Double Param2, Double Param3, Double Param4, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetSetPosition(ContextId.id, FeatureLabelOrIndex.value, TransformationType, Param1, Param2, Param3, Param4, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmetSetPosition");        
    } 

    /// <summary>
    /// Only Param1 differs from the overload above; its MIL_INT is unwrapped to value before the
    /// call, and the remaining three parameters stay Double.
    /// </summary>
    public static void MmetSetPosition(MIL_ID  ContextId, MIL_INT  FeatureLabelOrIndex, Int64 TransformationType, MIL_INT  Param1, Double Param2, Double Param3, Double Param4, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetSetPosition(ContextId.id, FeatureLabelOrIndex.value, TransformationType, Param1.value, Param2, Param3, Param4, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmetSetPosition");        
    } 

    /// <summary>
    /// Both ids, FeatureLabelOrIndex and ReferenceFrameLabelOrIndex, are MIL_INT and are unwrapped
    /// to value. Geometry selects the shape that the six numeric parameters describe; that is
    /// interpreted by the raw call, not here.
    /// </summary>
    public static void MmetSetRegion(MIL_ID  ContextId, MIL_INT  FeatureLabelOrIndex, MIL_INT  ReferenceFrameLabelOrIndex, Int64 Geometry, Double Param1, Double Param2, Double Param3, Double Param4, Double Param5, Double Param6)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetSetRegion(ContextId.id, FeatureLabelOrIndex.value, ReferenceFrameLabelOrIndex.value, Geometry, Param1, Param2, Param3, Param4, Param5, Param6);
      MILExceptionHandler.CheckForMILError("MmetSetRegion");        
    } 

    /// <summary>
    /// Param1 is a plain Int64 and is forwarded unchanged, with no MIL_INT unwrapping. This is how
    /// the overload differs from the Double version above.
    /// </summary>
    public static void MmetSetRegion(MIL_ID  ContextId, MIL_INT  FeatureLabelOrIndex, MIL_INT  ReferenceFrameLabelOrIndex, Int64 Geometry, Int64 Param1, Double Param2, Double Param3, Double Param4, Double Param5, Double Param6)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetSetRegion(ContextId.id, FeatureLabelOrIndex.value, ReferenceFrameLabelOrIndex.value, Geometry, Param1, Param2, Param3, Param4, Param5, Param6);
      MILExceptionHandler.CheckForMILError("MmetSetRegion");        
    } 

    /// <summary>
    /// This is the first of six MmetStream overloads. They combine three buffer forms (string,
    /// Int64, byte[]) with two size forms (ref MIL_INT or IntPtr). ContextMetIdPtr is passed by ref
    /// to its id field, so an id written by the raw call lands directly in the caller's MIL_ID.
    /// </summary>
    public static void MmetStream(string MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextMetIdPtr, ref MIL_INT  SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      // Passing ref SizeByteVarPtr.value lets the raw call write the byte size straight into the
      // caller's MIL_INT, with no copy step afterward.
      MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmetStream");
      // Registration depends only on Operation equalling M_RESTORE and happens after the error
      // check. For any other operation, whatever id sits in ContextMetIdPtr is not added to
      // MILAllocationVerifier.
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextMetIdPtr);
    } 

    /// <summary>
    /// The size target is a raw IntPtr that the wrapper forwards untouched, without reading or
    /// writing through it itself.
    /// </summary>
    public static void MmetStream(string MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextMetIdPtr, IntPtr SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MmetStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextMetIdPtr);
    } 

    /// <summary>
    /// MemPtrOrFileName is an Int64 here and is forwarded as-is rather than as text or bytes.
    /// </summary>
    public static void MmetStream(Int64 MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextMetIdPtr, ref MIL_INT  SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmetStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextMetIdPtr);
    } 

    /// <summary>
    /// This combines the Int64 buffer form with a raw IntPtr size target. Restore registration
    /// works as in the other stream overloads.
    /// </summary>
    public static void MmetStream(Int64 MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextMetIdPtr, IntPtr SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MmetStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextMetIdPtr);
    } 

    /// <summary>
    /// The caller's byte array is handed to the raw call directly, without any copy or converter in
    /// this wrapper.
    /// </summary>
    public static void MmetStream(byte[] MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextMetIdPtr, ref MIL_INT  SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmetStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextMetIdPtr);
    } 

    /// <summary>
    /// This is the last MmetStream form: a byte array buffer with an IntPtr size target. It is
    /// registered on M_RESTORE like the others.
    /// </summary>
    public static void MmetStream(byte[] MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextMetIdPtr, IntPtr SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmetStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextMetIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MmetStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextMetIdPtr);
    } 

    /// <summary>
    /// The id registered is the return value, not ContextIdPtr.id, although the raw call also
    /// receives that field by ref. Registration follows the error check.
    /// </summary>
    public static MIL_ID MmodAlloc(MIL_ID  SysId, Int64 ModelFinderType, Int64 ControlFlag, ref MIL_ID  ContextIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      // The raw return is cast to MIL_ID before it is registered and returned to the caller.
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodAlloc(SysId.id, ModelFinderType, ControlFlag, ref ContextIdPtr.id);
      MILExceptionHandler.CheckForMILError("MmodAlloc");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// This is the same as the overload above, except that the output location is a raw IntPtr
    /// forwarded unchanged. The returned id is still what gets registered.
    /// </summary>
    public static MIL_ID MmodAlloc(MIL_ID  SysId, Int64 ModelFinderType, Int64 ControlFlag, IntPtr ContextIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodAlloc(SysId.id, ModelFinderType, ControlFlag, ContextIdPtr);
      MILExceptionHandler.CheckForMILError("MmodAlloc");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// This follows the MmodAlloc pattern. The returned result id is registered with
    /// MILAllocationVerifier after the error check, and ModResultIdPtr.id is passed by ref.
    /// </summary>
    public static MIL_ID MmodAllocResult(MIL_ID  SysId, Int64 ControlFlag, ref MIL_ID  ModResultIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodAllocResult(SysId.id, ControlFlag, ref ModResultIdPtr.id);
      MILExceptionHandler.CheckForMILError("MmodAllocResult");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// The IntPtr form passes the output pointer through unchanged; tracking still relies on the
    /// returned MIL_ID.
    /// </summary>
    public static MIL_ID MmodAllocResult(MIL_ID  SysId, Int64 ControlFlag, IntPtr ModResultIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodAllocResult(SysId.id, ControlFlag, ModResultIdPtr);
      MILExceptionHandler.CheckForMILError("MmodAllocResult");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// ContextOrResultId accepts either kind of id, and Index is unwrapped from MIL_INT.
    /// ControlValue is a Double here.
    /// </summary>
    public static void MmodControl(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 ControlType, Double ControlValue)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodControl(ContextOrResultId.id, Index.value, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("MmodControl");        
    } 

    /// <summary>
    /// This differs only by taking ControlValue as a MIL_INT, which is unwrapped to value before
    /// the raw call.
    /// </summary>
    public static void MmodControl(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 ControlType, MIL_INT  ControlValue)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodControl(ContextOrResultId.id, Index.value, ControlType, ControlValue.value);
      MILExceptionHandler.CheckForMILError("MmodControl");        
    } 

    /// <summary>
    /// ModelType decides how the raw call reads the five numeric parameters; this wrapper only
    /// forwards them.
    /// </summary>
    public static void MmodDefine(MIL_ID  ContextId, Int64 ModelType, Double Param1, Double Param2, Double Param3, Double Param4, Double Param5)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodDefine(ContextId.id, ModelType, Param1, Param2, Param3, Param4, Param5);
      MILExceptionHandler.CheckForMILError("MmodDefine");        
    } 

    /// <summary>
    /// Param1 is a MIL_INT unwrapped to value; the other four parameters stay Double, as in the
    /// overload above.
    /// </summary>
    public static void MmodDefine(MIL_ID  ContextId, Int64 ModelType, MIL_INT  Param1, Double Param2, Double Param3, Double Param4, Double Param5)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodDefine(ContextId.id, ModelType, Param1.value, Param2, Param3, Param4, Param5);
      MILExceptionHandler.CheckForMILError("MmodDefine");        
    } 

    /// <summary>
    /// The file name string and FileType are forwarded unchanged, with no pinning or conversion
    /// here.
    /// </summary>
    public static void MmodDefineFromFile(MIL_ID  ContextModId, Int64 FileType, string FileName, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodDefineFromFile(ContextModId.id, FileType, FileName, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmodDefineFromFile");        
    } 

    /// <summary>
    /// Three separate ids are unwrapped: the graphics context, the source context or result, and
    /// the destination. Index is taken from its MIL_INT value.
    /// </summary>
    public static void MmodDraw(MIL_ID  ContextGraId, MIL_ID  ContextOrResultModId, MIL_ID  DstImageBufOrListGraId, Int64 Operation, MIL_INT  Index, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodDraw(ContextGraId.id, ContextOrResultModId.id, DstImageBufOrListGraId.id, Operation, Index.value, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmodDraw");        
    } 

    /// <summary>
    /// The caller supplies ModResultId, so the target id that receives output must exist before
    /// this call.
    /// </summary>
    public static void MmodFind(MIL_ID  ContextId, MIL_ID  TargetImageOrResultId, MIL_ID  ModResultId)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodFind(ContextId.id, TargetImageOrResultId.id, ModResultId.id);
      MILExceptionHandler.CheckForMILError("MmodFind");        
    } 

    /// <summary>
    /// This is one of the two free methods in the file; its order is the reverse of the alloc
    /// wrappers.
    /// </summary>
    public static void MmodFree(MIL_ID  ObjectId)
    {    
      // The id leaves the verifier before the native free runs, so tracking no longer lists it
      // even if the free then reports an error.
      MILAllocationVerifier.Remove(ObjectId);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodFree(ObjectId.id);
      MILExceptionHandler.CheckForMILError("MmodFree");
    } 

    /// <summary>
    /// This is the first of twelve MmodGetResult overloads. The ref forms let the raw call write
    /// one value into the caller's variable. The array forms pass the caller's array, and the
    /// IntPtr form passes a raw pointer.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, ref double ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// The ref int target means the raw call writes a 32-bit value directly into the caller's
    /// variable.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, ref int ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// The target is a 64-bit integer, passed by ref so the raw call fills the caller's variable in
    /// place.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, ref Int64 ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// Passing ref ResultArrayPtr.id writes the result straight into the id field of the caller's
    /// MIL_ID.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, ref MIL_ID  ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr.id);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// As with MIL_ID above, the output goes directly into the value field of the caller's MIL_INT.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, ref MIL_INT  ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ref ResultArrayPtr.value);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// The double array goes to the raw call as-is. Its length is whatever the caller allocated;
    /// this wrapper does not check it against ResultIndex or ResultType.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, double[] ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// The int array is forwarded unchanged, with no converter, unlike the MIL_ID[] and MIL_INT[]
    /// overloads below.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, int[] ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// The Int64 array is forwarded unchanged, like the double and int array forms.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, Int64[] ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// A MIL_ID array cannot be handed over directly, so a converter is built before
    /// RegisterMILCall. The raw call then receives the converter's IntArray.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, MIL_ID[]  ResultArrayPtr)
    {      
      MIL_IDArrayToIntArrayConverter ResultArrayConverter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayConverter.IntArray);
      MILExceptionHandler.CheckForMILError("MmodGetResult");
      // The raw call wrote into the converter's IntArray, not into ResultArrayPtr. CopyBack is
      // called only after CheckForMILError has returned.
      ResultArrayConverter.CopyBack();
    } 

    /// <summary>
    /// This mirrors the MIL_ID[] overload using MIL_INTArrayToIntArrayConverter. The converter is
    /// built first, the raw call fills its IntArray, and CopyBack follows the error check.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, MIL_INT[]  ResultArrayPtr)
    {      
      MIL_INTArrayToIntArrayConverter ResultArrayConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayConverter.IntArray);
      MILExceptionHandler.CheckForMILError("MmodGetResult");
      ResultArrayConverter.CopyBack();
    } 

    /// <summary>
    /// The raw pointer is forwarded untouched, so whatever memory it points at is the caller's to
    /// size and keep valid during the call.
    /// </summary>
    public static void MmodGetResult(MIL_ID  ResultId, MIL_INT  ResultIndex, Int64 ResultType, IntPtr  ResultArrayPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
      MILExceptionHandler.CheckForMILError("MmodGetResult");        
    } 

    /// <summary>
    /// Each MmodInquire overload returns the raw call's return value cast to MIL_INT, in addition
    /// to any value written through the output argument.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, ref double UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The 32-bit ref form writes into the caller's int and also returns the raw value as MIL_INT.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, ref int UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// This is the 64-bit ref form; as in the other ref overloads, output and return come from the
    /// same raw call.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, ref Int64 UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// ref UserVarPtr.id lets the raw call store an id directly in the caller's MIL_ID.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, ref MIL_ID  UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The output is written into the value field of the caller's MIL_INT, and the raw return is
    /// cast and returned.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, ref MIL_INT  UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The caller's double array is forwarded unchanged, with its length left to the caller.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, double[] UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The int array goes straight to the raw call, with no converter.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, int[] UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The Int64 array is forwarded unchanged, like the other primitive array forms.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, Int64[] UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The converter is created before the call. The raw call fills its IntArray, and CopyBack runs
    /// after the error check but before ReturnValue is returned.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, MIL_ID[]  UserVarPtr)
    {      
      MIL_IDArrayToIntArrayConverter UserVarConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarConverter.IntArray);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      UserVarConverter.CopyBack();
      return ReturnValue;
    } 

    /// <summary>
    /// This is the MIL_INT array counterpart, following the same order: build the converter, make
    /// the raw call, check for errors, call CopyBack, then return.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, MIL_INT[]  UserVarPtr)
    {      
      MIL_INTArrayToIntArrayConverter UserVarConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarConverter.IntArray);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      UserVarConverter.CopyBack();
      return ReturnValue;
    } 

    /// <summary>
    /// This overload has no output argument. It passes IntPtr.Zero as the user pointer, so the
    /// caller receives the result only through the returned MIL_INT.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, IntPtr.Zero);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// The caller's IntPtr is forwarded unchanged, and the raw return value is cast to MIL_INT and
    /// returned.
    /// </summary>
    public static MIL_INT MmodInquire(MIL_ID  ContextOrResultId, MIL_INT  Index, Int64 InquireType, IntPtr UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
      MILExceptionHandler.CheckForMILError("MmodInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// Three values are unwrapped before the call: the context id, the MIL_INT index, and the mask
    /// buffer id. MaskType and ControlFlag are forwarded unchanged.
    /// </summary>
    public static void MmodMask(MIL_ID  ContextId, MIL_INT  Index, MIL_ID  MaskBufferId, Int64 MaskType, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodMask(ContextId.id, Index.value, MaskBufferId.id, MaskType, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmodMask");        
    } 

    /// <summary>
    /// Only the context id and the flag are forwarded; the call produces no return value or output
    /// argument here.
    /// </summary>
    public static void MmodPreprocess(MIL_ID  ContextId, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodPreprocess(ContextId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmodPreprocess");        
    } 

    /// <summary>
    /// This is the first of four MmodRestore overloads: a string or MIL_INT file name, combined
    /// with a ref MIL_ID or IntPtr output. Each registers the returned id after the error check.
    /// </summary>
    public static MIL_ID MmodRestore(string FileName, MIL_ID  SysId, Int64 ControlFlag, ref MIL_ID  ContextIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodRestore(FileName, SysId.id, ControlFlag, ref ContextIdPtr.id);
      MILExceptionHandler.CheckForMILError("MmodRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// The file name arrives as a MIL_INT and only its value is forwarded, as in MmetSave.
    /// </summary>
    public static MIL_ID MmodRestore(MIL_INT  FileName, MIL_ID  SysId, Int64 ControlFlag, ref MIL_ID  ContextIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodRestore(FileName.value, SysId.id, ControlFlag, ref ContextIdPtr.id);
      MILExceptionHandler.CheckForMILError("MmodRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// The output location is a raw IntPtr; the returned MIL_ID is what gets registered with the
    /// verifier.
    /// </summary>
    public static MIL_ID MmodRestore(string FileName, MIL_ID  SysId, Int64 ControlFlag, IntPtr ContextIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodRestore(FileName, SysId.id, ControlFlag, ContextIdPtr);
      MILExceptionHandler.CheckForMILError("MmodRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// This combines a numeric file name with a raw IntPtr output; tracking still uses the returned
    /// id.
    /// </summary>
    public static MIL_ID MmodRestore(MIL_INT  FileName, MIL_ID  SysId, Int64 ControlFlag, IntPtr ContextIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MmodRestore(FileName.value, SysId.id, ControlFlag, ContextIdPtr);
      MILExceptionHandler.CheckForMILError("MmodRestore");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// The string file name and context id go straight to the raw call, and nothing is registered
    /// because nothing new is returned.
    /// </summary>
    public static void MmodSave(string FileName, MIL_ID  ContextId, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodSave(FileName, ContextId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmodSave");        
    } 

    /// <summary>
    /// The file name is forwarded as a MIL_INT value instead of a string.
    /// </summary>
    public static void MmodSave(MIL_INT  FileName, MIL_ID  ContextId, Int64 ControlFlag)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodSave(FileName.value, ContextId.id, ControlFlag);
      MILExceptionHandler.CheckForMILError("MmodSave");        
    } 

    /// <summary>
    /// The six MmodStream overloads mirror MmetStream, with the same buffer and size combinations.
    /// On M_RESTORE, the id written into ContextModIdPtr is registered.
    /// </summary>
    public static void MmodStream(string MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextModIdPtr, ref MIL_INT  SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmodStream");
      // Only an Operation equal to M_RESTORE registers ContextModIdPtr; other operations leave
      // MILAllocationVerifier unchanged.
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextModIdPtr);
    } 

    /// <summary>
    /// The size target is a raw IntPtr that is forwarded without being read or written here.
    /// </summary>
    public static void MmodStream(string MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextModIdPtr, IntPtr SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MmodStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextModIdPtr);
    } 

    /// <summary>
    /// The buffer is an Int64 passed as-is, and the size is written back through ref
    /// SizeByteVarPtr.value.
    /// </summary>
    public static void MmodStream(Int64 MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextModIdPtr, ref MIL_INT  SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmodStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextModIdPtr);
    } 

    /// <summary>
    /// This combines the Int64 buffer with an IntPtr size target; restore registration is
    /// unchanged.
    /// </summary>
    public static void MmodStream(Int64 MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextModIdPtr, IntPtr SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MmodStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextModIdPtr);
    } 

    /// <summary>
    /// The byte array goes straight to the raw call, and the size is written back into the caller's
    /// MIL_INT.
    /// </summary>
    public static void MmodStream(byte[] MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextModIdPtr, ref MIL_INT  SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, ref SizeByteVarPtr.value);
      MILExceptionHandler.CheckForMILError("MmodStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextModIdPtr);
    } 

    /// <summary>
    /// This is the last MmodStream form: a byte array buffer and an IntPtr size target, registered
    /// on M_RESTORE.
    /// </summary>
    public static void MmodStream(byte[] MemPtrOrFileName, MIL_ID  SysId, Int64 Operation, Int64 StreamType, Double Version, Int64 ControlFlag, ref MIL_ID  ContextModIdPtr, IntPtr SizeByteVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, SizeByteVarPtr);
      MILExceptionHandler.CheckForMILError("MmodStream");
      if(Operation == MIL.M_RESTORE)
        MILAllocationVerifier.Add(ContextModIdPtr);
    } 

    /// <summary>
    /// The returned id is registered after the error check, as in the other allocs, while
    /// ObjIdPtr.id also goes to the raw call by ref.
    /// </summary>
    public static MIL_ID MobjAlloc(MIL_ID  SysId, Int64 ObjectType, Int64 InitFlag, ref MIL_ID  ObjIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MobjAlloc(SysId.id, ObjectType, InitFlag, ref ObjIdPtr.id);
      MILExceptionHandler.CheckForMILError("MobjAlloc");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// The IntPtr output form forwards the pointer unchanged; tracking uses the return value.
    /// </summary>
    public static MIL_ID MobjAlloc(MIL_ID  SysId, Int64 ObjectType, Int64 InitFlag, IntPtr ObjIdPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_ID ReturnValue = (MIL_ID)MILRaw.MobjAlloc(SysId.id, ObjectType, InitFlag, ObjIdPtr);
      MILExceptionHandler.CheckForMILError("MobjAlloc");
      MILAllocationVerifier.Add(ReturnValue);
      return ReturnValue;
    } 

    /// <summary>
    /// This is the Double value form; of the three MobjControl overloads, only the string version
    /// below needs extra handling.
    /// </summary>
    public static void MobjControl(MIL_ID  ObjectId, Int64 ControlType, Double ControlValue)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MobjControl(ObjectId.id, ControlType, ControlValue);
      MILExceptionHandler.CheckForMILError("MobjControl");        
    } 

    /// <summary>
    /// A string ControlValue is passed to the raw call as an Int64 address rather than as text.
    /// </summary>
    public static void MobjControl(MIL_ID  ObjectId, Int64 ControlType, string  ControlValue)
    {
      // Pinning keeps the string from being moved by the garbage collector while the raw call
      // holds its address.
      GCHandle ControlValueHandle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);
      try
      {      
        MILExceptionHandler.RegisterMILCall();
        // AddrOfPinnedObject gives the address of the pinned string's character data, which is
        // passed to the raw call as an Int64.
        MILRaw.MobjControl(ObjectId.id, ControlType, ControlValueHandle.AddrOfPinnedObject().ToInt64());
      }
      finally
      {
        // Freeing the handle in finally unpins the string even if the raw call throws, so no pin
        // outlives this method.
        ControlValueHandle.Free();
      }
      // The error check runs only after the handle has been freed, so the string is already
      // unpinned whatever the check does.
      MILExceptionHandler.CheckForMILError("MobjControl");
    } 

    /// <summary>
    /// The MIL_INT form unwraps ControlValue to its value before calling the raw overload.
    /// </summary>
    public static void MobjControl(MIL_ID  ObjectId, Int64 ControlType, MIL_INT  ControlValue)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MobjControl(ObjectId.id, ControlType, ControlValue.value);
      MILExceptionHandler.CheckForMILError("MobjControl");        
    } 

    /// <summary>
    /// This is the second free method in the file; it uses the same remove-then-free order as
    /// MmodFree.
    /// </summary>
    public static void MobjFree(MIL_ID  ObjId)
    {    
      // Removal happens before the raw free, so the verifier forgets ObjId whether or not the free
      // then succeeds.
      MILAllocationVerifier.Remove(ObjId);
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MobjFree(ObjId.id);
      MILExceptionHandler.CheckForMILError("MobjFree");
    } 

    /// <summary>
    /// ref UserVarPtr.id lets the raw call write an id straight into the caller's MIL_ID, and the
    /// raw return is cast and returned.
    /// </summary>
    public static MIL_INT MobjGetHookInfo(MIL_ID  EventId, Int64 InfoType, ref MIL_ID  UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MobjGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MobjGetHookInfo");
      return ReturnValue;
    } 

    /// <summary>
    /// HookType is unwrapped from MIL_INT, while the handler delegate and UserDataPtr are passed
    /// unchanged to the raw call.
    /// </summary>
    public static void MobjHookFunction(MIL_ID  ObjectId, MIL_INT  HookType, MIL_OBJ_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MILRaw.MobjHookFunction(ObjectId.id, HookType.value, HookHandlerPtr, UserDataPtr);
      MILExceptionHandler.CheckForMILError("MobjHookFunction");        
    } 

    /// <summary>
    /// The ref Int64 form writes the inquired value into the caller's variable and also returns the
    /// raw result as MIL_INT.
    /// </summary>
    public static MIL_INT MobjInquire(MIL_ID  ObjectId, Int64 InquireType, ref Int64 UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MobjInquire(ObjectId.id, InquireType, ref UserVarPtr);
      MILExceptionHandler.CheckForMILError("MobjInquire");
      return ReturnValue;
    } 

    /// <summary>
    /// This is the MIL_ID form; the output lands in the caller's id field through ref
    /// UserVarPtr.id.
    /// </summary>
    public static MIL_INT MobjInquire(MIL_ID  ObjectId, Int64 InquireType, ref MIL_ID  UserVarPtr)
    {      
      MILExceptionHandler.RegisterMILCall();
      MIL_INT ReturnValue = (MIL_INT)MILRaw.MobjInquire(ObjectId.id, InquireType, ref UserVarPtr.id);
      MILExceptionHandler.CheckForMILError("MobjInquire");
      return ReturnValue;
    } 

  }; 
}
