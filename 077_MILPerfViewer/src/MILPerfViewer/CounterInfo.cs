/*
 * Mutable record for one plotted counter: the counter itself, its drawing tools, a fixed-length
 * sample buffer, and the statistics and scale derived from it.
 */
using System.Diagnostics;
using System.Drawing;

namespace MILPerfViewer
{
    /*Class which store all informations for each graphic object*/
    public class CounterInfo
    {
        public PerformanceCounter CounterObj;
        public Color CounterColor;
        public Pen CounterPen;
        public Pen CounterPenBold;
        public Brush CounterBrush;
        public int CounterColorindex;
        public object CounterUserRef;
        public double[] PCValues;
        public double MaxVal;
        public double MinVal;
        public double Average;
        /// <summary>
        /// Divisor applied to each sample before plotting.
        /// </summary>
        public double Scale = 1;
        public bool AutoScale = true;
        public bool Bold = false;
    }
}
