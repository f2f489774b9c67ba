/*
 * Outlines the linked region of interest as a rectangle on the buffer, resolving its pixel
 * rectangle against the image of its parent OCR step.
 */
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    public class ROIAnnotation : Annotation
    {
        [Input]
        [Description("Region of interest to be drawn as annotation.")]
        [DrawTrigger]
        [Linkable]
        [ConstantValue("None", ConstantKinds.MilConstant)]
        public ROI Region { get { return (ROI)GetInputValue("Region"); } }

        #region Execution
        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            try
            {
                if (Region != null)
                {
                    // A non-OCR parent makes the cast null and reading Image throw; the empty
                    // catch then skips drawing.
                    var selectedROI = Region.CalculatePixelRectangle((Region.Parent as Matrox.DesignAssistant.CustomSteps.OCRPackage.OCR).Image);

                    MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
                    // MgraRect takes corners, not a size: X 10 with Width 50 ends at X 60.
                    MIL.MgraRect(MIL.M_DEFAULT, bufferID, selectedROI.X, selectedROI.Y, selectedROI.X + selectedROI.Width, selectedROI.Y + selectedROI.Height);
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
