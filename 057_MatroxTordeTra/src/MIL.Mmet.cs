namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /* MmetAddFeature */
        /// <summary>
        /// Adds feature(s) to the measurement context. 
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="FeatureType">Feature type of the feature to be added</param>
        /// <param name="Geometry">Geometry type to use or build for the feature</param>
        /// <param name="FeatureLabel">Feature label of the added feature</param>
        /// <param name="BuildOperation">Method used to build the feature</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels used to build the added feature</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes used to build the added feature</param>
        /// <param name="SizeOfArray">Number of elements in the arrays (1 unless the added feature is a cluster)</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation,
            long[] FeatureLabelArrayPtr, long[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Every wrapper follows the same order: register the call, make the native call, then
            // check for an error. CheckForMILError reports failures from the call registered just
            // before it, so these three steps must not be reordered or split.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");
        }
        /// <summary>
        /// Adds feature(s) to the measurement context. 
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="FeatureType">Feature type of the feature to be added</param>
        /// <param name="Geometry">Geometry type to use or build for the feature</param>
        /// <param name="FeatureLabel">Feature label of the added feature</param>
        /// <param name="BuildOperation">Method used to build the feature</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels used to build the added feature</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes used to build the added feature</param>
        /// <param name="SizeOfArray">Number of elements in the arrays (1 unless the added feature is a cluster)</param> 
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation,
            long[] FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtr,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");
        }
        /// <summary>
        /// Adds feature(s) to the measurement context. 
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="FeatureType">Feature type of the feature to be added</param>
        /// <param name="Geometry">Geometry type to use or build for the feature</param>
        /// <param name="FeatureLabel">Feature label of the added feature</param>
        /// <param name="BuildOperation">Method used to build the feature</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels used to build the added feature</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes used to build the added feature</param>
        /// <param name="SizeOfArray">Number of elements in the arrays (1 unless the added feature is a cluster)</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation,
            MIL_INT[] FeatureLabelArrayPtr, MIL_INT[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // The converters are built before RegisterMILCall. A failure while converting the
            // MIL_INT arrays therefore happens outside any registered native call and never
            // reaches the native layer.
            MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtrNet = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);
            MIL_INTArrayToIntArrayConverter SubFeatureIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(SubFeatureIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtrNet.IntArray,
                SubFeatureIndexArrayPtrNet.IntArray, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");

            // CopyBack runs only after CheckForMILError has returned. If the native call reports
            // an error, the exception skips this step and the caller's MIL_INT arrays keep their
            // old contents.
            FeatureLabelArrayPtrNet.CopyBack();
            SubFeatureIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Adds feature(s) to the measurement context. 
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="FeatureType">Feature type of the feature to be added</param>
        /// <param name="Geometry">Geometry type to use or build for the feature</param>
        /// <param name="FeatureLabel">Feature label of the added feature</param>
        /// <param name="BuildOperation">Method used to build the feature</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels used to build the added feature</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes used to build the added feature</param>
        /// <param name="SizeOfArray">Number of elements in the arrays (1 unless the added feature is a cluster)</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddFeature(MIL_ID ContextId, long FeatureType, long Geometry, MIL_INT FeatureLabel, long BuildOperation,
            MIL_INT[] FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Only the label array is converted. The sub-feature pointer is passed through
            // unchanged, so an IntPtr.Zero here reaches the native layer as a null pointer.
            MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtrNet = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddFeature(ContextId.id, FeatureType, Geometry, FeatureLabel.value, BuildOperation, FeatureLabelArrayPtrNet.IntArray,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddFeature");

            FeatureLabelArrayPtrNet.CopyBack();
        }

        /* MmetAddTolerance */
        /// <summary>
        /// Adds a tolerance to the measurement context.
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="ToleranceType">Tolerance type of the tolerance to add</param>
        /// <param name="ToleranceLabel">Tolerance label of the tolerance to add</param>
        /// <param name="ValueMin">Tolerance limit, lower bound</param>
        /// <param name="ValueMax">Tolerance limit, upper bound</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels to which the tolerance applies</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes to which the tolerance applies</param>
        /// <param name="SizeOfArray">Number of elements in the arrays</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax,
            System.IntPtr FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }
        /// <summary>
        /// Adds a tolerance to the measurement context.
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="ToleranceType">Tolerance type of the tolerance to add</param>
        /// <param name="ToleranceLabel">Tolerance label of the tolerance to add</param>
        /// <param name="ValueMin">Tolerance limit, lower bound</param>
        /// <param name="ValueMax">Tolerance limit, upper bound</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels to which the tolerance applies</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes to which the tolerance applies</param>
        /// <param name="SizeOfArray">Number of elements in the arrays</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax,
            long[] FeatureLabelArrayPtr, long[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }
        /// <summary>
        /// Adds a tolerance to the measurement context.
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="ToleranceType">Tolerance type of the tolerance to add</param>
        /// <param name="ToleranceLabel">Tolerance label of the tolerance to add</param>
        /// <param name="ValueMin">Tolerance limit, lower bound</param>
        /// <param name="ValueMax">Tolerance limit, upper bound</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels to which the tolerance applies</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes to which the tolerance applies</param>
        /// <param name="SizeOfArray">Number of elements in the arrays</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax,
            long[] FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtr,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");
        }
        /// <summary>
        /// Adds a tolerance to the measurement context.
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="ToleranceType">Tolerance type of the tolerance to add</param>
        /// <param name="ToleranceLabel">Tolerance label of the tolerance to add</param>
        /// <param name="ValueMin">Tolerance limit, lower bound</param>
        /// <param name="ValueMax">Tolerance limit, upper bound</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels to which the tolerance applies</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes to which the tolerance applies</param>
        /// <param name="SizeOfArray">Number of elements in the arrays</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax,
            MIL_INT[] FeatureLabelArrayPtr, MIL_INT[] SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Both MIL_INT arrays are converted before the call and written back only after a
            // successful error check.
            MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtrNet = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);
            MIL_INTArrayToIntArrayConverter SubFeatureIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(SubFeatureIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtrNet.IntArray,
                SubFeatureIndexArrayPtrNet.IntArray, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");

            FeatureLabelArrayPtrNet.CopyBack();
            SubFeatureIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Adds a tolerance to the measurement context.
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="ToleranceType">Tolerance type of the tolerance to add</param>
        /// <param name="ToleranceLabel">Tolerance label of the tolerance to add</param>
        /// <param name="ValueMin">Tolerance limit, lower bound</param>
        /// <param name="ValueMax">Tolerance limit, upper bound</param>
        /// <param name="FeatureLabelArrayPtr">Pointer to an array of feature labels to which the tolerance applies</param>
        /// <param name="SubFeatureIndexArrayPtr">Pointer to an array of sub-feature indexes to which the tolerance applies</param>
        /// <param name="SizeOfArray">Number of elements in the arrays</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetAddTolerance(MIL_ID ContextId, long ToleranceType, MIL_INT ToleranceLabel, double ValueMin, double ValueMax,
            MIL_INT[] FeatureLabelArrayPtr, System.IntPtr SubFeatureIndexArrayPtr, MIL_INT SizeOfArray, long ControlFlag)
        {
            // Only the label array is converted. The IntPtr argument goes straight to the native
            // layer.
            MIL_INTArrayToIntArrayConverter FeatureLabelArrayPtrNet = new MIL_INTArrayToIntArrayConverter(FeatureLabelArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetAddTolerance(ContextId.id, ToleranceType, ToleranceLabel.value, ValueMin, ValueMax, FeatureLabelArrayPtrNet.IntArray,
                SubFeatureIndexArrayPtr, SizeOfArray.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetAddTolerance");

            FeatureLabelArrayPtrNet.CopyBack();
        }

        /* MmetAlloc */
        /// <summary>
        /// Allocates a context or a region of interest (ROI) measurement object.
        /// </summary>
        /// <param name="SysId">System identifier</param>
        /// <param name="Type">Measurement context or ROI type</param>
        /// <param name="ContextOrRegionMetIdPtr">Measurement context or ROI identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetAlloc(MIL_ID SysId, long Type, ref MIL_ID ContextOrRegionMetIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The native call returns the new identifier and also writes it through the ref
            // argument. Both hold the same object, so it must be freed only once.
            MIL_ID ID = MILRaw.MmetAlloc(SysId.id, Type, ref ContextOrRegionMetIdPtr.id);
            MILExceptionHandler.CheckForMILError("MmetAlloc");
            // The ID is tracked only after CheckForMILError returns. A failed allocation throws
            // first and is never added, so MmetFree is needed only for IDs this method actually
            // returned.
            MILAllocationVerifier.Add(ID);
            return ID;
        }
        /// <summary>
        /// Allocates a context or a region of interest (ROI) measurement object.
        /// </summary>
        /// <param name="SysId">System identifier</param>
        /// <param name="Type">Measurement context or ROI type</param>
        /// <param name="ContextOrRegionMetIdPtr">Measurement context or ROI identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetAlloc(MIL_ID SysId, long Type, System.IntPtr ContextOrRegionMetIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // With IntPtr.Zero the identifier comes back only as the return value. The tracking
            // below is the same as in the ref overload.
            MIL_ID ID = MILRaw.MmetAlloc(SysId.id, Type, ContextOrRegionMetIdPtr);
            MILExceptionHandler.CheckForMILError("MmetAlloc");
            MILAllocationVerifier.Add(ID);
            return ID;
        }

        /* MmetAllocResult */
        /// <summary>
        /// Allocates a measurement results object.
        /// </summary>
        /// <param name="SysId">System identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        /// <param name="ResultIdPtr">Measurement results identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetAllocResult(MIL_ID SysId, long ControlFlag, ref MIL_ID ResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The results object is tracked the same way as a context, so it needs its own
            // MmetFree.
            MIL_ID ID = MILRaw.MmetAllocResult(SysId.id, ControlFlag, ref ResultIdPtr.id);
            MILExceptionHandler.CheckForMILError("MmetAllocResult");
            MILAllocationVerifier.Add(ID);
            return ID;
        }
        /// <summary>
        /// Allocates a measurement results object.
        /// </summary>
        /// <param name="SysId">System identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        /// <param name="ResultIdPtr">Measurement results identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetAllocResult(MIL_ID SysId, long ControlFlag, System.IntPtr ResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ID = MILRaw.MmetAllocResult(SysId.id, ControlFlag, ResultIdPtr);
            MILExceptionHandler.CheckForMILError("MmetAllocResult");
            MILAllocationVerifier.Add(ID);
            return ID;
        }

        /* MmetCalculate */
        /// <summary>
        /// Performs the measurement context analysis.
        /// </summary>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="TargetBufId">Target image buffer identifier</param>
        /// <param name="ResultId">Measurement results buffer identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetCalculate(MIL_ID ContextId, MIL_ID TargetBufId, MIL_ID ResultId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // The results are written into ResultId. That object must come from MmetAllocResult
            // and stays owned by the caller.
            MILRaw.MmetCalculate(ContextId.id, TargetBufId.id, ResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetCalculate");
        }

        /* MmetControl */
        /// <summary>
        /// Modifies or causes an action for the specified context or ROI measurement object.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier</param>
        /// <param name="LabelOrIndex">Feature label or index to which the control applies</param>
        /// <param name="ControlType">Control parameter type</param>
        /// <param name="ControlValue">Control value</param>
        public static void MmetControl(MIL_ID MetId, MIL_INT LabelOrIndex, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetControl(MetId.id, LabelOrIndex.value, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MmetControl");
        }
        /// <summary>
        /// Modifies or causes an action for the specified context or ROI measurement object.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier</param>
        /// <param name="LabelOrIndex">Feature label or index to which the control applies</param>
        /// <param name="ControlType">Control parameter type</param>
        /// <param name="ControlValue">Control value</param>
        public static void MmetControl(MIL_ID MetId, MIL_INT LabelOrIndex, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetControl(MetId.id, LabelOrIndex.value, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MmetControl");
        }

        /* MmetDraw */
        /// <summary>
        /// Draws a symbolic representation of contexts or results into an overlay.
        /// </summary>
        /// <param name="ContextGraId">Measurement context graphic identifier</param>
        /// <param name="ContextOrResultMetId">Measurement context or results identifier</param>
        /// <param name="DstImageBufOrListGraId">Destination image buffer list graphic identifier</param>
        /// <param name="Operation">Drawing operation to be performed</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetDraw(MIL_ID ContextGraId, MIL_ID ContextOrResultMetId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT LabelOrIndex, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetDraw(ContextGraId.id, ContextOrResultMetId.id, DstImageBufOrListGraId.id, Operation, LabelOrIndex.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetDraw");
        }

        /* MmetFree */
        /// <summary>
        /// Frees the context or ROI measurement object and all corresponding buffers and child objects.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier</param>
        public static void MmetFree(MIL_ID MetId)
        {
            // The identifier is dropped from the allocation tracker before the native free, not
            // after it. If MmetFree then reports an error and CheckForMILError throws, the object
            // is already untracked, so the tracker will not list it as leaked even if it still
            // exists.
            MILAllocationVerifier.Remove(MetId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetFree(MetId.id);
            MILExceptionHandler.CheckForMILError("MmetFree");
        }

        /* MmetGetResult */
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, ref double ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, ref int ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, ref long ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, ref MIL_ID ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.id);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, ref MIL_INT ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ref ResultArrayPtr.value);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, double[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, int[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, long[] ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, MIL_ID[] ResultArrayPtr)
        {
            MIL_IDArrayToIntArrayConverter ResultArrayPtrNet = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtrNet.IntArray);
            MILExceptionHandler.CheckForMILError("MmetGetResult");

            // The native layer fills a temporary int array. Only after a successful call are its
            // values copied back into the caller's MIL_ID array, so the array is left unchanged
            // when an error is thrown.
            ResultArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, MIL_INT[] ResultArrayPtr)
        {
            MIL_INTArrayToIntArrayConverter ResultArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtrNet.IntArray);
            MILExceptionHandler.CheckForMILError("MmetGetResult");

            // The results are written back into the caller's MIL_INT array only when no error was
            // raised. The array must have been sized for the requested result type before the
            // call.
            ResultArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Retrieves a measurement result.
        /// </summary>
        /// <param name="ResultId">Measurement context or results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="ResultType">Type of the result wanted</param>
        /// <param name="ResultArrayPtr">Pointer to result destination array</param>
        public static void MmetGetResult(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, System.IntPtr ResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetGetResult(ResultId.id, LabelOrIndex.value, ResultType, ResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MmetGetResult");
        }

        /* MmetInquire */
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.id);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, int[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, MIL_ID[] UserVarPtr)
        {
            MIL_IDArrayToIntArrayConverter UserVarPtrNet = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtrNet.IntArray);
            MILExceptionHandler.CheckForMILError("MmetInquire");

            // The inquired identifiers reach the caller's array only on success. On error the
            // exception is thrown before CopyBack runs.
            UserVarPtrNet.CopyBack();
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, MIL_INT[] UserVarPtr)
        {
            MIL_INTArrayToIntArrayConverter UserVarPtrNet = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtrNet.IntArray);
            MILExceptionHandler.CheckForMILError("MmetInquire");

            // The array is filled from the converter only after the error check passes.
            UserVarPtrNet.CopyBack();
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // No output buffer is passed, so only the return value carries information. This
            // overload is for inquire types answered by the return value alone.
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }
        /// <summary>
        /// Inquires about a context, ROI or results measurement object info.
        /// </summary>
        /// <param name="MetId">Measurement context or ROI identifier; or measurement results identifier</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="InquireType">Object info to inquire</param>
        /// <param name="UserVarPtr">Pointer to value of the specified inquire type</param>
        /// <returns>Returns M_YES or M_NO if checking for MIL_MET_KEYWORD_OPTION or M_MIL_MET_KEYWORD_SUPPORTED. Otherwise, returns M_NULL_OR_INVALID.</returns>
        public static MIL_INT MmetInquire(MIL_ID MetId, MIL_INT LabelOrIndex, long InquireType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT ReturnRes = MILRaw.MmetInquire(MetId.id, LabelOrIndex.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MmetInquire");
            return ReturnRes;
        }

        /* MmetName */
        /// <summary>
        /// Gets information about the feature or result element requested.
        /// </summary>
        /// <param name="ContextOrResultId">Measurement context identifier</param>
        /// <param name="Operation">Operation to perform</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="String">Name of a feature or result</param>
        /// <param name="ValuePtr">Pointer to a M_NULL or one or more allowable values</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, string String, ref MIL_INT ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ref ValuePtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetName");
        }
        /// <summary>
        /// Gets information about the feature or result element requested.
        /// </summary>
        /// <param name="ContextOrResultId">Measurement context identifier</param>
        /// <param name="Operation">Operation to perform</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="String">Name of a feature or result</param>
        /// <param name="ValuePtr">Pointer to a M_NULL or one or more allowable values</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, string String, System.IntPtr ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ValuePtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetName");
        }
        /// <summary>
        /// Gets information about the feature or result element requested.
        /// </summary>
        /// <param name="ContextOrResultId">Measurement context identifier</param>
        /// <param name="Operation">Operation to perform</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="String">Name of a feature or result</param>
        /// <param name="ValuePtr">Pointer to a M_NULL or one or more allowable values</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, System.IntPtr String, ref MIL_INT ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ref ValuePtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetName");
        }
        /// <summary>
        /// Gets information about the feature or result element requested.
        /// </summary>
        /// <param name="ContextOrResultId">Measurement context identifier</param>
        /// <param name="Operation">Operation to perform</param>
        /// <param name="LabelOrIndex">Feature label or index</param>
        /// <param name="String">Name of a feature or result</param>
        /// <param name="ValuePtr">Pointer to a M_NULL or one or more allowable values</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetName(MIL_ID ContextOrResultId, long Operation, MIL_INT LabelOrIndex, System.IntPtr String, System.IntPtr ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetName(ContextOrResultId.id, Operation, LabelOrIndex.value, String, ValuePtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetName");
        }

        /* MmetPut */
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, double[] AngleArrayPtr,
            double[] ValueArrayPtr, long ControlFlag)
        {
            // Only the chain index array needs converting. The double arrays are handed to the
            // native layer as they are.
            MIL_INTArrayToIntArrayConverter ChainIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtrNet.IntArray, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");

            // The chain indexes are copied back after the call even though they are input data.
            // The caller's array ends up holding whatever the converter's int array holds after
            // MmetPut.
            ChainIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, double[] AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter ChainIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtrNet.IntArray, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");

            ChainIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            MIL_INT[] ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, System.IntPtr AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter ChainIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtrNet.IntArray, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");

            ChainIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            System.IntPtr ChainIndexArrayPtr, double[] PosXArrayPtr, double[] PosYArrayPtr, System.IntPtr AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            // All array arguments here except the coordinates are raw pointers. Their length must
            // cover NumEdgelsOrPoints, and no managed code checks that.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtr, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            System.IntPtr ChainIndexArrayPtr, System.IntPtr PosXArrayPtr, System.IntPtr PosYArrayPtr, System.IntPtr AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtr, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            MIL_INT[] ChainIndexArrayPtr, float[] PosXArrayPtr, float[] PosYArrayPtr, float[] AngleArrayPtr,
            float[] ValueArrayPtr, long ControlFlag)
        {
            // This overload passes float arrays straight through. Only the MIL_INT chain indexes
            // go through a converter.
            MIL_INTArrayToIntArrayConverter ChainIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtrNet.IntArray, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");

            ChainIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            MIL_INT[] ChainIndexArrayPtr, float[] PosXArrayPtr, float[] PosYArrayPtr, float[] AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter ChainIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtrNet.IntArray, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");

            ChainIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            MIL_INT[] ChainIndexArrayPtr, float[] PosXArrayPtr, float[] PosYArrayPtr, System.IntPtr AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            MIL_INTArrayToIntArrayConverter ChainIndexArrayPtrNet = new MIL_INTArrayToIntArrayConverter(ChainIndexArrayPtr);

            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtrNet.IntArray, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");

            ChainIndexArrayPtrNet.CopyBack();
        }
        /// <summary>
        /// Puts edgels or points in a context chain measurement object.
        /// </summary>
        /// <param name="ContextMetId">Measurement context identifier</param>
        /// <param name="LabelOrIndex">Feature label or index of the chain of interest</param>
        /// <param name="NumEdgelsOrPoints">Number of edgels or points in the buffers</param>
        /// <param name="ChainIndexArrayPtr">Pointer to buffer of chain index values of the edgels or points</param>
        /// <param name="PosXArrayPtr">Pointer to buffer of x-coordinates of the edgels or points</param>
        /// <param name="PosYArrayPtr">Pointer to buffer of y-coordinates of the edgels or points</param>
        /// <param name="AngleArrayPtr">Pointer to buffer of angle gradients of the edgels</param>
        /// <param name="ValueArrayPtr">Pointer to buffer of sub-pixel position index of the edgels or gray level values of the points</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetPut(MIL_ID ContextMetId, MIL_INT LabelOrIndex, MIL_INT NumEdgelsOrPoints,
            System.IntPtr ChainIndexArrayPtr, float[] PosXArrayPtr, float[] PosYArrayPtr, System.IntPtr AngleArrayPtr,
            System.IntPtr ValueArrayPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MmetPut(ContextMetId.id, LabelOrIndex.value, NumEdgelsOrPoints.value, ChainIndexArrayPtr, PosXArrayPtr,
                PosYArrayPtr, AngleArrayPtr, ValueArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetPut");
        }

        /* MmetRestore */
        /// <summary>
        /// Restores a context measurement object in MIL.
        /// </summary>
        /// <param name="FileName">Filename to restore</param>
        /// <param name="SysId">System identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        /// <param name="ContextIdPtr">Measurement context identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ID = MILRaw.MmetRestore(FileName, SysId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MmetRestore");
            // A restored context counts as a new allocation. It is tracked only after a successful
            // restore and must be freed with MmetFree.
            MILAllocationVerifier.Add(ID);
            return ID;
        }
        /// <summary>
        /// Restores a context measurement object in MIL.
        /// </summary>
        /// <param name="FileName">Filename to restore</param>
        /// <param name="SysId">System identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        /// <param name="ContextIdPtr">Measurement context identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // In this overload the file name is passed as a raw MIL_INT value instead of a managed
            // string. The caller supplies whatever the native layer expects in that slot.
            MIL_ID ID = MILRaw.MmetRestore(FileName.value, SysId.id, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MmetRestore");
            MILAllocationVerifier.Add(ID);
            return ID;
        }
        /// <summary>
        /// Restores a context measurement object in MIL.
        /// </summary>
        /// <param name="FileName">Filename to restore</param>
        /// <param name="SysId">System identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        /// <param name="ContextIdPtr">Measurement context identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetRestore(string FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ID = MILRaw.MmetRestore(FileName, SysId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("MmetRestore");
            MILAllocationVerifier.Add(ID);
            return ID;
        }
        /// <summary>
        /// Restores a context measurement object in MIL.
        /// </summary>
        /// <param name="FileName">Filename to restore</param>
        /// <param name="SysId">System identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        /// <param name="ContextIdPtr">Measurement context identifier</param>
        /// <returns>A new identifier.</returns>
        public static MIL_ID MmetRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID ID = MILRaw.MmetRestore(FileName.value, SysId.id, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("MmetRestore");
            MILAllocationVerifier.Add(ID);
            return ID;
        }

        /* MmetSave */
        /// <summary>
        /// Saves a context measurement object in MIL.
        /// </summary>
        /// <param name="FileName">Filename to save</param>
        /// <param name="ContextId">Measurement context identifier</param>
        /// <param name="ControlFlag">Control flag</param>
        public static void MmetSave(string FileName, MIL_ID ContextId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // No identifier is allocated here, so the allocation tracker is not touched.
            MILRaw.MmetSave(FileName, ContextId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MmetSave");
        }
    }
}
