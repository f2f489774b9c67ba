/*
 * Pairs a drawing color with an integer index as one value.
 */
namespace MILPerfViewer
{
    public struct Color_Index
    {
        public System.Drawing.Color color;
        public int index;
    }
}
