/*
 * Adds, replaces or deletes models in a Model Finder context that another step owns, then prepares
 * that context for searching. Run reads the inputs and picks a mode. To define a model it cuts a
 * region of the input image into a new model, tags it with a label no other model uses and applies
 * the parameter inputs to it. It then preprocesses the context, can run a trial search, and saves
 * the context to two files under the project folder. The step finds its own model again later
 * through that label rather than by index, and it can draw every model of the context as numbered
 * thumbnails on an index image output.
 */
using System;
using System.Collections.Generic;

using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.DesignAssistant.Core.Steps.Data;
using Matrox.DesignAssistant.Core.Steps.Events;
using Matrox.DesignAssistant.Core.Steps.Exceptions;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    [UIEditor("Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage.ModelCreatorUIEditor")]
    [ResponsibleOfMILAllocationsAttribute(false)]
    [Description("Allows defining and deleting models at runtime.")]
    public class ModelCreator : Step
    {
        /// <summary>
        /// Stays Failure until the first Run resets it; DefineModel and the exception handler set
        /// it back to Failure.
        /// </summary>
        Status _status = Status.Failure;
        string _message = string.Empty;
        /// <summary>
        /// Bounds of the last model this step defined, written at the end of DefineModel once the
        /// model and all its controls have been set.
        /// </summary>
        double _left;
        double _right;
        double _top;
        double _bottom;
        /// <summary>
        /// Context that was last defined into or deleted from; SaveMilContext and CreateIndexImage
        /// use this rather than the current input.
        /// </summary>
        private MIL_ID _contextId;
        /// <summary>
        /// Find result buffer, allocated lazily by Run when SimulateSearch is on and reset to
        /// M_NULL whenever it is freed.
        /// </summary>
        private MIL_ID _resultId;

        [Description("The image from which models will be defined.")]
        [Input]
        [Linkable]
        public Image Image
        {
            get
            {
                // Each input is read fresh from the step on every access and unboxed, so a stored
                // value of another type throws InvalidCastException here.
                return (Image)GetInputValue("Image");
            }
        }

        [Description("The MIL Model Finder context id (ContextId output of a ModelFinder step) to which models will be added/removed.")]
        [Input]
        [Linkable]
        public MIL_ID ModelFinderContextId
        {
            get
            {
                return (MIL_ID)GetInputValue("ModelFinderContextId");
            }
        }

        /// <summary>
        /// Run handles the three modes: UpdateLastModel, DefineNewModel and DeleteModelAtIndex.
        /// </summary>
        [Description("The action taken by the step.")]
        [Input]
        [InitialValue("DefineNewModel")]
        [Linkable]
        public DefinitionMode Mode
        {
            get
            {
                return (DefinitionMode)GetInputValue("Mode");
            }
        }

        /// <summary>
        /// Read only in DeleteModelAtIndex mode, where it is passed straight to MmodDefine as a raw
        /// model index, not a label.
        /// </summary>
        [Description("The index of the model to be deleted. Note that deleting a model created by a ModelFinder step will cause unexpected errors during that step's execution.")]
        [Input]
        [InitialValue("0")]
        [Linkable]
        public int ModelIndex
        {
            get
            {
                return (int)GetInputValue("ModelIndex");
            }
        }

        /// <summary>
        /// The bounds are inclusive pixel coordinates, because DefineModel computes width as Right
        /// - Left + 1; Left 10 and Right 41 give a 32-pixel-wide model.
        /// </summary>
        [Category("Model Bounds", 0)]
        [Input]
        [Linkable]
        public double Left
        {
            get
            {
                return (double)GetInputValue("Left");
            }
        }

        [Category("Model Bounds", 1)]
        [Input]
        [Linkable]
        public double Right
        {
            get
            {
                return (double)GetInputValue("Right");
            }
        }

        [Category("Model Bounds", 2)]
        [Input]
        [Linkable]
        public double Top
        {
            get
            {
                return (double)GetInputValue("Top");
            }
        }

        [Category("Model Bounds", 3)]
        [Input]
        [Linkable]
        public double Bottom
        {
            get
            {
                return (double)GetInputValue("Bottom");
            }
        }

        /// <summary>
        /// The "Default" constant stores M_DEFAULT, which DefineModel passes unchanged to
        /// MmodControl for the new model.
        /// </summary>
        [Description("Number of occurrences of this model to search for. Default is 1.")]
        [Input]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        [Category("Model Parameters", 0)]
        [MIL(MIL.M_NUMBER)]
        [Linkable]
        public double Number
        {
            get
            {
                return (double)GetInputValue("Number");
            }
        }

        [Description("Acceptance is the lowest match score to count as a match. Default is 60.")]
        [Input]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        [Category("Model Parameters", 1)]
        [MIL(MIL.M_ACCEPTANCE)]
        [Linkable]
        public double Acceptance
        {
            get
            {
                return (double)GetInputValue("Acceptance");
            }
        }

        [Description("Once the model's score reaches the Certainty value it is counted as a match with no further searching. Default is 90.")]
        [Input]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        [Category("Model Parameters", 2)]
        [MIL(MIL.M_CERTAINTY)]
        [Linkable]
        public double Certainty
        {
            get
            {
                return (double)GetInputValue("Certainty");
            }
        }

        [Description("Expected polarity of occurrences relative to the model.")]
        [Input]
        [Category("Model Parameters", 3)]
        [MIL(MIL.M_POLARITY)]
        [Linkable]
        public Polarity Polarity
        {
            get
            {
                return (Polarity)GetInputValue("Polarity");
            }
        }

        [Input]
        [Category("Model Parameters", 4)]
        public ReferencePointParameters ReferencePoint
        {
            get
            {
                return (ReferencePointParameters)GetInputValue("ReferencePoint");
            }
        }

        [Input]
        [Category("Model Parameters", 5)]
        public SearchAngleGroup SearchAngle
        {
            get
            {
                return (SearchAngleGroup)GetInputValue("SearchAngle");
            }
        }

        [Input]
        [Category("Model Parameters", 6)]
        public SearchRegionGroup SearchRegion
        {
            get
            {
                return (SearchRegionGroup)GetInputValue("SearchRegion");
            }
        }

        [Description("Parameters limiting the search for the model at various sizes.  The step's SearchScaleRange property may need to be Enabled to find models of various sizes.  The search may be slower.")]
        [Input]
        [Category("Model Parameters", 7)]
        public SearchScaleGroup SearchScale
        {
            get
            {
                return (SearchScaleGroup)GetInputValue("SearchScale");
            }
        }

        #region Index Image Properties
        [Input]
        [Category("Index Image")]
        [Linkable]
        [Description("Indicates whether a thumbnail image of each model in the step will be created as an output.")]
        [InitialValue("False")]
        public bool GenerateIndexImage {
            get {
                return (bool)GetInputValue("GenerateIndexImage");
            }
        }

        [Input]
        [Category("Index Image")]
        [Linkable]
        [Description("The width of the index image.")]
        [InitialValue("640")]
        public int IndexImageWidth
        {
            get
            {
                return (int)GetInputValue("IndexImageWidth");
            }
        }

        [Input]
        [Category("Index Image")]
        [Linkable]
        [Description("The height of the index image.")]
        [InitialValue("480")]
        public int IndexImageHeight
        {
            get
            {
                return (int)GetInputValue("IndexImageHeight");
            }
        }

        [InitialValue("50")]
        [Input]
        [Category("Index Image")]
        [Linkable]
        [Description("The width of the thumbnails in the index image.")]
        public int ThumbnailWidth
        {
            get
            {
                return (int)GetInputValue("ThumbnailWidth");
            }
        }


        [Input]
        [Category("Index Image")]
        [Linkable]
        [Description("The height of the thumbnails in the index image.")]
        [InitialValue("50")]
        public int ThumbnailHeight
        {
            get
            {
                return (int)GetInputValue("ThumbnailHeight");
            }
        }
        #endregion

        [Input]
        [Linkable]
        [Description("Indicates whether the step will perform a search after it has performed its operation. Enabling this consumes more processing time and memory but allows annotations to be drawn.")]
        public bool SimulateSearch
        {
            get
            {
                return (bool)GetInputValue("SimulateSearch");
            }
        }

        [Output]
        public Status Status
        {
            get
            {
                return _status;
            }
        }

        [Output]
        public string Message
        {
            get
            {
                return _message;
            }
        }

        /// <summary>
        /// Exposes the step itself so stock annotations can link to it as "&lt;Name&gt;.Step".
        /// </summary>
        [Output]
        public ModelCreator Step { get { return this; } }

        /// <summary>
        /// Defines one model from the image region and applies every parameter input to it; the
        /// label must be set before the MILControl calls, because they find the model through
        /// GetModelIndex.
        /// </summary>
        private void DefineModel(MIL_ID contextId, MIL_ID sourceBuffer, double left, double right, double top, double bottom)
        {
            double modelWidth = right - left + 1;
            double modelHeight =  bottom - top + 1;
            // Either side must be between 16 and 1024 pixels inclusive. On rejection no model is
            // defined, and _contextId and the stored bounds keep their earlier values.
            if (modelWidth < 16 || modelHeight < 16 || modelWidth > 1024 || modelHeight > 1024)
            {
                _status = Status.Failure;
                _message = "Models must be at least 16 pixels x 16 pixels and less than 1024 pixels x 1024 pixels.";
                return;
            }

            // The model count before defining is used as the index the new model will take; with 3
            // existing models the new one is labelled at index 3.
            int newModelIndex = (int)MIL.MmodInquire(contextId, MIL.M_CONTEXT, MIL.M_NUMBER_OF_MODELS);

            MIL.MmodDefine(contextId, MIL.M_IMAGE,
                (double)sourceBuffer, left, top, modelWidth, modelHeight);
            // Gives the model a label not held by any other model; GetUnusedLabel also stores it
            // in _label, which later identifies this step's model.
            MIL.MmodControl(contextId, newModelIndex, MIL.M_LABEL_VALUE, GetUnusedLabel());
            MILControl((int)MIL.M_NUMBER, Number);
            MILControl((int)MIL.M_ACCEPTANCE, Acceptance);
            MILControl((int)MIL.M_CERTAINTY, Certainty);
            MILControl((int)MIL.M_POLARITY, Polarity);
            MILControl((int)MIL.M_REFERENCE_X, ReferencePoint.X);
            MILControl((int)MIL.M_REFERENCE_Y, ReferencePoint.Y);
            MILControl((int)MIL.M_ANGLE_REFERENCE, ReferencePoint.Angle);
            MILControl((int)MIL.M_SEARCH_ANGLE, SearchAngle.Angle);
            MILControl((int)MIL.M_SEARCH_ANGLE_DELTA_NEG, SearchAngle.DeltaNegative);
            MILControl((int)MIL.M_SEARCH_ANGLE_DELTA_POS, SearchAngle.DeltaPositive);
            MILControl((int)MIL.M_SEARCH_OFFSET_X, SearchRegion.X);
            MILControl((int)MIL.M_SEARCH_OFFSET_Y, SearchRegion.Y);
            MILControl((int)MIL.M_SEARCH_OFFSET_X_DELTA_NEG, SearchRegion.DeltaNegativeX);
            MILControl((int)MIL.M_SEARCH_OFFSET_Y_DELTA_NEG, SearchRegion.DeltaNegativeY);
            MILControl((int)MIL.M_SEARCH_OFFSET_X_DELTA_POS, SearchRegion.DeltaPositiveX);
            MILControl((int)MIL.M_SEARCH_OFFSET_Y_DELTA_POS, SearchRegion.DeltaPositiveY);
            MILControl((int)MIL.M_SEARCH_SCALE, SearchScale.Scale);
            MILControl((int)MIL.M_SEARCH_SCALE_MIN, SearchScale.ScaleMin);
            MILControl((int)MIL.M_SEARCH_SCALE_MAX, SearchScale.ScaleMax);
            // Reached only if every MIL call above succeeded; a MILException leaves these fields
            // as they were.
            _left = left;
            _right = right;
            _top = top;
            _bottom = bottom;
            _contextId = contextId;
        }

        /// <summary>
        /// This function defines, replaces or deletes a model using the
        /// model bounds and model parameters inputs.
        /// </summary>
        protected override void Run()
        {
            // Inputs are read once into locals so each mode sees the same values.
            double left = Left;
            double right = Right;
            double top = Top;
            double bottom = Bottom;

            MIL_ID contextId = ModelFinderContextId;
            MIL_ID imageToUse = Image.ID;

            try
            {
                // Starts optimistic; DefineModel or the catch block may turn this back to Failure.
                _status = Status.Success;
                _message = String.Empty;

                int newIndex;
                switch (Mode)
                {
                    case DefinitionMode.UpdateLastModel:
                        // With no label, or when GetModelIndex finds the labelled model already
                        // gone, this simply defines a new model. When the model is deleted, _label
                        // is kept, so the next unused label search starts just above it: label 3
                        // leads to 4 being tried first.
                        if (_label != -1)
                        {
                            // Delete the last model defined by this step
                            newIndex = GetModelIndex();
                            if (newIndex != -1)
                                MIL.MmodDefine(contextId,
                                    MIL.M_DELETE, newIndex, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT);
                        }
                        DefineModel(contextId, imageToUse, left, right, top, bottom);
                        break;
                    case DefinitionMode.DefineNewModel:
                        DefineModel(contextId, imageToUse, left, right, top, bottom);
                        break;
                    // Deleting by index does not touch _label; if this removes the step's own
                    // model, the next GetModelIndex finds no match and clears _label.
                    case DefinitionMode.DeleteModelAtIndex:
                        MIL.MmodDefine(contextId,
                            MIL.M_DELETE, ModelIndex, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT);
                        _contextId = contextId;
                        break;
                }
                // MIL.MmodPreprocess if needed
                int numberOfModels = (int)MIL.MmodInquire(contextId, MIL.M_CONTEXT, MIL.M_NUMBER_OF_MODELS);
                bool freeResult = true;
                if (numberOfModels > 0)
                {
                    // Preprocesses only when the context reports it is not already preprocessed,
                    // so unchanged contexts are not reprocessed on every run.
                    if (MIL.MmodInquire(contextId, MIL.M_CONTEXT, MIL.M_PREPROCESSED) == MIL.M_FALSE)
                    {
                        MIL.MmodPreprocess(contextId, MIL.M_DEFAULT);
                    }
                    if (SimulateSearch)
                    {
                        freeResult = false;
                        // Simulate the findings of the new model.
                        if (_resultId == MIL.M_NULL)
                            MIL.MmodAllocResult(Context.MILApplication.DefaultSystem.Id, MIL.M_DEFAULT, ref _resultId);
                        MIL.MmodFind(contextId, imageToUse, _resultId);
                        UpdateResultIndexes();
                    }
                }
                // Clean up
                if (freeResult && _resultId != MIL.M_NULL)
                {
                    MIL.MmodFree(_resultId);
                    _resultId = MIL.M_NULL;
                }

                // Save the context to a backup location
                SaveMilContext();

                // Runs after saving, so a MILException while drawing still leaves the saved files
                // written.
                if (GenerateIndexImage)
                {
                    CreateIndexImage();                  
                }
            }
            catch (MILException err)
            {
                _status = Status.Failure;
                _message = err.Message;
                return;
            }
        }

        /// <summary>
        /// Writes _contextId to two files: ProjectDir/MILStreams/MainFlowchart/ModelFinder.mmf and
        /// ProjectDir/ModelCreatorBackup/ModelFinder.mmf. Only the backup folder is created here if
        /// it is missing.
        /// </summary>
        private void SaveMilContext()
        {
            string mainFlowchart = "MainFlowchart";
            string modelFinder = "ModelFinder";
            string backup = "ModelCreatorBackup";
            string autoSaveDir = System.IO.Path.Combine(Context.Project.ProjectDir, "MILStreams");
            string backupDir = System.IO.Path.Combine(Context.Project.ProjectDir, backup);
            string flowchartFolder = System.IO.Path.Combine(autoSaveDir, mainFlowchart);
            string filename = System.IO.Path.Combine(flowchartFolder, modelFinder + ".mmf");
            MIL.MmodSave(filename, _contextId, (MIL_INT)MIL.M_DEFAULT);
            if (!System.IO.Directory.Exists(backupDir))
                System.IO.Directory.CreateDirectory(backupDir);
            MIL.MmodSave(System.IO.Path.Combine(backupDir, modelFinder + ".mmf"), _contextId, (MIL_INT)MIL.M_DEFAULT);
        }

        /// <summary>
        /// Keeps the indexes of found occurrences whose label matches this step's model. For
        /// example, labels [0, 2, 2] with _label 2 give indexes [1, 2].
        /// </summary>
        private void UpdateResultIndexes()
        {
            double numResults = 0;
            MIL.MmodGetResult(_resultId, MIL.M_GENERAL, MIL.M_NUMBER, ref numResults);

            // Create an array to put in the results.
            double[] labels = new double[(int)numResults];

            // Inquire the results.
            MIL.MmodGetResult(_resultId, MIL.M_ALL,
                MIL.M_LABEL_VALUE, labels);
            _resultIndexes.Clear();
            for (int i = 0; i < numResults; i++)
                if (labels[i] == _label)
                    _resultIndexes.Add(i);
        }

        public int[] ResultIndexes
        {
            // Returns a new array on every call, so callers cannot change the internal list.
            get { return _resultIndexes.ToArray(); }
        }

        /// <summary>
        /// Queries this step's own model in the current input context; returns M_DEFAULT when the
        /// step has no model there.
        /// </summary>
        public override object MILInquire(int inquireType)
        {
            double value = MIL.M_DEFAULT;
            int modelIndex = GetModelIndex();
            if (modelIndex != -1)
                MIL.MmodInquire(ModelFinderContextId, modelIndex, inquireType, ref value);
            return value;
        }

        /// <summary>
        /// Does nothing when the step's labelled model cannot be found, so controls applied before
        /// labelling are silently skipped.
        /// </summary>
        public override void MILControl(int controlType, object controlValue)
        {
            int modelIndex = GetModelIndex();
            if (modelIndex != -1)
                MIL.MmodControl(ModelFinderContextId, modelIndex, controlType, Convert.ToDouble(controlValue));
        }

        /// <summary>
        /// Nothing is allocated up front; the result buffer and index image are created on demand.
        /// </summary>
        protected override void MILAllocate()
        {
        }

        /// <summary>
        /// Frees the find result; the index image is released separately in Dispose.
        /// </summary>
        protected override void MILFree()
        {
            if (_resultId != MIL.M_NULL)
                MIL.MmodFree(_resultId);
            _resultId = MIL.M_NULL;
        }

        /// <summary>
        /// M_NULL unless the last run kept a simulated search result.
        /// </summary>
        internal MIL_ID ResultId
        {
            get { return _resultId; }
        }

        // Inquire type giving the index of the model that carries a given label.
        private const int ModelIndexFromLabel = 229;

        /// <summary>
        /// Label of the model this step owns in the context, or -1 when it owns none.
        /// </summary>
        int _label = -1;
        /// <summary>
        /// Increments _label and asks which model carries that label, stopping at the first label
        /// whose answer is M_INVALID. Starting from -1 with labels 0 and 1 in use, it tries 0, 1
        /// and 2 and returns 2.
        /// </summary>
        private int GetUnusedLabel()
        {
            double value = 0;
            while (value != MIL.M_INVALID)
                MIL.MmodInquire(ModelFinderContextId, ++_label,
                    ModelIndexFromLabel, ref value);
            return _label;
        }

        /// <summary>
        /// Maps _label to the model's current index, which can shift as other models are added or
        /// deleted. If the lookup gives -1, it also resets _label so later calls treat the step as
        /// owning no model.
        /// </summary>
        internal int GetModelIndex()
        {
            int modelIndex = -1;
            if (_label != -1)
            {
                modelIndex = (int)MIL.MmodInquire(ModelFinderContextId,
                    _label, ModelIndexFromLabel);
                if (modelIndex == -1)
                    _label = -1;
            }
            return modelIndex;
        }
        /// <summary>
        /// Filled by UpdateResultIndexes and exposed as a copy through ResultIndexes.
        /// </summary>
        List<int> _resultIndexes = new List<int>();

        #region Support for index image

        /// <summary>
        /// Allocated on first use with the size inputs of that moment; later changes to
        /// IndexImageWidth or IndexImageHeight do not resize it because IsAllocated stays true.
        /// </summary>
        private Image _indexImage = new Image();

        // Create an image from the defined models
        private void CreateIndexImage()
        {
            // Some defaults
            int hSpace = 5;          
            // Row pitch is the thumbnail height plus 20 pixels, leaving room for the index number
            // drawn under each thumbnail.
            int vSpace = 20;
            int indexImageWidth = this.IndexImageWidth;
            int indexImageHeight = this.IndexImageHeight;
            int thumbnailWidth = this.ThumbnailWidth;
            int thumbnailHeight = this.ThumbnailHeight;

            // The thumbnail sheet uses _contextId, the context from the last successful define or delete. It
            // is not read from the current ModelFinderContextId input.
            int numModels = (int) MIL.MmodInquire(_contextId, MIL.M_CONTEXT, MIL.M_NUMBER_OF_MODELS);

            if (!_indexImage.IsAllocated)
                this._indexImage.Alloc2d(Context.MILApplication.DefaultSystem.Id, indexImageWidth, indexImageHeight, 8, MIL.M_IMAGE + MIL.M_PROC + MIL.M_DISP);
            // Clear the image.
            MIL.MbufClear(this._indexImage.ID, 0.0);

            // One child buffer is moved to each cell in turn, so each model draws clipped to its
            // thumbnail box.
            Matrox.DesignAssistant.Core.CommonTypes.Child boxImage = _indexImage.Child2d(0, 0, thumbnailWidth, thumbnailHeight);

            int x = 0;
            int y = 0;
            double modelWidth = 0;
            double modelHeight = 0;

            for (int j = 0; j < numModels; j++)
            {
                MIL.MmodInquire(_contextId, j, MIL.M_ALLOCATED_SIZE_X, ref modelWidth);
                MIL.MmodInquire(_contextId, j, MIL.M_ALLOCATED_SIZE_Y, ref modelHeight);
                // The smaller of the two scales keeps the aspect ratio and fits the whole model in
                // the box: a 100x200 model in a 50x50 box gives 0.25, so it is drawn 25x50.
                double ratio = Math.Min((double)thumbnailWidth / modelWidth, (double)thumbnailHeight / modelHeight);

                // Move down to the next row if there is not enough room on the current one.
                if (y + thumbnailHeight > indexImageHeight)
                    break;
                // Cells advance by width + 5 and rows by height + 20. With the 640x480 defaults
                // and 50x50 thumbnails that is 11 per row and 7 rows, so at most 77 models; the
                // rest are skipped.
                if (x + thumbnailWidth > indexImageWidth)
                {
                    y += (thumbnailHeight + vSpace);
                    x = 0;
                    if (y + thumbnailHeight > indexImageHeight || thumbnailWidth > indexImageWidth)
                        break;
                }
                boxImage.Move(x, y, thumbnailWidth, thumbnailHeight);

                // The model's own draw scale is saved and restored so other drawing of the same
                // context is not left at thumbnail scale.
                double previousScaleX = 1.0;
                double previousScaleY = 1.0;
                MIL.MmodInquire(_contextId, j, MIL.M_DRAW_SCALE_X, ref previousScaleX);
                MIL.MmodInquire(_contextId, j, MIL.M_DRAW_SCALE_Y, ref previousScaleY);

                // Set the drawing scale
                MIL.MmodControl(_contextId, j, MIL.M_DRAW_SCALE_X, ratio);
                MIL.MmodControl(_contextId, j, MIL.M_DRAW_SCALE_Y, ratio);

                // Draw the model in the image.
                MIL.MmodDraw(MIL.M_DEFAULT, _contextId, boxImage.ID,
                    MIL.M_DRAW_IMAGE, j, MIL.M_DEFAULT);

                // Draw index in image
                MIL.MgraText(MIL.M_DEFAULT, _indexImage.ID, (double)x, (double)y + thumbnailHeight, j.ToString());
                
                // Restore the drawing scale
                MIL.MmodControl(_contextId, j, MIL.M_DRAW_SCALE_X, previousScaleX);
                MIL.MmodControl(_contextId, j, MIL.M_DRAW_SCALE_Y, previousScaleY);
                x += thumbnailWidth + hSpace;
            }
            // Releases the moving child buffer once all cells are drawn.
            boxImage.Dispose();

        }

        // Gives outside access to the image describing the models.
        [Output]
        public Image IndexImage
        {
            get { return this._indexImage; }
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            // Nulls the field after disposal so a second Dispose call does not dispose the image
            // twice.
            if (disposing && _indexImage != null)
            {
                _indexImage.Dispose();
                _indexImage = null;
            }
            base.Dispose(disposing);
        }

        [StockAnnotation("Box", typeof(BoxAnnotation))]
        [StockAnnotation("Position", typeof(PositionAnnotation))]
        [StockAnnotation("Model Edges", typeof(ModelEdgesAnnotation))]
        public override void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
            // Each known name links the annotation to this step's Step output and sets a colour:
            // red for Box and Position, blue for Model Edges. Any other name leaves the annotation
            // unchanged.
            switch (stockAnnotationName)
            {
                case "Box":
                    annotation.SetInput("StepToDraw", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Red.ToString());
                    break;
                case "Model Edges":
                    annotation.SetInput("StepToDraw", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Blue.ToString());
                    break;
                case "Position":
                    annotation.SetInput("StepToDraw", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Red.ToString());
                    break;
            }
        }
    }


    /// <summary>
    /// Groups the reference point inputs that DefineModel applies to a new model as reference X,
    /// reference Y and angle reference. Each defaults to M_DEFAULT through its "Default" constant.
    /// </summary>
    public class ReferencePointParameters : ConfigurableObject
    {
        [MIL(MIL.M_REFERENCE_X)]
        [Input]
        [Linkable]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        public double X
        {
            get
            {
                return (double)GetInputValue("X");
            }
        }

        [MIL(MIL.M_REFERENCE_Y)]
        [Input]
        [Linkable]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        public double Y
        {
            get
            {
                return (double)GetInputValue("Y");
            }
        }

        [MIL(MIL.M_ANGLE_REFERENCE)]
        [Input]
        [Linkable]
        [ConstantValue("Default", MIL.M_DEFAULT)]
        public double Angle
        {
            get
            {
                return (double)GetInputValue("Angle");
            }
        }
    }
}
