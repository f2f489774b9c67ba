/*
 * Draws a region's rectangle outline in the given color onto a buffer. When no region is set,
 * nothing is drawn, and any exception raised while reading the inputs or drawing is swallowed, so
 * the rectangle is skipped.
 */
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage
{
    /// <summary>
    /// Annotation drawing a region of interest.
    /// </summary>
    public class ROIAnnotation : Annotation
    {
        [Linkable]
        [DrawTrigger]
        [ConstantValue("None", ConstantKinds.Null)]
        [Description("Region of interest to be drawn as annotation.")]
        [Input]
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
                    MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
                    // MgraRect takes two opposite corners, so the far corner is the start plus the
                    // size: X=100 with SizeX=300 ends at 400.
                    MIL.MgraRect(MIL.M_DEFAULT, bufferID, region.X, region.Y, region.X + region.SizeX, region.Y + region.SizeY);
                }
            }
            catch
            {
            }
        }
    }
}
