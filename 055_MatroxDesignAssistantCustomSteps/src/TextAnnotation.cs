/*
 * Writes the linked text at a chosen X,Y point of the buffer in the color the framework passes in.
 * DrawAnnotation hands off to DrawTextAnnotation inside an empty catch, so any exception from
 * reading the inputs or from the MIL calls ends drawing silently.
 */
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    public class TextAnnotation : Annotation
    {
        [Input]
        [Description("Text to be drawn as annotation.")]
        [DrawTrigger]
        [Linkable]
        [Category("", 1)]
        public string Text { get { return (string)GetInputValue("Text"); } }
        [Input]
        [Description("X-coordinate in the image where the text should be drawn.")]
        [Linkable]
        [InitialValue("0")]
        [Category("", 2)]
        public int PositionX { get { return (int)GetInputValue("PositionX"); } }
        [Input]
        [Description("Y-coordinate in the image where the text should be drawn.")]
        [Linkable]
        [InitialValue("0")]
        [Category("", 3)]
        public int PositionY { get { return (int)GetInputValue("PositionY"); } }

        #region Execution
        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            try
            {
               
                DrawTextAnnotation(bufferID, colorToDraw,this.Text);
            }
            catch
            {
            }
        }

        private void DrawTextAnnotation(MIL_ID bufferID, int colorToDraw, string text)
        {
            MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
            // Transparent background mode draws only the glyphs, so the image pixels around the
            // characters stay visible.
            MIL.MgraControl(MIL.M_DEFAULT, MIL.M_BACKGROUND_MODE, MIL.M_TRANSPARENT);
            // Both position inputs start at 0, placing the text at the buffer's top-left corner
            // unless they are set or linked.
            MIL.MgraText(MIL.M_DEFAULT, bufferID, this.PositionX, this.PositionY, text);
        }
        #endregion
    }
}
