/*
 * Adds managed overloads to the partial MIL class that turn .NET types such as StringBuilder,
 * IList and MemoryStream into the argument shapes of lower-level calls, which are in MILRaw or in
 * other overloads of the same names. Most string results follow a two-step pattern: a first call
 * with a modified inquire or result type writes an element count, the StringBuilder capacity is
 * raised to that count, and only then is the raw call made. List results are handed to AutoResize
 * helpers in GetResultUtilities and InquireUtilities along with same-named method groups, and the
 * compiler binds each group to the overload matching the helper's delegate parameter. Every direct
 * MILRaw call here is bracketed by MILExceptionHandler.RegisterMILCall before it and
 * CheckForMILError after it, in that order. The two constants declared alongside are the names
 * cited in the Obsolete messages of MdigChannel and MdigLut.
 */
namespace Matrox.TordeTra
{
   /****************************************************************************/
   /*************** Class encapsulating #defines and functions *****************/
   /****************************************************************************/

   /*  File              : MIL.cs
    *  Revision          : 10.60.776.10123
    *
    *  Description       : This class encapsulates the functions and defines 
    *                      for the MIL32 library.
    *
    *                      Note that the defines begin with M_, the functions 
    *                      begin with Mxxx.
    */

   using System;
   using System.Collections.Generic;
   using System.Runtime.InteropServices;
   using System.IO;
   using System.Text;
   using Matrox.TordeTra.Attributes;
   using Matrox.TordeTra.Utilities;
   using System.ComponentModel;

   /****************************************************************************/
   /*                         ENCAPSULATED DEFINES                             */
   /****************************************************************************/
   public partial class MIL
   {
      /// <summary>
      /// Named in the Obsolete message of MdigChannel, which points callers to MdigControl with
      /// this control type instead.
      /// </summary>
      public const int M_CHANNEL = 4000;

      /// <summary>
      /// Named in the Obsolete message of MdigLut as the MdigControl control type that takes its
      /// place.
      /// </summary>
      public const int M_LUT = 0x00040000;
   }

   public partial class MIL
   {
      /****************************************************************************/
      /*                          WRAPPED FUNCTIONS                               */
      /****************************************************************************/
      public static unsafe void McolGetResult(MIL_ID   ResultId,
                                                     MIL_INT      AreaLabel,
                                                     MIL_INT      ColorSampleIndexOrLabel,
                                                     long  ResultType,
                                                     out IList<long> ResultArrayPtr)
      {
         // Sizing and filling of the list are left to GetResultUtilities.AutoResizeGetResult.
         // McolGetResult is passed twice, and for each argument the compiler picks the
         // McolGetResult overload whose signature fits that parameter's delegate type; the string
         // is the function name handed along with them.
         GetResultUtilities.AutoResizeGetResult(ResultId, AreaLabel, ColorSampleIndexOrLabel, ResultType, out ResultArrayPtr, 
            McolGetResult, 
            McolGetResult, 
            "McolGetResult");
      }

      /// <summary>
      /// The size target is a ref MIL_INT here, so the helper can write the byte count straight
      /// into the caller's variable; the sibling overload below takes an IntPtr for the same slot.
      /// </summary>
      public static unsafe void McolStream(ref MemoryStream MemPtrOrFileName,
                                                  MIL_ID SysId,
                                                  long Operation,
                                                  long StreamType,
                                                  double Version,
                                                  long ControlFlag,
                                                  ref MIL_ID ContextColIdPtr,
                                                  ref MIL_INT SizeByteVarPtr)
      {
         // MemoryStream and the context id are passed by ref, so the helper is able to replace the
         // caller's references; McolStream appears twice so the helper receives two differently
         // typed overloads chosen by the compiler.
         StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag,
            ref ContextColIdPtr, ref SizeByteVarPtr,
            McolStream,
            McolStream,
            "McolStream");
      }

      /// <summary>
      /// Identical to the ref MIL_INT overload except that the size target is a raw IntPtr, which
      /// lets a caller pass a native address for the size.
      /// </summary>
      public static unsafe void McolStream(ref MemoryStream MemPtrOrFileName,
                                                  MIL_ID SysId,
                                                  long Operation,
                                                  long StreamType,
                                                  double Version,
                                                  long ControlFlag,
                                                  ref MIL_ID ContextColIdPtr,
                                                  IntPtr SizeByteVarPtr)
      {
         // Forwards the IntPtr as is; no managed size variable is involved on this path.
         StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextColIdPtr, SizeByteVarPtr,
            McolStream,
            McolStream,
            "McolStream");
      }

      /// <summary>
      /// Hook-info query returning a list of MIL_INT; counting and buffer allocation live in
      /// InquireUtilities.AutoResizeInquire.
      /// </summary>
      public static unsafe MIL_INT McomGetHookInfo(MIL_ID ComId, long InfoType, out IList<MIL_INT> UserVarPtr)
      {
         // The trailing false is forwarded unchanged to the helper; the Mdmr list inquiries
         // further down pass true to the same helper.
         return InquireUtilities.AutoResizeInquire(ComId, InfoType, out UserVarPtr,
                                                      McomGetHookInfo,
                                                      McomGetHookInfo,
                                                      "McomGetHookInfo", false);
      }

      /// <summary>
      /// Fills a StringBuilder with a string inquiry result in two calls: a count query, then the
      /// raw fill.
      /// </summary>
      public static unsafe MIL_INT McomInquire(MIL_ID ComId, long InquireType, System.Text.StringBuilder UserVarPtr)
      {
         // Stays at its default when the count is not positive, because the raw call is then
         // skipped and this default is returned.
         MIL_INT NotUsed = new MIL_INT();
         MIL_INT nbElements = new MIL_INT();
         // Count query: a fixed constant is added to InquireType and the ref MIL_INT overload of
         // McomInquire writes into nbElements; the caller's InquireType itself is kept for the
         // real call below.
         McomInquire(ComId, InquireType + 0x0000050000000000L, ref nbElements);
         // A count of zero or less skips the raw call, leaving the builder's contents and capacity
         // as they were.
         if (nbElements > 0)
         {
            // Capacity has to be raised before the raw call so the marshalled buffer is large
            // enough; a count of 12 makes the builder hold at least 12 characters. EnsureCapacity
            // never shrinks an already larger builder.
            UserVarPtr.EnsureCapacity((int)nbElements);
            // Registration precedes the raw call and the error check follows it with the function
            // name, so any error from this call is checked right after it.
            MILExceptionHandler.RegisterMILCall();
            NotUsed = MILRaw.McomInquire(ComId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("McomInquire");
         }
         // Returns the raw call's result, or the default MIL_INT when nothing was fetched.
         return NotUsed;
      }

      /// <summary>
      /// Unlike the inquire wrappers there is no count query: the name buffer gets a fixed capacity
      /// and one raw call fills it, with the id coming back through the ref long.
      /// </summary>
      internal static unsafe MIL_INT McomQueryProtocols(MIL_ID SystemId, MIL_INT Type, MIL_INT Version, MIL_INT Index, System.Text.StringBuilder Name, ref long Id)
      {
         // Guarantees room for at least 50 characters whatever capacity the caller's builder
         // started with.
         Name.EnsureCapacity(50);
         MILExceptionHandler.RegisterMILCall();
         MIL_INT NotUsed = MILRaw.McomQueryProtocols(SystemId.id, Type, Version, Index, Name, ref Id);
         MILExceptionHandler.CheckForMILError("McomQueryProtocols");
         return NotUsed;
      }

      /// <summary>
      /// Obsolete without the error flag, so existing callers still compile with a warning;
      /// EditorBrowsable(Never) keeps it out of editor completion lists while the message steers
      /// new code to MdigControl with M_CHANNEL.
      /// </summary>
      [Obsolete("Use MdigControl(M_CHANNEL) instead.")]
      [DeprecatedVersion(1000)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static unsafe void MdigChannel(MIL_ID DigId, long Channel)
      {
         // Plain pass-through: the MIL_ID is unwrapped to its id field for MILRaw, with the usual
         // register and check around the call.
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigChannel(DigId.id, Channel);
         MILExceptionHandler.CheckForMILError("MdigChannel");
      }

      /// <summary>
      /// String variant of MdigGetHookInfo, following the same count-then-fill sequence as
      /// McomInquire.
      /// </summary>
      public static unsafe MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT NotUsed = new MIL_INT();
         MIL_INT nbElements = new MIL_INT();
         // This resolves to the ref MIL_INT overload of MdigGetHookInfo rather than back to this
         // method, because nbElements is a MIL_INT passed by ref.
         MdigGetHookInfo(EventId, InfoType + 0x0000050000000000L, ref nbElements);
         if (nbElements > 0)
         {
            // Sizes the builder from the count just returned before the fill.
            UserVarPtr.EnsureCapacity((int)nbElements);
            MILExceptionHandler.RegisterMILCall();
            NotUsed = MILRaw.MdigGetHookInfo(EventId.id, InfoType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         }
         return NotUsed;
      }

      /// <summary>
      /// List variant; both MdigGetHookInfo arguments are bound to the overloads matching the
      /// helper's delegate parameters, and false is forwarded as in McomGetHookInfo.
      /// </summary>
      public static unsafe MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, out IList<long> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(EventId, InfoType, out UserVarPtr,
                                                      MdigGetHookInfo,
                                                      MdigGetHookInfo,
                                                      "MdigGetHookInfo", false);
      }

      /// <summary>
      /// Internal overload with no count query: the raw call writes the UUID straight into the
      /// caller's variable through ref.
      /// </summary>
      internal static unsafe MIL_INT MdigGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_UUID UserVarPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_INT NotUsed = MILRaw.MdigGetHookInfo(EventId.id, InfoType, ref UserVarPtr);
         MILExceptionHandler.CheckForMILError("MdigGetHookInfo");
         return NotUsed;
      }

      /// <summary>
      /// Same two-step string inquiry, applied to a digitizer id.
      /// </summary>
      public static unsafe MIL_INT MdigInquire(MIL_ID DigId, long InquireType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT NotUsed = new MIL_INT();
         MIL_INT nbElements = new MIL_INT();
         // Count query with the modified inquire type; a count of 0 leaves UserVarPtr untouched
         // and the method returns a default MIL_INT.
         MdigInquire(DigId, InquireType + 0x0000050000000000L, ref nbElements);
         if (nbElements > 0)
         {
            UserVarPtr.EnsureCapacity((int)nbElements);
            MILExceptionHandler.RegisterMILCall();
            NotUsed = MILRaw.MdigInquire(DigId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigInquire");
         }
         return NotUsed;
      }

      /// <summary>
      /// Void string variant of the feature inquiry; with a non-positive count no fill happens and
      /// the caller gets no signal.
      /// </summary>
      public static unsafe void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT nbElements = new MIL_INT();
         // For the count query the caller's UserVarType is replaced by a fixed constant and
         // another constant is added to InquireType, which routes the call to the ref MIL_INT
         // overload; only the raw fill below uses the caller's UserVarType.
         MdigInquireFeature(DigId, InquireType + 0x0000050000000000L, FeatureName, 0x0000008000000000L, ref nbElements);
         if (nbElements > 0)
         {
            // Same capacity step as the other string wrappers, done before the fill.
            UserVarPtr.EnsureCapacity((int)nbElements);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdigInquireFeature(DigId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdigInquireFeature");
         }
      }

      /// <summary>
      /// Byte-list feature inquiry; MdigInquireFeature is passed three times, and the compiler
      /// resolves each to the overload matching the corresponding delegate parameter of
      /// AutoResizeInquireFeature.
      /// </summary>
      public static unsafe void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, out IList<byte> UserVarPtr)
      {
         InquireUtilities.AutoResizeInquireFeature(DigId, InquireType, FeatureName, UserVarType, out UserVarPtr,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      "MdigInquireFeature");
      }

      /// <summary>
      /// Same helper and arguments, with MIL_INT as the element type.
      /// </summary>
      public static unsafe void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, out IList<MIL_INT> UserVarPtr)
      {
         InquireUtilities.AutoResizeInquireFeature(DigId, InquireType, FeatureName, UserVarType, out UserVarPtr,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      "MdigInquireFeature");
      }

      /// <summary>
      /// Same helper, long element type.
      /// </summary>
      public static unsafe void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, out IList<long> UserVarPtr)
      {
         InquireUtilities.AutoResizeInquireFeature(DigId, InquireType, FeatureName, UserVarType, out UserVarPtr,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      "MdigInquireFeature");
      }

      /// <summary>
      /// Same helper, double element type.
      /// </summary>
      public static unsafe void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, out IList<double> UserVarPtr)
      {
         InquireUtilities.AutoResizeInquireFeature(DigId, InquireType, FeatureName, UserVarType, out UserVarPtr,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      "MdigInquireFeature");
      }

      /// <summary>
      /// Same helper, bool element type.
      /// </summary>
      public static unsafe void MdigInquireFeature(MIL_ID DigId, long InquireType, string FeatureName, long UserVarType, out IList<bool> UserVarPtr)
      {
         InquireUtilities.AutoResizeInquireFeature(DigId, InquireType, FeatureName, UserVarType, out UserVarPtr,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      MdigInquireFeature,
                                                      "MdigInquireFeature");
      }

      /// <summary>
      /// Obsolete and hidden from completion lists like MdigChannel; the message points to
      /// MdigControl with M_LUT.
      /// </summary>
      [Obsolete("Use MdigControl(M_LUT) instead.")]
      [DeprecatedVersion(1000)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static unsafe void MdigLut(MIL_ID DigId, MIL_ID LutBufId)
      {
         MILExceptionHandler.RegisterMILCall();
         // Both the digitizer and LUT buffer ids are unwrapped to their id fields.
         MILRaw.MdigLut(DigId.id, LutBufId.id);
         MILExceptionHandler.CheckForMILError("MdigLut");
      }

      /// <summary>
      /// Clamps ImageCount to the list length, then converts the list to an array for the
      /// array-based MdigProcess overload. With 4 images, an ImageCount of 10 or M_DEFAULT becomes
      /// 4, while an ImageCount of 2 stays 2.
      /// </summary>
      public static unsafe void MdigProcess(MIL_ID DigId, IList<MIL_ID> DestImageArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, MIL_DIG_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
      {
         // Either condition replaces the count with the list length; any other value, including
         // one below the list length, passes through unchanged.
         if (ImageCount == M_DEFAULT || ImageCount > DestImageArrayPtr.Count)
         {
            ImageCount = DestImageArrayPtr.Count;
         }
         // IlistToArray builds the array that the other overload expects; here the hook is the
         // managed MIL_DIG_HOOK_FUNCTION_PTR delegate.
         MdigProcess(DigId, IListToArray.IlistToArray(DestImageArrayPtr), ImageCount, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
      }
      /// <summary>
      /// Same clamping as above, but the hook handler arrives as a raw IntPtr and is forwarded
      /// unchanged.
      /// </summary>
      public static unsafe void MdigProcess(MIL_ID DigId, IList<MIL_ID> DestImageArrayPtr, MIL_INT ImageCount, long Operation, long OperationFlag, IntPtr HookHandlerPtr, IntPtr UserDataPtr)
      {
         if (ImageCount == M_DEFAULT || ImageCount > DestImageArrayPtr.Count)
         {
            ImageCount = DestImageArrayPtr.Count;
         }
         MdigProcess(DigId, IListToArray.IlistToArray(DestImageArrayPtr), ImageCount, Operation, OperationFlag, HookHandlerPtr, UserDataPtr);
      }
      /// <summary>
      /// Obsolete pass-through steering callers to MdigControl; ReferenceType and ReferenceLevel go
      /// to MILRaw unchanged.
      /// </summary>
      [Obsolete("Use MdigControl() instead.")]
      [DeprecatedVersion(1000)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static unsafe void MdigReference(MIL_ID DigId, long ReferenceType, double ReferenceLevel)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdigReference(DigId.id, ReferenceType, ReferenceLevel);
         MILExceptionHandler.CheckForMILError("MdigReference");
      }

      /// <summary>
      /// Two-step string inquiry for a display id, identical in shape to McomInquire.
      /// </summary>
      public static unsafe MIL_INT MdispInquire(MIL_ID DisplayId, long InquireType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT NotUsed = new MIL_INT();
         MIL_INT nbElements = new MIL_INT();
         // The count goes into nbElements through the ref MIL_INT overload; the unmodified
         // InquireType is used for the fill.
         MdispInquire(DisplayId, InquireType + 0x0000050000000000L, ref nbElements);
         if (nbElements > 0)
         {
            UserVarPtr.EnsureCapacity((int)nbElements);
            MILExceptionHandler.RegisterMILCall();
            NotUsed = MILRaw.MdispInquire(DisplayId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdispInquire");
         }
         return NotUsed;
      }

      /// <summary>
      /// Each MIL_INT argument is unwrapped to its value field before the raw call, so MILRaw
      /// receives plain numbers rather than wrapper structs.
      /// </summary>
      public static unsafe void MdispMessage(MIL_ID DispId, MIL_INT EventType, MIL_INT MousePositionX, MIL_INT MousePositionY, MIL_INT EventValue, MIL_INT CombinationKeys, MIL_INT UserValue)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MdispMessage(DispId.id, EventType.value, MousePositionX.value, MousePositionY.value, EventValue.value, CombinationKeys.value, UserValue.value);
         MILExceptionHandler.CheckForMILError("MdispMessage");
      }

      /// <summary>
      /// Four MdmrControlFont overloads cover a string or IntPtr character name and a double or
      /// long control value; each only turns the byte list into an array and calls the array-taking
      /// overload of the same name.
      /// </summary>
      public static unsafe void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, double ControlValue, IList<byte> ControlValuePtr)
      {
         MdmrControlFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, IListToArray.IlistToArray(ControlValuePtr));
      }

      /// <summary>
      /// IntPtr character name, double control value.
      /// </summary>
      public static unsafe void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, double ControlValue, IList<byte> ControlValuePtr)
      {
         MdmrControlFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, IListToArray.IlistToArray(ControlValuePtr));
      }

      /// <summary>
      /// String character name, long control value.
      /// </summary>
      public static unsafe void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long ControlType, long ControlValue, IList<byte> ControlValuePtr)
      {
         MdmrControlFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, IListToArray.IlistToArray(ControlValuePtr));
      }

      /// <summary>
      /// IntPtr character name, long control value.
      /// </summary>
      public static unsafe void MdmrControlFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long ControlType, long ControlValue, IList<byte> ControlValuePtr)
      {
         MdmrControlFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, ControlType, ControlValue, IListToArray.IlistToArray(ControlValuePtr));
      }

      /// <summary>
      /// String result in two calls; the count lands in an int here, so no cast is needed before
      /// EnsureCapacity.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, System.Text.StringBuilder ResultArrayPtr)
      {
         int nbElements = 0;
         // For the count query ResultType first goes through M_STRIP_HLVLDATATYPE and then gets
         // two fixed constants added; the raw call below uses the caller's ResultType unchanged.
         MdmrGetResult(ResultDmrId, StringIndex, CharPositionIndex, M_STRIP_HLVLDATATYPE(ResultType) + 0x0000050000000000L + 0x0000003000000000L, ref nbElements);
         // With a count of zero or less there is no raw call and no change to the builder; the
         // method returns nothing in either case.
         if (nbElements > 0)
         {
            ResultArrayPtr.EnsureCapacity(nbElements);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrGetResult(ResultDmrId.id, StringIndex, CharPositionIndex, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MdmrGetResult");
         }
      }

      /// <summary>
      /// The typed list overloads from here through the short variant share one shape:
      /// AutoResizeGetResult receives two MdmrGetResult method groups, each bound by the compiler
      /// to the overload matching the helper's delegate type.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<double> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr,
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// Float element type.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<float> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr,
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// MIL_ID element type, for results that are identifiers.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<MIL_ID> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr,
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// MIL_INT element type.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<MIL_INT> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr, 
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// Int element type.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<int> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr,
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// Long element type.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<long> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr,
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// Short element type.
      /// </summary>
      public static unsafe void MdmrGetResult(MIL_ID ResultDmrId, long StringIndex, long CharPositionIndex, long ResultType, out IList<short> ResultArrayPtr)
      {
         GetResultUtilities.AutoResizeGetResult(ResultDmrId, StringIndex, CharPositionIndex, ResultType, out ResultArrayPtr,
                                                  MdmrGetResult,
                                                  MdmrGetResult,
                                                  "MdmrGetResult");
      }

      /// <summary>
      /// Mirrors the MdmrGetResult string path: a stripped and offset inquire type for the count,
      /// the original type for the fill, and a default MIL_INT returned when the count is not
      /// positive.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT NotUsed = new MIL_INT();
         int nbElements = 0;
         // The int count is written by the ref int overload of MdmrInquire.
         MdmrInquire(ContextOrResultId, M_STRIP_HLVLDATATYPE(InquireType) + 0x0000050000000000L + 0x0000003000000000L, ref nbElements);
         if (nbElements > 0)
         {
            UserVarPtr.EnsureCapacity(nbElements);
            MILExceptionHandler.RegisterMILCall();
            NotUsed = MILRaw.MdmrInquire(ContextOrResultId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquire");
         }
         return NotUsed;
      }

      /// <summary>
      /// Mdmr list inquiries pass true as the helper's last argument, unlike the Mcom and Mdig
      /// hook-info wrappers, which pass false.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<double> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }
      /// <summary>
      /// Float element type, same helper and flag.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<float> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }
      /// <summary>
      /// MIL_INT element type.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<MIL_INT> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }

      /// <summary>
      /// MIL_ID element type.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<MIL_ID> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }
      /// <summary>
      /// Short element type.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<short> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }
      /// <summary>
      /// Int element type.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<int> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }

      /// <summary>
      /// Long element type.
      /// </summary>
      public static unsafe MIL_INT MdmrInquire(MIL_ID ContextOrResultId, long InquireType, out IList<long> UserVarPtr)
      {
         return InquireUtilities.AutoResizeInquire(ContextOrResultId, InquireType, out UserVarPtr,
                                                      MdmrInquire,
                                                      MdmrInquire,
                                                      "MdmrInquire", true);
      }

      /// <summary>
      /// String font inquiry with the character name as a managed string; the IntPtr overload below
      /// differs only in the type of that name.
      /// </summary>
      public static unsafe MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT NotUsed = new MIL_INT();
         int nbElements = 0;
         // Count query with the stripped inquire type plus the two fixed constants, routed to the
         // ref int overload of MdmrInquireFont with the same font label, index and character name.
         MdmrInquireFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, M_STRIP_HLVLDATATYPE(InquireType) + 0x0000050000000000L + 0x0000003000000000L, ref nbElements);
         if (nbElements > 0)
         {
            UserVarPtr.EnsureCapacity(nbElements);
            MILExceptionHandler.RegisterMILCall();
            // The fill repeats the same font and character arguments with the caller's original
            // InquireType.
            NotUsed = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
         }
         return NotUsed;
      }

      /// <summary>
      /// IntPtr character name variant; the name pointer goes unchanged to both the count query and
      /// the fill.
      /// </summary>
      public static unsafe MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long InquireType, System.Text.StringBuilder UserVarPtr)
      {
         MIL_INT NotUsed = new MIL_INT();
         int nbElements = 0;
         // Same count query as the string variant, with the pointer in place of the managed name.
         MdmrInquireFont(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, M_STRIP_HLVLDATATYPE(InquireType) + 0x0000050000000000L + 0x0000003000000000L, ref nbElements);
         if (nbElements > 0)
         {
            UserVarPtr.EnsureCapacity(nbElements);
            MILExceptionHandler.RegisterMILCall();
            NotUsed = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
         }
         return NotUsed;
      }

      /// <summary>
      /// Byte-list font inquiry passed on to DmrInquireFontGeneric with two MdmrInquireFont method
      /// groups, each bound by the compiler to the overload matching that helper's delegate
      /// parameter types.
      /// </summary>
      public static unsafe MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, out IList<byte> UserVarPtr)
      {
         return DmrInquireFontGeneric(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, out UserVarPtr,
                                                      MdmrInquireFont,
                                                      MdmrInquireFont,
                                                      "MdmrInquireFont");
      }

      /// <summary>
      /// IntPtr character name variant of the byte-list font inquiry, handed to the same generic
      /// helper.
      /// </summary>
      public static unsafe MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long InquireType, out IList<byte> UserVarPtr)
      {
         return DmrInquireFontGeneric(ContextDmrId, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, out UserVarPtr,
                                                      MdmrInquireFont,
                                                      MdmrInquireFont,
                                                      "MdmrInquireFont");
      }
   }
}
