/*
 * Draws the Text input near the top-left corner of the Region input, in the given color. When no
 * region is set, nothing is drawn, and any exception raised while reading the inputs or drawing is
 * swallowed.
 */
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage
{
    /// <summary>
    /// Annotation drawing a text at the top left corner of a region.
    /// </summary>
    public class TextAnnotation : Annotation
    {
        [Category("", 1)]
        [DrawTrigger]
        [Input]
        [Description("Text to be drawn as annotation.")]
        [Linkable]
        public string Text
        {
            get { return (string)GetInputValue("Text"); }
        }

        [Input]
        [Linkable]
        [Description("The region that will be used to determine where to draw the text.")]
        public ROI Region
        {
            get { return (ROI)GetInputValue("Region"); }
        }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            try
            {
                ROI region = Region;
                if (region != null)
                {
                    // The text is drawn at the region's left edge and 5 pixels below its top: a
                    // region at (100, 100) puts the text at (100, 105).
                    DrawTextAnnotation(bufferID, colorToDraw, Text, region.X, region.Y + 5);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The color and control settings go to MIL's default graphics context rather than to a
        /// context of this annotation, so they also stay in effect for later drawing done through
        /// that default context.
        /// </summary>
        private void DrawTextAnnotation(MIL_ID bufferID, int colorToDraw, string text, double x, double y)
        {
            MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
            MIL.MgraControl(MIL.M_DEFAULT, (MIL_INT)12, 16777305);
            MIL.MgraText(MIL.M_DEFAULT, bufferID, x, y, text);
        }
    }
}
