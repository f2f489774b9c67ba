/*
 * Groups the scale search inputs: a nominal scale and two factors that set the permitted range. As
 * the descriptions state, each limit is the nominal scale multiplied by its factor.
 */
using Matrox.TordeTra;

using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    public class SearchScaleGroup : ConfigurableObject
    {
        [MIL(32784L)]
        [Linkable]
        [Input]
        [Description("Nominal search scale [0.5 to 2.0]. Default is 1.")]
        [ConstantValue("Default", 268435456)]
        public double Scale
        {
            // The stored input must be a boxed double, or the cast throws.
            get { return (double)GetInputValue("Scale"); }
        }

        /// <summary>
        /// With Scale 1 and ScaleMin 0.5, the lowest permitted scale is 0.5. With Scale 1.5 and
        /// ScaleMin 0.5, it is 0.75.
        /// </summary>
        [MIL(210L)]
        [Linkable]
        [Input]
        [Description("Factor used to determine the lower limit (minimum permitted scale) of the scale range.  Default is 0.5. Scale is multiplied by this factor. A large scale range slows down the search. ")]
        [ConstantValue("Default", 268435456)]
        public double ScaleMin
        {
            get { return (double)GetInputValue("ScaleMin"); }
        }

        /// <summary>
        /// With Scale 1.5 and ScaleMax 2, the highest permitted scale is 3. Widening the range this
        /// way slows the search.
        /// </summary>
        [MIL(211L)]
        [Linkable]
        [Input]
        [Description("Factor used to determine the upper limit (maximum permitted scale) of the scale range.  Default is 2. Scale is multiplied by this factor. A large scale range slows down the search.")]
        [ConstantValue("Default", 268435456)]
        public double ScaleMax
        {
            get { return (double)GetInputValue("ScaleMax"); }
        }
    }
}
