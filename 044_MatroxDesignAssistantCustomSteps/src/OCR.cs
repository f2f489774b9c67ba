using System;

using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Expressions;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;

using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    /// <summary>
    /// OCR is recommended for reading strings with equal spaced characters.
    /// The font should be created using a MIL GUI or Matrox Inspector.
    /// This custom step shows how to wrap a MIL, starting with Importing a context file, and producing Results and Annotations.
    /// </summary>
    [Description("OCR is recommended for reading strings with equal spaced characters. The font should be created using a MIL GUI or Matrox Inspector. This custom step shows how to wrap a MIL, starting with Importing a context file, and producing Results and Annotations.")]
    [UIEditor("Matrox.DesignAssistant.CustomSteps.OCRPackage.OCRUIEditor")]
    [ResponsibleOfMILAllocations(true)]
    public class OCR : Step
    {
        #region MIL Data

        /// <summary>
        /// Stays M_NULL until MILLoad restores a .mfo font. Every MIL call on the font is guarded
        /// by this check, and input availability follows it.
        /// </summary>
        private MIL_ID _fontContextId = MIL.M_NULL;
        /// <summary>
        /// Allocated in MILLoad whether or not a font file was found. It is freed together with the
        /// font in FreeContext.
        /// </summary>
        private MIL_ID _resultId;

        #endregion

        #region Properties

        #region MIL parameterized inputs
        [Linkable]
        [Input]
        [Description("The Image in which to read the string.")]
        public Image Image
        {
            get { return (Image)GetInputValue("Image"); }
        }

        [MILAttribute(40L)]
        [Description("The number of characters in the string to read. The maximum value is determined when the font file is created.")]
        [Category("OCR Search", 1)]
        [AvailabilityConstraint]
        [Input]
        public double StringSize
        {
            get { return (double)GetInputValue("StringSize"); }
        }


        /// <summary>
        /// The ALL choice is stored as the integer MIL.M_ALL, so this input can hold that constant
        /// as well as an explicit count.
        /// </summary>
        [MIL(74L)]
        [ConstantValue("ALL", (int)MIL.M_ALL, ConstantKinds.Constant)]
        [AvailabilityConstraint]
        [Input]
        [Description("The number of strings to read. The strings must be of similar length and start at the same X position.")]
        [Category("OCR Search", 2)]
        public int NumberOfStrings
        {
            get { return (int)GetInputValue("NumberOfStrings"); }
        }
        
        [MIL(29L)]
        [Description("The spacing between character centers. This value is critical for correctly locating and reading longer strings. The spacing should be given down to a fraction of a pixel.  It can also be determined using the OCR Calibrate feature in the program used to create the font.")]
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 3)]
        public double CharacterSpacing
        {
            get { return (double)GetInputValue("CharacterSpacing"); }
        }

        [MIL(27L)]
        [Description("The X size of the character in the image to be read.")]
        [Category("OCR Search", 4)]
        [AvailabilityConstraint]
        [Input]
        public double CharacterWidth
        {
            get { return (double)GetInputValue("CharacterWidth"); }
        }

        
        
        [MIL(28L)]
        [Description("The Y size of the character in the image to be read.")]
        [Category("OCR Search", 5)]
        [AvailabilityConstraint]
        [Input]
        public double CharacterHeight
        {
            get { return (double)GetInputValue("CharacterHeight"); }
        }

        /// <summary>
        /// NoRegion gives a null ROI, and Run then reads the whole image. Specified creates a new
        /// ROI instance with its own initial bounds.
        /// </summary>
        [InitialValue("NoRegion")]
        [AvailabilityConstraint]
        [Category("OCR Search", 6)]
        [Input]
        [ConstantValue("NoRegion", ConstantKinds.Null)]
        [ConstantValue("Specified", ConstantKinds.NewInstance)]
        public ROI SearchRegion
        {
            get { return (ROI)GetInputValue("SearchRegion"); }
        }

        [MIL(87L)]
        [Description("The nominal angle at which the string is expected.")]
        [Category("OCR Search", 7)]
        [AvailabilityConstraint]
        [Input]
        public double SearchAngle
        {
            get { return (double)GetInputValue("SearchAngle"); }
        }

        [MIL(107L)]
        [Description("The range of degrees in the positive direction to look for the string. OCR is based on pattern matching, and specifying large angle ranges will significantly reduce the speed of reading.")]
        [Category("OCR Search", 8)]
        [AvailabilityConstraint]
        [Input]
        public double DeltaPositive
        {
            get { return (double)GetInputValue("DeltaPositive"); }
        }

        [MIL(106L)]
        [Description("The range of degrees in the negative direction to look for the string. OCR is based on pattern matching, and specifying large angle ranges will significantly reduce the speed of reading.")]
        [Category("OCR Search", 9)]
        [AvailabilityConstraint]
        [Input]
        public double DeltaNegative
        {
            get { return (double)GetInputValue("DeltaNegative"); }
        }

        [MIL(24L)]
        [Category("OCR Acceptance Criteria", 1)]
        [AvailabilityConstraint]
        [Input]
        public double StringAcceptance
        {
            get { return (double) GetInputValue("StringAcceptance"); }
        }

        [MIL(25L)]
        [Category("OCR Acceptance Criteria", 2)]
        [AvailabilityConstraint]
        [Input]
        public double CharacterAcceptance
        {
            get { return (double) GetInputValue("CharacterAcceptance"); }
        }

        [MIL(91L)]
        [Description("The number of pixels in X by which the character position may vary.")]
        [Category("OCR Tolerance", 1)]
        [AvailabilityConstraint]
        [Input]
        public double CharacterVariationX
        {
            get { return (double)GetInputValue("CharacterVariationX"); }
        }


        [MIL(92L)]
        [Description("The number of pixels in Y by which the character position may vary from the baseline.")]
        [Category("OCR Tolerance", 2)]
        [AvailabilityConstraint]
        [Input]
        public double CharacterVariationY
        {
            get { return (double)GetInputValue("CharacterVariationY"); }
        }
        #endregion

        #region ResultId
        /// <summary>
        /// Gets the Result ID so we can have an annotation.
        /// </summary>
        internal MIL_ID ResultId
        {
            get
            {
                return _resultId;
            }
        }
        #endregion

        #endregion

        #region Public methods
        /// <summary>
        /// <c>true</c> if the <c>OCR</c> step need to perform a Preprocessing of the font before reading
        /// </summary>
        public bool PreprocessRequired
        {
            get
            {
                // MILInquire returns 0 when no font is loaded. Here that compares equal to
                // M_FALSE, so this reports true without a font. Run only asks after checking
                // HasFontContext.
                return Convert.ToInt32(MILInquire(14)) == MIL.M_FALSE;
            }
        }

        /// <summary>
        /// Performs the preprocessing on the currently used Font (MIL Ocr context)
        /// </summary>
        public void Preprocess()
        {
            // Run calls this before reading whenever the font reports it is not preprocessed, so
            // settings changed through MILControl take effect on the next frame.
            MIL.MocrPreprocess(_fontContextId, MIL.M_DEFAULT);
        }
        #endregion

        #region Step methods

        /// <summary>
        /// Allocates memory for all the MIL objects that should be allocated within a step.
        /// </summary>
        protected override void MILAllocate()
        {
        }

        /// <summary>
        /// This method is called whenever a new context file is loaded. Please ensure this step will behave properly when
        /// the context file does not contain training for this step.
        /// </summary>
        protected override void MILLoad(string path, string filenamePrefix)
        {
            // A context with no .mfo file leaves the font unallocated. Loading still succeeds, and
            // the step only fails later when Run throws.
            if (File.Exists(Path.Combine(path, filenamePrefix + ".mfo")))
            {
                // Restore the font file
                MIL.MocrRestoreFont(Path.Combine(path, filenamePrefix + ".mfo"), 16L, Context.MILApplication.DefaultSystem.Id,
                    ref _fontContextId);
            }
            // allocate the result buffer
            MIL.MocrAllocResult(Context.MILApplication.DefaultSystem.Id, MIL.M_DEFAULT, ref _resultId);
        }

        /// <summary>
        /// Called when a Context needs to be freed.
        /// </summary>
        protected override void MILFree()
        {
            FreeContext();
        }

        /// <summary>
        /// Frees the font context and the result buffer when they have been allocated.
        /// </summary>
        private void FreeContext()
        {
            // Resetting each ID to M_NULL makes this safe to call twice. It also keeps
            // HasFontContext and the guarded wrappers consistent after a free.
            if (_fontContextId != MIL.M_NULL)
            {
                MIL.MocrFree(_fontContextId);
                _fontContextId = MIL.M_NULL;
            }
            if (_resultId != MIL.M_NULL)
            {
                MIL.MocrFree(_resultId);
                _resultId = MIL.M_NULL;
            }
        }

        /// <summary>
        /// Called to save the contents of the step's Context.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filenamePrefix"></param>
        protected override void MILSave(string path, string filenamePrefix)
        {
            if (_fontContextId != MIL.M_NULL)
            {
                // Nothing is written when no font is loaded, so saving such a context produces no
                // .mfo file for a later MILLoad to find.
                MIL.MocrSaveFont(Path.Combine(path, filenamePrefix + ".mfo"), MIL.M_DEFAULT, _fontContextId);
            }
        }

        /// <summary>
        /// Wraps the MocrControl
        /// If the font context has been allocated the function will try to set the control type with the
        /// specified value
        /// </summary>
        public override void MILControl(int controlType, object controlValue)
        {
            if (_fontContextId != MIL.M_NULL)
            {
                // Values are converted to double for MocrControl. The call is silently ignored
                // while no font is loaded.
                MIL.MocrControl(_fontContextId, Convert.ToInt64(controlType), Convert.ToDouble(controlValue));
            }
        }

        /// <summary>
        /// Wraps the MocrInquire method.
        /// If the font context has been allocated the function will try to Inquire the value
        /// </summary>
        public override object MILInquire(int inquireType)
        {
            // Callers get 0 back when no font is loaded, not an error.
            double ret = 0;
            if (_fontContextId != MIL.M_NULL)
            {
                MIL.MocrInquire(_fontContextId, inquireType, ref ret);
            }
            return ret;
        }

        #endregion

        #region Enable
        /// <summary>
        /// Returns true if a font context has been allocated, otherwise false.
        /// </summary>
        protected override bool GetAvailability(string inputName)
        {
            // Every input is unavailable until a font has been restored, whatever its name.
            return _fontContextId != MIL.M_NULL;
        }

        #endregion

        /// <summary>
        /// Is used to determine if a font context has been allocated.
        /// </summary>
        public bool HasFontContext
        {
            get
            {
                return _fontContextId != MIL.M_NULL;
            }
        }

        #region Run

        /// <summary>
        /// Kept across frames so a child buffer is not allocated on every run. It is recreated only
        /// when the source image buffer changes; otherwise it is moved to the new rectangle.
        /// </summary>
        Child child;
        /// <summary>
        /// This method is executed once per frame.
        /// </summary>
        protected override void Run()
        {
            Image srcImage = Image;
            if (HasFontContext)
            {
                if (PreprocessRequired)
                {
                    Preprocess();
                }
                if (SearchRegion == null)
                {
                    MIL.MocrReadString(srcImage.ID, _fontContextId, _resultId);
                }
                else
                {
                    // Throws before any read when the region has a non-positive size or falls
                    // outside the image, so no partial result is produced.
                    Rectangle rectangle = SearchRegion.ValidateROI(srcImage);

                    // Comparing the parent ID catches a new source buffer; a stale child would
                    // still point into the old image.
                    if (child == null || child.Parent.ID != srcImage.ID)
                    {
                        child = srcImage.Child2d(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    }
                    else
                    {
                        child.Move(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    }
                    MIL.MocrReadString(child.ID, _fontContextId, _resultId);
                }

                // Replaces the previous frame's results entirely. The outputs reflect only the
                // last read.
                _readStrings = OCRString.BuildOCRResults(_resultId);
            }
            else
            { throw new StepExecutionException(this, "No font context allocated, please import a .mfo file."); }
        }

        #endregion

        #region StockAnnotations

        /// <summary>
        /// Configures the stock drawings for this step.
        /// </summary>
        [StockAnnotation("String Box", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Characters Position", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Read String", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Characters Box", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Search Region", typeof(ROIAnnotation), false, true, true, true)]
        public override void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
            // The case labels must match the StockAnnotation names exactly. An unmatched name
            // leaves the annotation unconfigured.
            switch (stockAnnotationName)
            {
                case "String Box":
                    // OCRAnnotations reaches the result buffer through this step's Step output.
                    annotation.SetInput("OCRStep", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Customize135.ToString());
                    annotation.SetInput("FeatureToDraw", OCRAnnotations.DrawingFeatures.StringBox.ToString());
                    break;
                case "Characters Position":
                    annotation.SetInput("OCRStep", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Customize162.ToString());
                    annotation.SetInput("FeatureToDraw", OCRAnnotations.DrawingFeatures.CharactersPosition.ToString());
                    break;
                case "Characters Box":
                    annotation.SetInput("OCRStep", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Customize119.ToString());
                    annotation.SetInput("FeatureToDraw", OCRAnnotations.DrawingFeatures.CharactersBox.ToString());
                    break;
                case "Read String":
                    annotation.SetInput("OCRStep", Name + ".Step");
                    annotation.SetInput("Color", Annotation.ColorConstants.Customize162.ToString());
                    annotation.SetInput("FeatureToDraw", OCRAnnotations.DrawingFeatures.ReadString.ToString());
                    break;
                case "Search Region":
                    annotation.SetInput("Color", Annotation.ColorConstants.Customize128.ToString());
                    // Binds the drawing to this step's SearchRegion input by name, so renaming the
                    // property breaks the binding.
                    annotation.SetInput("Region", Name + ".SearchRegion");
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Assigned only by Run, from BuildOCRResults, which never returns null.
        /// </summary>
        OCRString[] _readStrings;
        [Output]
        public int StringCount => _readStrings?.Length ?? 0;
        [Output]
        public OCRString[] FoundStrings => _readStrings;
        [Output]
        public OCR Step => this;
    }

    /// <summary>
    /// A value type, but the score and position arrays are shared by reference with whoever reads
    /// them.
    /// </summary>
    public struct OCRString
    {
        private string _string;
        private double _stringScore;
        private double[] _characterScore;
        private PointOutput[] _characterPosition;
        private bool _stringValid;

        /// <summary>
        /// Creates an OCRString structure.
        /// </summary>
        /// <param name="readString">The Read String's string.</param>
        /// <param name="stringScore">The read String's acceptance.</param>
        /// <param name="charsScore">The read String's characters' acceptance.</param>
        /// <param name="charsPos">The read String's characters positions.</param>
        /// <param name="stringValid">True is the string is validated during the read.</param>
        public OCRString(string readString, double stringScore, double[] charsScore, PointOutput[] charsPos, bool stringValid)
        {
            _string = readString;
            _stringScore = stringScore;
            _characterScore = charsScore;
            _characterPosition = charsPos;
            _stringValid = stringValid;
        }

        #region Properties
        /// <summary>
        /// Gets the Read String per found string.
        /// </summary>
        [Output]
        public string ReadString
        {
            get { return _string; }
        }

        /// <summary>
        /// Gets the String's reading score.
        /// </summary>
        [Output]
        public double StringScore
        {
            get { return _stringScore; }
        }

        /// <summary>
        /// Gets the characters score of a found string.
        /// </summary>
        [Output]
        public double[] CharactersScore
        {
            get { return _characterScore; }
        }

        /// <summary>
        /// Gets the characters location for a found string.
        /// </summary>
        [Output]
        public PointOutput[] CharactersPosition
        {
            get { return _characterPosition; }
        }

        /// <summary>
        /// Gets a boolean indicating if the string was validated.
        /// </summary>
        [Output]
        public bool StringValid
        {
            get { return _stringValid; }
        }

        #endregion

        /// <summary>
        /// Builds the expected results
        /// </summary>
        /// <param name="resultId">Identifier of an OCR result buffer.</param>
        /// <returns></returns>
        public static OCRString[] BuildOCRResults (MIL_ID resultId)
        {
            int nbStrings = 0;
            // The result type codes here are passed as raw numbers and must match what the MIL
            // result buffer expects.
            MIL.MocrGetResult(resultId, 262218, ref nbStrings);
            if(nbStrings> 0)
            {
                double[] xPositions;
                double[] yPositions;
                double[] charScore;
                double stringScore = 0;
                int charsInStrings = 0;
                StringBuilder stringReading = new StringBuilder();

                //contain the results
                OCRString[] ocrString = new OCRString[nbStrings];

                for (int i = 0; i < nbStrings; i++)
                {
                    // Selects which string the following queries apply to, so this call must come
                    // before them on each pass.
                    MIL.MocrControl(resultId, 256, (double)i);
                    MIL.MocrGetResult(resultId, 262184, ref charsInStrings);
                    // The StringBuilder is reused across strings; its capacity is grown to the
                    // reported character count before MIL writes the text into it.
                    stringReading.EnsureCapacity(charsInStrings);
                    MIL.MocrGetResult(resultId, 3, stringReading);
                    MIL.MocrGetResult(resultId, 5120, ref stringScore);
                    string readString = stringReading.ToString();
                    // The array sizes come from the character count MIL reports. For example, a 6-character
                    // string gives 6 scores and 6 X and Y positions.
                    int charCount = charsInStrings;
                    charScore = new double[charCount];
                    yPositions = new double[charCount];
                    xPositions = new double[charCount];
                    MIL.MocrGetResult(resultId, 5, charScore);
                    // The value starts at -1 so that only an explicit M_TRUE from MIL marks the
                    // string valid.
                    double valid = -1;
                    MIL.MocrGetResult(resultId, 1, ref valid);
                    bool isValid = valid==MIL.M_TRUE;
                    MIL.MocrGetResult(resultId, 6, xPositions);
                    MIL.MocrGetResult(resultId, 7, yPositions);
                    PointOutput[] positions = new PointOutput[charCount];
                    for (int j = 0; j < charCount; j++)
                    {
                        // Pairs X and Y by index, so both position queries must describe the same
                        // characters in the same order.
                        positions[j] = new PointOutput(xPositions[j], yPositions[j]);
                    }
                    ocrString[i] = new OCRString(readString, stringScore, charScore, positions, isValid);
                }
                return ocrString;
            }
            // Returns an empty array rather than null, so StringCount is 0 when nothing is read.
            return new OCRString[0];
        }
    }
}
