/*
 * Draws the results of an OCR step onto a pipeline image buffer in the caller's color. It draws
 * either one of the OCR result features through MocrDraw, or the read characters one by one as
 * text. When the step has a search region, drawing goes into a child buffer placed at that region,
 * which is freed once drawing ends.
 */
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.BaseClasses;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Exceptions;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.DesignAssistant.Core.Steps.Steps;
using Matrox.TordeTra;
namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    /// <summary>
    /// Draws the OCR string features on the current image of a pipeline.
    /// </summary>
    public class OCRAnnotations : Annotation
    {
        [Input(), Linkable(), DrawTrigger()]
        [Category("", 3)]
        [Description("Source Step.")]
        public OCR OCRStep
        {
            get { return (OCR)GetInputValue("OCRStep"); }
        }

        [Input()]
        public DrawingFeatures FeatureToDraw
        {
            get { return (DrawingFeatures)GetInputValue("FeatureToDraw"); }
        }



        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            MIL_ID targetImage = MIL.M_NULL;

            // Nothing is drawn unless the step has found strings and a positive string count, and
            // in that case no child buffer is allocated.
            if ((OCRStep.FoundStrings != null) && (OCRStep.StringCount > 0))
            {
                if (OCRStep.SearchRegion != null)
                {
                    // The child buffer starts at the region's origin, so every position drawn into
                    // it is offset by the region's X and Y.
                    MIL.MbufChild2d(bufferID, OCRStep.SearchRegion.X, OCRStep.SearchRegion.Y,
                        OCRStep.SearchRegion.SizeX, OCRStep.SearchRegion.SizeY, ref targetImage);
                }
                else
                {
                    targetImage = bufferID;
                }

                try
                {
                    MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
                    MIL.MgraControl(MIL.M_DEFAULT, MIL.M_BACKGROUND_MODE, MIL.M_TRANSPARENT);

                    // ReadString's value of -1 is never passed to MocrDraw. The value of every
                    // other member is cast and passed as the MocrDraw draw operation.
                    if (this.FeatureToDraw != DrawingFeatures.ReadString)
                    {
                        MIL.MocrDraw(MIL.M_DEFAULT, OCRStep.ResultId, targetImage, (int)this.FeatureToDraw, MIL.M_DEFAULT, null, MIL.M_DEFAULT);
                    }
                    else
                    {
                        //Drawing read string
                        //Because MIL's OCR Draw method does not draw the read string, this technique is used instead
                        foreach (OCRString strItr in OCRStep.FoundStrings)
                        {
                            for (int index = 0; index < strItr.CharactersPosition.Length; index++)
                            {
                                // Index walks CharactersPosition and also picks the matching
                                // character from ReadString, so ReadString must be at least as
                                // long as CharactersPosition. Each character is raised by half the
                                // character height: with a height of 20, a position at Y 50 draws
                                // at Y 40.
                                MIL.MgraText(MIL.M_DEFAULT, targetImage, (int)strItr.CharactersPosition[index].X,
                                    ((int)strItr.CharactersPosition[index].Y) - (int)(OCRStep.CharacterHeight / 2), strItr.ReadString.Substring(index, 1));
                            }
                        }
                    }
                }
                finally
                {
                    // Only a child created for a search region is freed. The caller's buffer is
                    // left untouched.
                    if (targetImage != bufferID)
                    {
                        MIL.MbufFree(targetImage);
                    }
                }
            }
        }

        public enum DrawingFeatures
        {
            StringBox = 4,
            CharactersPosition = 16,
            CharactersBox = 8,
            ReadString = -1
        }
    }
}
