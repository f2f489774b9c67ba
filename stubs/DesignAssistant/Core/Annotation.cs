// Stand-in for the Design Assistant host SDK: the base of the annotations (overlays) that steps
// offer as stock annotations; the host draws them (Draw, in Annotation.MIL.cs) into a buffer after
// the step ran, in the colour of their Color input.
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.Core.Steps.Annotations
{
    public abstract partial class Annotation : ConfigurableObject
    {
        /// <summary>The colours an annotation is drawn in; the values are MIL colours (R + G*256 + B*65536).</summary>
        public enum ColorConstants
        {
            White = 0xFFFFFF,
            Red = 0x0000C0,
            BrightRed = 0x0000FF,
            Green = 0x00C000,
            BrightGreen = 0x00FF00,
            Blue = 0xC00000,
            BrightBlue = 0xFF0000,
        }

        [Input]
        [InitialValue("White")]
        public ColorConstants Color
        {
            get { return (ColorConstants)GetInputValue("Color"); }
        }
    }
}
