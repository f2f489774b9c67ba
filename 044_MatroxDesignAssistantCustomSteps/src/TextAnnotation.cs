using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.BaseClasses;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.DesignAssistant.Core.Steps.Steps;
using Matrox.TordeTra;
namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    /// <summary>
    /// Draws the text of the Text input on the current image of a pipeline.
    /// </summary>
    public class TextAnnotation : Annotation
    {
        [Input(), Linkable(), DrawTrigger()]
        [Category("", 1)]
        [Description("Text to be drawn as annotation.")]
        public string Text
        {
            get { return (string)GetInputValue("Text"); }
        }

        [Input(), Linkable(), InitialValue("0")]
        [Category("", 2)]
        [Description("X-coordinate in the image where the text should be drawn.")]
        public int PositionX
        {
            get { return (int)GetInputValue("PositionX"); }
        }

        [Input(), Linkable(), InitialValue("0")]
        [Category("", 3)]
        [Description("Y-coordinate in the image where the text should be drawn.")]
        public int PositionY
        {
            get { return (int)GetInputValue("PositionY"); }
        }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            try
            {
                // Any exception, for example from reading an input, is swallowed so the annotation
                // is simply not drawn.
                DrawTextAnnotation(bufferID, colorToDraw, Text);
            }
            catch
            {
                //Exception not handled. We simply don't draw the annotations
            }
        }

        private void DrawTextAnnotation(MIL_ID bufferID, int colorToDraw, string text)
        {
            // Color and background mode are set on the default graphics context each time, since
            // other annotations change the same context.
            MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);

            //This control will enable to remove the black background around the characters when using the drawing function
            MIL.MgraControl(MIL.M_DEFAULT, MIL.M_BACKGROUND_MODE, MIL.M_TRANSPARENT);

            // Position is in buffer pixels from the top-left corner. With the initial values of 0
            // the text starts at the image origin.
            MIL.MgraText(MIL.M_DEFAULT, bufferID, PositionX, PositionY, text);
        }
    }
}
