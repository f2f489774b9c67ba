using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;


namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    /// <summary>
    /// Groups the reference point parameters of a model.
    /// </summary>
    public class ReferencePointParameters : ConfigurableObject
    {
        /// <summary>
        /// X position of reference point.
        /// </summary>
        [Input,Linkable,MIL(MIL.M_REFERENCE_X),ConstantValue("Default",MIL.M_DEFAULT)]
        public double X
        {
            // The MIL attributes tie each property to the control code that DefineModel applies to
            // the model.
            get { return (double)GetInputValue("X"); }
        }

        /// <summary>
        /// Y position of reference point.
        /// </summary>
        [Input, Linkable, MIL(MIL.M_REFERENCE_Y), ConstantValue("Default", MIL.M_DEFAULT)]
        public double Y
        {
            // ConstantValue offers "Default", which passes MIL's M_DEFAULT to that control.
            get { return (double)GetInputValue("Y"); }
        }

        /// <summary>
        /// Angle of the reference point.
        /// </summary>
        [Input, Linkable, MIL(MIL.M_REFERENCE_ANGLE), ConstantValue("Default", MIL.M_DEFAULT)]
        public double Angle
        {
            // DefineModel sets the reference angle after the reference X and Y, following the
            // order it notes that MIL requires.
            get { return (double)GetInputValue("Angle"); }
        }
    }
}
