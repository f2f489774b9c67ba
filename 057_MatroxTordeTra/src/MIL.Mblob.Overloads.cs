/*
 * Wraps native blob and bead calls from MILRaw as static methods on the partial MIL class; most
 * are marked obsolete and hidden from editor completion, and six label-aware MblobGetResult
 * overloads return lists instead. Every direct wrapper takes the same three steps in the same
 * order: RegisterMILCall, the MILRaw call with MIL_ID and MIL_INT arguments unwrapped to their id
 * and value fields, then CheckForMILError with the function's name. The allocation wrappers also
 * hand the returned identifier to MILAllocationVerifier, but only after the error check has
 * returned. The IList overloads make no native call themselves; they pass MblobGetResult method
 * groups to GetResultUtilities.AutoResizeGetResult, which calls back through them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Matrox.TordeTra.Utilities;

namespace Matrox.TordeTra {
   ///<summary><para>The MIL class provides a .NET equivalent of the MIL (TordeTra) API.</para><para name="NoSharedInstances"> It also provides customized functions tailored to simplify the development in the .NET environment.
   ///It should be noted that you will rarely need to declare an instance of this class since all its methods are declared static.</para></summary>
   public partial class MIL {
      /// <summary>
      /// Public constant that the obsolete messages on MblobGetNumber name as the ResultType to
      /// pass to MblobGetResult instead.
      /// </summary>
      public const int M_NUMBER = 1009;
       #region Deprecated Method
       /// <summary>
       /// Forwards a bead template operation in which the first two array arguments are taken by
       /// ref on single doubles, so native code receives the address of each caller variable rather
       /// than an array; the third pointer goes through as a raw IntPtr.
       /// </summary>
       [Obsolete("Supply arrays instead of ref sdoubles to FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x41A)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MbeadTemplate(MIL_ID ContextBeadId, long Operation, long BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray, ref double FirstArrayPtr, ref double SecondArrayPtr, IntPtr ThirdArrayPtr, long ControlFlag) {
           // Registering before the native call and checking right after brackets exactly one
           // MILRaw call; the same pairing appears in every direct wrapper below.
           MILExceptionHandler.RegisterMILCall();
           // ContextBeadId and LabelOrIndex are unwrapped to their id and value fields, and both
           // ref doubles are passed straight through, so anything native code writes lands
           // directly in the caller's variables.
           MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr, ref SecondArrayPtr, ThirdArrayPtr, ControlFlag);
           // The name string identifies this call to the error handler and matches the wrapped
           // MILRaw function.
           MILExceptionHandler.CheckForMILError("MbeadTemplate");
       }

       /// <summary>
       /// Allocates a feature list and reports its identifier twice: native code writes it into the
       /// caller's MIL_ID through the ref to its id field, and it is also returned.
       /// </summary>
       [Obsolete("Use MblobAlloc() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_ID MblobAllocFeatureList(MIL_ID SystemId, ref MIL_ID FeatureListIdPtr) {
           MILExceptionHandler.RegisterMILCall();
           // Passing ref FeatureListIdPtr.id lets native code fill the caller's struct field in
           // place; the returned raw value is then cast to MIL_ID.
           var __result__ = (MIL_ID)MILRaw.MblobAllocFeatureList(SystemId.id, ref FeatureListIdPtr.id);
           MILExceptionHandler.CheckForMILError("MblobAllocFeatureList");
           // The identifier is recorded only after the error check has returned, so if that check
           // throws, nothing is added to MILAllocationVerifier.
           MILAllocationVerifier.Add(__result__);
           return __result__;
       }

       /// <summary>
       /// Same allocation as the ref overload, except that the output location is a raw pointer
       /// that is passed through untouched, so the caller owns that memory and its size.
       /// </summary>
       [Obsolete("Use MblobAlloc() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_ID MblobAllocFeatureList(MIL_ID SystemId, IntPtr FeatureListIdPtr) {
           MILExceptionHandler.RegisterMILCall();
           // No MIL_ID struct is written here; the only identifier the wrapper itself sees is the
           // return value.
           var __result__ = (MIL_ID)MILRaw.MblobAllocFeatureList(SystemId.id, FeatureListIdPtr);
           MILExceptionHandler.CheckForMILError("MblobAllocFeatureList");
           // Registered with the verifier on the same terms as the ref overload above.
           MILAllocationVerifier.Add(__result__);
           return __result__;
       }

       /// <summary>
       /// Allocates a blob result buffer on SystemId and returns its identifier, which native code
       /// also writes into BlobResIdPtr.id through the ref.
       /// </summary>
       [Obsolete("Use MblobAllocResult() with 4 parameters instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_ID MblobAllocResult(MIL_ID SystemId, ref MIL_ID BlobResIdPtr) {
           MILExceptionHandler.RegisterMILCall();
           // The ref to the id field means BlobResIdPtr holds the new identifier when this
           // returns, matching what __result__ holds.
           var __result__ = (MIL_ID)MILRaw.MblobAllocResult(SystemId.id, ref BlobResIdPtr.id);
           MILExceptionHandler.CheckForMILError("MblobAllocResult");
           // Registered only after CheckForMILError returns, as for every allocation in this file.
           MILAllocationVerifier.Add(__result__);
           return __result__;
       }

       /// <summary>
       /// Raw-pointer form of MblobAllocResult; the IntPtr is forwarded unchanged and the returned
       /// identifier is still registered.
       /// </summary>
       [Obsolete("Use MblobAllocResult() with 4 parameters instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_ID MblobAllocResult(MIL_ID SystemId, IntPtr BlobResIdPtr) {
           MILExceptionHandler.RegisterMILCall();
           var __result__ = (MIL_ID)MILRaw.MblobAllocResult(SystemId.id, BlobResIdPtr);
           MILExceptionHandler.CheckForMILError("MblobAllocResult");
           MILAllocationVerifier.Add(__result__);
           return __result__;
       }

       /// <summary>
       /// Forwards a fill of DestImageBufId driven by the blob result, with Criterion passed as-is
       /// and Value unwrapped from MIL_INT.
       /// </summary>
       [Obsolete("Use MblobDraw() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobFill(MIL_ID BlobResId, MIL_ID DestImageBufId, long Criterion, MIL_INT Value) {
           MILExceptionHandler.RegisterMILCall();
           // Both identifiers are unwrapped to their id fields and Value to its value field; no
           // conversion beyond that is done here.
           MILRaw.MblobFill(BlobResId.id, DestImageBufId.id, Criterion, Value.value);
           MILExceptionHandler.CheckForMILError("MblobFill");
       }

       /// <summary>
       /// Returns the blob count and also writes it through the ref into CountVarPtr.value, so the
       /// caller's MIL_INT is updated in place.
       /// </summary>
       [Obsolete("Use MblobGetResult(M_NUMBER) instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_INT MblobGetNumber(MIL_ID BlobResId, ref MIL_INT CountVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           // The raw return is cast back to MIL_INT; the ref write and the return come from the
           // same native call.
           var __result__ = (MIL_INT)MILRaw.MblobGetNumber(BlobResId.id, ref CountVarPtr.value);
           MILExceptionHandler.CheckForMILError("MblobGetNumber");
           return __result__;
       }

       /// <summary>
       /// Same count query with a plain long as the output variable, passed by ref without any
       /// wrapping.
       /// </summary>
       [Obsolete("Use MblobGetResult(M_NUMBER) instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_INT MblobGetNumber(MIL_ID BlobResId, ref long CountVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           var __result__ = (MIL_INT)MILRaw.MblobGetNumber(BlobResId.id, ref CountVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetNumber");
           return __result__;
       }

       /// <summary>
       /// Pointer form of the count query: native code writes through CountVarPtr if it is given
       /// one, and the count is returned either way.
       /// </summary>
       [Obsolete("Use MblobGetResult(M_NUMBER) instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static MIL_INT MblobGetNumber(MIL_ID BlobResId, IntPtr CountVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           var __result__ = (MIL_INT)MILRaw.MblobGetNumber(BlobResId.id, CountVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetNumber");
           return __result__;
       }

       /// <summary>
       /// Scalar ref overloads of the older two-argument MblobGetResult; each passes the address of
       /// a single caller variable, so native code sees one element of that type.
       /// </summary>
       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref double ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ref ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref float ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ref ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref int ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ref ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref long ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ref ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       /// <summary>
       /// For MIL_INT, the ref goes to the struct's value field so native code writes into the
       /// caller's MIL_INT directly, without a temporary.
       /// </summary>
       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref MIL_INT ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ref ResultArrayPtr.value);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, ref short ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ref ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       /// <summary>
       /// Array overloads pass the managed array straight to MILRaw; the caller must size it for
       /// ResultType, because nothing here checks or resizes its length.
       /// </summary>
       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, double[] ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, float[] ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, int[] ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, long[] ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       /// <summary>
       /// MIL_INT arrays cannot be handed to native code as they are, so the values travel through
       /// an int-array converter and are copied back after the call.
       /// </summary>
       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, MIL_INT[] ResultArrayPtr) {
           // The converter is built before RegisterMILCall, so its setup falls outside the
           // registered native-call bracket.
           var CSInteropADConv_ResultArrayPtr = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
           MILExceptionHandler.RegisterMILCall();
           // Native code fills the converter's IntArray, not ResultArrayPtr itself.
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, CSInteropADConv_ResultArrayPtr.IntArray);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
           // CopyBack runs only after CheckForMILError returns; if that check throws, the caller's
           // MIL_INT array keeps its earlier contents.
           CSInteropADConv_ResultArrayPtr.CopyBack();
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, short[] ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       /// <summary>
       /// Raw-pointer overload: the pointer is forwarded unchanged and the caller owns the buffer
       /// and its size.
       /// </summary>
       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResult(MIL_ID ResultBlobId, long ResultType, IntPtr ResultArrayPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResult(ResultBlobId.id, ResultType, ResultArrayPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResult");
       }

       /// <summary>
       /// Label-aware overload that returns results as a list rather than filling a caller-sized
       /// array; the sizing and the native call are left to AutoResizeGetResult.
       /// </summary>
       public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, out IList<double> ResultArrayPtr) {
           // Both delegate arguments name the MblobGetResult method group, and C# binds each to
           // whichever overload matches the delegate type that AutoResizeGetResult's parameter
           // requires; the final string names the call for the helper.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               LabelOrIndex, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       /// <summary>
       /// Float list variant; it differs from the double overload only in the element type, which
       /// selects other MblobGetResult overloads for the two delegates.
       /// </summary>
       public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, out IList<float> ResultArrayPtr) {
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               LabelOrIndex, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       /// <summary>
       /// MIL_INT list variant; the callbacks it binds depend on which MIL_INT-typed MblobGetResult
       /// overloads exist across the partial class.
       /// </summary>
       public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, out IList<MIL_INT> ResultArrayPtr) {
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               LabelOrIndex, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       /// <summary>
       /// Short list variant, delegating exactly as the overloads above do.
       /// </summary>
       public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, out IList<short> ResultArrayPtr) {
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               LabelOrIndex, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       /// <summary>
       /// Int list variant with the same delegation.
       /// </summary>
       public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, out IList<int> ResultArrayPtr) {
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               LabelOrIndex, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       /// <summary>
       /// Long list variant, the last of the non-obsolete label-aware overloads.
       /// </summary>
       public static void MblobGetResult(MIL_ID ResultBlobId, MIL_INT LabelOrIndex, long ResultType, out IList<long> ResultArrayPtr) {
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               LabelOrIndex, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       // Overloads for GetResult when the control array size can be determined from the parameters
       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]       
       public static void MblobGetResult(MIL_ID  ResultBlobId, long  ResultType, out IList<double>  ResultArrayPtr) {
           // Unlike the label-aware overloads, this one calls the AutoResizeGetResult overload
           // that takes no LabelOrIndex, so results come back for the whole blob result rather
           // than for one label.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]       
       public static void MblobGetResult(MIL_ID  ResultBlobId, long  ResultType, out IList<float>  ResultArrayPtr) {
           // Float form of the label-free auto-resizing query.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]       
       public static void MblobGetResult(MIL_ID  ResultBlobId, long  ResultType, out IList<MIL_INT>  ResultArrayPtr) {
           // MIL_INT form; the delegates bind to MIL_INT-typed MblobGetResult overloads.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]       
       public static void MblobGetResult(MIL_ID  ResultBlobId, long  ResultType, out IList<short>  ResultArrayPtr) {
           // Short form of the label-free query.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]       
       public static void MblobGetResult(MIL_ID  ResultBlobId, long  ResultType, out IList<int>  ResultArrayPtr) {
           // Int form of the label-free query.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       [Obsolete]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]       
       public static void MblobGetResult(MIL_ID  ResultBlobId, long  ResultType, out IList<long>  ResultArrayPtr) {
           // Long form, ending the label-free auto-resizing overloads.
           GetResultUtilities.AutoResizeGetResult(ResultBlobId, 
               ResultType, 
               out ResultArrayPtr, 
               MblobGetResult,
               MblobGetResult, "MblobGetResult");
       }

       /// <summary>
       /// Reads one feature for one blob label into a single caller variable by ref; the overloads
       /// differ only in the output type.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref char TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           // LabelVal is unwrapped to its value field and Feature is passed as-is; the char is
           // written in place through the ref.
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref double TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref float TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref int TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref long TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       /// <summary>
       /// The MIL_INT overload passes a ref to TargetVarPtr.value, so native code updates the
       /// caller's struct field directly.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref MIL_INT TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr.value);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, ref short TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, ref TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       /// <summary>
       /// The array overload forwards the double array without checking its length, so it must be
       /// large enough for whatever Feature returns.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, double[] TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       /// <summary>
       /// Pointer overload: TargetVarPtr is forwarded unchanged and the caller owns the memory
       /// behind it.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetResultSingle(MIL_ID BlobResId, MIL_INT LabelVal, long Feature, IntPtr TargetVarPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetResultSingle(BlobResId.id, LabelVal.value, Feature, TargetVarPtr);
           MILExceptionHandler.CheckForMILError("MblobGetResultSingle");
       }

       /// <summary>
       /// Fills three parallel arrays, one each for run X, run Y and run length, for a single
       /// label; ArrayType is passed through unchanged.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, long ArrayType, char[] RunXPtr, char[] RunYPtr, char[] RunLengthPtr) {
           MILExceptionHandler.RegisterMILCall();
           // All three arrays go to native code as they are, so each must already be large enough
           // for the label's runs.
           MILRaw.MblobGetRuns(BlobResId.id, LabelVal.value, ArrayType, RunXPtr, RunYPtr, RunLengthPtr);
           MILExceptionHandler.CheckForMILError("MblobGetRuns");
       }

       /// <summary>
       /// Int-array form of the run query, with the same parallel-array contract.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, long ArrayType, int[] RunXPtr, int[] RunYPtr, int[] RunLengthPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetRuns(BlobResId.id, LabelVal.value, ArrayType, RunXPtr, RunYPtr, RunLengthPtr);
           MILExceptionHandler.CheckForMILError("MblobGetRuns");
       }

       /// <summary>
       /// Long-array form of the run query, the last of the wrappers in this region.
       /// </summary>
       [Obsolete("Use MblobGetResult() instead.")]
       [Matrox.TordeTra.Attributes.DeprecatedVersion((long)0x3FC)]
       [EditorBrowsable(EditorBrowsableState.Never)]
       public static void MblobGetRuns(MIL_ID BlobResId, MIL_INT LabelVal, long ArrayType, long[] RunXPtr, long[] RunYPtr, long[] RunLengthPtr) {
           MILExceptionHandler.RegisterMILCall();
           MILRaw.MblobGetRuns(BlobResId.id, LabelVal.value, ArrayType, RunXPtr, RunYPtr, RunLengthPtr);
           MILExceptionHandler.CheckForMILError("MblobGetRuns");
       }
       #endregion // Deprecated Methods
   }
}
