using System;
using System.Collections.Generic;
using System.IO;

using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.TordeTraWrappers;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    /// <summary>
    /// This step defines/deletes a model from a MIL Model Finder context. This step should be inlined with a ModelFinder step.
    /// This means that the steps must be together one after the other and that the ModelFinder step should be processed after the
    /// model creator step. In addition, make sure that the context id input of the ModelFinder step is an output of the new model
    /// creator step.
    /// </summary>
    [Description("Allows defining and deleting models at runtime.")]
    [ResponsibleOfMILAllocations(false)]
    [UIEditor("Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage.ModelCreatorUIEditor")]
    public class ModelCreator : Step
    {
        /// <summary>
        /// Value of the label when no model has been defined by this step.
        /// </summary>
        private const int LabelNotSet = -1;

        //MIL inquire and control types used on the model finder context.
        private const int NumberOfModelsInquire = 262446;
        /// <summary>
        /// The numeric inquire and control codes below are passed straight to MmodInquire and
        /// MmodControl, so each value must match what that call expects for the same setting.
        /// </summary>
        private const int PreprocessedInquire = 262158;
        private const int LabelValue = 228;
        private const int IndexFromLabel = 229;
        private const int IndexFromLabelInquire = 262373;
        private const int AllocSizeX = 2;
        private const int AllocSizeY = 3;
        private const int DrawScaleX = 3203;
        private const int DrawScaleY = 3204;

        /// <summary>
        /// The bounds and context recorded by the last successful DefineModel call; nothing in this
        /// class reads the four bounds back.
        /// </summary>
        private double _left;
        private double _right;
        private double _top;
        private double _bottom;
        /// <summary>
        /// CreateIndexImage and SaveMilContext use this field, not the ModelFinderContextId input;
        /// Run sets it to the context it just changed before calling either.
        /// </summary>
        private MIL_ID _contextId;
        /// <summary>
        /// The result buffer is kept between runs while SimulateSearch stays on, and is freed in
        /// Run once a run does no simulated search, or in MILFree.
        /// </summary>
        private MIL_ID _resultId;

        /// <summary>
        /// Imaging context having gone through the setup step.
        /// </summary>
        [Description("The image from which models will be defined.")]
        [Input, Linkable]
        public Image Image
        {
            get { return (Image)GetInputValue("Image"); }
        }

        /// <summary>
        /// The MilModFinder context MIL ID to which models will be added/removed. This is obtained from a ModelFinder step with its ContextId step conected here as an input.
        /// </summary>

        [Description("The MIL Model Finder context id (ContextId output of a ModelFinder step) to which models will be added/removed.")]
        [Input, Linkable]
        public MIL_ID ModelFinderContextId
        {
            get { return (MIL_ID)GetInputValue("ModelFinderContextId"); }
        }

        /// <summary>
        /// The action taken by the step.
        /// </summary>
        [InitialValue("DefineNewModel")]
        [Linkable]
        [Description("The action taken by the step.")]
        [Input]
        public DefinitionMode Mode
        {
            get { return (DefinitionMode)GetInputValue("Mode"); }
        }

        /// <summary>
        /// The index of the model to delete. This only applies for the DefinitionMode.DeleteModelAtIndex. The index corresponds to the index of the model in the modelfinder context.
        /// </summary>
        [Input]
        [InitialValue("0")]
        [Description("The index of the model to be deleted. Note that deleting a model created by a ModelFinder step will cause unexpected errors during that step's execution.")]
        [Linkable]
        public int ModelIndex
        {
            get { return (int)GetInputValue("ModelIndex"); }
        }

        /// <summary>
        /// The left boundary of the model relative to the image (X coordinate).
        /// </summary>
        [Input, Linkable, Category("Model Bounds", 0)]
        public double Left
        {
            get { return (double)GetInputValue("Left"); }
        }

        /// <summary>
        /// The right boundary of the model relative to the image (X coordinate).
        /// </summary>
        [Category("Model Bounds", 1), Input, Linkable]
        public double Right
        {
            get { return (double)GetInputValue("Right"); }
        }

        /// <summary>
        /// The top boundary of the model relative to the image (Y coordinate).
        /// </summary>
        [Input, Linkable, Category("Model Bounds", 2)]
        public double Top
        {
            get { return (double)GetInputValue("Top"); }
        }

        /// <summary>
        /// The bottom boundary of the model relative to the image (Y coordinate).
        /// </summary>
        [Category("Model Bounds", 3), Input, Linkable]
        public double Bottom
        {
            get { return (double)GetInputValue("Bottom"); }
        }

        /// <summary>
        /// Expected number of occurrences of the model.
        /// </summary>
        [Input, Linkable, Description("Number of occurrences of this model to search for. Default is 1."), MIL(1009)]
        [Category("Model Parameters", 0)]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        public double Number
        {
            get { return (double)GetInputValue("Number"); }
        }

        
        /// <summary>
        /// Acceptance is the lowest match score to count as a match.
        /// </summary>
        [Input]
        [MIL(200)]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        [Linkable]
        [Category("Model Parameters", 1)]
        [Description("Acceptance is the lowest match score to count as a match. Default is 60.")]
        public double Acceptance
        {
            get { return (double)GetInputValue("Acceptance"); }
        }

        
        /// <summary>
        /// Once the model's score reaches the Certainty value it is considered as a match and no further searching is performed.
        /// </summary>
        [Category("Model Parameters", 2), Linkable, MIL(202), Description("Once the model's score reaches the Certainty value it is counted as a match with no further searching. Default is 90."), Input]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        public double Certainty
        {
            get { return (double)GetInputValue("Certainty"); }
        }

        /// <summary>
        /// Expected polarity of the occurrences relative to the model.
        /// </summary>
        [Input, MIL(16384), Category("Model Parameters", 3), Linkable, Description("Expected polarity of occurrences relative to the model.")]
        public Polarity Polarity
        {
            get { return (Polarity)GetInputValue("Polarity"); }
        }

        /// <summary>
        /// Reference point MModDef parameters.
        /// </summary>
        [Category("Model Parameters", 4), Input]
        public ReferencePointParameters ReferencePoint
        {
            get { return (ReferencePointParameters)GetInputValue("ReferencePoint"); }
        }
        
        /// <summary>
        /// Search angle MModDef parameters.
        /// </summary>
        [Category("Model Parameters", 5), Input]
        public SearchAngleGroup SearchAngle
        {
            get { return (SearchAngleGroup)GetInputValue("SearchAngle"); }
        }

        /// <summary>
        /// Search region MModDef parameters.
        /// </summary>
        [Input]
        [Category("Model Parameters", 6)]
        public SearchRegionGroup SearchRegion
        {
            get { return (SearchRegionGroup)GetInputValue("SearchRegion"); }
        }

        /// <summary>
        /// Scale MModDef parameters.
        /// </summary>
        [Category("Model Parameters", 7), Description("Parameters limiting the search for the model at various sizes.  The step's SearchScaleRange property may need to be Enabled to find models of various sizes.  The search may be slower."), Input]
        public SearchScaleGroup SearchScale
        {
            get { return (SearchScaleGroup)GetInputValue("SearchScale"); }
        }
        
        /// <summary>
        /// Indicates whether a thumbnail image of each model in the step will be created.
        /// </summary>
        [Linkable]
        [InitialValue("False")]
        [Category("Index Image")]
        [Description("Indicates whether a thumbnail image of each model in the step will be created as an output.")]
        [Input]
        public bool GenerateIndexImage
        {
            get { return (bool)GetInputValue("GenerateIndexImage"); }
        }

        /// <summary>
        /// The index image width.
        /// </summary>
        [Category("Index Image"), Input, Description("The width of the index image."), Linkable]
        [InitialValue("640")]
        public int IndexImageWidth
        {
            get { return (int)GetInputValue("IndexImageWidth"); }
        }

        /// <summary>
        /// The index image height.
        /// </summary>
        [Input, Category("Index Image"), Description("The height of the index image."), Linkable]
        [InitialValue("480")]
        public int IndexImageHeight
        {
            get { return (int)GetInputValue("IndexImageHeight"); }
        }


        /// <summary>
        /// The thumbnails width.
        /// </summary>
        [InitialValue("50")]
        [Description("The width of the thumbnails in the index image.")]
        [Category("Index Image"), Linkable, Input]
        public int ThumbnailWidth
        {
            get { return (int)GetInputValue("ThumbnailWidth"); }
        }

        /// <summary>
        /// The thumbnails height.
        /// </summary>
        [Input, Description("The height of the thumbnails in the index image."), Linkable]
        [InitialValue("50")]
        [Category("Index Image")]
        public int ThumbnailHeight
        {
            get { return (int)GetInputValue("ThumbnailHeight"); }
        }

        /// <summary>
        /// Indicates whether the step will perform a search after it has performed its operation.
        /// </summary>
        [Description("Indicates whether the step will perform a search after it has performed its operation. Enabling this consumes more processing time and memory but allows annotations to be drawn.")]
        [Input]
        [Linkable]
        public bool SimulateSearch
        {
            get { return (bool)GetInputValue("SimulateSearch"); }
        }
        
        /// <summary>
        /// The step's status information.
        /// </summary>
        [Output]
        public Status Status
        {
            get { return _status; }
        }

        /// <summary>
        /// The step's status message.
        /// </summary>
        [Output]
        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// The fully configured (stock) version of this step.
        /// </summary>
        [Output]
        public ModelCreator Step
        {
            get { return this; }
        }

        /// <summary>
        /// Run resets this to Success at its start; it stays Failure only if a run fails or
        /// DefineModel rejects the bounds.
        /// </summary>
        private Status _status = Status.Failure;
        private string _message = string.Empty;
        private List<int> _resultIndexes = new List<int>();
        /// <summary>
        /// The label, not the index, identifies this step's model, because indexes shift when other
        /// models are deleted; LabelNotSet means the step owns no model in the context.
        /// </summary>
        private int _label = LabelNotSet;

        /// <summary>
        /// Defines a model at the specified coordinates.
        /// </summary>
        /// <param name="contextId">The context to which the model will be added.</param>
        /// <param name="sourceBuffer">The source buffer.</param>
        /// <param name="left">Left edge.</param>
        /// <param name="right">Right edge.</param>
        /// <param name="top">Top edge.</param>
        /// <param name="bottom">Bottom edge.</param>
        private void DefineModel(MIL_ID contextId, MIL_ID sourceBuffer, double left, double right, double top, double bottom)
        {
            //The model needs to be between 16 and 1024.
            double width = right - left + 1;
            // The bounds are inclusive, so left 10 and right 25 give a width of 16, the smallest
            // width accepted.
            double height = bottom - top + 1;

            // The checks are inclusive, so 16 and 1024 are both accepted. A rejected size sets
            // Failure and returns before anything is defined, but Run still saves the context
            // afterwards.
            if (width < 16 || height < 16 || width > 1024 || height > 1024)
            {
                _status = Status.Failure;
                _message = "Models must be at least 16 pixels x 16 pixels and less than 1024 pixels x 1024 pixels.";
                return;
            }

            // This count is read before MmodDefine, so it equals the index the new model receives
            // when it is appended at the end of the context.
            int modNb = (int)MIL.MmodInquire(contextId, MIL.M_CONTEXT, NumberOfModelsInquire);
            MIL.MmodDefine(contextId,MIL.M_IMAGE,(int)sourceBuffer,left,top,width,height);
            // The label is assigned before any MILControl call, because MILControl finds its model
            // through GetModelIndex, which looks up the current label.
            MIL.MmodControl(contextId, modNb, LabelValue, GetUnusedLabel());

            //Set the parameters.
            //CAREFUL! The order of these controls is important to avoid some MIL exceptions. THE ORDER CANNOT be changed unless you know what you are really doing. 
            MILControl(MIL.M_NUMBER, Number);
            // Each of these calls finds the model through its label. If that lookup returns -1,
            // the setting is silently skipped.
            MILControl(MIL.M_ACCEPTANCE, Acceptance);
            MILControl(MIL.M_CERTAINTY, Certainty);
            MILControl(MIL.M_POLARITY, Polarity);
            MILControl(MIL.M_REFERENCE_X, ReferencePoint.X);
            MILControl(MIL.M_REFERENCE_Y, ReferencePoint.Y);
            MILControl(MIL.M_REFERENCE_ANGLE, ReferencePoint.Angle);
            MILControl(MIL.M_ANGLE, SearchAngle.Angle);
            MILControl(MIL.M_ANGLE_DELTA_NEG, SearchAngle.DeltaNegative);
            MILControl(MIL.M_ANGLE_DELTA_POS, SearchAngle.DeltaPositive);
            MILControl(MIL.M_POSITION_X, SearchRegion.X);
            MILControl(MIL.M_POSITION_Y, SearchRegion.Y);
            MILControl(MIL.M_POSITION_DELTA_NEG_X, SearchRegion.DeltaNegativeX);
            MILControl(MIL.M_POSITION_DELTA_NEG_Y, SearchRegion.DeltaNegativeY);
            MILControl(MIL.M_POSITION_DELTA_POS_X, SearchRegion.DeltaPositiveX);
            MILControl(MIL.M_POSITION_DELTA_POS_Y, SearchRegion.DeltaPositiveY);
            MILControl(MIL.M_SCALE, SearchScale.Scale);
            MILControl(MIL.M_SCALE_MIN_FACTOR, SearchScale.ScaleMin);
            MILControl(MIL.M_SCALE_MAX_FACTOR, SearchScale.ScaleMax);


            // These are stored only after a successful define. A rejected size leaves the previous
            // values in place.
            _left = left;
            _right = right;
            _top = top;
            _bottom = bottom;
            // From here on, SaveMilContext and CreateIndexImage use this context.
            _contextId = contextId;




        }

        /// <summary>
        /// Executes the step.
        /// </summary>
        protected override void Run()
        {
            //Get the applicable step parameters : bounds
            double left = Left;
            double right = Right;
            double top = Top;
            double bottom = Bottom;

            //Get the model finder's context id
            MIL_ID contextId = ModelFinderContextId;

            //Get the source image
            MIL_ID srcBuffer = Image.ID;

            try
            {
                //Initial status
                _status = Status.Success;
                _message = string.Empty;

                
                //Update or define a model
                switch (Mode)
                {
                    // The old model is deleted before the new one is defined. Otherwise two models
                    // would briefly share this step's label, and GetModelIndex could find the
                    // wrong one.
                    case DefinitionMode.UpdateLastModel:
                        //First delete the model with the same label if it exists. We need to do this to prevent the occurrence of duplicate labels. A label needs to be unique!!
                        if (_label != LabelNotSet)
                        {
                            // The label is looked up instead of assuming the model is last,
                            // because other steps may have added or deleted models since.
                            int duplicateModelIndex = GetModelIndex(); //most likely it is the last model, but just in case we explicitly ask for the correct model in the modelfinder context with that label.
                            if (duplicateModelIndex != -1)
                            {
                                //Delete it
                                MIL.MmodDefine(contextId, MIL.M_DELETE, duplicateModelIndex, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT);
                            }
                        }

                        //Define the model from the buffer
                        DefineModel(contextId, srcBuffer, left, right, top, bottom);
                        break;
                    // Each run adds another model; GetUnusedLabel moves this step's label on to
                    // the new one, so any earlier models stay in the context with labels this step
                    // no longer tracks.
                    case DefinitionMode.DefineNewModel:
                        //Define the model from the buffer
                        DefineModel(contextId, srcBuffer, left, right, top, bottom);
                        break;
                    // MIL uses this index directly. If it is out of range, the MILException is
                    // caught below and reported as Failure.
                    case DefinitionMode.DeleteModelAtIndex:
                        //Delete the model at the index
                        MIL.MmodDefine(contextId, MIL.M_DELETE, ModelIndex, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT);

                        break;
                }


                //After adding or removing a model, the context may have become too big to preprocess, so lets calculate how many models we are now dealing with
                int modNb = (int)MIL.MmodInquire(contextId, MIL.M_CONTEXT, NumberOfModelsInquire);
                //By default, we are consider that we are not performing a simulation search before they get called to the model finder step.
                bool performingSearch = true;
                // An empty context is neither preprocessed nor searched.
                if (modNb > 0)
                {
                    //Only if we have models do we preprocess the context. Since we don't know if we are going to do a search before we get out into the modelfinder step to
                    //search, for safety, we preprocess this context if we have at least 1 model in it. If for some reason this step was the only step that alyzed an image,
                    //the context would likely be already predprocessed.
                    if (MIL.MmodInquire(contextId, MIL.M_CONTEXT, PreprocessedInquire) == MIL.M_FALSE)
                    {
                        // A context has to be preprocessed before MmodFind can use it, and adding
                        // or deleting models can clear the preprocessed state.
                        MIL.MmodPreprocess(contextId, MIL.M_DEFAULT);
                    }

                    //Now that we have to know how many models we have in the context in order to create a new index image, we simulate a search if we have any models.

                    if (SimulateSearch)
                    {

                        //We aren't performing a search upstream in the modelfinder step.
                        performingSearch = false;
                        
                        //Allocate a results object
                        if (_resultId == MIL.M_NULL)
                        {
                            // The result buffer is allocated only once and then reused on later
                            // runs.
                            MIL.MmodAllocResult(Context.MILApplication.DefaultSystem.Id, MIL.M_DEFAULT, ref _resultId);
                        }

                        //Simulate a search
                        MIL.MmodFind(contextId, srcBuffer, _resultId);
                        //Update the list of result indexes
                        UpdateResultIndexes();
                    }
                }

                //Free the result buffer
                if (performingSearch)
                {
                    // A result buffer left over from an earlier simulated search is released once
                    // simulation is off or the context is empty, so ResultId becomes M_NULL.
                    if (_resultId != MIL.M_NULL)
                    {
                        MIL.MmodFree(_resultId);
                        _resultId = MIL.M_NULL;
                    }
                }

                //Force the MIL context to be saved to  a file right now to avoid situations where the models were changed and the resulting context was still in memory when the application stops
                //but the context was not saved to file for reuse. 
                _contextId = contextId;
                SaveMilContext();

                //Generate the index image if configured
                if (GenerateIndexImage)
                {
                    CreateIndexImage();
                }
            }
            catch (MILException ex)
            {
                _status = Status.Failure;
                _message = ex.Message;
            }
        }

        private void SaveMilContext()
        {
            string flowchartDir = "MainFlowchart";
            string mfStepDir = "ModelFinder";
            string projectModelBackupLocation = "ModelCreatorBackup"; //placed directly in the project directory.
            // Both saves go under the project directory: the main copy goes to
            // MILStreams/MainFlowchart/ModelFinder.mmf, and the backup to
            // ModelCreatorBackup/ModelFinder.mmf. Each save overwrites the file of the same name.
            string streamsDir = System.IO.Path.Combine(Context.Project.ProjectDir, "MILStreams");
            string projectStreamsBackupDir = System.IO.Path.Combine(Context.Project.ProjectDir, projectModelBackupLocation); 
            string flowchartDir1 = System.IO.Path.Combine(streamsDir, flowchartDir);
            string DAModelPath = System.IO.Path.Combine(flowchartDir1, mfStepDir + ".mmf");
            
            // Run sets _contextId to the context it just changed before calling this method.
            MIL.MmodSave(DAModelPath, _contextId, MIL.M_DEFAULT);
            
            //Now copy it to the projects Backup location
            
            if (!Directory.Exists(projectStreamsBackupDir))
            {
                Directory.CreateDirectory(projectStreamsBackupDir);
            }
                
            MIL.MmodSave(System.IO.Path.Combine(projectStreamsBackupDir, mfStepDir + ".mmf"), _contextId, MIL.M_DEFAULT);
            
        }

        /// <summary>
        /// Update the list of indexes of found results in relation to this model.
        /// </summary>
        private void UpdateResultIndexes()
        {
            //Get the number of pattern found
            double numFound = 0;
            // MmodGetResult returns the count as a double, so it is cast to size the label array.
            MIL.MmodGetResult(_resultId, MIL.M_GENERAL, MIL.M_NUMBER, ref numFound);
            double[] resultLabels = new double[(int)numFound];
            //Get the array of labels
            MIL.MmodGetResult(_resultId, MIL.M_ALL, LabelValue, resultLabels);
            _resultIndexes.Clear();
            //See if this model makes part of the list
            for (int i = 0; i < (int)numFound; i++)
            {
                // Only occurrences carrying this step's current label are kept. The indexes refer
                // to positions in _resultId.
                if (resultLabels[i] == _label)
                {
                    _resultIndexes.Add(i);
                }
            }
        }

        /// <summary>
        /// Returns an array containing the result indexes.
        /// </summary>
        public int[] ResultIndexes
        {
            get
            {
                return _resultIndexes.ToArray();
            }
        }

        /// <summary>
        /// Inquire about the specified MIL control type of this object.
        /// </summary>
        /// <param name="inquireType">MIL inquire type</param>
        /// <returns>The value of the inquire type</returns>
        public override object MILInquire(int inquireType)
        {
            // If this step has no model in the context, M_DEFAULT is returned.
            double value = MIL.M_DEFAULT;
            int myIndex = GetModelIndex();
            if (myIndex != -1)
            {
                // This reads the live input context, while CreateIndexImage reads _contextId; the
                // two agree only while the input is unchanged.
                MIL.MmodInquire(ModelFinderContextId, myIndex, inquireType, ref value);

            }

            return value;
        }

        /// <summary>
        /// Control this object using the specified MIL control type and value.
        /// </summary>
        /// <param name="controlType">MIL control type.</param>
        /// <param name="controlValue">MIL control value.</param>
        public override void MILControl(int controlType, object controlValue)
        {
            //Find the index that fits this model's label id
            int index = GetModelIndex();

            if (index != -1)
            {
                MIL.MmodControl(ModelFinderContextId, index, controlType, Convert.ToDouble(controlValue));
            }
        }
        #region IMILResponsible Members
        /// <summary>
        /// Nothing to allocate
        /// </summary>
        protected override void MILAllocate()
        {
        }

        /// <summary>
        /// Free the results if allocated
        /// </summary>
        protected override void MILFree()
        {
            if (_resultId != MIL.M_NULL)
            {
                // _resultId is reset to M_NULL so a later run allocates a new result buffer.
                MIL.MmodFree(_resultId);
                _resultId = MIL.M_NULL;
            }
        }
        #endregion


        /// <summary>
        /// Retrieve the last result id allocated
        /// </summary>
        internal MIL_ID ResultId
        {
            get
            {
                return _resultId;
            }
        }

        /// <summary>
        /// Finds the next label that is not used by any model in the MIL context and assigns it to this step.
        /// </summary>
        /// <returns>The first unused label after the current one.</returns>
        private int GetUnusedLabel()
        {
            // The search starts just past the current label. An inquiry result of -1 means that no
            // model has the label yet; for example, with labels 0 and 1 already used and _label at
            // -1, it tries 0, then 1, and returns 2.
            double value = 0;
            while (value != -1)
            {
                MIL.MmodInquire(ModelFinderContextId, ++_label, IndexFromLabel, ref value);
            }

            return _label;
        }


        /// <summary>
        /// Get the model's index in the parent modelfinder context of this model step
        /// </summary>
        /// <returns>The model's index, or -1 if the model cannot be found.</returns>
        internal int GetModelIndex()
        {
            int index = -1;
            if (_label != LabelNotSet)
            {
                //Find this shape's new index
                index = (int)MIL.MmodInquire(ModelFinderContextId, _label, IndexFromLabelInquire);

                //If the model can't be found, it label has been changed. We don't need to worry about this because each time we use a model, we refer 
                //to it by its label.
                if (index == -1)
                {
                    // This clears ownership, so after this a DeleteModelAtIndex or UpdateLastModel
                    // run no longer touches that model.
                    _label = LabelNotSet;
                }
            }
            return index;
        }

        /// <summary>
        /// Creates an index image for the models.
        /// </summary>
        private void CreateIndexImage()
        {
            //Note that this image has no category associated with it. It is not meant to be diplsayed.

            int padding = 5;
            int topMarginLabel = 20;

            //Get the index image dimensions
            int indWidth = IndexImageWidth;
            int indHeight = IndexImageHeight;

            //Get the tumbnail dimensions
            int evWidth = ThumbnailWidth;
            int evHeight = ThumbnailHeight;

            //Get the number of models
            int modNb = (int)MIL.MmodInquire(_contextId, MIL.M_CONTEXT, NumberOfModelsInquire);

            //If the image hasn't been allocated, allocate it.
            if (!_indexImage.IsAllocated)
            {
                // The image is allocated only once, at the size in effect then. Later changes to
                // IndexImageWidth or IndexImageHeight do not resize it, although the layout below
                // uses the new values.
                _indexImage.Alloc2d(Context.MILApplication.DefaultSystem.Id, indWidth, indHeight, 8, MIL.M_IMAGE | MIL.M_GRAB | MIL.M_DISP);
            }
            //Clear the image to background black (0).
            MIL.MbufClear(_indexImage.ID, 0);

            //Create an image part that we will move into the image to get the right thumbnail pattern
            Child evProxy = _indexImage.Child2d(0, 0, evWidth, evHeight);

            //Starting drawing positions
            int xPos = 0;
            int yPos = 0;
            //Temp variable buffers
            double modSizeX = 0;
            double modSizeY = 0;

            for (int mod = 0; mod < modNb; mod++)
            {
                //Inquire the model's size
                MIL.MmodInquire(_contextId, mod, AllocSizeX, ref modSizeX);
                MIL.MmodInquire(_contextId, mod, AllocSizeY, ref modSizeY);

                //Calculate the scale factor to apply to the model
                double scaleFactor = Math.Min(evWidth / modSizeX, evHeight / modSizeY);

                //If there is more modules that we can fit in the window, we stop drawing thumbnails.
                if (yPos + evHeight > indHeight) break;

                //if there isn't enough space on the right, move to the next row
                if (xPos + evWidth > indWidth)
                {
                    // Rows are spaced by the thumbnail height plus 20 pixels, which leaves room
                    // for the index text drawn below each thumbnail.
                    yPos = yPos + evHeight + topMarginLabel;
                    xPos = 0;

                    //if moving to the next row prevents further drawing or makes the thumbnails too big for the image, we stop drawing.
                    if (yPos + evHeight > indHeight || evWidth > indWidth)
                    {
                        break;
                    }
                }

                //Move the child to the correct position
                evProxy.Move(xPos, yPos, evWidth, evHeight);


                //Before drawing the model, 
                //Get the scale x and y parameters
                double prevScaleX = 1;
                double prevScaleY = 1;
                MIL.MmodInquire(_contextId, mod, DrawScaleX, ref prevScaleX);
                MIL.MmodInquire(_contextId, mod, DrawScaleY, ref prevScaleY);
                //Set the scale factor for this model
                MIL.MmodControl(_contextId, mod, DrawScaleX, scaleFactor);
                MIL.MmodControl(_contextId, mod, DrawScaleY, scaleFactor);

                //Draw the model into the thumbnail
                MIL.MmodDraw(MIL.M_DEFAULT, _contextId, evProxy.ID, MIL.M_DRAW_EDGES, mod, MIL.M_DEFAULT);
                //Draw the label of the model below the pattern
                MIL.MgraText(MIL.M_DEFAULT, _indexImage.ID, xPos, yPos + evHeight, mod.ToString());

                //reset the previous scale factor
                MIL.MmodControl(_contextId, mod, DrawScaleX, prevScaleX);
                MIL.MmodControl(_contextId, mod, DrawScaleY, prevScaleY);
                //Next x position;
                xPos = xPos + evWidth + padding;
            }
            //free the child buffer
            evProxy.Dispose();
        }

        /// <summary>
        /// A thumbnail image showing all models in this step by index. At the bottom of each thumbnail is the thumbnail's index.
        /// </summary>
        [Output]
        public Image IndexImage
        {
            get
            {
                return _indexImage;
            }
        }


        Image _indexImage = new Image();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_indexImage != null)
                {
                    // The index image is released here, while the result buffer is released
                    // through MILFree.
                    _indexImage.Dispose();
                    _indexImage = null;
                }
            }

            //always dispose the base class at the end
            base.Dispose(disposing);
        }

        #region IAnnotatable Members
        /// <summary>
        /// Allows this step to configure several default / stock annotations that will be made available for this step.
        /// </summary>
        [StockAnnotation("Position", typeof(PositionAnnotation))]
        [StockAnnotation("Model Edges", typeof(ModelEdgesAnnotation))]
        [StockAnnotation("Box", typeof(BoxAnnotation))]
        public override void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
            switch (stockAnnotationName)
            {
                case "Position":
                    {
                        // All three annotations draw from the Step output, which is this instance,
                        // so they read its ResultId and ResultIndexes.
                        annotation.SetInput("StepToDraw", Name + ".Step");
                        annotation.SetInput("Color", Annotation.ColorConstants.Red.ToString());
                    }
                    break;
                case "Model Edges":
                    {
                        annotation.SetInput("StepToDraw", Name + ".Step");
                        annotation.SetInput("Color", Annotation.ColorConstants.Blue.ToString());
                    }
                    break;
                case "Box":
                    {
                        annotation.SetInput("StepToDraw", Name + ".Step");
                        annotation.SetInput("Color", Annotation.ColorConstants.Red.ToString());
                        break;
                    }

            }
        }
        #endregion
    }
}
