/*
 * Wraps native library calls from MILRaw in public static overloads on the partial MIL class, one
 * overload per accepted argument type. Each wrapper that reaches MILRaw first calls
 * MILExceptionHandler.RegisterMILCall, then makes the raw call, then calls CheckForMILError with
 * the wrapper's own name. That register, call and check order is the protocol every new wrapper
 * must keep. Typed arguments are unwrapped to their raw fields (MIL_ID.id, MIL_INT.value) before
 * crossing into MILRaw. StringBuilder overloads make two calls: a first call sets a byte count
 * that sizes the builder, and a second call fills it. Allocation wrappers record each returned
 * identifier with MILAllocationVerifier.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Matrox.TordeTra.Attributes;
using System.Text;

namespace Matrox.TordeTra
{
 public partial class MIL
 {
  #region VersionConst
  /// <summary>
  /// Public constant kept as a plain value. The obsolete message on MblobGetNumber below names
  /// M_NUMBER as the selector to pass to MblobGetResult instead.
  /// </summary>
  public const int M_NUMBER = 1009;
  #endregion

  #region MappControlObject
  /// <summary>
  /// The three MappControlObject overloads differ only in the type of ControlValue. C# overload
  /// resolution picks the matching MILRaw.MappControlObject overload from that type, so the value
  /// reaches native code with its type intact.
  /// </summary>
  [SuppressMessage("Microsoft.Performance"
                  , "CA1802:UseLiteralsWhereAppropriate"
                  , Justification = "This value is used by MIL."
                  )]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Use MobjControl() instead.")]
  [DeprecatedVersion(1020)]
  public static void MappControlObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 ControlType, Double ControlValue)
  {
   // Registration must come before the raw call so the later CheckForMILError has a call to match
   // against.
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MappControlObject(ContextAppId.id,ObjectId.id,ControlType,ControlValue);
   // The check runs after the native call returns. Any error it reports is tagged with the
   // wrapper's name rather than the raw entry point's name.
   MILExceptionHandler.CheckForMILError("MappControlObject");
  }
  /// <summary>
  /// Same as the Double overload, but the Int64 value selects the integer form of the raw call.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Use MobjControl() instead.")]
  [DeprecatedVersion(1020)]
  public static void MappControlObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 ControlType, Int64 ControlValue)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MappControlObject(ContextAppId.id,ObjectId.id,ControlType,ControlValue);
   MILExceptionHandler.CheckForMILError("MappControlObject");
  }
  /// <summary>
  /// Passes a string by address. Native code receives a pointer to the string's characters, packed
  /// into an Int64, instead of a marshalled copy.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Use MobjControl() instead.")]
  [DeprecatedVersion(1020)]
  public static void MappControlObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 ControlType, String ControlValue)
  {
   // Pinning stops the garbage collector from moving the string while native code holds its
   // address. Without it, the address passed below could go stale mid-call.
   GCHandle pinnedControlValue = GCHandle.Alloc(ControlValue,GCHandleType.Pinned);
   try
   {
    MILExceptionHandler.RegisterMILCall();
    // AddrOfPinnedObject().ToInt64() yields a long, so this resolves to the Int64 overload of
    // MILRaw.MappControlObject, the same one the Int64 wrapper uses.
    MILRaw.MappControlObject(ContextAppId.id,ObjectId.id,ControlType,pinnedControlValue.AddrOfPinnedObject().ToInt64());
   }
   finally
   {
    // Freeing in finally releases the pin even if registration or the raw call throws. The handle
    // never outlives the call, so native code must not keep the pointer afterwards.
    pinnedControlValue.Free();
   }
   // The error check runs only after the pin is released. This keeps it outside the try, so an
   // exception from the check cannot skip Free.
   MILExceptionHandler.CheckForMILError("MappControlObject");
  }
  #endregion

  #region MappGetError
  /// <summary>
  /// Context-free form kept for older callers. It adds nothing of its own and delegates everything
  /// to the overload that takes an application context.
  /// </summary>
  [Obsolete]
  [DeprecatedVersion(900)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Nitpick"
                 , "CA1709:IdentifiersShouldBeCasedCorrectly"
                 , MessageId = "Mapp"
                 , Justification = "This function prefix matches 'operationType' parameter in M file."
                 )]
  public static MIL_INT MappGetError(Int64 ErrorType, StringBuilder ErrorPtr)
  {
   // Forwards with M_DEFAULT as the context. Sizing, registration and error checking all happen in
   // the three-argument overload.
   return MappGetError(M_DEFAULT,ErrorType,ErrorPtr);
  }

  /// <summary>
  /// Fills ErrorPtr in two native round trips: one call reports a byte count, and a second call
  /// writes the text into a builder already grown to at least that many characters.
  /// </summary>
  public static MIL_INT MappGetError(MIL_ID ContextAppId, Int64 ErrorType, StringBuilder ErrorPtr)
  {
   // Starts at zero. If the first call leaves it unchanged, EnsureCapacity(0) leaves the builder's
   // current capacity as it is.
   MIL_INT byteCount = 0;

   // The first call passes ErrorType plus a fixed constant and reads the result into byteCount
   // through an overload taking ref MIL_INT. Only this first call uses the offset. The second call
   // below uses ErrorType unchanged.
   MappGetError(ContextAppId, ErrorType + 5497558138880L, ref byteCount);

   // Grows the builder before native code writes into it. For example, a byteCount of 64 gives a
   // capacity of at least 64 characters. A negative count would make EnsureCapacity throw
   // ArgumentOutOfRangeException, and the cast to int takes place before that call.
   ErrorPtr.EnsureCapacity((int)byteCount);

   MILExceptionHandler.RegisterMILCall();
   // Uses the caller's original ErrorType, not the offset value, so this call fetches the text
   // into the builder sized above.
   MIL_INT retVal = MILRaw.MappGetError(ContextAppId.id, ErrorType, ErrorPtr);
   MILExceptionHandler.CheckForMILError("MappGetError");

   // Returns the value from the second call. The count from the first call is used only for
   // sizing.
   return retVal;
  }
  #endregion

  #region MappGetHookInfo
  /// <summary>
  /// Context-free form that forwards with M_DEFAULT as the application context.
  /// </summary>
  [Obsolete]
  [DeprecatedVersion(900)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Nitpick"
                 , "CA1709:IdentifiersShouldBeCasedCorrectly"
                 , MessageId = "Mapp"
                 , Justification = "This function prefix matches 'operationType' parameter in M file."
                 )]
  public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, StringBuilder UserVarPtr)
  {
   return MappGetHookInfo(M_DEFAULT,EventId,InfoType,UserVarPtr);
  }

  /// <summary>
  /// Same two-step pattern as MappGetError, with EventId passed through unchanged to both the
  /// sizing call and the fetch call.
  /// </summary>
  public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, StringBuilder UserVarPtr)
  {
   MIL_INT byteCount = 0;

   // The offset is added to InfoType only for this sizing call, which writes its result into
   // byteCount.
   MappGetHookInfo(ContextAppId, EventId, InfoType + 5497558138880L, ref byteCount);

   // Capacity has to be in place before the fetch below, because native code writes directly into
   // UserVarPtr.
   UserVarPtr.EnsureCapacity((int)byteCount);

   MILExceptionHandler.RegisterMILCall();
   // The fetch passes InfoType as the caller gave it, along with the builder sized above.
   MIL_INT retVal = MILRaw.MappGetHookInfo(ContextAppId.id,EventId.id,InfoType,UserVarPtr);
   MILExceptionHandler.CheckForMILError("MappGetHookInfo");

   return retVal;
  }
  #endregion

  #region MappInquire
  /// <summary>
  /// Context-free form that forwards with M_DEFAULT as the application context.
  /// </summary>
  [Obsolete]
  [DeprecatedVersion(900)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Nitpick"
                 , "CA1709:IdentifiersShouldBeCasedCorrectly"
                 , MessageId = "Mapp"
                 , Justification = "This function prefix matches 'operationType' parameter in M file."
                 )]
  public static MIL_INT MappInquire(Int64 InquireType, StringBuilder UserVarPtr)
  {
   return MappInquire(M_DEFAULT,InquireType,UserVarPtr);
  }

  /// <summary>
  /// Two-step string inquiry: first a byte count into byteCount, then the text into UserVarPtr. It
  /// follows the same order as MappGetError and MappGetHookInfo.
  /// </summary>
  public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, StringBuilder UserVarPtr)
  {
   MIL_INT byteCount = 0;

   // Sizing call, with InquireType offset by the fixed constant and the result written into
   // byteCount.
   MappInquire(ContextAppId, InquireType + 5497558138880L, ref byteCount);

   UserVarPtr.EnsureCapacity((int)byteCount);

   MILExceptionHandler.RegisterMILCall();
   // Fetch call with the unmodified InquireType. Its return value is what the caller receives.
   MIL_INT retVal = MILRaw.MappInquire(ContextAppId.id,InquireType,UserVarPtr);
   MILExceptionHandler.CheckForMILError("MappInquire");

   return retVal;
  }
  #endregion

  #region MappInquireObject
  /// <summary>
  /// Integer inquiry. Native code writes the result straight into the caller's Int64 through the
  /// ref parameter.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Use MobjInquire() instead.")]
  [DeprecatedVersion(1020)]
  public static MIL_INT MappInquireObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 InquireType, ref Int64 UserVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The ref argument is passed through, so the caller's variable holds the native result once the
   // call returns.
   MIL_INT retVal = MILRaw.MappInquireObject(ContextAppId.id,ObjectId.id,InquireType,ref UserVarPtr);
   MILExceptionHandler.CheckForMILError("MappInquireObject");

   return retVal;
  }
  /// <summary>
  /// MIL_INT variant. This is the overload the StringBuilder variant below uses for its sizing
  /// call.
  /// </summary>
  [Obsolete("Use MobjInquire() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static MIL_INT MappInquireObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 InquireType, ref MIL_INT UserVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // Passes a reference to the wrapped value field, so native code writes directly into the
   // caller's MIL_INT.
   MIL_INT retVal = MILRaw.MappInquireObject(ContextAppId.id,ObjectId.id,InquireType,ref UserVarPtr.value);
   MILExceptionHandler.CheckForMILError("MappInquireObject");

   return retVal;
  }
  /// <summary>
  /// String inquiry on an object, using the same size-then-fetch sequence as MappInquire.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Use MobjInquire() instead.")]
  [DeprecatedVersion(1020)]
  public static MIL_INT MappInquireObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 InquireType, StringBuilder UserVarPtr)
  {
   MIL_INT byteCount = 0;

   // Calls the ref MIL_INT overload above, so this sizing step makes its own register-and-check
   // pass before the fetch makes a second one.
   MappInquireObject(ContextAppId, ObjectId, InquireType + 5497558138880L, ref byteCount);

   // For example, if the sizing call stores 32, the builder is grown to at least 32 characters
   // before the fetch.
   UserVarPtr.EnsureCapacity((int)byteCount);

   MILExceptionHandler.RegisterMILCall();
   // ObjectId and the original InquireType go to the fetch, and the builder receives the text.
   MIL_INT retVal = MILRaw.MappInquireObject(ContextAppId.id,ObjectId.id,InquireType,UserVarPtr);
   MILExceptionHandler.CheckForMILError("MappInquireObject");

   return retVal;
  }
  #endregion

  #region MblobAllocFeatureList
  /// <summary>
  /// Allocation wrapper. Native code writes the new identifier into FeatureListIdPtr's id field and
  /// also returns an identifier.
  /// </summary>
  [Obsolete("Use MblobAlloc() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Naming"
                 , "CA1720:IdentifiersShouldNotContainTypeNames"
                 , MessageId = "System", Justification = "Intentional MILID naming."
                 )]
  public static MIL_ID MblobAllocFeatureList(MIL_ID SystemId, ref MIL_ID FeatureListIdPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The native result is cast to MIL_ID. The ref on .id lets the caller's MIL_ID receive the
   // identifier as well.
   MIL_ID retVal = (MIL_ID)MILRaw.MblobAllocFeatureList(SystemId.id,ref FeatureListIdPtr.id);
   MILExceptionHandler.CheckForMILError("MblobAllocFeatureList");

   // Recording happens only after CheckForMILError returns. If that check throws, the identifier
   // is neither added nor returned.
   MILAllocationVerifier.Add(retVal);

   return retVal;
  }
  /// <summary>
  /// IntPtr variant: the caller supplies the address that receives the identifier, and it is passed
  /// through unchanged.
  /// </summary>
  [Obsolete("Use MblobAlloc() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Naming"
                 , "CA1720:IdentifiersShouldNotContainTypeNames"
                 , MessageId = "System", Justification = "Intentional MILID naming."
                 )]
  public static MIL_ID MblobAllocFeatureList(MIL_ID SystemId, IntPtr FeatureListIdPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The raw address goes straight to native code. Only the returned value is tracked here.
   MIL_ID retVal = (MIL_ID)MILRaw.MblobAllocFeatureList(SystemId.id,FeatureListIdPtr);
   MILExceptionHandler.CheckForMILError("MblobAllocFeatureList");

   MILAllocationVerifier.Add(retVal);

   return retVal;
  }
  #endregion

  #region MblobAllocResult
  /// <summary>
  /// Result-buffer allocation with the same shape as MblobAllocFeatureList: a ref field plus a
  /// returned identifier.
  /// </summary>
  [Obsolete("Use MblobAllocResult() with 4 parameters instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Naming"
                 , "CA1720:IdentifiersShouldNotContainTypeNames"
                 , MessageId = "System"
                 , Justification = "Intentional MILID naming."
                 )]
  public static MIL_ID MblobAllocResult(MIL_ID SystemId, ref MIL_ID BlobResIdPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_ID retVal = (MIL_ID)MILRaw.MblobAllocResult(SystemId.id,ref BlobResIdPtr.id);
   MILExceptionHandler.CheckForMILError("MblobAllocResult");

   // Every identifier returned from this wrapper is first recorded with MILAllocationVerifier.
   MILAllocationVerifier.Add(retVal);

   return retVal;
  }
  /// <summary>
  /// IntPtr variant of the result allocation. The caller owns the memory that receives the
  /// identifier.
  /// </summary>
  [Obsolete("Use MblobAllocResult() with 4 parameters instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Naming"
                 , "CA1720:IdentifiersShouldNotContainTypeNames"
                 , MessageId = "System", Justification = "Intentional MILID naming."
                 )]
  public static MIL_ID MblobAllocResult(MIL_ID SystemId, IntPtr BlobResIdPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_ID retVal = (MIL_ID)MILRaw.MblobAllocResult(SystemId.id,BlobResIdPtr);
   MILExceptionHandler.CheckForMILError("MblobAllocResult");

   MILAllocationVerifier.Add(retVal);

   return retVal;
  }
  #endregion

  #region MblobFill
  /// <summary>
  /// Forwards the Criterion and Value arguments to the raw fill of a destination image buffer,
  /// after unwrapping both identifiers.
  /// </summary>
  [SuppressMessage("Microsoft.Design"
                 , "CA1062:Validate arguments of public methods"
                 , MessageId = "1"
                 , Justification = "Image ID null pointer OK."
                 )]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobFill(System.Int64,System.Int64,System.Int64,System.Int64)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  [Obsolete("Use MblobDraw() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MblobFill(MIL_ID BlobResId, MIL_ID DestImageBufId, Int64 Criterion, MIL_INT Value)
  {
   MILExceptionHandler.RegisterMILCall();
   // Value is unwrapped to its raw field so the raw overload receives a plain integer.
   MILRaw.MblobFill(BlobResId.id,DestImageBufId.id,Criterion,Value.value);
   MILExceptionHandler.CheckForMILError("MblobFill");
  }
  #endregion

  #region MblobGetNumber
  /// <summary>
  /// Count query. The count reaches the caller both through CountVarPtr and as the return value of
  /// the native call.
  /// </summary>
  [Obsolete("Use MblobGetResult(M_NUMBER) instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetNumber(System.Int64,System.Int32&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static MIL_INT MblobGetNumber(MIL_ID BlobResId, ref MIL_INT CountVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // Passes the MIL_INT's value field by reference, so native code writes directly into the
   // caller's variable.
   MIL_INT retVal = MILRaw.MblobGetNumber(BlobResId.id,ref CountVarPtr.value);
   MILExceptionHandler.CheckForMILError("MblobGetNumber");

   return retVal;
  }
  /// <summary>
  /// Int64 variant: the caller's Int64 is passed by reference with no unwrapping.
  /// </summary>
  [Obsolete("Use MblobGetResult(M_NUMBER) instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetNumber(System.Int64,System.Int64&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static MIL_INT MblobGetNumber(MIL_ID BlobResId, ref Int64 CountVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = MILRaw.MblobGetNumber(BlobResId.id,ref CountVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetNumber");

   return retVal;
  }
  /// <summary>
  /// IntPtr variant: native code writes the count to whatever address the caller supplies.
  /// </summary>
  [Obsolete("Use MblobGetResult(M_NUMBER) instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static MIL_INT MblobGetNumber(MIL_ID BlobResId, IntPtr CountVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The address is passed through as given. Its validity rests with the caller.
   MIL_INT retVal = MILRaw.MblobGetNumber(BlobResId.id,CountVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetNumber");

   return retVal;
  }
  #endregion

  #region MblobGetResultSingle
  /// <summary>
  /// Single-value result reads for one blob label. Each overload differs only in the type of
  /// TargetVarPtr, and C# picks the matching raw overload from that type.
  /// </summary>
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Char&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref char TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // LabelVal is unwrapped to its value. Feature and the ref target pass through unchanged.
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Double&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref Double TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Single&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref Single TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance","CA1811:AvoidUncalledPrivateCode",
            Justification = "API generated by MIL to construct other API and is required to be here.")]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Int32&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref Int32 TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Int64&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref Int64 TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  /// <summary>
  /// MIL_INT target: a reference to its value field is passed, so the raw Int64 overload writes
  /// into the caller's variable.
  /// </summary>
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Use MblobGetResult() instead.")]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Int64&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref MIL_INT TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The result lands in TargetVarPtr.value. Nothing is copied back afterwards.
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr.value);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobGetResultSingle(System.Int64,System.Int64,System.Int64,System.Int16&)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, ref Int16 TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,ref TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  /// <summary>
  /// Array target: the Double array is passed to the raw call, so the caller must size it for the
  /// values the feature yields.
  /// </summary>
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, Double[] TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The array is handed over as given. This wrapper does not check its length.
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  /// <summary>
  /// Address target: native code writes the result to memory the caller supplies.
  /// </summary>
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, Int64 Feature, IntPtr TargetVarPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetResultSingle(BlobResId.id,LabelVal.value,Feature,TargetVarPtr);
   MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
  }
  #endregion

  #region MblobGetRuns
  /// <summary>
  /// Run arrays for one label, typed as char. The three arrays receive X, Y and length values as
  /// filled by native code.
  /// </summary>
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, char[] RunXPtr, char[] RunYPtr, char[] RunLengthPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // All three arrays go to the raw call in the same order as they are declared.
   MILRaw.MblobGetRuns(BlobResId.id,LabelVal.value,ArrayType,RunXPtr,RunYPtr,RunLengthPtr);
   MILExceptionHandler.CheckForMILError("MblobGetRuns");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, Int32[] RunXPtr, Int32[] RunYPtr, Int32[] RunLengthPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetRuns(BlobResId.id,LabelVal.value,ArrayType,RunXPtr,RunYPtr,RunLengthPtr);
   MILExceptionHandler.CheckForMILError("MblobGetRuns");
  }
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, Int64[] RunXPtr, Int64[] RunYPtr, Int64[] RunLengthPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetRuns(BlobResId.id,LabelVal.value,ArrayType,RunXPtr,RunYPtr,RunLengthPtr);
   MILExceptionHandler.CheckForMILError("MblobGetRuns");
  }
  /// <summary>
  /// MIL_INT arrays cannot be passed directly. Each one is converted to a plain integer array for
  /// the native call, and the results are then copied back.
  /// </summary>
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, MIL_INT[] RunXPtr, MIL_INT[] RunYPtr, MIL_INT[] RunLengthPtr)
  {
   // One converter per array. Each converter's IntArray is the buffer native code fills.
   MIL_INTArrayToIntArrayConverter iRunXPtrConverter = new MIL_INTArrayToIntArrayConverter(RunXPtr);
   MIL_INTArrayToIntArrayConverter iRunYPtrConverter = new MIL_INTArrayToIntArrayConverter(RunYPtr);
   MIL_INTArrayToIntArrayConverter iRunLengthPtrConverter = new MIL_INTArrayToIntArrayConverter(RunLengthPtr);
   MILExceptionHandler.RegisterMILCall();
   // Passes the converted buffers, not the caller's MIL_INT arrays. The native output lands in the
   // converters until CopyBack runs.
   MILRaw.MblobGetRuns(BlobResId.id,LabelVal.value,ArrayType,iRunXPtrConverter.IntArray,iRunYPtrConverter.IntArray,iRunLengthPtrConverter.IntArray);
   MILExceptionHandler.CheckForMILError("MblobGetRuns");
   // The copy-back calls run only after CheckForMILError returns. If it throws, they are skipped
   // and the caller's arrays are not updated with the native results.
   iRunXPtrConverter.CopyBack();
   iRunYPtrConverter.CopyBack();
   iRunLengthPtrConverter.CopyBack();
  }
  /// <summary>
  /// Int16 run arrays are passed directly, with no conversion step.
  /// </summary>
  [Obsolete("Use MblobGetResult() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, Int64 ArrayType, Int16[] RunXPtr, Int16[] RunYPtr, Int16[] RunLengthPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobGetRuns(BlobResId.id,LabelVal.value,ArrayType,RunXPtr,RunYPtr,RunLengthPtr);
   MILExceptionHandler.CheckForMILError("MblobGetRuns");
  }
  #endregion

  #region MblobSelectFeature
  /// <summary>
  /// Forwards the Feature selection for the given feature list to native code after unwrapping the
  /// identifier.
  /// </summary>
  [Obsolete("Use Use MblobControl() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MblobSelectFeature(MIL_ID FeatureListId, Int64 Feature)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobSelectFeature(FeatureListId.id,Feature);
   MILExceptionHandler.CheckForMILError("MblobSelectFeature");
  }
  #endregion

  #region MblobSelectFeret
  /// <summary>
  /// Forwards an angle to MblobSelectFeret for the given feature list. Angle is a plain Double,
  /// passed through unchanged.
  /// </summary>
  [Obsolete("Use Use MblobControl() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Naming"
                 , "CA1706:ShortAcronymsShouldBeUppercase"
                 , MessageId = "Fe"
                 , Justification = "Intentional term given by image processing library."
                 )]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1811:AvoidUncalledPrivateCode"
                 , Justification = "API generated by MIL to construct other API and is required to be here."
                 )]
  public static void MblobSelectFeret(MIL_ID FeatureListId, Double Angle)
  {
   MILExceptionHandler.RegisterMILCall();
   MILRaw.MblobSelectFeret(FeatureListId.id,Angle);
   MILExceptionHandler.CheckForMILError("MblobSelectFeret");
  }
  #endregion

  #region MblobSelectMoment
  /// <summary>
  /// Moment selection. Both orders are unwrapped from MIL_INT before the call.
  /// </summary>
  [Obsolete("Use Use MblobControl() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [SuppressMessage("Microsoft.Performance"
                 , "CA1808:AvoidCallsThatBoxValueTypes"
                 , MessageId = "Matrox.TordeTra.MILRaw.MblobSelectMoment(System.Int64,System.Int64,System.Int64,System.Int64)"
                 , Justification = "MIL_INT are not boxed in the MILRaw call."
                 )]
  public static void MblobSelectMoment(MIL_ID FeatureListId, Int64 MomType, MIL_INT XMomOrder, MIL_INT YMomOrder)
  {
   MILExceptionHandler.RegisterMILCall();
   // XMomOrder and YMomOrder are passed as raw integers, in that order, after MomType.
   MILRaw.MblobSelectMoment(FeatureListId.id,MomType,XMomOrder.value,YMomOrder.value);
   MILExceptionHandler.CheckForMILError("MblobSelectMoment");
  }
  #endregion

  #region MbufControlNeighborhood
  /// <summary>
  /// Sets a single control value on a buffer. OperationValue is unwrapped to its raw integer.
  /// </summary>
  [Obsolete("Use MbufControl() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MbufControlNeighborhood(MIL_ID BufId, Int64 OperationControlType, MIL_INT OperationValue)
  {
   MILExceptionHandler.RegisterMILCall();
   // Register, raw call, then check, with the buffer identifier unwrapped.
   MILRaw.MbufControlNeighborhood(BufId.id,OperationControlType,OperationValue.value);
   MILExceptionHandler.CheckForMILError("MbufControlNeighborhood");
  }
  #endregion

  #region MbufGetArc
  /// <summary>
  /// Reads pixel values along an arc into a Byte array. The center, radii and angles are passed to
  /// native code, and the pixel count comes back through NbPixelsPtr.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Byte[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // The raw result is cast to MIL_INT. The ref on NbPixelsPtr.value writes the count directly
   // into the caller's variable.
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,ref NbPixelsPtr.value);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  /// <summary>
  /// Same arc read, but the pixel count goes to a caller-supplied address instead of a MIL_INT.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Byte[] ValueArrayPtr, IntPtr NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   // NbPixelsPtr is passed through as given. Only the return value is wrapped.
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,NbPixelsPtr);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  /// <summary>
  /// Single-precision variant. The element type of ValueArrayPtr selects the matching raw overload.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Single[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,ref NbPixelsPtr.value);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Single[] ValueArrayPtr, IntPtr NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,NbPixelsPtr);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  /// <summary>
  /// Int32 variant, with the pixel count returned through a ref MIL_INT.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int32[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,ref NbPixelsPtr.value);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int32[] ValueArrayPtr, IntPtr NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,NbPixelsPtr);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  /// <summary>
  /// SByte variant for signed 8-bit values.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, SByte[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,ref NbPixelsPtr.value);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, SByte[] ValueArrayPtr, IntPtr NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,NbPixelsPtr);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  /// <summary>
  /// Int16 variant, with the count written into the caller's MIL_INT.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int16[] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,ref NbPixelsPtr.value);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  /// <summary>
  /// Int16 variant with an address for the pixel count. Like every MbufGetArc overload, it returns
  /// the native result cast to MIL_INT.
  /// </summary>
  public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int16[] ValueArrayPtr, IntPtr NbPixelsPtr)
  {
   MILExceptionHandler.RegisterMILCall();
   MIL_INT retVal = (MIL_INT)MILRaw.MbufGetArc(ImageBufId.id,XCenter.value,YCenter.value,XRad.value,YRad.value,StartAngle,EndAngle,ValueArrayPtr,NbPixelsPtr);
   MILExceptionHandler.CheckForMILError("MbufGetArc");

   return retVal;
  }
  #endregion
 }
}
