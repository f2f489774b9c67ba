using System;
using System.Text;
using Matrox.TordeTra.Attributes;
using System.ComponentModel;
using System.Drawing;

namespace Matrox.TordeTra
{
   /// <summary>
   /// Wrapper class for MIL
   /// </summary>
   public partial class MIL
   {
      #region Control types

      /// <summary>
      /// Maximum accepted residual error between the found occurrence and the matching model.
      /// Used with MIL_PATTERN_MATCHING
      /// </summary>
      public const Int32 M_ACCEPTANCE = 0xC8;

      /// <summary>
      /// accuracy control.
      /// Used with M_PATMAX/ MIL_PATTERN_MATCHING
      /// </summary>
      public const Int32 M_ACCURACY = 0x6A;

      /// <summary>
      /// Minimum certainty of M_PATMAX/ MIL_PATTERN_MATCHING models to search.
      /// So that models that have a partial match with multiple occurrence 
      /// are considered found.
      /// </summary>
      public const Int32 M_CERTAINTY = 0xCA;

      /// <summary>
      /// Type of event a MGC.
      /// 
      /// Related values:
      ///  M_EVENT_CONNECTION
      ///  M_EVENT_DISCONNECTION
      /// </summary>
      public const Int32 M_GC_EVENT_TYPE = 0x810000;

      /// <summary>
      /// Number of pattern occurences to search
      /// Used with M_PATTERN_MATCH
      /// </summary>
      public const Int32 M_NUMBER = 0x3F1;

      /// <summary>
      /// Reference position for search in X
      /// Used with M_PATTERN_MATCH and M_PATMAX
      /// </summary>
      public const Int32 M_REFERENCE_X = 0x64;

      /// <summary>
      /// Reference position for search in Y 
      /// Used with MIL_PATTERN_MATCHING and M_PATMAX
      /// </summary>
      public const Int32 M_REFERENCE_Y = 0x65;

      /// <summary>
      /// X offset of the search area with respect to the reference point.
      /// Used with M_PATTERN_MATCH and M_PATMAX
      /// </summary>
      public const Int32 M_SEARCH_OFFSET_X = 0x66;

      /// <summary>
      /// Y offset of the search area with respect to the reference point.
      /// Used with M_PATTERN_MATCH and M_PATMAX
      /// </summary>
      public const Int32 M_SEARCH_OFFSET_Y = 0x67;

      /// <summary>
      /// Horizontal search area size
      /// Used with M_PATTERN_MATCH and M_PATMAX
      /// </summary>
      public const Int32 M_SEARCH_SIZE_X = 0x68;

      /// <summary>
      /// Vertical search area size
      /// Used with M_PATTERN_MATCH and M_PATMAX
      /// </summary>
      public const Int32 M_SEARCH_SIZE_Y = 0x69;

      /// <summary>
      /// Sets the cluster node mask of the Cluster on Chip system.
      /// </summary>
      public const Int64 M_SET_CLUSTER_NODE_MASK = 0x7F00000000;

      /// <summary>
      /// Speed control
      /// 
      /// Used for pattern matching (with default 0 for PatMax) to control the 
      /// search speed/robustness.
      /// The search speed is inversely proportional to the value (higher the value,
      /// lower the search speed).
      /// 
      /// Pattern interp. mode	   Default  Optimal 	Effective
      /// M_NEAREST_NEIGHBOR             0          4      Content-dependent
      /// M_BILINEAR                     0          6      Content-dependent
      /// M_BICUBIC                      0         10      Content-dependent
      /// M_PATMAX                       0          1      Content-dependent
      /// M_BILINEAR + M_SCALE_INVARIANT 0         31      Content-dependent
      /// </summary>
      public const Int32 M_SPEED = 0x8;

      #endregion

      #region Single band option
      /// <summary>
      /// Mask selecting a single 8-bit band (bits 8 to 15).
      /// </summary>
      public const Int32 M_SINGLE_BAND = 0xFF00;
      #endregion

      /// <summary>
      /// Calculates multiple statistics on an image.
      /// Obsolete. Use MimStatCalculate() instead.
      /// </summary>
      /// <param name="StatMultipleContextImId">Statistics context identifier</param>
      /// <param name="SrcImageBufId">Source image</param>
      /// <param name="StatMultipleResultImId">Statistics result identifier</param>
      /// <param name="ControlFlag">Control flag</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MimStatCalculate() instead.")]
      [DeprecatedVersion(1020)]
      public static void MimStatMultiple(MIL_ID StatMultipleContextImId, MIL_ID SrcImageBufId, MIL_ID StatMultipleResultImId, Int64 ControlFlag)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MimStatMultiple(StatMultipleContextImId.id, SrcImageBufId.id, StatMultipleResultImId.id, ControlFlag);
         MILExceptionHandler.CheckForMILError("MimStatMultiple");
      }

      /// <summary>
      /// Function that returns the name that corresponds to a specific value of a given control type.
      /// 
      /// The name is copied into a C string (char * in C or byref string in VB/.NET).
      /// </summary>
      /// <param name="ContextOrResultId">Context or result identifier</param>
      /// <param name="Operation">Operation to perform</param>
      /// <param name="LabelOrIndex">Label, index marker, or constant identifying the item subset or the subset sample concerned</param>
      /// <param name="String">Buffer where the retrieved name is stored (null terminated)</param>
      /// <param name="ValuePtr">value corresponding to the desired name.</param>
      /// <param name="ControlFlag">Control flag</param>
      public static void MmetName(MIL_ID ContextOrResultId, Int64 Operation, MIL_INT LabelOrIndex, StringBuilder String, IntPtr ValuePtr, Int64 ControlFlag)
      {
         // Two-pass fill: a first call with a null string pointer returns the required length, so
         // the StringBuilder is grown before the native call writes into it. Without this, a name
         // longer than the builder's capacity would not fit.
         MIL_INT bufferSize = 0;
         MmetName(ContextOrResultId, Operation, LabelOrIndex, (IntPtr)M_NULL, ref bufferSize, ControlFlag);
         // EnsureCapacity only grows the builder; an existing larger capacity is kept. The cast to
         // int truncates a MIL_INT size larger than Int32.MaxValue.
         String.EnsureCapacity((int)bufferSize);

         MILExceptionHandler.RegisterMILCall();
         // The caller's StringBuilder is passed as-is, so a null String fails here or in the
         // sizing call rather than being replaced.
         MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ValuePtr, ControlFlag);
         MILExceptionHandler.CheckForMILError("MmetName");
      }

      /// <summary>
      /// Function used to do different operations on object.
      /// Allows you to retrieve the type of the object or the DLL that was used to allocate it.
      /// 
      /// If retrieving a string, the string is copied into the UserVarPtr buffer (C API or byref string in VB app).
      /// </summary>
      /// <param name="ObjectId">System/Buffer/Display/Graphic list/MicroDisplay identifier</param>
      /// <param name="InquireType">Type of inquire to perform</param>
      /// <param name="UserVarPtr"></param>
      /// <returns>Value returned by the inquire</returns>
      public static MIL_INT MobjInquire(MIL_ID ObjectId, Int64 InquireType, StringBuilder UserVarPtr)
      {
         MIL_INT bufferSize = 0;
         // Adding 0x50000000000 to the inquire type turns it into a size query, so this overload
         // writes the string length into bufferSize instead of the text.
         MobjInquire(ObjectId, InquireType + 0x50000000000L, ref bufferSize);
         // The builder must hold the whole string before the real inquire writes into it. A zero
         // size leaves the capacity unchanged.
         UserVarPtr.EnsureCapacity((int)bufferSize);

         MILExceptionHandler.RegisterMILCall();
         // The unmodified InquireType is used here; only the sizing call carries the added bits.
         MIL_INT result = (MIL_INT)MILRaw.MobjInquire(ObjectId.id, InquireType, UserVarPtr);
         MILExceptionHandler.CheckForMILError("MobjInquire");
         return result;
      }

      public static void MocrGetResult(MIL_ID ResultOcrId, Int64 ResultType, StringBuilder ResultPtr)
      {
          int bufferSize = 0;
          // The bits under 0xF000000000 are cleared before the size-query bits 0x50000000000 and
          // 0x3000000000 are added. This way any type flag already in that field is replaced, not
          // summed with 0x3000000000 into a different value.
          MocrGetResult(ResultOcrId, (ResultType & ~0xF000000000L) + 0x50000000000L + 0x3000000000L, ref bufferSize);
          // bufferSize is an int here, unlike the MIL_INT used by MmetName and MobjInquire, so no
          // cast is needed.
          ResultPtr.EnsureCapacity(bufferSize);

          MILExceptionHandler.RegisterMILCall();
          // The original ResultType is passed, with none of the size-query bits, so the native
          // call returns the text itself.
          MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ResultPtr);
          MILExceptionHandler.CheckForMILError("MocrGetResult");
      }

      public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId, Int64 InquireType, StringBuilder UserVarPtr)
      {
          int bufferSize = 0;
          // Same masking as MocrGetResult: the field under 0xF000000000 is cleared before the
          // size-query bits are added, so a type flag in that field cannot combine into another
          // value.
          MocrInquire(FontContextOrResultOcrId, (InquireType & ~0xF000000000L) + 0x50000000000L + 0x3000000000L, ref bufferSize);
          UserVarPtr.EnsureCapacity(bufferSize);

          MILExceptionHandler.RegisterMILCall();
          // The caller's InquireType is passed unchanged once the builder has been sized.
          MIL_INT result = (MIL_INT)MILRaw.MocrInquire(FontContextOrResultOcrId.id, InquireType, UserVarPtr);
          MILExceptionHandler.CheckForMILError("MocrInquire");
          return result;
      }

      /// <summary>
      /// Auto-allocate a pattern matching model for automatic detection of the pattern to search for.
      /// Obsolete. Use MpatAlloc() instead.
      /// </summary>
      /// <param name="SystemId">System identifier</param>
      /// <param name="SrcImageBufId">The source image that will be used to automatically allocate the model.</param>
      /// <param name="SizeX">Max width </param>
      /// <param name="SizeY">Max height </param>
      /// <param name="PosUncertaintyX">The maximum distance (in pixels) the located point of interest in the allocated model can vary from the model center horizontally</param>
      /// <param name="PosUncertaintyY">The maximum distance (in pixels) the located point of interest in the allocated model can vary from the model center vertically</param>
      /// <param name="ModelType">M_PATMAX/MIL_PATTERN_MATCHING</param>
      /// <param name="Mode">Controls the allocation mode as follows: M_PASS_THROUGH, M_NO_PASS_THROUGH, M_DEFORMABLE, M_FAST_SEARCH, M_MULTIPLE or M_SCALE_INVARIANT may be passed separately or be sumed</param>
      /// <param name="ModelIdArrayPtr">Array for allocated model identifiers</param>
      /// <returns>New model identifier</returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocAutoModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT PosUncertaintyX, MIL_INT PosUncertaintyY, Int64 ModelType, Int64 Mode, ref MIL_ID ModelIdArrayPtr)
      {
#pragma warning disable CS0618 // Il tipo o il membro è obsoleto
         MILExceptionHandler.RegisterMILCall();
         // The ref overload lets the native call write the new identifier straight into the
         // caller's MIL_ID as well as returning it.
         MIL_ID modelId = (MIL_ID)MILRaw.MpatAllocAutoModel(SystemId.id, SrcImageBufId.id, SizeX.value, SizeY.value, PosUncertaintyX.value, PosUncertaintyY.value, ModelType, Mode, ref ModelIdArrayPtr.id);
         MILExceptionHandler.CheckForMILError("MpatAllocAutoModel");
         // Every allocation is recorded so the verifier can match it against a later free. This
         // runs only after the error check, so a failed allocation that throws is never recorded.
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Auto-allocate a pattern matching model for automatic detection of the pattern to search for.
      /// Obsolete. Use MpatAlloc() instead.
      /// </summary>
      /// <param name="SystemId">System identifier</param>
      /// <param name="SrcImageBufId">The source image that will be used to automatically allocate the model.</param>
      /// <param name="SizeX">Max width </param>
      /// <param name="SizeY">Max height </param>
      /// <param name="PosUncertaintyX">The maximum distance (in pixels) the located point of interest in the allocated model can vary from the model center horizontally</param>
      /// <param name="PosUncertaintyY">The maximum distance (in pixels) the located point of interest in the allocated model can vary from the model center vertically</param>
      /// <param name="ModelType">M_PATMAX/MIL_PATTERN_MATCHING</param>
      /// <param name="Mode">Controls the allocation mode as follows: M_PASS_THROUGH, M_NO_PASS_THROUGH, M_DEFORMABLE, M_FAST_SEARCH, M_MULTIPLE or M_SCALE_INVARIANT may be passed separately or be sumed</param>
      /// <param name="ModelIdArrayPtr">Array for allocated model identifiers</param>
      /// <returns>New model identifier</returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocAutoModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT PosUncertaintyX, MIL_INT PosUncertaintyY, Int64 ModelType, Int64 Mode, IntPtr ModelIdArrayPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // An IntPtr of zero is passed through as is; the returned identifier is then the only
         // handle to the model.
         MIL_ID modelId = (MIL_ID)MILRaw.MpatAllocAutoModel(SystemId.id, SrcImageBufId.id, SizeX.value, SizeY.value, PosUncertaintyX.value, PosUncertaintyY.value, ModelType, Mode, ModelIdArrayPtr);
         MILExceptionHandler.CheckForMILError("MpatAllocAutoModel");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocAutoModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT SizeX, MIL_INT SizeY, MIL_INT PosUncertaintyX, MIL_INT PosUncertaintyY, Int64 ModelType, Int64 Mode, MIL_ID[] ModelIdArrayPtr)
      {
          // MIL_ID values are copied into a plain integer array the native function can write to.
          // CopyBack must run after the call, or the caller's array keeps its old identifiers.
          var idArray = new MIL_IDArrayToIntArrayConverter(ModelIdArrayPtr);

          MILExceptionHandler.RegisterMILCall();
          var result = (MIL_ID)MILRaw.MpatAllocAutoModel(SystemId.id, SrcImageBufId.id, SizeX.value, SizeY.value, PosUncertaintyX.value, PosUncertaintyY.value, ModelType, Mode, idArray.IntArray);

          MILExceptionHandler.CheckForMILError("MpatAllocAutoModel");

          MILAllocationVerifier.Add(result);

          // Identifiers written by the native call are copied back into ModelIdArrayPtr only after
          // the error check passes. If the check throws, the caller's array keeps its old values.
          idArray.CopyBack();

          return result;
      }

      /// <summary>
      /// Allocate a pattern matching model.
      /// Obsolete. use MpatAlloc() + MpatDefine() instead.
      /// </summary>
      /// <param name="SystemId">System identifier</param>
      /// <param name="SrcImageBufId">Source image</param>
      /// <param name="OffX">X position of the upper-left corner of the model</param>
      /// <param name="OffY">Y position of the upper-left corner of the model</param>
      /// <param name="SizeX">Horizontal model size</param>
      /// <param name="SizeY">Vertical model size</param>
      /// <param name="ModelType">M_PATMAX/MIL_PATTERN_MATCHING</param>
      /// <param name="ModelIdPtr">New model identifier</param>
      /// <returns>New model identifier</returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int64 ModelType, ref MIL_ID ModelIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // The model identifier is also written through ModelIdPtr.id, so the return value and the
         // ref argument hold the same handle.
         MIL_ID modelId = (MIL_ID)MILRaw.MpatAllocModel(SystemId.id, SrcImageBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, ModelType, ref ModelIdPtr.id);
         MILExceptionHandler.CheckForMILError("MpatAllocModel");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Allocate a pattern matching model.
      /// Obsolete. Use MpatAlloc() + MpatDefine() instead.
      /// </summary>
      /// <param name="SystemId">System identifier</param>
      /// <param name="SrcImageBufId">Source image</param>
      /// <param name="OffX">X position of the upper-left corner of the model</param>
      /// <param name="OffY">Y position of the upper-left corner of the model</param>
      /// <param name="SizeX">Horizontal model size</param>
      /// <param name="SizeY">Vertical model size</param>
      /// <param name="ModelType">M_PATMAX/MIL_PATTERN_MATCHING</param>
      /// <param name="ModelIdPtr">New model identifier</param>
      /// <returns>New model identifier</returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocModel(MIL_ID SystemId, MIL_ID SrcImageBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int64 ModelType, IntPtr ModelIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID modelId = (MIL_ID)MILRaw.MpatAllocModel(SystemId.id, SrcImageBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, ModelType, ModelIdPtr);
         MILExceptionHandler.CheckForMILError("MpatAllocModel");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Allocates a rotated version of a pattern matching model.
      /// 
      /// Obsolete. Use MpatAlloc() + MpatDefine() instead.
      /// </summary>      
      /// <param name="SystemId">System identifier</param>
      /// <param name="SrcModelId">The source model.</param>
      /// <param name="Angle">Rotation angle of the model correponding to the angle applied to the data in the SrcModelId model buffer.</param>
      /// <param name="InterpolationMode">Interpolation mode for resampling the source model buffer.</param>
      /// <param name="ModelType">M_PATMAX/MIL_PATTERN_MATCHING</param>
      /// <param name="NewModelIdPtr">Allocated rotated model.</param>
      /// <returns>New rotated model</returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocRotatedModel(MIL_ID SystemId, MIL_ID SrcModelId, double Angle, Int64 InterpolationMode, Int64 ModelType, ref MIL_ID NewModelIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
#pragma warning disable CS0618 // Il tipo o il membro è obsoleto
         MIL_ID modelId = (MIL_ID)MILRaw.MpatAllocRotatedModel(SystemId.id, SrcModelId.id, Angle, InterpolationMode, ModelType, ref NewModelIdPtr.id);
#pragma warning restore CS0618 // Il tipo o il membro è obsoleto
         MILExceptionHandler.CheckForMILError("MpatAllocRotatedModel");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Allocates a rotated version of a pattern matching model.
      /// 
      /// Obsolete. Use MpatAlloc() + MpatDefine() instead.
      /// </summary>      
      /// <param name="SystemId">System identifier</param>
      /// <param name="SrcModelId">The source model.</param>
      /// <param name="Angle">Rotation angle of the model correponding to the angle applied to the data in the SrcModelId model buffer.</param>
      /// <param name="InterpolationMode">Interpolation mode for resampling the source model buffer.</param>
      /// <param name="ModelType">M_PATMAX/MIL_PATTERN_MATCHING</param>
      /// <param name="NewModelIdPtr">Allocated rotated model.</param>
      /// <returns>New rotated model</returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatAlloc() + MpatDefine() instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatAllocRotatedModel(MIL_ID SystemId, MIL_ID SrcModelId, double Angle, Int64 InterpolationMode, Int64 ModelType, IntPtr NewModelIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         MIL_ID modelId = (MIL_ID)MILRaw.MpatAllocRotatedModel(SystemId.id, SrcModelId.id, Angle, InterpolationMode, ModelType, NewModelIdPtr);
         MILExceptionHandler.CheckForMILError("MpatAllocRotatedModel");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Copies the pattern matching model to the destination buffer, 
      /// highlighting the model and other relevant information.
      /// 
      /// Obsolete. Use MpatDraw() instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="DestImageBufId">Destination image </param>
      /// <param name="CopyMode">Controls the copy.</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatDraw() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatCopy(MIL_ID ModelId, MIL_ID DestImageBufId, Int64 CopyMode)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatCopy(ModelId.id, DestImageBufId.id, CopyMode);
         MILExceptionHandler.CheckForMILError("MpatCopy");
      }

      /// <summary>
      /// Searches an image buffer for a given pattern matching model.
      /// Obsolete. Use MpatFind() instead.
      /// </summary>
      /// <param name="ImageBufId">Image buffer identifier</param>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="PatResultId">Result buffer identifier</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatFind() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatFindModel(MIL_ID ImageBufId, MIL_ID ModelId, MIL_ID PatResultId)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatFindModel(ImageBufId.id, ModelId.id, PatResultId.id);
         MILExceptionHandler.CheckForMILError("MpatFindModel");
      }

      /// <summary>
      /// Searches an image buffer for multiple given pattern matching models.
      /// 
      /// Obsolete. Use MpatFind() instead.
      /// </summary>
      /// <param name="ImageBufId">Image buffer identifier</param>
      /// <param name="ModelIdArrayPtr">Model identifiers array</param>
      /// <param name="PatResultIdArrayPtr">Pattern result buffer identifiers array</param>
      /// <param name="NumModels">Number of models to search (size of previous arrays)</param>
      /// <param name="SearchMode">Control the search</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatFind() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatFindMultipleModel(MIL_ID ImageBufId, ref MIL_ID ModelIdArrayPtr, ref MIL_ID PatResultIdArrayPtr, MIL_INT NumModels, Int64 SearchMode)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatFindMultipleModel(ImageBufId.id, ref ModelIdArrayPtr.id, ref PatResultIdArrayPtr.id, NumModels.value, SearchMode);
         MILExceptionHandler.CheckForMILError("MpatFindMultipleModel");
      }

      /// <summary>
      /// Searches an image buffer for multiple given pattern matching models.
      /// 
      /// Obsolete. Use MpatFind() instead.
      /// </summary>
      /// <param name="ImageBufId">Image buffer identifier</param>
      /// <param name="ModelIdArrayPtr">Model identifiers array</param>
      /// <param name="PatResultIdArrayPtr">Pattern result buffer identifiers array</param>
      /// <param name="NumModels">Number of models to search (size of previous arrays)</param>
      /// <param name="SearchMode">Control the search</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatFind() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatFindMultipleModel(MIL_ID ImageBufId, MIL_ID[] ModelIdArrayPtr, MIL_ID[] PatResultIdArrayPtr, MIL_INT NumModels, Int64 SearchMode)
      {
         // Both arrays are converted before the call and both are copied back afterwards, because
         // the native search may write to either.
         var modelIdArray = new MIL_IDArrayToIntArrayConverter(ModelIdArrayPtr);
         var resultIdArray = new MIL_IDArrayToIntArrayConverter(PatResultIdArrayPtr);

         MILExceptionHandler.RegisterMILCall();
            // NumModels is passed separately and is not checked against either array's length.
            MILRaw.MpatFindMultipleModel(ImageBufId.id, modelIdArray.IntArray, resultIdArray.IntArray, NumModels.value, SearchMode);
         MILExceptionHandler.CheckForMILError("MpatFindMultipleModel");

         // CopyBack runs only when CheckForMILError does not throw.
         modelIdArray.CopyBack();
         resultIdArray.CopyBack();
      }

      /// <summary>
      /// Retrieves the number of occurrences of a model found 
      /// during the most recent pattern matching operation using 
      /// the given result buffer.
      /// Obsolete. Use MpatGetResult(M_NUMBER) instead.
      /// </summary>
      /// <param name="PatResultId">Pattern matching result buffer identifier</param>
      /// <param name="CountPtr">Number of found occurrences</param>
      /// <returns></returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatGetResult(M_NUMBER) instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_INT MpatGetNumber(MIL_ID PatResultId, ref MIL_INT CountPtr)
      {
         MILExceptionHandler.RegisterMILCall();
            // CountPtr receives the count through its value field, and the same count also comes
            // back as the return value.
            MIL_INT retval = (MIL_INT)MILRaw.MpatGetNumber(PatResultId.id, ref CountPtr.value);
      
         MILExceptionHandler.CheckForMILError("MpatGetNumber");

         return retval;
      }

      /// <summary>
      /// Retrieves the number of occurrences of a model found 
      /// during the most recent pattern matching operation using 
      /// the given result buffer.
      /// Obsolete. Use MpatGetResult(M_NUMBER) instead.
      /// </summary>
      /// <param name="PatResultId">Pattern matching result buffer identifier</param>
      /// <returns></returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatGetResult(M_NUMBER) instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_INT MpatGetNumber(MIL_ID PatResultId)
      {
         MILExceptionHandler.RegisterMILCall();
            // IntPtr.Zero tells the native call not to write a count anywhere, so the return value
            // is the only result.
            MIL_INT retval = (MIL_INT)MILRaw.MpatGetNumber(PatResultId.id, IntPtr.Zero);
      
         MILExceptionHandler.CheckForMILError("MpatGetNumber");

         return retval;
      }

      /// <summary>
      /// Retrieves the number of occurrences of a model found 
      /// during the most recent pattern matching operation using 
      /// the given result buffer.
      /// Obsolete. Use MpatGetResult(M_NUMBER) instead.
      /// </summary>
      /// <param name="PatResultId">Pattern matching result buffer identifier</param>
      /// <param name="CountPtr">Number of found occurrences</param>
      /// <returns></returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatGetResult(M_NUMBER) instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_INT MpatGetNumber(MIL_ID PatResultId, IntPtr CountPtr)
      {
         MILExceptionHandler.RegisterMILCall();
            MIL_INT retval = (MIL_INT)MILRaw.MpatGetNumber(PatResultId.id, CountPtr);
      
         MILExceptionHandler.CheckForMILError("MpatGetNumber");

         return retval;
      }

      /// <summary>
      /// Preprocesses a pattern matching model.
      /// 
      /// Obsolete. Use MpatPreprocess() instead.
      /// </summary>
      /// <param name="TypicalImageBufId">Typical image to search</param>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="Mode">Preprocessing mode</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatPreprocess() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatPreprocModel(MIL_ID TypicalImageBufId, MIL_ID ModelId, Int64 Mode)
      {
         MILExceptionHandler.RegisterMILCall();
         MILRaw.MpatPreprocModel(TypicalImageBufId.id, ModelId.id, Mode);
         MILExceptionHandler.CheckForMILError("MpatPreprocModel");
      }

      /// <summary>
      /// Restores a pattern matching model from disk to memory, using the same dimensions as in the original image.
      /// 
      /// Obsolete. Use MpatRestore() with 4 parameters instead.
      /// </summary>
      /// <param name="SystemId">System identifier</param>
      /// <param name="FileName">File that contains the archive to restore from.</param>
      /// <param name="ModelIdPtr">New model restored from the archive file.</param>
      /// <returns></returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatRestore() with four parameters instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatRestore(MIL_ID SystemId, String FileName, ref MIL_ID ModelIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // 0x10000000 is passed as the restore operation. The native argument order is file name
         // first, then system, which differs from this wrapper's parameter order.
         MIL_ID modelId = (MIL_ID)MILRaw.MpatRestore(FileName, SystemId.id, 0x10000000/*MIL_RESTORE*/, ref ModelIdPtr.id);
         MILExceptionHandler.CheckForMILError("MpatRestore");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Restores a pattern matching model from disk to memory, using the same dimensions as in the original image.
      /// 
      /// Obsolete. Use MpatRestore() with 4 parameters instead.
      /// </summary>
      /// <param name="SystemId">System identifier</param>
      /// <param name="FileName">File that contains the archive to restore from.</param>
      /// <param name="ModelIdPtr">New model restored from the archive file.</param>
      /// <returns></returns>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatRestore() with four parameters instead.")]
      [DeprecatedVersion(1020)]
      public static MIL_ID MpatRestore(MIL_ID SystemId, MIL_INT FileName, ref MIL_ID ModelIdPtr)
      {
         MILExceptionHandler.RegisterMILCall();
         // Here the file name is passed as a MIL_INT value rather than a managed string, and goes
         // to the same native entry point with the same restore flag.
         MIL_ID modelId = (MIL_ID)MILRaw.MpatRestore(FileName.value, SystemId.id, 0x10000000/*MIL_RESTORE*/, ref ModelIdPtr.id);
         MILExceptionHandler.CheckForMILError("MpatRestore");
         MILAllocationVerifier.Add(modelId);
         return modelId;
      }

      /// <summary>
      /// Modifies the maximum accepted residual error between the found occurrence and the matching model.
      /// 
      /// Obsolete. Use MpatControl(M_ACCEPTANCE) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="AcceptanceThreshold">acceptance theshold value</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_ACCEPTANCE) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetAcceptance(MIL_ID ModelId, double AcceptanceThreshold)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetAcceptance(ModelId.id, AcceptanceThreshold);
         MILExceptionHandler.CheckForMILError("MpatSetAcceptance");
      }

      /// <summary>
      /// Controls the accuracy of the subpixel interpolation 
      /// when the model is found at a subpixel offset.
      /// 
      /// Obsolete. Use MpatControl(M_ACCURACY) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="Accuracy">accuracy number</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_ACCURACY) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetAccuracy(MIL_ID ModelId, Int64 Accuracy)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetAccuracy(ModelId.id, Accuracy);
         MILExceptionHandler.CheckForMILError("MpatSetAccuracy");
      }

      /// <summary>
      /// Modifies the angle representation for a specified 
      /// type of pattern matching model.
      /// 
      /// Obsolete. Use MpatControl() instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="ControlType">Controls adjustment, model translation, model reference position and model base angle</param>
      /// <param name="ControlValue">Controls value</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetAngle(MIL_ID ModelId, Int64 ControlType, double ControlValue)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetAngle(ModelId.id, ControlType, ControlValue);
         MILExceptionHandler.CheckForMILError("MpatSetAngle");
      }

      /// <summary>
      /// Modifies the offset of the origin of a pattern matching model.
      /// 
      /// Obsolete. Use MpatControl(M_REFERENCE_X / M_REFERENCE_Y) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="OffX">X reference position</param>
      /// <param name="OffY">Y reference position</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_REFERENCE_X / M_REFERENCE_Y) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetCenter(MIL_ID ModelId, double OffX, double OffY)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetCenter(ModelId.id, OffX, OffY);
         MILExceptionHandler.CheckForMILError("MpatSetCenter");
      }

      /// <summary>
      /// Modifies the minimum certainty of pattern matching models to search, so that models that have a partial match with multiple occurrence are considered found.
      /// 
      /// Obsolete. Use MpatControl(M_CERTAINTY) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="CertaintyThreshold">certainty threshold value</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_CERTAINTY) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetCertainty(MIL_ID ModelId, double CertaintyThreshold)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetCertainty(ModelId.id, CertaintyThreshold);
         MILExceptionHandler.CheckForMILError("MpatSetCertainty");
      }

      /// <summary>
      /// Modifies the model's don't care regions.
      /// 
      /// Obsolete. Use MpatMask() instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="ImageBufId">Image buffer identifier</param>
      /// <param name="OffX">X position of the upper-left corner of the model</param>
      /// <param name="OffY">Y position of the upper-left corner of the model</param>
      /// <param name="Value">value to put at the desired position</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatMask() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetDontCare(MIL_ID ModelId, MIL_ID ImageBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT Value)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetDontCare(ModelId.id, ImageBufId.id, OffX.value, OffY.value, Value.value);
         MILExceptionHandler.CheckForMILError("MpatSetDontCare");
      }

      /// <summary>
      /// Modifies the number of occurrences to search for in 
      /// an image buffer during pattern matching 
      /// of a given model.
      /// 
      /// Obsolete. Use MpatControl(M_NUMBER) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="NbOccurrences">Number of occurrences to find</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_NUMBER) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetNumber(MIL_ID ModelId, MIL_INT NbOccurrences)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetNumber(ModelId.id, NbOccurrences.value);
         MILExceptionHandler.CheckForMILError("MpatSetNumber");
      }

      /// <summary>
      /// Modifies the position and size of the region containing reference points to search.
      /// 
      /// Obsolete. Use MpatControl(M_SEARCH_OFFSET_X / _Y / M_SEARCH_SIZE_X/Y) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="OffX">offset of the search area with respect to the reference point</param>
      /// <param name="OffY">offset of the search area with respect to the reference point</param>
      /// <param name="SizeX">Horizontal size of search area</param>
      /// <param name="SizeY">Vertical size of search area</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_SEARCH_OFFSET_X / M_SEARCH_OFFSET_Y / M_SEARCH_SIZE_X / M_SEARCH_SIZE_Y) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetPosition(MIL_ID ModelId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetPosition(ModelId.id, OffX.value, OffY.value, SizeX.value, SizeY.value);
         MILExceptionHandler.CheckForMILError("MpatSetPosition");
      }

      /// <summary>
      /// Modifies various search parameters in pattern matching model.
      /// 
      /// Obsolete. Use MpatControl() instead.
      /// </summary>
      /// <param name="PatId">Model identifier</param>
      /// <param name="Parameter">Search parameter to modify</param>
      /// <param name="Value">value to assign to the parameter</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl() instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetSearchParameter(MIL_ID PatId, Int64 Parameter, double Value)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetSearchParameter(PatId.id, Parameter, Value);
         MILExceptionHandler.CheckForMILError("MpatSetSearchParameter");
      }

      /// <summary>
      /// Used for pattern matching (with default 0 for PatMax) 
      /// to control the search speed/robustness as follows:
      /// 
      /// Pattern interp. mode	     Default     Optimal     Effective
      /// M_NEAREST_NEIGHBOR             0          4        Content-dependent
      /// M_BILINEAR                     0          6        Content-dependent
      /// M_BICUBIC                      0          10       Content-dependent
      /// M_PATMAX                       0          1        Content-dependent
      /// M_BILINEAR + M_SCALE_INVARIANT 0          31       Content-dependent
      /// 
      /// Obsolete. Use MpatControl(M_SPEED) instead.
      /// </summary>
      /// <param name="ModelId">Model identifier</param>
      /// <param name="SpeedFactor">control of  search speed/robustness</param>
      [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use MpatControl(M_SPEED) instead.")]
      [DeprecatedVersion(1020)]
      public static void MpatSetSpeed(MIL_ID ModelId, Int64 SpeedFactor)
      {
         MILExceptionHandler.RegisterMILCall();
            MILRaw.MpatSetSpeed(ModelId.id, SpeedFactor);
         MILExceptionHandler.CheckForMILError("MpatSetSpeed");
      }

      public static MIL_INT MseqInquire(MIL_ID ContextSeqId, MIL_INT SequenceIndex, Int64 InquireType, System.Text.StringBuilder UserVarPtr)
      {
          MIL_INT bufferSize = 0;
          // 0x50000000000 is added to ask for the string length before the real inquire. No
          // masking is done, unlike the Mocr and Mstr variants.
          MseqInquire(ContextSeqId, SequenceIndex, InquireType + 0x50000000000L, ref bufferSize);
          UserVarPtr.EnsureCapacity((int)bufferSize);

          MILExceptionHandler.RegisterMILCall();
          // The StringBuilder is sized now, so the native call can write the full sequence text.
          MIL_INT result = (MIL_INT)MILRaw.MseqInquire(ContextSeqId.id, SequenceIndex.value, InquireType, UserVarPtr);
          MILExceptionHandler.CheckForMILError("MseqInquire");
          return result;
      }

      public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, System.Text.StringBuilder ResultArrayPtr)
      {
          int bufferSize = 0;
          // The field under 0xF000000000 is cleared so the added 0x3000000000 cannot combine with
          // a type flag already present.
          MstrGetResult(ResultId, Index, (ResultType & ~0xF000000000L) + 0x50000000000L + 0x3000000000L, ref bufferSize);
          ResultArrayPtr.EnsureCapacity(bufferSize);

          MILExceptionHandler.RegisterMILCall();
          // Index is forwarded by value for both the sizing call and this call, so the size
          // returned matches this entry.
          MILRaw.MstrGetResult(ResultId.id, Index.value, ResultType, ResultArrayPtr);
          MILExceptionHandler.CheckForMILError("MstrGetResult");
      }

      public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, System.Text.StringBuilder UserVarPtr)
      {
          int bufferSize = 0;
          // Same mask-then-add sequence as MstrGetResult, applied to the inquire type.
          MstrInquire(ContextOrResultId, Index, (InquireType & ~0xF000000000L) + 0x50000000000L + 0x3000000000L, ref bufferSize);
          UserVarPtr.EnsureCapacity(bufferSize);

          MILExceptionHandler.RegisterMILCall();
          MIL_INT result = (MIL_INT)MILRaw.MstrInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
          MILExceptionHandler.CheckForMILError("MstrInquire");
          return result;
      }

      public static void MsysControl(MIL_ID SystemId, Int64 ControlType, ref byte ControlValue)
      {
          // A single byte goes through the array overload and is read back from element 0
          // afterwards, so values the call writes are returned through the ref argument.
          byte[] ControlValueArray = new byte[1];
          MsysControl(SystemId, ControlType, ControlValueArray);
          ControlValue = ControlValueArray[0];
      }

      public static MIL_INT MsysGetHookInfo(MIL_ID SysId, MIL_ID EventId, Int64 InquireType, System.Text.StringBuilder UserVarPtr)
      {
          MIL_INT bufferSize = 0;
          // The size query uses the same event identifier as the real call, so the length matches
          // the hook being read.
          MsysGetHookInfo(SysId, EventId, InquireType + 0x50000000000L, ref bufferSize);
          UserVarPtr.EnsureCapacity((int)bufferSize);

          MILExceptionHandler.RegisterMILCall();
          MIL_INT result = (MIL_INT)MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, UserVarPtr);
          MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
          return result;
      }

      public static MIL_INT MsysInquire(MIL_ID SysId, Int64 InquireType, System.Text.StringBuilder UserVarPtr)
      {
          MIL_INT bufferSize = 0;
          // The length is read with the size-query bit added, so the builder can be sized before
          // the text is written.
          MsysInquire(SysId, InquireType + 0x50000000000L, ref bufferSize);
          UserVarPtr.EnsureCapacity((int)bufferSize);

          MILExceptionHandler.RegisterMILCall();
          MIL_INT result = (MIL_INT)MILRaw.MsysInquire(SysId.id, InquireType, UserVarPtr);
          MILExceptionHandler.CheckForMILError("MsysInquire");
          return result;
      }

      /// <summary>
      /// Matrox specific macro.
      /// Assign all the subsequent processing operations to a camera label.
      /// </summary>
      /// <param name="CameraLabel">Camera label number, in the range [0...63].</param>
      /// <returns></returns>
      public static int M_CAMERA_LABEL(int CameraLabel)
      {
         // The label is shifted left by 3 and tagged with 0x20000000; for example, label 5 gives
         // 0x20000028. Labels above the documented 63 spill into higher bits.
         return (CameraLabel << 3) | 0x20000000;
      }

      /// <summary>
      /// Matrox specific macro.
      /// Assign all the subsequent processing operations to a laser label.
      /// </summary>
      /// <param name="LaserLabel">Laser label number, in the range [0...15].</param>
      /// <returns></returns>
      public static int M_LASER_LABEL(int LaserLabel)
      {
         // The label goes into bits 16 and up with a 0x40000000 tag; for example, label 3 gives
         // 0x40030000.
         return (LaserLabel << 16) | 0x40000000;
      }

      /// <summary>        
      /// Matrox specific macro.
      /// Select a particular version number of DirectX, required to interact with DirectX.
      /// </summary>
      /// <param name="X">DirectX version</param>
      public static int M_DX_VERSION(int X)
      {
         // The input 0x10000000 is mapped to M_GC_EVENT_TYPE (0x810000). Any other X gives
         // 0x800000 + (X << 16); for example, X = 9 gives 0x890000.
         return (X == 0x10000000) ? M_GC_EVENT_TYPE : 0x800000 + (X << 16);
      }

      /// <summary>
      /// Matrox specific macro.
      /// Selects the cluster node on which a particular operation should be executed on a system configured as a Cluster on Chip.
      /// </summary>
      /// <param name="x">Cluster node number, in the range [0-15]</param>
      /// <returns></returns>
      public static Int64 M_CLUSTER_NODE(int x)
      {
         // The node is shifted into bits 32 and up, then masked with M_SET_CLUSTER_NODE_MASK, so
         // out-of-range values are clipped rather than rejected. For example, node 2 gives
         // 0x200000000.
         return ((Int64)x << 32) & M_SET_CLUSTER_NODE_MASK;
      }

      /// <summary>
      /// Matrox std specific macro.
      /// 
      /// Selects the template annotation for index retrieval.
      /// Combined with a sample index M_SAMPLE_INDEX(), this combination selects a specific annotation setting.
      /// </summary>
      /// <param name="templateIndex">Template index</param>
      public static int M_TEMPLATE_INDEX(int templateIndex)
      {
         // The template index is ORed with no masking, so an index that reaches bit 25 changes the
         // tag.
         return 0x02000000 | templateIndex;
      }

      /// <summary>
      /// Matrox std specific macro.
      /// 
      /// Selects a template annotation for label retrieval.
      /// Combined with a sample label M_SAMPLE_LABEL(), this combination selects a specific annotation setting.
      /// </summary>
      /// <param name="templateLabel">Annotation template label</param>
      /// <returns></returns>
      public static int M_TEMPLATE_LABEL(int templateLabel)
      {
         // Uses the same bit (0x01000000) as M_SAMPLE_LABEL, so the label and the tag share one
         // field.
         return 0x01000000 | templateLabel;
      }

      #region Bayer Filter
      /// <summary>
      /// Function to call M_BAYER_INFO_TO_CONTROL_FLAG with (12/NbBit-1) to shift bits.
      /// 
      /// Matrox specific macro.
      /// </summary>
      /// <param name="NbBit"></param>
      /// <returns></returns>
      public static int M_BAYER_BIT_SHIFT(int NbBit)
      {
         // The bit count goes into bits 20 and up; for example, 12 gives 0xC00000.
         return (NbBit << 20);
      }
      #endregion

      #region Helper functions
      /// <summary>
      /// Builds a packed RGB888 color value
      /// </summary>
      /// <param name="Red">Red </param>
      /// <param name="Green">Green</param>
      /// <param name="Blue">Blue</param>
      /// <returns></returns>
      public static Int32 M_RGB888(Int32 Red, Int32 Green, Int32 Blue)
      {
         // Red goes in the low byte and blue in bits 16 to 23, tagged with 0x40000000. For
         // example, (1,2,3) gives 0x40030201. The inputs are not masked, so a value above 255
         // overwrites the next channel.
         return ((Blue << 16) | (Green << 8) | Red | 0x40000000);
      }

      /// <summary>
      /// Builds a packed RGB888 color value
      /// </summary>
      /// <param name="color"></param>
      /// <returns></returns>
      public static Int32 M_RGB888(Color color)
      {
         // The Color's alpha is dropped.
         return M_RGB888(color.R, color.G, color.B);
      }

      public static System.Boolean M_IS_RGB888(int color)
      {
          // True only when the whole top byte is exactly 0x40. The int is widened to long before
          // the mask, so a negative value carries its sign bits into the top byte and never
          // matches.
          return (color & 0xFF000000L) == 0x40000000L;
      }

      public static Int32 M_RGB888_R(Int32 color)
      {
          // Red sits in the low byte, matching the M_RGB888 layout.
          return (color & 0xFF);
      }

      public static Int32 M_RGB888_G(Int32 color)
      {
          return (color & 0xFF00) >> 8;
      }

      public static Int32 M_RGB888_B(Int32 color)
      {
          return (color & 0xFF0000) >> 16;
      }

      public static Int32 M_BGR888(Int32 b, Int32 g, Int32 r)
      {
          // Each channel is cast to byte first, so only its low 8 bits are kept. Red goes in bits
          // 16 to 23, the same place M_RGB888 puts blue; for example, b=1, g=2, r=3 gives
          // 0x40030201.
          return (Int32)(0x40000000 | ((((byte)(b)) | (((byte)(g)) << 8) | (((byte)(r)) << 16))));
      }

      public static Int32 M_BGR888(Color color)
      {
          // Argument order is B, G, R, to match the three-argument overload.
          return M_BGR888(color.B, color.G, color.R);
      }

      public static Int32 M_BGR888_B(Int32 color)
      {
          // Blue sits in the low byte under the BGR layout, in the same place M_RGB888_R reads
          // red.
          return (color & 0xFF);
      }

      public static Int32 M_BGR888_G(Int32 color)
      {
          return (color & 0xFF00) >> 8;
      }

      public static Int32 M_BGR888_R(Int32 color)
      {
          return (color & 0xFF0000) >> 16;
      }

      [Obsolete]
      public static Int32 M_VERIFY_RESULT_INDEX(Int32 i)
      {
         // The two values 0x40000000 and 0x10000000 map to 0. Any other i gives (i+1) << 10; for
         // example, i = 2 gives 3072.
         return (((i) == 0x40000000) || ((i) == 0x10000000)) ? 0 : ((i) + 1) << 10;
      }

      /// <summary>
      /// Matrox std specific macro.
      /// Selects a sample label for result retrieval.
      /// </summary>
      /// <param name="lbl">Sample label, in the range [0-3 FFFE]</param>
      /// <returns></returns>
      public static Int32 M_SAMPLE_LABEL(Int32 lbl)
      {
         // The label is ORed with no masking, so values above the documented range reach the tag
         // bit.
         return 0x1000000 | lbl;
      }

      /// <summary>
      /// Matrox std specific macro.
      /// Selects a sample index for result retrieval.
      /// </summary>
      /// <param name="idx">Sample index, starting at zero</param>
      /// <returns></returns>
      public static Int32 M_SAMPLE_INDEX(Int32 idx)
      {
         return 0x2000000 | idx;
      }

      /// <summary>
      /// Matrox std specific macro.
      /// Selects a sample label and a sub-sample index for result retrieval.
      /// </summary>
      /// <param name="lbl">Sample label</param>
      /// <param name="subidx">Sub-sample index starting at zero</param>
      /// <returns></returns>
      public static Int32 M_SAMPLE_LABEL_ITEM(Int32 lbl, Int32 subidx)
      {
         // lbl and subidx are not masked, so subidx must fit below bit 24 once it is shifted left
         // by 12. For example, (5,1) gives 0x5001005.
         return lbl | (subidx << 12) | 0x4000000 | M_SAMPLE_LABEL(0);
      }

      /// <summary>
      /// Matrox std specific macro.
      /// Selects a sample and a sub-sample index for result retrieval.
      /// </summary>
      /// <param name="idx">Sample index</param>
      /// <param name="subidx">Sample index starting at zero</param>
      /// <returns></returns>
      public static Int32 M_SAMPLE_INDEX_ITEM(Int32 idx, Int32 subidx)
      {
         // Same layout as M_SAMPLE_LABEL_ITEM, with the index tag 0x2000000 in place of the label
         // tag.
         return idx | (subidx << 12) | 0x4000000 | M_SAMPLE_INDEX(0);
      }

      /// <summary>
      /// Matrox specific macro.
      /// Selects a sample label for result retrieval.
      /// </summary>
      /// <param name="lbl">Camera Sample label, in the range [0-4095]</param>
      /// <returns></returns>
      public static Int32 M_CAMERA_SAMPLE_LABEL(int lbl)
      {
          return M_SAMPLE_LABEL(lbl);
      }

      /// <summary>
      /// Matrox specific macro.
      /// Selects a sample index for result retrieval.
      /// </summary>
      /// <param name="idx">Camera Sample index</param>
      /// <returns></returns>
      public static Int32 M_CAMERA_SAMPLE_INDEX(int idx)
      {
          return M_SAMPLE_INDEX(idx);
      }

      /// <summary>
      /// Matrox specific macro.
      /// Selects a sample label and a sub-sample index for result retrieval.
      /// </summary>
      /// <param name="lbl">Camera sample label</param>
      /// <param name="subidx">Sample Sub-sample index</param>
      /// <returns></returns>
      public static Int32 M_CAMERA_SAMPLE_LABEL_ITEM(Int32 lbl, Int32 subidx)
      {
          return M_SAMPLE_LABEL_ITEM(lbl, subidx);
      }

      /// <summary>
      /// Matrox specific macro.
      /// Selects a sample and a sub-sample index for result retrieval.
      /// </summary>
      /// <param name="idx">Camera Sample index</param>
      /// <param name="subidx">Sample sub-sample index</param>
      /// <returns></returns>
      public static Int32 M_CAMERA_SAMPLE_INDEX_ITEM(Int32 idx, Int32 subidx)
      {
          return M_SAMPLE_INDEX_ITEM(idx, subidx);
      }

      /// <summary>
      /// Matrox std specific macro.
      /// Selects a sample and a sub-sample index for reference inquiry.
      /// </summary>
      /// <param name="subidx">Sub-sample index starting at zero</param>
      /// <returns></returns>
      public static Int32 M_REFERENCE_SAMPLE_ITEM(Int32 subidx)
      {
         // 0xFFF is used as the sample label, ORed with the shifted sub-index; for example, subidx
         // 0 gives 0x5000FFF.
         return M_CAMERA_SAMPLE_LABEL(0xFFF) | (subidx << 12) | 0x4000000 | M_SAMPLE_LABEL(0);
      }

      /// <summary>
      /// Builds a packed RGB888 color value
      /// </summary>
      /// <param name="Red">Red </param>
      /// <param name="Green">Green</param>
      /// <param name="Blue">Blue</param>
      /// <returns></returns>
      public static Int32 M_COLOR888(Int32 Red, Int32 Green, Int32 Blue)
      {
         return M_RGB888(Red, Green, Blue);
      }

      /// <summary>
      /// Builds a packed RGB888 color value
      /// </summary>
      /// <param name="color"></param>
      /// <returns></returns>
      public static Int32 M_COLOR888(Color color)
      {
         return M_RGB888(color);
      }

      /// <summary>
      /// Matrox specific macro.
      /// Sets the camera type.
      /// </summary>
      /// <param name="cameraId">Camera type.</param>
      /// <returns></returns>
      public static string M_GC_CAMERA_ID(string cameraId)
      {
         return cameraId;
      }

      /// <summary>
      /// Macro to set the IEEE 1394 bandwidth available (M_FW_800_BANDWIDTH_LIMIT only) when the AcqFireWireCamType parameter is M_CUSTOM_IIDC_1394_V1_31] or M_CUSTOM_IIDC_1394_ADV_V1_31 or AcqFireWireCamType is NULL.
      /// </summary>
      /// <param name="percent">Bandwidth percentage, in the range [1-100]</param>
      /// <returns></returns>
      public static int M_1394_BANDWIDTH(int percent)
      {
         // Values outside 1..100 give 0 rather than an encoded value; for example, 50 gives 0x832.
         return (percent > 100 || percent <= 0) ? 0 : 0x800 | percent;
      }

      /// <summary>
      /// Selects a manifest entry by its index.
      /// </summary>
      /// <param name="n">Manifest entry index</param>
      /// <returns></returns>
      public static Int64 M_GC_MANIFEST_ENTRY(Int64 n)
      {
         // Only the low 4 bits of n are kept, so n = 17 selects the same entry as n = 1. The
         // result for 1 is 0x120000000.
         return ((n & 0xF) << 32) | 0x20000000L;
      }

      /// <summary>
      /// Macro used with MsetAllocSkipFrame or MseqSetRegionWithSkipFrame to set the grab count
      /// </summary>
      /// <param name="n">Number of frame to grab</param>
      /// <returns></returns>
      public static int M_COUNT(int n)
      {
         // The count is shifted left 5 bits, so 10 gives 320. Large counts overflow int without
         // any error.
         return n << 5;
      }

      /// <summary>
      /// Macro used with MsetAllocSkipFrame, MseqSetRegionWithSkipFrame or MdigProcess to set the grab count
      /// </summary>
      /// <param name="n">Number of frame to grab</param>
      /// <returns></returns>
      public static int M_FRAMES_PER_TRIGGER(int n)
      {
          return M_COUNT(n);
      }
      #endregion

      #region Annotation functions and definitions
      /// <summary>
      /// Creates a valid annotation index for a given graphic.
      ///
      /// When used with MgraSetAttribute, this function enforces a unique identification
      /// of a graphic based on its index.
      /// </summary>
      /// <param name="graphicIndex">
      /// Graphic index. Index values go from 0 to 0x1 FFFE. 
      /// The index is the unique identifier of the graphic (per graphic context).
      /// </param>
      /// <returns>The index bitfield (M_GRAPHIC_INDEX) to use for setting</returns>
      public static MIL_INT M_GRAPHIC_INDEX(MIL_INT graphicIndex)
      {
          // The value is added, not ORed, so an index beyond the documented range carries into the
          // tag bit.
          return (MIL_INT)0x1000000 + graphicIndex;
      }

      /// <summary>
      /// Creates a valid annotation label for a given graphic.
      ///
      /// When used with MgraSetAttribute, this function enforces a unique identification
      /// of a graphic based on its label.
      /// </summary>
      /// <param name="graphicLabel">
      /// Graphic label. Label values go from 0 to 0x1 FFFE. 
      /// The label is the unique identifier of the graphic (per graphic context).
      /// Note that labels starting with MIL_TEXT("Matrox_Annotation_") are reserved.
      /// </param>
      /// <returns>The label bitfield (M_GRAPHIC_LABEL) to use for setting</returns>
      public static MIL_INT M_GRAPHIC_LABEL(MIL_INT graphicLabel)
      {
          // As with M_GRAPHIC_INDEX, the label is added to the tag 0x2000000, so out-of-range
          // labels corrupt the tag.
          return (MIL_INT)0x2000000 + graphicLabel;
      }

      /// <summary>
      /// This functions provides a way to concatenate multiple control flags under the 
      /// M_FONT_NAME type.
      /// 
      /// Attributes are separated by commas.
      /// Parameters of an attribute are specified within brackets (attribute(param1, param2, ...)).
      /// 
      /// Examples:
      /// 
      /// A) -------------------------------------------------------------------
      /// M_FONT_NAME("Arial,bold")
      /// The above string will allocate an Arial bold font
      /// 
      /// B) -------------------------------------------------------------------
      /// M_FONT_NAME("Arial(50,30),antialias")
      ///	The above string will allocate an arial font of 50x30 pixels
      ///	with the antialias attributes on
      ///
      /// C) -------------------------------------------------------------------
      /// Use The double delimiter if a comma or a bracket is needed in the string.
      /// 
      /// M_FONT_NAME("Arial(50,,30)") //comma
      /// The above string will allocate an Arial font of 50x30 pixels
      /// 
      /// M_FONT_NAME("bitmap,profile_path($$MilFonts$$ei)) //bracket
      ///	The above string will look for a file called ei_blue_bold-OCR-B_9x15.mbf
      /// in the default MilFonts directory.
      /// </summary>
      /// <param name="name"></param>
      /// <returns></returns>
      public static string MIL_FONT_NAME(string name)
      {
          // The name is returned unchanged; any attribute syntax is parsed by the native side.
          return name;
      }
      #endregion
   }
}
