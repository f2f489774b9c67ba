/*
 * Exposes model-finding settings as linkable, configurable step inputs and draws found-model
 * results onto an image buffer through MIL. Each group class reads its values by property name
 * from the step input store and tags them with MIL attribute numbers and named constants such as
 * Default. The annotation classes share one drawing routine that reads the result and selected
 * indexes from a source model-creator step. Each subclass changes only which drawing operation is
 * requested.
 */
namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
   using Matrox.DesignAssistant.Core.Steps;
   using Matrox.DesignAssistant.Core.Steps.Annotations;
   using Matrox.DesignAssistant.Core.Steps.Attributes;
   using Matrox.TordeTra;

    /// <summary>
    /// No values are assigned, so the members are numbered 0, 1 and 2 by declaration order;
    /// reordering them changes any numeric value stored or compared elsewhere.
    /// </summary>
    public enum DefinitionMode
    {
        DefineNewModel,
        UpdateLastModel,
        DeleteModelAtIndex,
    }

    /// <summary>
    /// Each member takes its value directly from a MIL constant, so a value can be cast to int and
    /// handed to MIL without translation.
    /// </summary>
    public enum Polarity
    {
        /// <summary>Default polarity.</summary>
        Default = MIL.M_DEFAULT,
        /// <summary>Same polarity mode.</summary>
        Same = MIL.M_SAME,
        /// <summary>Reverse polarity mode.</summary>
        Reverse = MIL.M_REVERSE,
        /// <summary>Same or reverse polarity mode.</summary>
        SameOrReverse = MIL.M_SAME_OR_REVERSE,
        /// <summary>Any polarity.</summary>
        Any = MIL.M_ANY,
    }

    /// <summary>
    /// Groups three linkable angle inputs; every getter reads its value by the property name, so
    /// the string passed to GetInputValue must match the property name exactly.
    /// </summary>
    public class SearchAngleGroup : ConfigurableObject
    {
        [MIL(2048)]
        [Description("Nominal search angle. Default is 0.")]
        [Input, Linkable, ConstantValue("Default", MIL.M_DEFAULT)]
        public double Angle
        {
            // The stored value must be a boxed double: unboxing a boxed int or a null throws
            // rather than converting.
            get { return (double)GetInputValue("Angle"); }
        }

        [MIL(512)]
        [Description("Lower limit of the angular range, relative to the nominal search angle. Default is 180.")]
        [Input, Linkable, ConstantValue("Default", MIL.M_DEFAULT)]
        public double DeltaNegative
        {
            get { return (double)GetInputValue("DeltaNegative"); }
        }

        [MIL(1024)]
        [Description("Upper limit of the angular range, relative to the nominal search angle. Default is 180.")]
        [Input, Linkable, ConstantValue("Default", MIL.M_DEFAULT)]
        public double DeltaPositive
        {
            get { return (double)GetInputValue("DeltaPositive"); }
        }
    }

    /// <summary>
    /// Holds the nominal reference position and four independent one-sided ranges around it; each
    /// range may be set to the Infinite constant instead of a number.
    /// </summary>
    public class SearchRegionGroup : ConfigurableObject
    {
        [MIL(13312, false)]
        [Description("X-coordinate of the nominal position of the Reference Point.")]
        [Input, Linkable, ConstantValue("All", MIL.M_ALL), ConstantValue("Default", MIL.M_DEFAULT)]
        public double X
        {
            get { return (double)GetInputValue("X"); }
        }
        
        [MIL(17408, false)]
        [Description("Y-coordinate of the nominal position of the Reference Point.")]
        [Input, Linkable, ConstantValue("All", MIL.M_ALL), ConstantValue("Default", MIL.M_DEFAULT)]
        public double Y
        {
            get { return (double)GetInputValue("Y"); }
        }
        
        [MIL(127, false)]
        [Description("Valid position range in the negative X-direction, relative to the nominal position.")]
        [Input, Linkable, ConstantValue("Infinite", MIL.M_INFINITE), ConstantValue("Default", MIL.M_DEFAULT)]
        public double DeltaNegativeX
        {
            get { return (double)GetInputValue("DeltaNegativeX"); }
        }
        
        [MIL(129, false)]
        [Description("Valid position range in the negative Y-direction, relative to the nominal position. Default is Infinite.")]
        [Input, Linkable, ConstantValue("Infinite", MIL.M_INFINITE), ConstantValue("Default", MIL.M_DEFAULT)]
        public double DeltaNegativeY
        {
            get { return (double)GetInputValue("DeltaNegativeY"); }
        }
        
        [MIL(128, false)]
        [Description("Valid position range in the positive X-direction, relative to the nominal position. Default is Infinite.")]
        [Input, Linkable, ConstantValue("Infinite", MIL.M_INFINITE), ConstantValue("Default", MIL.M_DEFAULT)]
        public double DeltaPositiveX
        {
            get { return (double)GetInputValue("DeltaPositiveX"); }
        }
        
        [MIL(130, false)]
        [Description("Valid position range in the positive Y-direction, relative to the nominal position.")]
        [Input, Linkable, ConstantValue("Infinite", MIL.M_INFINITE), ConstantValue("Default", MIL.M_DEFAULT)]
        public double DeltaPositiveY
        {
            get { return (double)GetInputValue("DeltaPositiveY"); }
        }
    }
    
    public class SearchScaleGroup : ConfigurableObject
    {
        /// <summary>
        /// Nominal scale that the min and max factors below are applied to.
        /// </summary>
        [MIL(32784)]
        [Description("Nominal search scale [0.5 to 2.0]. Default is 1.")]
        [Input, Linkable, ConstantValue("Default", MIL.M_DEFAULT)]
        public double Scale
        {
            get { return (double)GetInputValue("Scale"); }
        }

        /// <summary>
        /// The factor is multiplied by Scale, so with Scale 1.2 and the default factor 0.5 the
        /// lower limit is 0.6.
        /// </summary>
        [MIL(210)]
        [Description("Factor used to determine the lower limit (minimum permitted scale) of the scale range.  Default is 0.5. Scale is multiplied by this factor. A large scale range slows down the search. ")]
        [Input, Linkable, ConstantValue("Default", MIL.M_DEFAULT)]
        public double ScaleMin
        {
            get { return (double)GetInputValue("ScaleMin"); }
        }
        
        /// <summary>
        /// With Scale 1.2 and the default factor 2 the upper limit is 2.4.
        /// </summary>
        [MIL(211)]
        [Description("Factor used to determine the upper limit (maximum permitted scale) of the scale range.  Default is 2. Scale is multiplied by this factor. A large scale range slows down the search.")]
        [Input, Linkable, ConstantValue("Default", MIL.M_DEFAULT)]
        public double ScaleMax
        {
            get { return (double)GetInputValue("ScaleMax"); }
        }
    }

    /// <summary>
    /// Shared drawing routine for model results; subclasses pick only the MIL drawing operation.
    /// </summary>
    public abstract class ModelAnnotation : Annotation
    {
        [Description("Source step to draw.")]
        [Input, Linkable, DrawTrigger]
        public ModelCreator StepToDraw
        {
            // A reference cast, so a null input stays null while an object of any other type
            // throws.
            get { return (ModelCreator)GetInputValue("StepToDraw"); }
        }

        /// <summary>
        /// Passed unchanged as the operation argument of MmodDraw.
        /// </summary>
        public abstract int Operation { get; }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            MIL_ID result = StepToDraw.ResultId;
            int index = StepToDraw.GetModelIndex();

            // Drawing is skipped when the step has no result buffer or its model index is -1, so
            // an unrun or empty step draws nothing.
            if (result != MIL.M_NULL && index != -1)
            {
                // The color is set once on the default graphics context before the loop, so every
                // selected model is drawn in the same color.
                MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
                // Each selected result index is drawn in its own call; an empty ResultIndexes
                // draws nothing even when the guard above passes.
                foreach (int selectedModelIndex in StepToDraw.ResultIndexes)
                {
                    MIL.MmodDraw(MIL.M_DEFAULT, StepToDraw.ResultId, bufferID, Operation, selectedModelIndex, MIL.M_DEFAULT);
                }
            }
        }
    }
    
    public class PositionAnnotation : ModelAnnotation
    {
        public override int Operation
        {
            get { return MIL.M_DRAW_POSITION; }
        }
    }
    
    public class BoxAnnotation : ModelAnnotation
    {
        public override int Operation
        {
            get { return MIL.M_DRAW_BOX; }
        }
    }
    
    public class ModelEdgesAnnotation : ModelAnnotation
    { 
        public override int Operation
        {
            // Unlike the sibling classes, this returns a literal rather than a named MIL constant;
            // it reaches MmodDraw unchanged.
            get { return 65540; }
        }
    }
}
