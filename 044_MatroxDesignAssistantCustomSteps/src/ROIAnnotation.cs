/*
 * Draws a rectangle outlining an ROI input on the image buffer in the given color. The region is
 * first converted to pixel coordinates against the image of its parent step, and any failure skips
 * the drawing silently.
 */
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
    /// Draws the region of interest on the current image of a pipeline.
    /// </summary>
    public class ROIAnnotation : Annotation
    {
        [Input()]
        [ConstantValue("None", ConstantKinds.Constant)]
        [Description("Region of interest to be drawn as annotation.")]
        [Linkable(), DrawTrigger()]
        public ROI Region
        {
            get { return (ROI)GetInputValue("Region"); }
        }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            try
            {
                if (Region != null)
                {
                    // The parent is cast to an OCR step. If the parent is some other type, the
                    // cast throws, the catch below swallows it, and nothing is drawn.
                    Rectangle roiCoordinates = Region.CalculatePixelRectangle(((OCR)(Region.Parent)).Image);

                    MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
                    // MgraRect takes two corners, so the far corner is the origin plus the size: X
                    // 10 with Width 30 spans from 10 to 40.
                    MIL.MgraRect(MIL.M_DEFAULT, bufferID, roiCoordinates.X, roiCoordinates.Y, roiCoordinates.X + roiCoordinates.Width, roiCoordinates.Y + roiCoordinates.Height);
                }
            }
            catch
            {
                //Exception not handled. We simply don't draw the annotations
            }
        }
    }
}
