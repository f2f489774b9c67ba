/*
 * Groups the three angle search inputs, each read from the step's inputs by its property name.
 * Together they give the angular range: Angle 30 with DeltaNegative 10 and DeltaPositive 20 allows
 * angles from 20 to 50. Each input can also take the Default constant 268435456, the same value as
 * Polarity.Default.
 */
using Matrox.TordeTra;

using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    public class SearchAngleGroup : ConfigurableObject
    {
        [MIL(2048L)]
        [Linkable]
        [Input]
        [Description("Nominal search angle. Default is 0.")]
        [ConstantValue("Default", 268435456)]
        public double Angle
        {
            // The unboxing cast throws unless the stored value is a boxed double, and the same
            // holds for every getter here.
            get { return (double)GetInputValue("Angle"); }
        }

        [MIL(512L)]
        [Linkable]
        [Input]
        [Description("Lower limit of the angular range, relative to the nominal search angle. Default is 180.")]
        [ConstantValue("Default", 268435456)]
        public double DeltaNegative
        {
            get { return (double)GetInputValue("DeltaNegative"); }
        }

        [MIL(1024L)]
        [Linkable]
        [Input]
        [Description("Upper limit of the angular range, relative to the nominal search angle. Default is 180.")]
        [ConstantValue("Default", 268435456)]
        public double DeltaPositive
        {
            get { return (double)GetInputValue("DeltaPositive"); }
        }
    }
}
