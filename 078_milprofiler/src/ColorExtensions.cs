using System.Windows.Media;

namespace milprofiler
{
    public static class ColorExtensions
    {
        /// <summary>
        /// The color made lighter (ratio above 1) or darker (below 1).
        /// </summary>
        public static Color AdjustColor(this Color color, double ratio)
        {
            return RelativeColorExtension.AdjustColor(color, ratio);
        }
    }
}
