namespace Matrox.DesignAssistant.CustomSteps.OCRPackage 
{
	using System;
	
	using Matrox.TordeTra;
	
	using Matrox.DesignAssistant.Core;
	using Matrox.DesignAssistant.Core.Steps;
	using Matrox.DesignAssistant.Core.Steps.Attributes;
	using Matrox.DesignAssistant.Core.Steps.Annotations;
	using Matrox.DesignAssistant.Core.Expressions;
	using Matrox.DesignAssistant.Core.CommonTypes;

	
	/// <summary>
	/// A rectangular region of interest.
	/// </summary>
	public class ROI : ConfigurableObject
	{
        /// <summary>
        /// Default constructor
        /// </summary>
        public ROI()
        {
            //Inputs Validator
            RegisterInputValidator("X", ValidateROIInputsValue);
            // All four inputs share one validator, which switches on the input name.
            RegisterInputValidator("Y", ValidateROIInputsValue);
            RegisterInputValidator("SizeX", ValidateROIInputsValue);
            RegisterInputValidator("SizeY", ValidateROIInputsValue);
        }

        /// <summary>
        /// The callback used to validate the inputs values.
        /// </summary>
        /// <param name="sourceObject">The object raising the event.</param>
        /// <param name="e">The event arguments.</param>
        public void ValidateROIInputsValue(ConfigurableObject sourceObject, InputValidationEventArgs e)
        {
            // Only constant values are checked here. Linked values pass through unchecked, which
            // is why ValidateROI checks the sizes again.
            if (e.IsConstant)
            {
                switch (e.InputName)
                {
                    // The corner may sit at 0, but a size must be at least 1.
                    case "X":
                    case "Y":
                        if ((int)e.InputValue < 0)
                        {
                            throw new InputValidatorException("The '" + e.InputName + "' input cannot be less than 0.");
                        }
                        break;
                    case "SizeX":
                    case "SizeY":
                        if ((int)e.InputValue <= 0)
                        {
                            throw new InputValidatorException("The '" + e.InputName + "' input cannot be less or equal to 0.");
                        }
                        break;
                }
            }
        }

        #region Input Parameters

        /// <summary>
        /// The X coordinate of the top left corner of the region's bounding box.
        /// </summary>
        [Description("The X coordinate of the top left corner of the region's bounding box.")]
        [Input, Linkable, InitialValue("100")]
        public int X
        {
            get { return (int)GetInputValue("X"); }
        }

        /// <summary>
        /// The Y coordinate of the top left corner of the region's bounding box.
        /// </summary>
        [Description("The Y coordinate of the top left corner of the region's bounding box.")]
        [Input, Linkable, InitialValue("100")]
        public int Y
        {
            get { return (int)GetInputValue("Y"); }
        }

        /// <summary>
        /// The size of the region's bounding box in the X direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.
        /// </summary>
        [Description("The size of the region's bounding box in the X direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.")]
        [Input, Linkable, InitialValue("300")]
        public int SizeX
        {
            get { return (int)GetInputValue("SizeX"); }
        }

        /// <summary>
        /// The size of the region's bounding box in the Y direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.
        /// </summary>
        [Description("The size of the region's bounding box in the Y direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.")]
        [Input, Linkable, InitialValue("300")]
        public int SizeY
        {
            get { return (int)GetInputValue("SizeY"); }
        }
        #endregion

        /// <summary>
        /// Validates that the ROI is in the image
        /// </summary>
        /// <param name="img"></param>
        public virtual Rectangle ValidateROI(Image img)
        {
            // This runs before the null check. With no image, the world rectangle comes back
            // unchanged and no limits are checked.
            Rectangle pixelROI = CalculatePixelRectangle(img);

            if (img != null)
            {
                if (SizeX <= 0 || SizeY <= 0)
                {
                    // The messages report the world inputs, not the converted pixel box.
                    throw new ConfigurableObjectInputException(String.Format("The region starting at point ({0}, {1}) has an invalid size ({2}x{3}).", X, Y, SizeX, SizeY));
                }

                // Validate if the input ROI is within the Image
                if (!new Rectangle(0, 0, img.SizeX, img.SizeY).Contains(pixelROI))
                {
                    throw new ConfigurableObjectInputException(String.Format("The region starting at point ({0}, {1}) with size ({2}x{3}) exceeds image limits.", X, Y, SizeX, SizeY));
                }
            }
            return pixelROI;
        }

        /// <summary>
        /// Calculates the image aligned pixel rectangle equivalent to the world rectangle defined by the properties X,Y,SizeX,SizeY for the given image.
        /// </summary>
        /// <param name="destinationImage">The image whose calibration is used for the conversion</param>
        /// <returns>The image aligned pixel rectangle in consideration of destinationImage's calibration</returns>
        public Rectangle CalculatePixelRectangle(Image destinationImage)
        {
            double x = X;
            double y = Y;
            double width = SizeX;
            double height = SizeY;
            // Only a calibrated image is converted. Otherwise the inputs are used directly as
            // pixels.
            if (destinationImage != null && destinationImage.CalibrationID != MIL.M_NULL)
            {
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0, x3 = 0, y3 = 0, x4 = 0, y4 = 0, cX = 0, cY = 0;

                // Map the midpoints of the left and right sides, the midpoints of the top and
                // bottom sides, and the centre. These give each axis's pixel length and where the
                // box sits.
                destinationImage.WorldToPixel(x, y + height / 2, ref x1, ref y1);
                destinationImage.WorldToPixel(x + width, y + height / 2, ref x2, ref y2);
                destinationImage.WorldToPixel(x + width / 2, y, ref x3, ref y3);
                destinationImage.WorldToPixel(x + width / 2, y + height, ref x4, ref y4);
                destinationImage.WorldToPixel(x + width / 2, y + height / 2, ref cX, ref cY);

                // Each value is how far a mapped axis lies from pixel vertical: 0 when vertical,
                // 90 when horizontal. Only the direction modulo 180 counts.
                double hordif = System.Math.Abs(90 - Angle(x1, y1, x2, y2, true) % 180);
                double verdif = System.Math.Abs(90 - Angle(x3, y3, x4, y4, true) % 180);

                double pwidth, pheight;
                // If the world Y axis lies closer to pixel horizontal than the world X axis, by
                // more than 1 degree, the region is turned about 90 degrees and width and height
                // swap. Unturned, verdif 0 and hordif 90 give no swap; turned, they give 90 and 0.
                if (verdif - hordif > 1)
                {
                    pwidth = Distance(x3, y3, x4, y4);
                    pheight = Distance(x1, y1, x2, y2);
                }
                else
                {
                    pwidth = Distance(x1, y1, x2, y2);
                    pheight = Distance(x3, y3, x4, y4);
                }

                // The box keeps the mapped side lengths and centre but drops any rotation. For
                // example, with 2 pixels per world unit and no offset, X=100, Y=100, 300x300 maps
                // to centre (500,500) and sides of 600, giving (200,200,600,600).
                double px = cX - pwidth / 2;
                double py = cY - pheight / 2;

                // Casting truncates toward zero, so fractions are dropped and a corner between -1
                // and 0 becomes 0.
                return new Rectangle((int)px, (int)py, (int)pwidth, (int)pheight);
            }

            return new Rectangle((int)x, (int)y, (int)width, (int)height);
        }

        /// <summary>
        /// Method to determine the angle between two points
        /// </summary>
        /// <param name="x1">x of the first point</param>
        /// <param name="y1">y of the first point</param>
        /// <param name="x2">x of the second point</param>
        /// <param name="y2">y of the second point</param>
        /// <param name="invertYAxis">true if Y axis should be inverted (i.e. mathematic point of view)</param>
        /// <returns>The angle between point one and two</returns>
        public static double Angle(double x1, double y1, double x2, double y2, bool invertYAxis)
        {
            // This is the angle in degrees of the vector from the second point to the first, in
            // [0,360). A zero dX gives 90 or 270, since Atan sees an infinity; equal points give
            // NaN.
            double dX = x1 - x2;
            double dY = y1 - y2;
            if (invertYAxis)
            {
                // Pixel Y grows downward, so negating the difference measures the angle with Y
                // pointing up.
                dY = y2 - y1;
            }

            double alpha = System.Math.Atan(dY / dX);

            double retValue = 180 * alpha / System.Math.PI;
            // Atan only covers -90 to 90 degrees; these shifts move the result into the correct
            // quadrant.
            if (dX < 0)
            {
                retValue += 180;
            }
            else if (dY < 0)
            {
                retValue += 360;
            }

            return retValue;
        }

        /// <summary>
        /// Method to determine distance between two points
        /// </summary>
        /// <param name="x1">x of the first point</param>
        /// <param name="y1">y of the first point</param>
        /// <param name="x2">x of the second point</param>
        /// <param name="y2">y of the second point</param>
        /// <returns>The distance between point one and two</returns>
        public static double Distance(double x1, double y1, double x2, double y2)
        {
            return System.Math.Sqrt(System.Math.Pow(x1 - x2, 2) + System.Math.Pow(y1 - y2, 2));
        }
    }
}
