/*
 * Groups the search position inputs: the nominal Reference Point X and Y, and four deltas that
 * bound the valid position around it. Each getter reads its input by its property name and unboxes
 * it as a double. Besides Default, X and Y also accept the constant All, and the deltas accept
 * Infinite, given as -1.
 */
using Matrox.TordeTra;

using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    public class SearchRegionGroup : ConfigurableObject
    {
        /// <summary>
        /// Unlike the angle and scale groups, each MIL attribute here passes false as a second
        /// argument.
        /// </summary>
        [MIL(13312L, false)]
        [Linkable]
        [Input]
        [Description("X-coordinate of the nominal position of the Reference Point.")]
        [ConstantValue("Default", 268435456)]
        [ConstantValue("All", 1073741824)]
        public double X
        {
            // The string key must match the property name exactly, as in every getter in this
            // group.
            get { return (double)GetInputValue("X"); }
        }

        [MIL(17408L, false)]
        [Linkable]
        [Input]
        [Description("Y-coordinate of the nominal position of the Reference Point.")]
        [ConstantValue("Default", 268435456)]
        [ConstantValue("All", 1073741824)]
        public double Y
        {
            get { return (double)GetInputValue("Y"); }
        }

        /// <summary>
        /// This delta is measured back from the nominal X. With X 100 and DeltaNegativeX 20,
        /// positions from 80 upward are valid.
        /// </summary>
        [MIL(127L, false)]
        [Linkable]
        [Input]
        [Description("Valid position range in the negative X-direction, relative to the nominal position.")]
        [ConstantValue("Default", 268435456)]
        [ConstantValue("Infinite", -1)]
        public double DeltaNegativeX
        {
            get { return (double)GetInputValue("DeltaNegativeX"); }
        }

        /// <summary>
        /// This works like DeltaNegativeX, but along Y. With Y 50 and DeltaNegativeY 10, the range
        /// starts at 40.
        /// </summary>
        [MIL(129L, false)]
        [Linkable]
        [Input]
        [Description("Valid position range in the negative Y-direction, relative to the nominal position. Default is Infinite.")]
        [ConstantValue("Default", 268435456)]
        [ConstantValue("Infinite", -1)]
        public double DeltaNegativeY
        {
            get { return (double)GetInputValue("DeltaNegativeY"); }
        }

        /// <summary>
        /// With X 100 and DeltaPositiveX 30, the valid range reaches 130. Infinite (-1) leaves that
        /// side without a limit.
        /// </summary>
        [MIL(128L, false)]
        [Linkable]
        [Input]
        [Description("Valid position range in the positive X-direction, relative to the nominal position. Default is Infinite.")]
        [ConstantValue("Default", 268435456)]
        [ConstantValue("Infinite", -1)]
        public double DeltaPositiveX
        {
            get { return (double)GetInputValue("DeltaPositiveX"); }
        }

        [MIL(130L, false)]
        [Linkable]
        [Input]
        [Description("Valid position range in the positive Y-direction, relative to the nominal position.")]
        [ConstantValue("Default", 268435456)]
        [ConstantValue("Infinite", -1)]
        public double DeltaPositiveY
        {
            get { return (double)GetInputValue("DeltaPositiveY"); }
        }
    }
}
