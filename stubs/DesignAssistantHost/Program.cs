// Stands in for the Design Assistant host (not here): runs one custom step from the command line.
//   DesignAssistantHost STEP [--image IN.pgm] [--annotated OUT.pgm] [Input=Expression ...]
//     STEP: DateTimeStep | FTPFileTransfer | ImageRotator | ModelCreator | OCR
//     The step is named STEP1, the project folder is the current folder (MILLoad reads
//     MILStreams/STEP1.*). The input image (8-bit PGM) is named "Camera" in the flowchart, a model
//     finder context "ModelFinderContext". Prints the outputs; image outputs are written to
//     <Output>.pgm; --annotated writes the input image with the stock annotations drawn on it.
//   DesignAssistantHost MakeFont CHARS.pgm CHARS CELLX CELLY OUT.mfo
//     Stands in for the font editor: a font of the characters CHARS, which stand side by side in
//     CHARS.pgm in cells of CELLX x CELLY pixels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace DesignAssistantHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: DesignAssistantHost STEP [--image IN.pgm] [--annotated OUT.pgm] [Input=Expression ...]");
                Console.Error.WriteLine("       DesignAssistantHost MakeFont CHARS.pgm CHARS CELLX CELLY OUT.mfo");
                return 2;
            }
            FlowchartContext context = StepHost.Open(Directory.GetCurrentDirectory());
            try
            {
                if (args[0] == "MakeFont")
                {
                    MakeFont(context.MILApplication.DefaultSystem.Id, args[1], args[2], int.Parse(args[3]), int.Parse(args[4]), args[5]);
                    return 0;
                }
                return RunStep(context, args);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
                return 1;
            }
            finally
            {
                StepHost.Close(context);
            }
        }

        private static int RunStep(FlowchartContext context, string[] args)
        {
            string imageFile = null, annotatedFile = null;
            List<KeyValuePair<string, string>> inputs = new List<KeyValuePair<string, string>>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--image") { imageFile = args[++i]; continue; }
                if (args[i] == "--annotated") { annotatedFile = args[++i]; continue; }
                int equal = args[i].IndexOf('=');
                inputs.Add(new KeyValuePair<string, string>(args[i].Substring(0, equal), args[i].Substring(equal + 1)));
            }
            MIL_ID system = context.MILApplication.DefaultSystem.Id;
            MIL_ID modelFinderContext = MIL.M_NULL;
            MIL.MmodAlloc(system, MIL.M_DEFAULT, MIL.M_DEFAULT, ref modelFinderContext);
            context.Add("ModelFinderContext", modelFinderContext);
            Image camera = imageFile != null ? Pgm.Load(imageFile, system) : null;
            context.Add("Camera", camera);
            try
            {
                Step step = CreateStep(args[0]);
                StepHost.Execute(context, args[0] + "1", step, inputs,
                    annotatedFile != null ? camera.ID : MIL.M_NULL,
                    outputs =>
                    {
                        foreach (KeyValuePair<string, object> output in outputs)
                        {
                            Image image = output.Value as Image;
                            if (image != null && image.IsAllocated)
                            {
                                Pgm.Save(output.Key + ".pgm", image);
                            }
                            Console.WriteLine(output.Key + " = " + Format(output.Value));
                        }
                    });
                if (annotatedFile != null)
                {
                    Pgm.Save(annotatedFile, camera);
                }
                step.Dispose();
                return 0;
            }
            finally
            {
                if (camera != null)
                {
                    camera.Dispose();
                }
                MIL.MmodFree(modelFinderContext);
            }
        }

        public static Step CreateStep(string stepName)
        {
            switch (stepName)
            {
                case "DateTimeStep":
                    return new Matrox.DesignAssistant.CustomSteps.DateTimePackage.DateTimeStep();
                case "FTPFileTransfer":
                    return new Matrox.DesignAssistant.CustomSteps.FTPFileTransferPackage.FTPFileTransfer();
                case "ImageRotator":
                    return new Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage.ImageRotator();
                case "ModelCreator":
                    return new Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage.ModelCreator();
                case "OCR":
                    return new Matrox.DesignAssistant.CustomSteps.OCRPackage.OCR();
                default:
                    throw new ArgumentException("Unknown step '" + stepName + "'.");
            }
        }

        /// <summary>Makes a font of the characters that stand side by side in the image, one cell each.</summary>
        public static void MakeFont(MIL_ID system, string imageFile, string chars, int cellX, int cellY, string fontFile)
        {
            MIL_ID font = MIL.M_NULL;
            MIL.MocrAllocFont(system, MIL.M_DEFAULT, chars.Length, cellX, cellY, 0, 0, cellX, cellY, MIL.M_DEFAULT, MIL.M_DEFAULT, MIL.M_DEFAULT, ref font);
            using (Image image = Pgm.Load(imageFile, system))
            {
                MIL.MocrCopyFont(image.ID, font, MIL.M_DEFAULT, chars);
            }
            MIL.MocrSaveFont(fontFile, MIL.M_DEFAULT, font);
            MIL.MocrFree(font);
        }

        private static string Format(object value)
        {
            if (value == null)
            {
                return "null";
            }
            Image image = value as Image;
            if (image != null)
            {
                return image.IsAllocated ? "image " + image.SizeX + "x" + image.SizeY : "no image";
            }
            if (value is IEnumerable && !(value is string))
            {
                return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Format)) + "]";
            }
            PropertyInfo[] outputs = value.GetType().GetProperties().Where(p => p.IsDefined(typeof(OutputAttribute), true)).ToArray();
            if (value.GetType().IsValueType && outputs.Length > 0)
            {
                return "{" + string.Join(", ", outputs.Select(p => p.Name + "=" + Format(p.GetValue(value, null)))) + "}";
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>8-bit binary PGM (P5) files.</summary>
    public static class Pgm
    {
        public static Image Load(string file, MIL_ID system)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                string[] header = new string[4];
                for (int i = 0; i < 4; i++)
                {
                    StringBuilder token = new StringBuilder();
                    int c = stream.ReadByte();
                    while (char.IsWhiteSpace((char)c) || c == '#')
                    {
                        if (c == '#') { while (c != '\n') c = stream.ReadByte(); }
                        c = stream.ReadByte();
                    }
                    while (c >= 0 && !char.IsWhiteSpace((char)c)) { token.Append((char)c); c = stream.ReadByte(); }
                    header[i] = token.ToString();
                }
                if (header[0] != "P5" || header[3] != "255")
                {
                    throw new InvalidDataException(file + " is not an 8-bit binary PGM file.");
                }
                int width = int.Parse(header[1]), height = int.Parse(header[2]);
                byte[] pixels = new byte[width * height];
                for (int read = 0; read < pixels.Length; )
                {
                    int n = stream.Read(pixels, read, pixels.Length - read);
                    if (n <= 0) throw new InvalidDataException(file + " is truncated.");
                    read += n;
                }
                Image image = new Image();
                image.Alloc2d(system, width, height, 8, MIL.M_IMAGE + MIL.M_PROC);
                MIL.MbufPut(image.ID, pixels);
                return image;
            }
        }

        public static void Save(string file, Image image)
        {
            byte[] pixels = new byte[image.SizeX * image.SizeY];
            MIL.MbufGet(image.ID, pixels);
            using (FileStream stream = File.Create(file))
            {
                byte[] header = Encoding.ASCII.GetBytes("P5\n" + image.SizeX + " " + image.SizeY + "\n255\n");
                stream.Write(header, 0, header.Length);
                stream.Write(pixels, 0, pixels.Length);
            }
        }
    }
}
