using System;
using System.Text;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps.RunTimeCustomization;
using System.IO;

namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    /// <summary>
    /// OCR Custom Step
    /// </summary>
    [UIEditor("Matrox.DesignAssistant.CustomSteps.OCRPackage.OCRUIEditor")]
    [Description("OCR is recommended for reading strings with equal spaced characters. " +
        "The font should be created using a MIL GUI or Matrox Inspector. " +
        "This custom step shows how to wrap a MIL, starting with Importing a context file, and producing Results and Annotations.")]
    [ResponsibleOfMILAllocations(true)]
    public class OCR : Step
    {
        #region Fields

        private const long MilStringSizeMax = 40;
        private const long MilNumberOfStringMax = 74;
        private const long MilCharacterSpacing = 29;
        private const long MilCharacterWidth = 27;
        private const long MilCharacterHeight = 28;
        private const long MilSearchAngle = 87;
        private const long MilSearchAngleDeltaPos = 107;
        private const long MilSearchAngleDeltaNeg = 106;
        private const long MilStringAcceptance = 24;
        private const long MilCharacterAcceptance = 25;
        private const long MilCharacterVariationX = 91;
        private const long MilCharacterVariationY = 92;
        /// <summary>
        /// Passed as the "ALL" default of NumberOfStrings.
        /// </summary>
        private const int MilAll = 1073741824;
        private const int MilPreprocessedInquire = 14;
        private const int MilFalse = 0;
        private const int MilDefault = 268435456;
        private const int MilRestore = 16;

        /// <summary>
        /// M_NULL means no font is loaded; HasFontContext, availability, control, inquire and save
        /// all test against it.
        /// </summary>
        private MIL_ID _fontContextId = MIL.M_NULL;
        /// <summary>
        /// Allocated in MILLoad whether or not a font file was found, and freed together with the
        /// context in FreeContext.
        /// </summary>
        private MIL_ID _resultId;
        /// <summary>
        /// Child of the input image, kept across runs and moved instead of reallocated while the
        /// parent stays the same.
        /// </summary>
        private Matrox.DesignAssistant.Core.CommonTypes.Child child;
        /// <summary>
        /// Null until the first run that reaches BuildOCRResults.
        /// </summary>
        private OCRString[] _readStrings;
        #endregion Fields

        #region Properties
        #region Input
        /// <summary>
        /// The Image in which to read the string.
        /// </summary>
        [Linkable]
        [Input]
        [Description("The Image in which to read the string.")]
        public Image Image
        {
            get
            {
                return (Image)GetInputValue("Image");
            }
        }

        /// <summary>
        /// The number of characters in the string to read.
        /// The maximum value is determined when the font file is created.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 1)]
        [MIL(MilStringSizeMax)]
        [Description("The number of characters in the string to read. " +
            "The maximum value is determined when the font file is created.")]
        public double StringSize
        {
            get
            {
                return (double)GetInputValue("StringSize");
            }
        }

        /// <summary>
        /// The number of strings to read.  The strings must be of similar length and start at the same X position.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 2)]
        [MIL(MilNumberOfStringMax)]
        [ConstantValue("ALL", MilAll, Matrox.DesignAssistant.Core.Steps.Attributes.ConstantKinds.Default)]
        [Description("The number of strings to read. The strings must be of similar length and start at the same X position.")]
        public int NumberOfStrings
        {
            get
            {
                return (int)GetInputValue("NumberOfStrings");
            }
        }

        /// <summary>
        /// The spacing between character centers.  This value is critical for correctly locating and reading 
        /// longer strings.  The spacing should be given down to a fraction of a pixel.  
        /// It can also be determined using the OCR Calibrate feature in the program used to create the font.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 3)]
        [MIL(MilCharacterSpacing)]
        [Description("The spacing between character centers. This value is critical for correctly locating and reading " +
            "longer strings. The spacing should be given down to a fraction of a pixel.  " +
            "It can also be determined using the OCR Calibrate feature in the program used to create the font.")]
        public double CharacterSpacing
        {
            get
            {
                return (double)GetInputValue("CharacterSpacing");
            }
        }

        /// <summary>
        /// The X size of the character in the image to be read.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 4)]
        [MIL(MilCharacterWidth)]
        [Description("The X size of the character in the image to be read.")]
        public double CharacterWidth
        {
            get
            {
                return (double)GetInputValue("CharacterWidth");
            }
        }

        /// <summary>
        /// The Y size of the character in the image to be read.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 5)]
        [MIL(MilCharacterHeight)]
        [Description("The Y size of the character in the image to be read.")]
        public double CharacterHeight
        {
            get
            {
                return (double)GetInputValue("CharacterHeight");
            }
        }

        /// <summary>
        /// Region in which to search for the first character in the string.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [ConstantValue("NoRegion", Matrox.DesignAssistant.Core.Steps.Attributes.ConstantKinds.SpecialValue)]
        [ConstantValue("Specified", Matrox.DesignAssistant.Core.Steps.Attributes.ConstantKinds.SpecifiedValue)]
        [InitialValue("NoRegion")]
        [Category("OCR Search", 6)]
        public ROI SearchRegion
        {
            get
            {
                return (ROI)GetInputValue("SearchRegion");
            }
        }

        /// <summary>
        /// The nominal angle at which the string is expected.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 7)]
        [MIL(MilSearchAngle)]
        [Description("The nominal angle at which the string is expected.")]
        public double SearchAngle
        {
            get
            {
                return (double)GetInputValue("SearchAngle");
            }
        }

        /// <summary>
        /// The range of degrees in the positive direction to look for the string.  
        /// OCR is based on pattern matching, 
        /// and specifying large angle ranges will significantly reduce the speed of reading.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 8)]
        [MIL(MilSearchAngleDeltaPos)]
        [Description("The range of degrees in the positive direction to look for the string. " +
            "OCR is based on pattern matching, " +
            "and specifying large angle ranges will significantly reduce the speed of reading.")]
        public double DeltaPositive
        {
            get
            {
                return (double)GetInputValue("DeltaPositive");
            }
        }

        /// <summary>
        /// The range of degrees in the negative direction to look for the string.  
        /// OCR is based on pattern matching, 
        /// and specifying large angle ranges will significantly reduce the speed of reading.
        /// </summary>

        [AvailabilityConstraint]
        [Input]
        [Category("OCR Search", 9)]
        [MIL(MilSearchAngleDeltaNeg)]
        [Description("The range of degrees in the negative direction to look for the string. " +
            "OCR is based on pattern matching, " +
            "and specifying large angle ranges will significantly reduce the speed of reading.")]
        public double DeltaNegative
        {
            get
            {
                return (double)GetInputValue("DeltaNegative");
            }
        }

        /// <summary>
        /// Global acceptance criteria of the read string.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Acceptance Criteria", 1)]
        [MIL(MilStringAcceptance)]
        public double StringAcceptance
        {
            get
            {
                return (double)GetInputValue("StringAcceptance");
            }
        }

        /// <summary>
        /// Acceptance criteria for the individual characters.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Acceptance Criteria", 2)]
        [MIL(MilCharacterAcceptance)]
        public double CharacterAcceptance
        {
            get
            {
                return (double)GetInputValue("CharacterAcceptance");
            }
        }

        /// <summary>
        /// The number of pixels in X by which the character position may vary.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Tolerance", 1)]
        [MIL(MilCharacterVariationX)]
        [Description("The number of pixels in X by which the character position may vary.")]
        public double CharacterVariationX
        {
            get
            {
                return (double)GetInputValue("CharacterVariationX");
            }
        }

        /// <summary>
        /// The number of pixels in Y by which the character position may vary from the baseline.
        /// </summary>
        [AvailabilityConstraint]
        [Input]
        [Category("OCR Tolerance", 2)]
        [MIL(MilCharacterVariationY)]
        [Description("The number of pixels in Y by which the character position may vary from the baseline.")]
        public double CharacterVariationY
        {
            get
            {
                return (double)GetInputValue("CharacterVariationY");
            }
        }
        #endregion input

        #endregion Properties

        /// <summary>
        /// Every input gets the same answer, so all settings stay unavailable until a font context
        /// exists; inputName is not consulted.
        /// </summary>
        protected override bool GetAvailability(string inputName)
        {
            return _fontContextId != MIL.M_NULL;
        }

        #region Overridable members

        #region Protected methods

        public bool HasFontContext
        {
            get { return _fontContextId != MIL.M_NULL; }
        }

        /// <summary>
        /// Order matters: preprocess the font, read into the result buffer, then rebuild the
        /// strings from that buffer.
        /// </summary>
        protected override void Run()
        {
            // Fetched once so the read and the parent check below use the same image.
            Matrox.DesignAssistant.Core.CommonTypes.Image input = Image;
            if (HasFontContext)
            {
                // Checked on every run, so preprocessing happens again whenever the context
                // reports it is not preprocessed.
                if (PreprocessRequired) { Preprocess(); };
                // A null region reads the whole input image.
                if (SearchRegion == null)
                {
                    MIL.MocrReadString(input.ID, _fontContextId, _resultId);
                }
                else
                {
                    // The rectangle returned here, not the raw ROI, gives the child's position and
                    // size.
                    Matrox.DesignAssistant.Core.CommonTypes.Rectangle searchRegion = SearchRegion.ValidateROI(input);
                    if (child == null || child.Parent.ID != input.ID) //create a new child when none exists or the parent image changed
                    {
                        child = input.Child2d(searchRegion.X, searchRegion.Y, searchRegion.Width, searchRegion.Height);
                    }
                    else
                    {
                        // Moving keeps the same child buffer, so a region change between runs
                        // needs no new allocation.
                        child.Move(searchRegion.X, searchRegion.Y, searchRegion.Width, searchRegion.Height);
                    }
                    // Reading from the child limits the search to the region; the same result
                    // buffer serves both cases.
                    MIL.MocrReadString(child.ID, _fontContextId, _resultId);
                }
                // Replaces the strings of the previous run.
                _readStrings = OCRString.BuildOCRResults(_resultId);
            }
            else
            {
                // The step fails rather than producing results; _readStrings keeps whatever the
                // last successful run left.
                throw new StepExecutionException(this, "No font context allocated, please import a .mfo file.");
            }
        }
        /// <summary>
        /// Configures stock annotations for this step.
        /// </summary>
        /// <param name="annotation">Annotation object to configure.</param>
        /// <param name="stockAnnotationName">Name of the stock annotation to configure.</param>
        [StockAnnotation("String Box", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Read String", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Characters Position", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Characters Box", typeof(OCRAnnotations), false, true, true, true)]
        [StockAnnotation("Search Region", typeof(ROIAnnotation), false, true, true, true)]
        public override void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
                // The four OCR overlays bind OCRStep to this step's Step output by name and differ
                // only in colour and FeatureToDraw; Search Region binds to the SearchRegion input
                // instead. Any other name is left unconfigured.
                switch (stockAnnotationName)
                {
                    case "String Box":
                        {
                            annotation.SetInput("OCRStep", this.Name + ".Step");
                            annotation.SetInput("Color",
                                Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.BrightRed.ToString());
                            annotation.SetInput("FeatureToDraw",
                                OCRAnnotations.DrawingFeatures.StringBox.ToString());
                            break;
                        }
                    case "Read String":
                        {
                            annotation.SetInput("OCRStep", this.Name + ".Step");
                            annotation.SetInput("Color",
                                Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.BrightGreen.ToString());
                            annotation.SetInput("FeatureToDraw",
                            OCRAnnotations.DrawingFeatures.ReadString.ToString());
                            break;
                        }
                    case "Characters Position":
                        {
                            annotation.SetInput("OCRStep", this.Name + ".Step");
                            annotation.SetInput("Color",
                                Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.BrightGreen.ToString());
                            annotation.SetInput("FeatureToDraw",
                                OCRAnnotations.DrawingFeatures.CharactersPosition.ToString());
                            break;
                        }
                    case "Characters Box":
                        {
                            annotation.SetInput("OCRStep", this.Name + ".Step");
                            annotation.SetInput("Color",
                                Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.Green.ToString());
                            annotation.SetInput("FeatureToDraw",
                                OCRAnnotations.DrawingFeatures.CharactersBox.ToString());
                            break;
                        }
                    case "Search Region":
                        {
                            annotation.SetInput("Color",
                                Matrox.DesignAssistant.Core.Steps.Annotations.Annotation.ColorConstants.BrightBlue.ToString());
                            annotation.SetInput("Region", this.Name + ".SearchRegion");
                            break;
                        }
                }
        }
        #endregion Protected methods

        #region Public methods
        /// <summary>
        /// True when a font needs to be preprocessed.
        /// </summary>
        public bool PreprocessRequired
        {
            get
            {
                // Without a context MILInquire returns 0, which equals MilFalse, so this reports
                // true; Run only reads it after checking HasFontContext.
                return Convert.ToInt32(MILInquire(MilPreprocessedInquire)) == MilFalse;
            }
        }
        /// <summary>
        /// Allocates the final MIL resources of the Step.
        /// </summary>
        protected override void MILAllocate()
        {
        }

        /// <summary>
        /// Frees the MIL resources of the Step allocated in the MILAllocate method.
        /// </summary>
        protected override void MILFree()
        {
            // Releases both the font context and the result buffer.
            FreeContext();
        }

        /// <summary>
        /// Saves the .mfo file to disk.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filenamePrefix"></param>
        protected override void MILSave(string path, string filenamePrefix)
        {
            if (_fontContextId != MIL.M_NULL)
            {
                // Nothing is written without a font. A prefix of "Step1" gives Step1.mfo inside
                // path, the same name MILLoad looks for.
                MIL.MocrSaveFont(Path.Combine(path, filenamePrefix + ".mfo"), MilDefault, _fontContextId);
            }
        }

        /// <summary>
        /// Loads a .mfo file off of disk and allocates a Results buffer for subsequent operations
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filenamePrefix"></param>
        protected override void MILLoad(string path, string filenamePrefix)
        {
            // A missing file leaves the context at M_NULL, which keeps every input unavailable
            // until a font is imported.
            if (File.Exists(Path.Combine(path, filenamePrefix + ".mfo")))
            {
                MIL.MocrRestoreFont(Path.Combine(path, filenamePrefix + ".mfo"), MilRestore, Context.MILApplication.DefaultSystem.Id, ref _fontContextId);
            }
            // The result buffer is allocated on every load, even when no font file exists.
            MIL.MocrAllocResult(Context.MILApplication.DefaultSystem.Id, MilDefault, ref _resultId);
        }

        /// <summary>
        /// Allows the control of individual MIL variables
        /// </summary>
        /// <param name="controlType"></param>
        /// <param name="controlValue"></param>
        public override void MILControl(int controlType, object controlValue)
        {
            // Without a context the control is dropped silently; with one, controlValue must
            // convert to double or this throws.
            if (_fontContextId != MIL.M_NULL)
            {
                MIL.MocrControl(_fontContextId, controlType, Convert.ToDouble(controlValue));
            }
        }

        /// <summary>
        /// Allows the inquiring of individual MIL variables.
        /// </summary>
        /// <param name="inquireType"></param>
        /// <returns></returns>
        public override object MILInquire(int inquireType)
        {
            // 0 is returned when no context exists, indistinguishable from a real 0.
            double temp = 0;
            if (_fontContextId != MIL.M_NULL)
            {
                MIL.MocrInquire(_fontContextId, inquireType, ref temp);
            }
            return temp;
        }


        private void FreeContext()
        {
            // Each handle is reset to M_NULL after freeing, so a second call frees nothing twice.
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
        #endregion Public methods
        #endregion Overridable members

        #region Implementation

        /// <summary>
        /// Returns the Result Id.  This is intended for use by the annotations.
        /// </summary>
        internal Matrox.TordeTra.MIL_ID ResultId
        {
            get
            {
                return _resultId;
            }
        }

        /// <summary>
        /// Preprocesses the font context in order for it to allow reading.
        /// </summary>
        public void Preprocess()
        {
            // No context check here; callers must make sure a font is loaded, as Run does.
            MIL.MocrPreprocess(_fontContextId, MilDefault);
        }

        #endregion Implementation

        #region Output

        [Output]
        public int StringCount
        {
            get
            {
                // Reflects the most recent BuildOCRResults call.
                return _readStrings == null ? 0 : _readStrings.Length;
            }
        }

        [Output]
        public OCRString[] FoundStrings
        {
            get
            {
                return _readStrings;
            }
        }

        /// <summary>
        /// Returning this lets annotations bind to "Name.Step" and reach ResultId through it.
        /// </summary>
        [Output]
        public OCR Step
        {
            get
            {
                return this;
            }
        }
        #endregion Output
    }



    /// <summary>
    /// Struct to store the results from one found string.
    /// </summary>
    public struct OCRString
    {
        #region Properties
        private const int ResultStringNumber = 262218;
        private const int StringIndexControl = 256;
        private const int ResultStringSize = 262184;
        private const int ResultString = 3;
        private const int ResultStringScore = 5120;
        private const int ResultCharactersScore = 5;
        private const int ResultStringValid = 1;
        private const int ResultCharactersPositionX = 6;
        private const int ResultCharactersPositionY = 7;
        private const double MilTrue = 1;

        /// <summary>
        /// Set only by the constructor; a default OCRString has a null string, null arrays and
        /// false validity.
        /// </summary>
        private string _string;
        private double _stringScore;
        private double[] _characterScore;
        private PointOutput[] _characterPosition;
        private bool _stringValid;
        #endregion

        #region Constructor

        /// <summary>
        /// OCRString constructor.
        /// </summary>
        /// <param name="readString">Read string value.</param>
        /// <param name="stringScore">Overall character's score.</param>
        /// <param name="charsScore">Different character's score.</param>
        /// <param name="charsPos">Different character's position.</param>
        /// <param name="stringValid">The character is valid or not.</param>
        public OCRString(string readString, double stringScore,
            double[] charsScore, PointOutput[] charsPos,
            bool stringValid)
        {
            // The arrays are kept by reference, not copied.
            _string = readString;
            _stringScore = stringScore;
            _characterScore = charsScore;
            _characterPosition = charsPos;
            _stringValid = stringValid;
        }

        #endregion Constructor

        #region Output
        [Output]
        public string ReadString
        {
            get { return _string; }
        }

        [Output]
        public double StringScore
        {
            get { return _stringScore; }
        }

        [Output]
        public double[] CharactersScore
        {
            get { return _characterScore; }
        }

        [Output]
        public PointOutput[] CharactersPosition
        {
            get { return _characterPosition; }
        }

        [Output]
        public bool StringValid
        {
            get { return _stringValid; }
        }

        #endregion Output

        #region Method
        /// <summary>
        /// Builds the array of all strings found, for the given Result Id.
        /// </summary>
        /// <param name="resultId"></param>
        /// <returns></returns>
        public static OCRString[] BuildOCRResults(MIL_ID resultId)
        {
            // Filled by MIL from the last read; zero or less skips building entirely.
            int numberOfStringRead = 0;
            MIL.MocrGetResult(resultId, ResultStringNumber, ref numberOfStringRead);
            if (numberOfStringRead > 0)
            {
                double[] globalAccuracy;
                double[] charAccuracy;
                double[] charPosX;
                double[] charPosY;
                double scoreOfString = 0;
                int stringSize = 0;
                StringBuilder expectedString = new StringBuilder();
                OCRString[] results = new OCRString[numberOfStringRead];
                for (int i = 0; i < numberOfStringRead; i++)
                {
                    // Selects string i, so every following MocrGetResult in this pass describes
                    // that string. Example: three strings read gives indices 0, 1 and 2, and a
                    // results array of length 3.
                    MIL.MocrControl(resultId, StringIndexControl, i);
                    MIL.MocrGetResult(resultId, ResultStringSize, ref stringSize);
                    // Capacity is raised to the reported size before MIL writes the text into the
                    // builder.
                    expectedString.EnsureCapacity(stringSize);
                    MIL.MocrGetResult(resultId, ResultString, expectedString);
                    MIL.MocrGetResult(resultId, ResultStringScore, ref scoreOfString);
                    string rStr = expectedString.ToString();
                    // All per-character arrays are sized from the character count MIL reports, so a
                    // 5-character string gets 5 scores and 5 points.
                    globalAccuracy = new double[stringSize];
                    charPosX = new double[stringSize];
                    charPosY = new double[stringSize];
                    charAccuracy = new double[stringSize];
                    // globalAccuracy receives the per-character scores, one per character of rStr.
                    MIL.MocrGetResult(resultId, ResultCharactersScore, globalAccuracy);
                    // Starts at -1 so that only a returned value of exactly 1 marks the string
                    // valid.
                    double valid = -1;
                    MIL.MocrGetResult(resultId, ResultStringValid, ref valid);
                    bool strValid = valid == MilTrue;
                    // charAccuracy receives the X positions, not scores; each X is paired with the
                    // Y at the same index to form charPoints.
                    MIL.MocrGetResult(resultId, ResultCharactersPositionX, charAccuracy);
                    MIL.MocrGetResult(resultId, ResultCharactersPositionY, charPosY);
                    PointOutput[] charPoints = new PointOutput[charAccuracy.Length];
                    for (int j = 0; j < charAccuracy.Length; j++)
                    {
                        charPoints[j] = new PointOutput(charAccuracy[j], charPosY[j]);
                    }
                    results[i] = new OCRString(rStr, scoreOfString, globalAccuracy, charPoints, strValid);
                }
                return results;
            }

            // Never null: when nothing was read the caller gets an empty array, so StringCount is
            // 0.
            return new OCRString[0];
        }
        #endregion
    }
}
