/*
 * Draws the results of a linked OCR step onto a MIL buffer, either as one text glyph per read
 * character or through MocrDraw for the box and position features. When the step has a search
 * region, drawing goes into a child buffer over that region, so coordinates are relative to the
 * region's corner. The child is freed in the finally block. Nothing is drawn when the step found
 * no strings.
 */
namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
	using Matrox.TordeTra;

	using Matrox.DesignAssistant.Core;
	using Matrox.DesignAssistant.Core.Steps;
	using Matrox.DesignAssistant.Core.Steps.Attributes;
    using Matrox.DesignAssistant.Core.Steps.Annotations;
    using Matrox.DesignAssistant.Core.Expressions;
    using Matrox.DesignAssistant.Core.CommonTypes;

    /// <summary>
    /// Annotations for Custom OCR Search
    /// </summary>
    public class OCRAnnotations : Annotation
    {
        /// <summary>
        /// The possible features to draw
        /// </summary>
        public enum DrawingFeatures : int
        {
            StringBox = 4,
            CharactersBox = 8,
            CharactersPosition = 16,
            /// <summary>
            /// The positive values are passed straight to MocrDraw as its drawing operation, while
            /// ReadString is drawn character by character in managed code.
            /// </summary>
            ReadString = -1,
        }

        /// <summary>
        /// Source Step
        /// </summary>
        [Input, Description("Source Step."), Linkable, DrawTrigger, Category("", 3)]
        public OCR OCRStep
        {
            get { return (OCR)GetInputValue("OCRStep"); }
        }

        /// <summary>
        /// Gets the features that need to be drawn.
        /// </summary>
        [Input]
        public DrawingFeatures FeatureToDraw
        {
            get { return (DrawingFeatures)GetInputValue("FeatureToDraw"); }
        }

        /// <summary>
        /// Draws the annotation using the given data.
        /// </summary>
        /// <param name="bufferID">The MIL ID of the buffer used for the drawing.</param>
        /// <param name="colorToDraw">The color that the drawing will use.</param>
        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            MIL_ID imageChildID = MIL.M_NULL;

            // When there are no strings, the method exits before any child buffer is allocated.
            if (OCRStep.FoundStrings != null && OCRStep.StringCount > 0)
            {
                if (OCRStep.SearchRegion != null)
                {
                    MIL.MbufChild2d(bufferID, OCRStep.SearchRegion.X, OCRStep.SearchRegion.Y, OCRStep.SearchRegion.SizeX, OCRStep.SearchRegion.SizeY, ref imageChildID);
                }
                else
                {
                    // With no region, the caller's buffer is drawn on directly, and the finally
                    // check relies on this alias to avoid freeing it.
                    imageChildID = bufferID;
                }

                try
                {
                    MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);

                    MIL.MgraControl(MIL.M_DEFAULT, MIL.M_BACKGROUND_MODE, MIL.M_TRANSPARENT);

                    if (FeatureToDraw == DrawingFeatures.ReadString)
                    {
                        foreach (OCRString item in OCRStep.FoundStrings)
                        {
                            for (int i = 0; i < item.CharactersPosition.Length; i++)
                            {
                                // Character i of ReadString is drawn at position i, raised by half
                                // the character height. For example, Y 50 with CharacterHeight 20
                                // draws at 40.
                                MIL.MgraText(MIL.M_DEFAULT, imageChildID, (int)item.CharactersPosition[i].X, (int)item.CharactersPosition[i].Y - (int)(OCRStep.CharacterHeight / 2), item.ReadString.Substring(i, 1));
                            }
                        }
                    }
                    else
                    {
                        MIL.MocrDraw(MIL.M_DEFAULT, OCRStep.ResultId, imageChildID, (int)FeatureToDraw, MIL.M_DEFAULT, (string)null, MIL.M_DEFAULT);
                    }
                }
                finally
                {
                    // Only a child buffer allocated above is freed.
                    if (imageChildID != bufferID)
                    {
                        MIL.MbufFree(imageChildID);
                    }
                }
            }
        }
    }
}
