/*
 * Rotates an input image, or a rectangular part of it, into a fixed 640x480 8-bit output buffer.
 * It also defines the region object that step reads and two annotations that draw the region and
 * the angle text. MILAllocate creates the output buffer that Run writes into, and MILFree releases
 * that buffer together with a cached child buffer. Run reuses the child while the input image
 * stays the same object and rebuilds it when the image changes. ROI checks its constant inputs as
 * they are set, and Run checks the region against the image bounds before rotating.
 * ConfigureStockAnnotations links both annotations to the step's inputs through expression
 * strings.
 */
using System;
using Matrox.TordeTra;
using Matrox.DesignAssistant.Core.Expressions;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage
{
    [ResponsibleOfMILAllocations(false)]
    [UIEditorAttribute("Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ImageRotatorEditor")]
    public class ImageRotator : Step
    {
        /// <summary>
        /// Output buffer dimensions. Run also passes half of them, (320, 240), to MimRotate as the
        /// destination center, so the rotated source is centered in the output.
        /// </summary>
        private const int OUTPUT_IMAGE_SIZE_X = 640;
        private const int OUTPUT_IMAGE_SIZE_Y = 480;

        /// <summary>
        /// Child buffer over the region of the current input image, kept between runs.
        /// _imageRegionParent records the image it was made from, so Run knows when to rebuild it
        /// and MILFree knows whether it may still be disposed.
        /// </summary>
        private Child _imageRegion;
        private Matrox.DesignAssistant.Core.CommonTypes.Image _imageRegionParent;
        private Image _outImage;

        /// <summary>
        /// Nothing is set up here; the output buffer is made in MILAllocate and the child buffer
        /// lazily in Run.
        /// </summary>
        protected override void Initialize()
        {
			
        }
		
        [Input]
        [LinkableAttribute]
        [InitialValue("0")]
        [Category("Settings", 2)]
        [Description("The angle to rotate the Image")]
        public double Angle
        {
            get
            {
                return (double) GetInputValue("Angle");
            }
        }
		
        [Input]
        [Linkable]
        [UseDefaultImageAttribute(true)]
        [Category("Image Source", 1)]
        public Matrox.DesignAssistant.Core.CommonTypes.Image Image
        {
            get
            {
                return (Matrox.DesignAssistant.Core.CommonTypes.Image) GetInputValue("Image");
            }
        }
		
        [Input]
        [DynamicInitialValue]
        [Category("Settings", 1)]
        [Description("The region of the image rotated.")]
        [InitialValue("Specified")]
        [ConstantValueAttribute("Specified", ConstantKinds.Constant)]
        [ConstantValueAttribute("All", ConstantKinds.Keyword)]
        public Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI RegionRotated
        {
            get
            {
                return (Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI) GetInputValue("RegionRotated");
            }
        }
		
        [Input]
        [Category("Settings", 4)]
        [InitialValue("Clear")]
        [Description("The overscan mode used for the rotation.")]
        public OverscanConstants OverScanMode
        {
            get
            {
                return (OverscanConstants) GetInputValue("OverScanMode");
            }
        }
		
        [Input]
        [Category("Settings", 3)]
        [InitialValue("NearestNeighbor")]
        [Description("The interpolation used for the rotation.")]
        public InterpolationModeConstants InterpolationMode
        {
            get
            {
                return (InterpolationModeConstants) GetInputValue("InterpolationMode");
            }
        }
		
        protected override void Run()
        {
            // The output is cleared before each rotation so pixels the rotation leaves unwritten
            // hold no data from the previous run.
            MIL.MbufClear(_outImage.ID, 0);
            int interpolationWithOverscan;
            // Default interpolation is passed alone and drops the overscan setting. Any other mode
            // is combined with the overscan constant by bitwise OR into the single mode argument
            // of MimRotate.
            if (InterpolationMode == InterpolationModeConstants.Default)
               interpolationWithOverscan = (int)InterpolationModeConstants.Default;
            else
               interpolationWithOverscan = (int)InterpolationMode | (int)OverScanMode;

            // With no region the whole input image is rotated; otherwise only the child over the
            // region is.
            if (RegionRotated != null)
            {
                // Throws before any child is made if the region has a non-positive size or reaches
                // outside the image.
                RegionRotated.ValidateROI(Image);
                // A new child is needed on the first run and whenever the input is a different
                // image object. The test compares references, so a distinct image with equal
                // content also causes a rebuild.
                if (_imageRegion == null || !object.ReferenceEquals(_imageRegionParent, Image))
                {
                    // A child of an image already freed went with it.
                    if (_imageRegion != null && _imageRegionParent.IsAllocated)
                        _imageRegion.Dispose();
                    _imageRegion = Image.Child2d(RegionRotated.X, RegionRotated.Y, RegionRotated.SizeX, RegionRotated.SizeY);
                    _imageRegionParent = Image;
                }
                else
                {
                    // Same parent image: the existing child is repositioned and resized instead of
                    // being reallocated.
                    _imageRegion.Move(RegionRotated.X, RegionRotated.Y, RegionRotated.SizeX, RegionRotated.SizeY);
                }
                // The source center is left at its default and the destination center is (320,
                // 240), so the middle of the region lands in the middle of the output.
                MIL.MimRotate(
                _imageRegion.ID, _outImage.ID, Angle, MIL.M_DEFAULT, MIL.M_DEFAULT
                    , ((double) OUTPUT_IMAGE_SIZE_X) / 2.0D, ((double) OUTPUT_IMAGE_SIZE_Y) / 2.0D
                    , interpolationWithOverscan);
            }
            else
            {
                MIL.MimRotate(
                Image.ID, _outImage.ID, Angle, MIL.M_DEFAULT, MIL.M_DEFAULT
                , ((double) OUTPUT_IMAGE_SIZE_X) / 2.0D, ((double) OUTPUT_IMAGE_SIZE_Y) / 2.0D
                , interpolationWithOverscan);
            }
            // The output takes the source image's calibration so measurements on the rotated image
            // use it too; it is only assigned when the two differ.
            if (Image.CalibrationID != (int) _outImage.CalibrationID )
            {
                _outImage.CalibrationID = Image.CalibrationID;
            }
        }
		
        /// <summary>
        /// Returns the buffer created in MILAllocate; it is null before allocation and after
        /// MILFree.
        /// </summary>
        [Output]
        [Description("The image rotated.")]
        public Matrox.DesignAssistant.Core.CommonTypes.Image RotatedImage
        {
            get
            {
                return _outImage;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The names in the switch must match the StockAnnotation names exactly; any other name
        /// leaves the annotation unconfigured.
        /// </summary>
        [StockAnnotation("Angle Rotation", typeof(TextAnnotation))]
        [StockAnnotation("Test Region", typeof(ROIAnnotation), false, true, true, true)]
        public override void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
            switch (stockAnnotationName)
            {
                case "Test Region":
                    // Inputs are expression strings that refer to this step by name, e.g. a step
                    // named Rot1 gives "Rot1.RegionRotated".
                    annotation.SetInput("Region", this.Name + ".RegionRotated");
                    annotation.SetInput("Color", Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.Blue.ToString());
                    break;
                case "Angle Rotation":
                    // The braces embed the Angle expression inside the text, e.g. "{Rot1.Angle}",
                    // so the drawn text shows the current angle.
                    annotation.SetInput("Text", "{" + this.Name + ".Angle}");
                    annotation.SetInput("Region", this.Name + ".RegionRotated");
                    annotation.SetInput("Color", Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.White.ToString());
                    break;
            }
        }

        /// <summary>
        /// The output buffer is allocated on the default system as an image, processing and display
        /// buffer, always 640x480 at 8 bits whatever the input size.
        /// </summary>
        protected override void MILAllocate()
        {
            //Create a new image
            _outImage = new Image();
            _outImage.Alloc2d(
                 Context.MILApplication.DefaultSystem.Id,
                 OUTPUT_IMAGE_SIZE_X, OUTPUT_IMAGE_SIZE_Y,
                 8,
                 MIL.M_IMAGE + MIL.M_PROC + MIL.M_DISP);
        }

        /// <summary>
        /// Both region fields are nulled so that, after reallocation, the next Run builds a fresh
        /// child instead of moving a freed one.
        /// </summary>
        protected override void MILFree()
        {
            if (_imageRegion != null)
            {
                if (_imageRegionParent.IsAllocated)
                    _imageRegion.Dispose();
                _imageRegion = null;
                _imageRegionParent = null;
            }
            // The output is released and nulled, so RotatedImage returns null until MILAllocate
            // runs again.
            if (_outImage != null)
            {
                _outImage.Dispose();
                _outImage = null;
            }
        }

    }

    /// <summary>
    /// Rectangular region given by an offset and a size. Constant inputs are checked when set, and
    /// ValidateROI checks the region against an image at run time.
    /// </summary>
    public class ROI : ConfigurableObject
    {
        /// <summary>
        /// Defaults served through GetDynamicInitialValue, giving a 300x300 region at (100, 100).
        /// </summary>
        private int x = 100;
        private int y = 100;
        private int sx = 300;
        private int sy = 300;

        public ROI()
        {
            // One handler serves all four inputs and branches on the input name.
            RegisterInputValidator("X", new InputValidationEventHandler(ValidateROIInputsValue));
            RegisterInputValidator("Y", new InputValidationEventHandler(ValidateROIInputsValue));
            RegisterInputValidator("SizeX", new InputValidationEventHandler(ValidateROIInputsValue));
            RegisterInputValidator("SizeY", new InputValidationEventHandler(ValidateROIInputsValue));
        }

        [Input]
        [DynamicInitialValue]
        [Linkable]
        [Description("The X coordinate of the top left corner of the region's bounding box.")]
        public int X
        {
            get
            {
                return (int) GetInputValue("X");
            }
        }
        [Input]
        [DynamicInitialValue]
        [Linkable]
        [Description("The Y coordinate of the top left corner of the region's bounding box.")]
        public int Y
        {
            get
            {
                return (int) GetInputValue("Y");
            }
        }
        [Input]
        [DynamicInitialValue]
        [Linkable]
        [Description("The size of the region's bounding box in the X direction. If the image's calibration is " + "not aligned with the pixel axes the box will be altered to be image aligned.")]
        public int SizeX
        {
            get
            {
                return (int) GetInputValue("SizeX");
            }
        }
        [Input]
        [DynamicInitialValue]
        [Linkable]
        [Description("The size of the region's bounding box in the Y direction. If the image's calibration is " + "not aligned with the pixel axes the box will be altered to be image aligned.")]
        public int SizeY
        {
            get
            {
                return (int) GetInputValue("SizeY");
            }
        }

        /// <summary>
        /// Returns the default as text, e.g. "SizeX" gives "300"; other inputs fall back to the
        /// base class.
        /// </summary>
        protected override string GetDynamicInitialValue(string inputName)
        {
            string dynamicInitialValue = null;
            switch (inputName)
            {
                case "X":
                    dynamicInitialValue = x.ToString();
                    break;
                case "Y":
                    dynamicInitialValue = y.ToString();
                    break;
                case "SizeX":
                    dynamicInitialValue = sx.ToString();
                    break;
                case "SizeY":
                    dynamicInitialValue = sy.ToString();
                    break;
                default:
                    dynamicInitialValue = base.GetDynamicInitialValue(inputName);
                    break;
            }
            return dynamicInitialValue;
        }

        public void ValidateROIInputsValue(ConfigurableObject sourceObject, InputValidationEventArgs e)
        {
            // Only constant values are checked here; values that come from links are only caught
            // when ValidateROI runs.
            if (e.IsConstant)
            {
                switch (e.InputName)
                {
                    case "X":
                    case "Y":
                        // An offset of 0 is allowed, but a size of 0 is rejected below.
                        if (((int)e.InputValue) < 0) throw new InputValidatorException("The '" + e.InputName + "' input cannot be less than 0.");
                        break;
                    case "SizeX":
                    case "SizeY":
                        if (((int)e.InputValue) <= 0) throw new InputValidatorException("The '" + e.InputName + "' input cannot be less or equal to 0.");
                        break;
                }
            }
        }

        /// <summary>
        /// A null image skips all checks. Otherwise the region must lie inside the rectangle from
        /// (0, 0) to the image size. For example, on a 640x480 image, X=400 with SizeX=300 reaches
        /// 700 and throws.
        /// </summary>
        public virtual void ValidateROI(Matrox.DesignAssistant.Core.CommonTypes.Image img)
        {
            if (img != null)
            {
                if (this.SizeX <= 0 || this.SizeY <= 0)
                    throw new ConfigurableObjectInputException(string.Format("The region starting at point ({0}, {1}) has an invalid size ({2}x{3})."
                        , this.X, this.Y, this.SizeX, this.SizeY));
                Rectangle myRoi = new Rectangle(this.X, this.Y, this.SizeX, this.SizeY);
                Rectangle imgBounds = new Rectangle(0, 0, img.SizeX, img.SizeY);

                if (!imgBounds.Contains(myRoi))
                    throw new ConfigurableObjectInputException(string.Format("The region starting at point ({0}, {1}) with size ({2}x{3}) exceeds image limits."
                        , this.X, this.Y, this.SizeX, this.SizeY));
            }
        }

    }

    /// <summary>
    /// Draws the outline of a region onto an annotation buffer in the given color.
    /// </summary>
    public class ROIAnnotation : Annotation
    {
        [Input]
        [Linkable]
        [ConstantValueAttribute("None", ConstantKinds.Keyword)]
        [DrawTrigger]
        [Description("Region of interest to be drawn as annotation.")]
        public Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI Region
        {
            get
            {
                return (Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI) GetInputValue("Region");
            }
        }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            // Any exception while reading inputs or drawing is swallowed, so nothing propagates
            // out of the drawing call.
            try 
            {
                if (Region != null)
                {
                    MIL.MgraColor(MIL.M_DEFAULT, colorToDraw); 
                    // MgraRect takes two corners, so the end corner is the offset plus the size,
                    // e.g. (100, 100) with size 300x300 draws to (400, 400).
                    MIL.MgraRect(MIL.M_DEFAULT, bufferID, Region.X, Region.Y, Region.X+Region.SizeX, Region.Y+Region.SizeY); 
                }
            }
            catch 
            {
            }
        }

    }

    /// <summary>
    /// Draws a text input at a position taken from a region.
    /// </summary>
    public class TextAnnotation : Annotation
    {
        [Input]
        [Category("", 1)]
        [Linkable]
        [DrawTrigger]
        [Description("Text to be drawn as annotation.")]
        public string Text
        {
            get
            {
                return (string) GetInputValue("Text");
            }
        }
        [Input]
        [Linkable]
        [Description("The region that will be used to determine where to draw the text.")]
        public Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI Region
        {
            get
            {
                return (Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI) GetInputValue("Region");
            }
        }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            try
            {
                Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ROI inputRegion = Region;
                if (inputRegion != null)
                {
                    // The text starts at the region's left edge, 5 units below its top edge.
                    DrawTextAnnotation(bufferID, colorToDraw, Text,
                                      inputRegion.X,
                                      inputRegion.Y + 5);                
                }
            }
            catch
            {
            }
        }

        private void DrawTextAnnotation(MIL_ID bufferID, int colorToDraw, string text, double x, double y)
        {
                MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);                    
                // The text position is read in world units rather than pixels.
                MIL.MgraControl(MIL.M_DEFAULT, MIL.M_INPUT_UNITS, MIL.M_WORLD);

                MIL.MgraText(MIL.M_DEFAULT, bufferID, x, y, text);
        }
        
    }


}
