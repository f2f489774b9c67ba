/*
 * Draws the results of a linked ModelCreator step onto a buffer. The abstract ModelAnnotation
 * reads the step's result and model index, sets the drawing color, and then draws each result
 * occurrence with the Operation value its subclass supplies. PositionAnnotation, BoxAnnotation and
 * ModelEdgesAnnotation differ only in that value.
 */
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.DesignAssistant.Core.Steps.Annotations;

using Matrox.TordeTra;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    public abstract class ModelAnnotation : Annotation
    {
        /// <summary>
        /// Each subclass supplies this value, and it is passed to MmodDraw for every occurrence.
        /// </summary>
        public abstract int Operation
        {
            get;
        }

        [DrawTrigger]
        [Input]
        [Description("Source step to draw.")]
        [Linkable]
        public ModelCreator StepToDraw
        {
            // The input is looked up by a string that must match the property name; the cast
            // throws if the linked value is some other type.
            get { return (ModelCreator)GetInputValue("StepToDraw"); }
        }

        protected override void DrawAnnotation(MIL_ID bufferID, int colorToDraw)
        {
            MIL_ID modelID = StepToDraw.ResultId;
            int indexModel = StepToDraw.GetModelIndex();

            // Nothing is drawn, and the color is not set, when the step has no result or
            // GetModelIndex returns -1.
            if (modelID != (int)MIL.M_NULL && indexModel != -1)
            {
                //Sets the color 
                MIL.MgraColor(MIL.M_DEFAULT, colorToDraw);
                // Each entry of ResultIndexes is used as the occurrence index, all in the color
                // set above; an empty list draws nothing.
                foreach (int occIndex in StepToDraw.ResultIndexes)
                {
                    // draw on this graphic list
                    MIL.MmodDraw(MIL.M_DEFAULT, StepToDraw.ResultId, bufferID, Operation, occIndex, MIL.M_DEFAULT);
                }
            }
        }
    }

    public class PositionAnnotation : ModelAnnotation
    {
        #region implement abstract Member
        public override int Operation
        {
            get { return 64; }
        }
        #endregion

    }

    public class BoxAnnotation : ModelAnnotation
    {
        #region implement abstract Member
        public override int Operation
        {
            get { return 32; }
        }
        #endregion
    }

    public class ModelEdgesAnnotation : ModelAnnotation
    {
        #region implement abstract Member
        public override int Operation
        {
            get { return 65540; }
        }
        #endregion
    }
}
