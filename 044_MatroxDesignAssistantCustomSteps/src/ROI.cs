using System;
using System.Windows.Forms;


using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes.TypeConverters;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.DesignAssistant.Core.Expressions;

using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    /// <summary>
    /// The search region. Its inputs are in world units when the image is calibrated and in pixels
    /// otherwise.
    /// </summary>
    public class ROI : ConfigurableObject
    {
        public ROI()
        {
            // One validator covers all four inputs and switches on the input name.
            RegisterInputValidator("X", ValidateROIInputsValue);
            RegisterInputValidator("Y", ValidateROIInputsValue);
            RegisterInputValidator("SizeX", ValidateROIInputsValue);
            RegisterInputValidator("SizeY", ValidateROIInputsValue);
        }

        public void ValidateROIInputsValue(ConfigurableObject sourceObject, InputValidationEventArgs e)
        {
            // Only constant values are checked here. Linked values are checked at run time by
            // ValidateROI.
            if (e.IsConstant)
            {
                switch (e.InputName)
                {
                    case "Y":
                    case "X":
                        // Zero is allowed for the corner, since the region may start at the image
                        // origin.
                        if ((int)e.InputValue < 0) { throw new InputValidatorException("The '" + e.InputName + "' input cannot be less than 0."); }
                        break;
                    case "SizeY":
                    case "SizeX":
                        // A size of 0 is rejected, because it would give an empty child buffer.
                        if ((int)e.InputValue <= 0) { throw new InputValidatorException("The '" + e.InputName + "' input cannot be less or equal to 0."); }
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the assigned value for the X input.
        /// </summary>
        [Description("The X coordinate of the top left corner of the region's bounding box.")]
        [Linkable]
        [Input]
        [InitialValue("100")]
        public int X
        {
            get { return (int)GetInputValue("X"); }
        }

        /// <summary>
        /// Gets the assigned value for the Y input.
        /// </summary>
        [Description("The Y coordinate of the top left corner of the region's bounding box.")]
        [Linkable]
        [Input]
        [InitialValue("100")]
        public int Y
        {
            get { return (int) GetInputValue("Y"); }
        }

        /// <summary>
        /// Gets the assigned value for the SizeX input.
        /// </summary>
        [Description("The size of the region's bounding box in the X direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.")]
        [Linkable]
        [Input]
        [InitialValue("300")]
        public int SizeX
        {
            get { return (int)GetInputValue("SizeX"); }
        }

        /// <summary>
        /// Gets the assigned value for the SizeY input.
        /// </summary>
        [Description("The size of the region's bounding box in the Y direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.")]
        [Linkable]
        [Input]
        [InitialValue("300")]
        public int SizeY
        {
            get { return (int)GetInputValue("SizeY"); }
        }

        /// <summary>
        /// Check if the ROI is inside the image lmits
        /// </summary>
        /// <param name="img">The image to check the ROI against.</param>
        public virtual Rectangle ValidateROI(Image img)
        {
            // The rectangle is computed first; with a null image it is just the raw inputs,
            // returned unchecked.
            Rectangle rectangle = CalculatePixelRectangle(img);
            if (img != null)
            {
                if (SizeX <= 0 || SizeY <= 0)
                {
                    throw new ConfigurableObjectInputException(string.Format("The region starting at point ({0}, {1}) has an invalid size ({2}x{3}).", X, Y, SizeX, SizeY));

                }
                // The check uses the pixel rectangle, so a calibrated region can be rejected even
                // when its world values look in range.
                if (!(new Rectangle(0, 0, img.SizeX, img.SizeY)).Contains(rectangle))
                {
                    throw new ConfigurableObjectInputException(string.Format("The region starting at point ({0}, {1}) with size ({2}x{3}) exceeds image limits.", X, Y, SizeX, SizeY));
                }
            }
            return rectangle;
        }

        /// <summary>
        /// Get the rectangle to be used in the OCR read
        /// </summary>
        /// <param name="destinationImage">The image with it's calibration used to check if it's needed to
        /// recalculate the search area.</param>
        /// <returns>A rectangle with the size to use when executing the OCR read.</returns>
        public Rectangle CalculatePixelRectangle(Image destinationImage)
        {
            // These values are world units when calibration is present and become pixels only
            // through WorldToPixel.
            double startX = X, startY = Y, sizeX = SizeX, sizeY = SizeY;
            if (destinationImage != null)
            {
                if (destinationImage.CalibrationID != MIL.M_NULL)
                {
                    //The midpoints of the desired calibrated region's edges:
                    //(mx0, my0) on the left edge (StartX, StartY + SizeY / 2)
                    //(mx1, my1) on the right edge (StartX + SizeX, StartY + SizeY / 2)
                    //(mx2, my2) on the top edge (StartX + SizeX / 2, StartY)
                    //(mx3, my3) on the bottom edge (StartX + SizeX / 2, StartY + SizeY)

                    //(mx, my) is the region's center in pixels


                    double mx0 = 0.0, my0 = 0.0, mx1 = 0.0, my1 = 0.0,
                             mx2 = 0.0, my2 = 0.0, mx3 = 0.0, my3 = 0.0,
                             mx = 0.0, my = 0.0;

                    //Get the edge midpoints.
                    destinationImage.WorldToPixel(startX, startY + sizeY / 2, ref mx0, ref my0);
                    destinationImage.WorldToPixel(startX + sizeX, startY + sizeY / 2, ref mx1, ref my1);
                    destinationImage.WorldToPixel(startX + sizeX / 2, startY, ref mx2, ref my2);
                    destinationImage.WorldToPixel(startX + sizeX / 2, startY + sizeY, ref mx3, ref my3);

                    //Get the region's center.
                    destinationImage.WorldToPixel(startX + sizeX / 2, startY + sizeY / 2, ref mx, ref my);

                    //Define the angles of the region's horizontal and vertical edges (mod 180 degrees).
                    double horMod180 = Math.Abs(90 - Angle(mx0, my0, mx1, my1, true) % 180);
                    double verMod180 = Math.Abs(90 - Angle(mx2, my2, mx3, my3, true) % 180);

                    //Compare the horizontal and vertical angles to determine which dimension needs to be expanded.
                    //If it's needed, place the appropriate (tall or wide) calibrated edge length in the appropriate
                    //horizontal or vertical dimension.
                    double sX, sY;
                    // With no rotation, hor = 90 and ver = 0, so the sizes are kept. With a 90
                    // degree calibration rotation, hor = 0 and ver = 90, so the widths swap. The 1
                    // degree margin avoids swapping for near-equal angles.
                    if ((verMod180 - horMod180) > 1)
                    {
                        sX = Distance(mx2, my2, mx3, my3);
                        sY = Distance(mx0, my0, mx1, my1);
                    }
                    else
                    {
                        sX = Distance(mx0, my0, mx1, my1);
                        sY = Distance(mx2, my2, mx3, my3);
                    }
                    // The box is built around the calibrated center, so it stays centered. The int
                    // casts truncate, which can shift it by up to one pixel.
                    double returnStartX = mx - sX / 2;
                    double returnStartY = my - sY / 2;
                    return new Rectangle((int)returnStartX, (int)returnStartY, (int)sX, (int)sY);
                }
            }

            return new Rectangle((int)startX, (int)startY, (int)sizeX, (int)sizeY);
        }

        /// <summary>
        /// Gets the angle between two points
        /// </summary>
        /// <param name="x1">x-coordinate of the first point</param>
        /// <param name="y1">y-coordinate of the first point</param>
        /// <param name="x2">x-coordinate of the second point</param>
        /// <param name="y2">y-coordinate of the second point</param>
        /// <param name="invertYAxis">Change the direction of the Y axis</param>
        /// <returns>The angle [0 to 360)</returns>
        public static double Angle(double x1, double y1, double x2, double y2, bool invertYAxis)
        {
            // The angle points from the second point to the first. Inverting Y makes a pixel edge
            // that runs downward read as 90 degrees.
            double dx = x1 - x2;
            double dy = y1 - y2;
            if (invertYAxis)
            {
                dy = y2 - y1;
            }

            // When dx is 0, dy / dx is an infinity and Atan gives ±90 degrees. Identical points
            // give NaN.
            double tanvalue = Math.Atan(dy / dx);
            double angle = 180 * tanvalue / Math.PI;
            // This places the angle in the correct quadrant, moving Atan's (-90, 90) range to [0,
            // 360). For example, dx = -1 and dy = 1 gives -45 + 180 = 135.
            if (dx < 0)
            { angle += 180; }
            else if (dy < 0)
            { angle += 360; }
            return angle;
        }

        /// <summary>
        /// Gets the distance between two points:
        /// </summary>
        /// <param name="x1">x-coordinate of the first point</param>
        /// <param name="y1">y-coordinate of the first point</param>
        /// <param name="x2">x-coordinate of the second point</param>
        /// <param name="y2">y-coordinate of the second point</param>
        /// <returns>The distance between the two points.</returns>
        public static double Distance(double x1, double y1, double x2, double y2)
        {
            return Math.Sqrt(Math.Pow(x1 - x2, 2) + Math.Pow(y1 - y2, 2));
        }
    }

}
