/*
 * DAProjectFixture makes a temporary project folder and opens a flowchart context on it; every
 * test in the class shares that context. Each test writes its pixels as a binary PGM file and
 * loads the file on the default system. It then adds the image, and any other objects, to the
 * context under names that the step inputs use as expressions. Finally it runs the rotator, model
 * creator or OCR step through StepHost.Execute and checks the outputs, the files the step saved,
 * or what a callback read. Blank and Text build the pixel arrays; Dispose closes the context and
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DesignAssistantHost;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage;
using Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage;
using Matrox.DesignAssistant.CustomSteps.OCRPackage;
using Matrox.TordeTra;
using Xunit;

namespace Tests.DASteps
{
    /// <summary>A project folder and the MIL application and system of the host example.</summary>
    public sealed class DAProjectFixture : IDisposable
    {
        public DAProjectFixture()
        {
            // A GUID in the folder name keeps separate runs from writing into the same folder.
            ProjectDir = Path.Combine(Path.GetTempPath(), "dasteps-" + Guid.NewGuid().ToString("N"));
            // MILStreams/MainFlowchart is made before the context opens; the model creator tests
            // look for ModelFinder.mmf in it.
            Directory.CreateDirectory(Path.Combine(ProjectDir, "MILStreams", "MainFlowchart"));
            Context = StepHost.Open(ProjectDir);
        }

        public string ProjectDir { get; private set; }

        public FlowchartContext Context { get; private set; }

        public MIL_ID System
        {
            // Read through the context on every access, so it always follows the context's current
            // application.
            get { return Context.MILApplication.DefaultSystem.Id; }
        }

        /// <summary>Writes the pixels as a PGM file of the project.</summary>
        public string Write(string name, int width, int height, byte[] pixels)
        {
            string file = Path.Combine(ProjectDir, name + ".pgm");
            using (FileStream stream = File.Create(file))
            {
                // The header is the magic P5, then the width and height, then a maximum value of
                // 255, each followed by a newline; for 320x240 it is "P5\n320 240\n255\n". The
                // pixels that follow are one byte each, row by row, so pixels.Length must equal
                // width * height.
                byte[] header = Encoding.ASCII.GetBytes("P5\n" + width + " " + height + "\n255\n");
                stream.Write(header, 0, header.Length);
                stream.Write(pixels, 0, pixels.Length);
            }
            return file;
        }

        /// <summary>Loads the pixels as the example loads its input image.</summary>
        public Image Load(string name, int width, int height, byte[] pixels)
        {
            // The PGM file stays in the project folder until Dispose deletes the whole folder.
            return Pgm.Load(Write(name, width, height, pixels), System);
        }

        public void Dispose()
        {
            // The context is closed before the folder is deleted, and the delete is recursive so
            // that files saved by steps go too.
            StepHost.Close(Context);
            Directory.Delete(ProjectDir, true);
        }
    }

    /// <summary>
    /// xUnit runs the test classes of one collection one after another, never in parallel.
    /// </summary>
    [Collection("mil.dll stand-in")]
    public class ImageStepsTests : IClassFixture<DAProjectFixture>
    {
        /// <summary>
        /// xUnit creates one fixture for the whole class, so the context and everything added to it
        /// are shared by every test here.
        /// </summary>
        private readonly DAProjectFixture _project;

        public ImageStepsTests(DAProjectFixture project)
        {
            _project = project;
        }

        /// <summary>
        /// The expression is either the name of a context entry, such as "Camera", or literal text
        /// such as "90".
        /// </summary>
        private static KeyValuePair<string, string> In(string name, string expression)
        {
            return new KeyValuePair<string, string>(name, expression);
        }

        private static byte[] Blank(int width, int height, params int[] brightBoxes)
        {
            // brightBoxes is read in groups of four (x, y, width, height), and each box is set to
            // 200 on a black image. For example, (100, 80, 10, 10) fills columns 100 to 109 of
            // rows 80 to 89.
            byte[] pixels = new byte[width * height];
            for (int b = 0; b < brightBoxes.Length; b += 4)
                for (int y = brightBoxes[b + 1]; y < brightBoxes[b + 1] + brightBoxes[b + 3]; y++)
                    for (int x = brightBoxes[b]; x < brightBoxes[b] + brightBoxes[b + 2]; x++)
                        pixels[y * width + x] = 200;
            return pixels;
        }

        [Fact]
        public void ImageRotatorTurnsTheRegionAboutTheOutputCentre()
        {
            // A 10x10 block in the top left corner of the 40x20 region at (100, 80).
            using (Image camera = _project.Load("rotator", 320, 240, Blank(320, 240, 100, 80, 10, 10)))
            {
                _project.Context.Add("Camera", camera);
                byte[] rotated = new byte[640 * 480];
                // The last argument is a callback that receives the step's outputs; it copies the
                // pixels of RotatedImage into the 640x480 array with MbufGet.
                StepHost.Execute(_project.Context, "ImageRotator1", new ImageRotator(), new[]
                {
                    In("Image", "Camera"), In("Angle", "90"),
                    In("RegionRotated.X", "100"), In("RegionRotated.Y", "80"), In("RegionRotated.SizeX", "40"), In("RegionRotated.SizeY", "20"),
                }, MIL.M_NULL, outputs => MIL.MbufGet(((Image)outputs["RotatedImage"]).ID, rotated));

                // Turned a quarter counter-clockwise about (320, 240): the block goes below left.
                Assert.Equal(200, rotated[255 * 640 + 315]);
                // The point above and to the right of the centre stays 0; a clockwise turn would
                // have put the block there.
                Assert.Equal(0, rotated[225 * 640 + 325]);
                // Pixel (0, 0) lies outside the turned region and stays black.
                Assert.Equal(0, rotated[0]);
            }
        }

        [Fact]
        public void ImageRotatorAtAngle0GivesTheWholeImageBackPixelForPixel()
        {
            byte[] pixels = new byte[640 * 480];
            // The fixed seed gives the same random pixels on every run. Random values make any
            // moved or altered pixel show up in the byte-for-byte comparison.
            new Random(19).NextBytes(pixels);
            using (Image camera = _project.Load("whole", 640, 480, pixels))
            {
                _project.Context.Add("Camera", camera);
                byte[] rotated = new byte[640 * 480];
                // With angle 0 and the region "All", the whole 640x480 input must come back
                // unchanged.
                StepHost.Execute(_project.Context, "ImageRotator1", new ImageRotator(), new[]
                {
                    In("Image", "Camera"), In("Angle", "0"), In("RegionRotated", "All"),
                }, MIL.M_NULL, outputs => MIL.MbufGet(((Image)outputs["RotatedImage"]).ID, rotated));

                Assert.Equal(pixels, rotated);
            }
        }

        /// <summary>
        /// Defines a model on rows 40 to 79 and on columns Left to Right, with SimulateSearch off,
        /// under the step name ModelCreator1.
        /// </summary>
        private Dictionary<string, object> CreateModel(ModelCreator step, MIL_ID modelFinderContext, int left, int right)
        {
            return StepHost.Execute(_project.Context, "ModelCreator1", step, new[]
            {
                In("Image", "Camera"), In("ModelFinderContextId", "ModelFinderContext"),
                In("Left", left.ToString()), In("Right", right.ToString()), In("Top", "40"), In("Bottom", "79"),
                In("SimulateSearch", "False"),
            });
        }

        [Fact]
        public void ModelCreatorDefinesAModelThatTheSearchFindsAndSavesTheContext()
        {
            MIL_ID modelFinderContext = MIL.M_NULL;
            // The model finder context is allocated on the fixture's default system and is freed
            // at the end of the test.
            MIL.MmodAlloc(_project.System, MIL.M_DEFAULT, MIL.M_DEFAULT, ref modelFinderContext);
            // The image holds a 20x20 square at (60, 50) and a 5x30 bar starting at (70, 55) that
            // runs below the square down to row 84. Both lie inside the model region of columns 50
            // to 89 and rows 40 to 89.
            using (Image camera = _project.Load("model", 200, 150, Blank(200, 150, 60, 50, 20, 20, 70, 55, 5, 30)))
            {
                _project.Context.Add("Camera", camera);
                // Added under the name that the ModelFinderContextId input refers to.
                _project.Context.Add("ModelFinderContext", modelFinderContext);
                ModelCreator step = new ModelCreator();
                // With SimulateSearch on, the callback checks that the step's ResultIndexes holds
                // exactly one entry.
                Dictionary<string, object> outputs = StepHost.Execute(_project.Context, "ModelCreator1", step, new[]
                {
                    In("Image", "Camera"), In("ModelFinderContextId", "ModelFinderContext"),
                    In("Left", "50"), In("Right", "89"), In("Top", "40"), In("Bottom", "89"),
                    In("SimulateSearch", "True"),
                }, MIL.M_NULL, found => Assert.Single(step.ResultIndexes));

                Assert.Equal(Status.Success, outputs["Status"]);
                Assert.Equal(1L, (long)MIL.MmodInquire(modelFinderContext, MIL.M_CONTEXT, 262446));
                // The context is saved both into the flowchart's stream folder and into a
                // ModelCreatorBackup folder of the project.
                Assert.True(File.Exists(Path.Combine(_project.ProjectDir, "MILStreams", "MainFlowchart", "ModelFinder.mmf")));
                Assert.True(File.Exists(Path.Combine(_project.ProjectDir, "ModelCreatorBackup", "ModelFinder.mmf")));
            }
            MIL.MmodFree(modelFinderContext);
        }

        [Fact]
        public void ModelCreatorRefusesAModelNarrowerThan16Pixels()
        {
            MIL_ID modelFinderContext = MIL.M_NULL;
            MIL.MmodAlloc(_project.System, MIL.M_DEFAULT, MIL.M_DEFAULT, ref modelFinderContext);
            using (Image camera = _project.Load("narrow", 200, 150, Blank(200, 150, 60, 50, 20, 20)))
            {
                _project.Context.Add("Camera", camera);
                _project.Context.Add("ModelFinderContext", modelFinderContext);
                ModelCreator step = new ModelCreator();
                // The first run defines a valid model of columns 50 to 89.
                CreateModel(step, modelFinderContext, 50, 89);
                // Columns 50 to 64 are narrower than 16 pixels whether or not the right edge is
                // counted, so the step rejects them.
                Dictionary<string, object> outputs = CreateModel(step, modelFinderContext, 50, 64);

                // The rejection comes back through the Status and Message outputs; the step does
                // not throw.
                Assert.Equal(Status.Failure, outputs["Status"]);
                Assert.Equal("Models must be at least 16 pixels x 16 pixels and less than 1024 pixels x 1024 pixels.", outputs["Message"]);
                // The inquiry gives the same 1 as after the first run, so the rejected run left
                // the context as it was.
                Assert.Equal(1L, (long)MIL.MmodInquire(modelFinderContext, MIL.M_CONTEXT, 262446));
            }
            MIL.MmodFree(modelFinderContext);
        }

        [Fact]
        public void ModelCreatorDeletingOnItsFirstRunSavesTheContext()
        {
            MIL_ID modelFinderContext = MIL.M_NULL;
            MIL.MmodAlloc(_project.System, MIL.M_DEFAULT, MIL.M_DEFAULT, ref modelFinderContext);
            using (Image camera = _project.Load("delete", 200, 150, Blank(200, 150, 60, 50, 20, 20)))
            {
                _project.Context.Add("Camera", camera);
                _project.Context.Add("ModelFinderContext", modelFinderContext);
                // A fresh step instance defines the model. That run saves ModelFinder.mmf, and the
                // next line deletes the file.
                CreateModel(new ModelCreator(), modelFinderContext, 50, 89);
                string saved = Path.Combine(_project.ProjectDir, "MILStreams", "MainFlowchart", "ModelFinder.mmf");
                File.Delete(saved);
                // A second step instance, on its first run, deletes the model at index 0 that the
                // previous run defined.
                Dictionary<string, object> outputs = StepHost.Execute(_project.Context, "ModelCreator2", new ModelCreator(), new[]
                {
                    In("Image", "Camera"), In("ModelFinderContextId", "ModelFinderContext"),
                    In("Mode", "DeleteModelAtIndex"), In("ModelIndex", "0"),
                });

                Assert.Equal(Status.Success, outputs["Status"]);
                // The inquiry reads 0 where the define run had left 1.
                Assert.Equal(0L, (long)MIL.MmodInquire(modelFinderContext, MIL.M_CONTEXT, 262446));
                // The file deleted above exists again, so the delete run saved the context.
                Assert.True(File.Exists(saved));
            }
            MIL.MmodFree(modelFinderContext);
        }

        // Digits of 5x7 dots, drawn 2x2 in cells of 12x18 pixels.
        private static readonly Dictionary<char, string[]> Digits = new Dictionary<char, string[]>
        {
            { '0', new[] { "01110", "10001", "10011", "10101", "11001", "10001", "01110" } },
            { '1', new[] { "00100", "01100", "00100", "00100", "00100", "00100", "01110" } },
            { '4', new[] { "00010", "00110", "01010", "10010", "11111", "00010", "00010" } },
            { '7', new[] { "11111", "00001", "00010", "00100", "01000", "01000", "01000" } },
        };

        /// <summary>
        /// Character c takes a 12-pixel-wide cell starting at x0 + 12c. Each dot becomes a 2x2
        /// block in which d / 2 picks the row and d % 2 the column, so a glyph covers columns 1 to
        /// 10 and rows 2 to 15 of its 12x18 cell. For example, dot (0, 1) of the first character at
        /// (0, 0) sets x 3 and 4 on rows 2 and 3. Only characters in Digits can be drawn.
        /// </summary>
        private static byte[] Text(string text, int width, int height, int x0, int y0)
        {
            byte[] pixels = new byte[width * height];
            for (int c = 0; c < text.Length; c++)
                for (int row = 0; row < 7; row++)
                    for (int col = 0; col < 5; col++)
                        if (Digits[text[c]][row][col] == '1')
                            for (int d = 0; d < 4; d++)
                                pixels[(y0 + 2 + 2 * row + d / 2) * width + x0 + 12 * c + 1 + 2 * col + d % 2] = 255;
            return pixels;
        }

        [Fact]
        public void OcrReadsTheStringWithTheFontOfItsProject()
        {
            // Builds a font from a 48x18 image of "0147" in four 12x18 cells and saves it as
            // OCR1.mfo under MILStreams. The file name matches the step name OCR1 used below.
            Program.MakeFont(_project.System, _project.Write("digits", 48, 18, Text("0147", 48, 18, 0, 0)), "0147", 12, 18,
                Path.Combine(_project.ProjectDir, "MILStreams", "OCR1.mfo"));
            // The digits are in a different order than in the font image, so each character has to
            // be matched separately.
            using (Image camera = _project.Load("text", 120, 60, Text("7041", 120, 60, 30, 20)))
            {
                _project.Context.Add("Camera", camera);
                Dictionary<string, object> outputs = StepHost.Execute(_project.Context, "OCR1", new OCR(), new[] { In("Image", "Camera") });

                Assert.Equal(1, outputs["StringCount"]);
                Assert.Equal("7041", ((OCRString[])outputs["FoundStrings"])[0].ReadString);
            }
        }

        [Fact]
        public void OcrReadsAsManyStringsAsNumberOfStrings()
        {
            Program.MakeFont(_project.System, _project.Write("digits2", 48, 18, Text("0147", 48, 18, 0, 0)), "0147", 12, 18,
                Path.Combine(_project.ProjectDir, "MILStreams", "OCR3.mfo"));
            // The two strings start at rows 10 and 50 and are 18 rows high, so they do not
            // overlap. OR-ing the two arrays puts both into one image.
            byte[] pixels = Text("7041", 120, 80, 30, 10);
            byte[] second = Text("1470", 120, 80, 30, 50);
            for (int i = 0; i < pixels.Length; i++) pixels[i] |= second[i];
            using (Image camera = _project.Load("text2", 120, 80, pixels))
            {
                _project.Context.Add("Camera", camera);
                // The step name OCR3 matches the OCR3.mfo font written above.
                Dictionary<string, object> outputs = StepHost.Execute(_project.Context, "OCR3", new OCR(), new[]
                {
                    In("Image", "Camera"), In("NumberOfStrings", "2"),
                });

                Assert.Equal(2, outputs["StringCount"]);
                // The order of the found strings is not relied on: the results are sorted before
                // being compared.
                Assert.Equal(new[] { "1470", "7041" }, ((OCRString[])outputs["FoundStrings"]).Select(s => s.ReadString).OrderBy(s => s));
            }
        }

        [Fact]
        public void OcrWithoutAFontFailsTheStep()
        {
            using (Image camera = _project.Load("nofont", 120, 60, Text("7041", 120, 60, 30, 20)))
            {
                _project.Context.Add("Camera", camera);
                // No OCR2.mfo is written, so the step throws instead of reading.
                StepExecutionException e = Assert.Throws<StepExecutionException>(() =>
                    StepHost.Execute(_project.Context, "OCR2", new OCR(), new[] { In("Image", "Camera") }));
                Assert.Equal("No font context allocated, please import a .mfo file.", e.Message);
            }
        }
    }
}
