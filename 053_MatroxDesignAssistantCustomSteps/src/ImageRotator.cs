/*
 * Rotates the input image, or a rectangular region of it, into a fixed 640x480 output buffer that
 * MILAllocate creates and MILFree releases, so Run needs MILAllocate to have been called first.
 * Run clears the output, builds the interpolation control value, and then rotates either the whole
 * image or a cached child buffer over the region into the middle of the output. The child buffer
 * is kept together with the image it was cut from, so later runs on the same image only move it.
 * After each run the output takes on the input's calibration. The stock annotations bind the
 * region and the angle so they can be drawn.
 */
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage
{
    /// <summary>
    /// Step rotating an image, or a region of it, into a fixed size output image.
    /// </summary>
    [UIEditor("Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ImageRotatorEditor")]
    [ResponsibleOfMILAllocations(false)]
    public class ImageRotator : Step
    {
        /// <summary>
        /// The output size never changes, and the rotation is centered at half of it in the output,
        /// at (320, 240).
        /// </summary>
        private const int OUTPUT_IMAGE_SIZE_X = 640;
        private const int OUTPUT_IMAGE_SIZE_Y = 480;

        /// <summary>
        /// The child buffer over the rotated region, paired with _imageRegionParent, the image it
        /// was cut from, so that a change of input image can be detected by reference.
        /// </summary>
        private Child _imageRegion;
        private Image _imageRegionParent;
        private Image _outImage;

        protected override void Initialize()
        {
        }

        [Category("Image Source", 1)]
        [Input]
        [Linkable]
        [UseDefaultImage(true)]
        public Image Image
        {
            get { return (Image)GetInputValue("Image"); }
        }

        [Category("Settings", 2)]
        [Linkable]
        [Description("The angle to rotate the Image")]
        [Input]
        [InitialValue("0")]
        public double Angle
        {
            get { return (double)GetInputValue("Angle"); }
        }

        [InitialValue("NearestNeighbor")]
        [Description("The interpolation used for the rotation.")]
        [Input]
        [Category("Settings", 3)]
        public InterpolationModeConstants InterpolationMode
        {
            get { return (InterpolationModeConstants)GetInputValue("InterpolationMode"); }
        }

        [Category("Settings", 4)]
        [InitialValue("Clear")]
        [Description("The overscan mode used for the rotation.")]
        [Input]
        public OverscanConstants OverScanMode
        {
            get { return (OverscanConstants)GetInputValue("OverScanMode"); }
        }

        [ConstantValue("All", ConstantKinds.Null)]
        [Category("Settings", 1)]
        [Description("The region of the image rotated.")]
        [Input]
        [ConstantValue("Specified", ConstantKinds.New)]
        [InitialValue("Specified")]
        [DynamicInitialValue]
        public ROI RegionRotated
        {
            get { return (ROI)GetInputValue("RegionRotated"); }
        }

        protected override void Run()
        {
            // Clearing to 0 first keeps pixels from an earlier run out of any part of the output
            // that this rotation does not write.
            MIL.MbufClear(_outImage.ID, 0);

            int interpolation;
            // When the interpolation input equals MIL's default constant, that constant is passed
            // alone and the overscan mode is ignored; otherwise the two flag values are OR'd into
            // a single control value.
            if ((int)InterpolationMode == MIL.M_DEFAULT)
            {
                interpolation = MIL.M_DEFAULT;
            }
            else
            {
                interpolation = (int)InterpolationMode | (int)OverScanMode;
            }

            // A null region, the "All" constant, rotates the whole image.
            ROI region = RegionRotated;
            if (region != null)
            {
                // This throws when the region has a non-positive size or goes past the image
                // bounds, so Child2d and Move only get bounds inside the image; with a null image
                // it returns without checking.
                region.ValidateROI(Image);

                // The child buffer is allocated when none exists or the input image changed; later
                // runs on the same image move it to the current region instead of allocating again.
                if (_imageRegion == null || !ReferenceEquals(_imageRegionParent, Image))
                {
                    // A child of an image already freed went with it.
                    if (_imageRegion != null && _imageRegionParent.IsAllocated)
                    {
                        _imageRegion.Dispose();
                    }
                    _imageRegion = Image.Child2d(region.X, region.Y, region.SizeX, region.SizeY);
                    _imageRegionParent = Image;
                }
                else
                {
                    _imageRegion.Move(region.X, region.Y, region.SizeX, region.SizeY);
                }

                // Both branches leave the source center at MIL's default and place it at the
                // middle of the output, so the result is centered at (320, 240) whatever the
                // region's size.
                MIL.MimRotate(_imageRegion.ID, _outImage.ID, Angle, MIL.M_DEFAULT, MIL.M_DEFAULT,
                    OUTPUT_IMAGE_SIZE_X / 2, OUTPUT_IMAGE_SIZE_Y / 2, (MIL_INT)interpolation);
            }
            else
            {
                MIL.MimRotate(Image.ID, _outImage.ID, Angle, MIL.M_DEFAULT, MIL.M_DEFAULT,
                    OUTPUT_IMAGE_SIZE_X / 2, OUTPUT_IMAGE_SIZE_Y / 2, (MIL_INT)interpolation);
            }

            // The calibration is assigned only when it differs, so an unchanged calibration is not
            // set again on each run.
            if (Image.CalibrationID != _outImage.CalibrationID)
            {
                _outImage.CalibrationID = Image.CalibrationID;
            }
        }

        [Output]
        [Description("The image rotated.")]
        public Image RotatedImage
        {
            get { return _outImage; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        [StockAnnotation("Test Region", typeof(ROIAnnotation), false, true, true, true)]
        [StockAnnotation("Angle Rotation", typeof(TextAnnotation))]
        public override void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
            // These two names match the StockAnnotation attributes above; any other name leaves
            // the annotation unconfigured.
            switch (stockAnnotationName)
            {
                case "Angle Rotation":
                    // The text is the expression "{Name.Angle}", which shows this step's angle,
                    // and the text is placed from the step's RegionRotated input.
                    annotation.SetInput("Text", "{" + Name + ".Angle}");
                    annotation.SetInput("Region", Name + ".RegionRotated");
                    annotation.SetInput("Color", Annotation.ColorConstants.White.ToString());
                    break;
                case "Test Region":
                    annotation.SetInput("Region", Name + ".RegionRotated");
                    annotation.SetInput("Color", Annotation.ColorConstants.Blue.ToString());
                    break;
            }
        }

        protected override void MILAllocate()
        {
            _outImage = new Image();
            // Run writes into this buffer without a null check, so it must be allocated before the
            // step runs.
            _outImage.Alloc2d(Context.MILApplication.DefaultSystem.Id, OUTPUT_IMAGE_SIZE_X, OUTPUT_IMAGE_SIZE_Y, 8, 52L);
        }

        protected override void MILFree()
        {
            // The child is disposed only while its parent image is still allocated, as in Run.
            // Clearing both references makes the next Run allocate a fresh child.
            if (_imageRegion != null)
            {
                if (_imageRegionParent.IsAllocated)
                {
                    _imageRegion.Dispose();
                }
                _imageRegion = null;
                _imageRegionParent = null;
            }
            if (_outImage != null)
            {
                _outImage.Dispose();
                _outImage = null;
            }
        }
    }
}
