/*
 * A configurable rectangular region given by the integer inputs X, Y, SizeX and SizeY. The
 * constructor registers one validator for all four inputs, which rejects negative positions and
 * non-positive sizes when they are entered as constants. Initial values come from the private
 * fields through GetDynamicInitialValue. ValidateROI then checks the live values against an
 * image's bounds when a step asks it to.
 */
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Expressions;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage
{
    /// <summary>
    /// Rectangular region of interest.
    /// </summary>
    public class ROI : ConfigurableObject
    {
        /// <summary>
        /// These fields are read only by GetDynamicInitialValue, so a new region starts at (100,
        /// 100) with a size of 300x300.
        /// </summary>
        private int x = 100;
        private int y = 100;
        private int sx = 300;
        private int sy = 300;

        public ROI()
        {
            RegisterInputValidator("X", new InputValidationEventHandler(ValidateROIInputsValue));
            RegisterInputValidator("Y", new InputValidationEventHandler(ValidateROIInputsValue));
            RegisterInputValidator("SizeX", new InputValidationEventHandler(ValidateROIInputsValue));
            RegisterInputValidator("SizeY", new InputValidationEventHandler(ValidateROIInputsValue));
        }

        public void ValidateROIInputsValue(ConfigurableObject sourceObject, InputValidationEventArgs e)
        {
            // Linked values are not checked here; only ValidateROI looks at them, and only when it
            // is called.
            if (!e.IsConstant)
            {
                return;
            }

            switch (e.InputName)
            {
                case "X":
                case "Y":
                    // Coordinates may be 0, but sizes must be at least 1.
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

        [Description("The X coordinate of the top left corner of the region's bounding box.")]
        [Input]
        [Linkable]
        [DynamicInitialValue]
        public int X
        {
            get { return (int)GetInputValue("X"); }
        }

        [Input]
        [Description("The Y coordinate of the top left corner of the region's bounding box.")]
        [Linkable]
        [DynamicInitialValue]
        public int Y
        {
            get { return (int)GetInputValue("Y"); }
        }

        [Description("The size of the region's bounding box in the X direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.")]
        [Input]
        [Linkable]
        [DynamicInitialValue]
        public int SizeX
        {
            get { return (int)GetInputValue("SizeX"); }
        }

        [Input]
        [Linkable]
        [Description("The size of the region's bounding box in the Y direction. If the image's calibration is not aligned with the pixel axes the box will be altered to be image aligned.")]
        [DynamicInitialValue]
        public int SizeY
        {
            get { return (int)GetInputValue("SizeY"); }
        }

        protected override string GetDynamicInitialValue(string inputName)
        {
            switch (inputName)
            {
                case "X":
                    return x.ToString();
                case "Y":
                    return y.ToString();
                case "SizeX":
                    return sx.ToString();
                case "SizeY":
                    return sy.ToString();
                default:
                    // Any input other than the four coordinates falls back to the base class's
                    // initial value.
                    return base.GetDynamicInitialValue(inputName);
            }
        }

        public virtual void ValidateROI(Image img)
        {
            // A null image skips every check, including the size check.
            if (img == null)
            {
                return;
            }

            // Linked inputs can still carry zero or negative sizes at this point, because the
            // constructor's validator only covers constants.
            if (SizeX <= 0 || SizeY <= 0)
            {
                throw new ConfigurableObjectInputException(string.Format(
                    "The region starting at point ({0}, {1}) has an invalid size ({2}x{3}).",
                    X, Y, SizeX, SizeY));
            }

            // The whole region must lie inside the image rectangle from (0, 0). For example, on a
            // 640-wide image, X=400 with SizeX=300 reaches 700 and throws.
            Rectangle region = new Rectangle(X, Y, SizeX, SizeY);
            if (!new Rectangle(0, 0, img.SizeX, img.SizeY).Contains(region))
            {
                throw new ConfigurableObjectInputException(string.Format(
                    "The region starting at point ({0}, {1}) with size ({2}x{3}) exceeds image limits.",
                    X, Y, SizeX, SizeY));
            }
        }
    }
}
