// Stand-in for the Design Assistant host SDK: the drawing part of Annotation (see Annotation.cs).
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.Core.Steps.Annotations
{
    public abstract partial class Annotation
    {
        /// <summary>Draws the annotation into the buffer in its Color.</summary>
        public void Draw(MIL_ID bufferID)
        {
            DrawAnnotation(bufferID, (int)Color);
        }

        protected abstract void DrawAnnotation(MIL_ID bufferID, int colorToDraw);
    }
}
