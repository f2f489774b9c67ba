/*
 * A Windows Forms panel that samples a list of performance counters on a timer and plots them as
 * lines or bars. Each tick writes one value per counter into a fixed-size circular buffer at a
 * shared index, recomputes each counter's max, min and average, sometimes rescales, and
 * invalidates the panel. The Paint handler then redraws the axes, the grid and the current mode
 * from those buffers. Counters are added and removed through the PCountersCollection returned by
 * Counters, which wraps the same list this panel reads. All counters share the vertical range
 * MinValue..MaxValue, and each counter's Scale divides its samples to fit that range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MILPerfViewer
{
    /// <summary>
    /// Control used to draw the graphic
    ///   Major Class performance 
    /// </summary>
    public class CounterPanel : Panel
    {
        /// <summary>
        /// Store all the counters in display on the panel
        /// similar to a list view
        /// </summary>
        private List<CounterInfo> m_CounterList = null;
        /// <summary>
        /// Selects which of DrawGraph, DrawHistogram or DrawReport runs at the end of Draw.
        /// </summary>
        private GrpMode m_GraphMode;
        /// <summary>
        /// Length of every sample buffer and modulus of the circular index; a value of 0 makes the
        /// first tick throw DivideByZeroException.
        /// </summary>
        private int m_NoOfPoints = 0;
        /// <summary>
        /// Variable used to add new points at the rights
        ///   m_LastDrawIndex corresponds to the last index filled 
        ///   m_current times goes to all the points and then returns back to zero
        /// </summary>
        private int m_LastDrawIndex = 0;
        /// <summary>
        /// Slot written on the latest tick. DrawGraph places its red marker there, and
        /// DrawHistogram reads its bar heights from it.
        /// </summary>
        private int m_CurrentDrawIndex = 0;
        Point Origin = new Point(0,0);
        /// <summary>
        /// Plot area, recomputed from the panel size at the start of every Draw, before the mode
        /// drawing methods read it.
        /// </summary>
        Rectangle GraphicZone = new Rectangle();

        /// <summary>
        /// Variables used to draw the graph
        /// </summary>
        private Pen BlackPen;
        private Pen RedPen;
        private Pen GridPen;
        private Font m_FontTitle;
        private Font m_FontAxis;
        /// <summary>
        /// Variable used to call the parent trigger
        /// </summary>
        Timer m_SampleTimer;
        /// <summary>
        /// Receives counter removals when a read fails, and is invalidated after each tick.
        /// </summary>
        private MainForm m_Parent;

        /// <summary>
        /// control of vertical and horizontal graph
        /// </summary>
        public bool VerticalGrid = false;
        public bool HorizontalGrid = true;
        public bool VerticalNb = true;

        /// <summary>
        /// Axis label
        /// </summary>
        public string m_Title = "MIL Performance Graph";
        public string m_VertivalAxis = "";
        /// <summary>
        /// Timer period in milliseconds.
        /// </summary>
        private int m_SampleInterval;
        /// <summary>
        /// NbOfPoints sets the buffer length and SampleInterval sets the timer period in
        /// milliseconds; sampling starts as soon as the panel is built.
        /// </summary>
        public CounterPanel(MainForm Parent,int NbOfPoints, int SampleInterval)
        {
            m_Parent = Parent;
            m_CounterList = new List<CounterInfo>();
            m_GraphMode = GrpMode.Graph;
            m_NoOfPoints = NbOfPoints;
            m_LastDrawIndex = 0;
            m_CurrentDrawIndex = 0;
            m_SampleInterval = SampleInterval;

            BlackPen = new Pen(Color.Black,4);
            RedPen = new Pen(Color.Red, 3);
            GridPen = new Pen(Color.Black, 1);
            GridPen.DashStyle = DashStyle.Dash;
            BlackPen.StartCap = LineCap.Flat;
            BlackPen.EndCap = LineCap.ArrowAnchor;
            m_FontTitle = new Font("Verdana", 14);
            m_FontAxis = new Font("Verdana", 10);
            
            m_SampleTimer = new Timer();
            m_SampleTimer.Interval = m_SampleInterval; 
            m_SampleTimer.Start();

            m_SampleTimer.Tick +=new EventHandler (UpdateCounters);
            this.Paint +=  new PaintEventHandler(Drawing);
        }

        /// <summary>
        /// Get only number of Point stored
        /// </summary>
        public int NbOfPoint
        {
            get
            {
                return m_NoOfPoints;
            }
        }
        /// <summary>
        /// Start Monitoring Counter Graph
        /// </summary>
        public void Start()
        {
            m_SampleTimer.Start();
        }

        /// <summary>
        /// Stop Monitoring Counter Graph
        /// </summary>
        public void Stop()
        {
            m_SampleTimer.Stop();
        }

        /// <summary>
        /// Draw the vertical and horizontal, 
        /// Draw Enum of number
        /// </summary>
        public void Draw()
        {
            // Draws on a Graphics created for the control rather than the one in the paint
            // arguments, which is why it is disposed at the end.
            Graphics Gr = this.CreateGraphics();
            
            /*Main Drawing*/
            GraphicZone.Location = new Point(70, 40);
            // Margins are 70 px left, 40 px top, and 40 px right and bottom. A 600x400 panel gives
            // a zone at (70,40) sized 490x320, so Right is 560 and Bottom is 360.
            GraphicZone.Size = new Size(this.Size.Width - 110, this.Size.Height - 80);
            

            /*Title*/
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            // The title is centred 25 px above the zone, outside the area the white fill below
            // covers.
            Gr.DrawString(m_Title, m_FontTitle, Brushes.Black, GraphicZone.Left + GraphicZone.Width / 2, GraphicZone.Top - 25, stringFormat);
            stringFormat.Dispose();

            stringFormat = new StringFormat(StringFormatFlags.DirectionVertical);
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            // The vertical axis label runs top to bottom near the left edge, centred on the zone's
            // height.
            Gr.DrawString(m_VertivalAxis , m_FontAxis , Brushes.Black, 10 , GraphicZone.Top + GraphicZone.Height / 2, stringFormat);
            stringFormat.Dispose();


            /*Vertical Axis */
            Gr.FillRectangle(Brushes.White, GraphicZone);
            // The axes extend 10 px past the zone's top and right edges and end in the pen's arrow
            // cap.
            Gr.DrawLine(BlackPen, GraphicZone.Left, GraphicZone.Bottom, GraphicZone.Left, GraphicZone.Top - 10);
            Gr.DrawLine(BlackPen, GraphicZone.Left, GraphicZone.Bottom, GraphicZone.Right + 10, GraphicZone.Bottom);

            /*Draw the number of the Vertical line*/
            stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Far;
            // Six labels split the range into five equal steps: with MinValue 0 and MaxValue 100
            // they read 0.0, 20.0 and so on up to 100.0.
            double IncrVal = ((m_MaxVal - m_MinVal) / 5);
            int Hight = 0;
            int Width = 0;
            for (int i = 0; i < 6; i++)
            {
                // Uses integer division: for a zone 320 px high with bottom 360, the rows sit at
                // 360, 296, 232, 168, 104 and 40.
                Hight = GraphicZone.Bottom - i * GraphicZone.Height / 5;
                /*Vertical Number value*/
                if (VerticalNb)
                    Gr.DrawString(((double)m_MinVal + i * IncrVal).ToString("0.0"), m_FontAxis, Brushes.Black, GraphicZone.Left - 10, Hight, stringFormat);
                /*Horizontal Grid*/
                if (HorizontalGrid)
                    Gr.DrawLine(GridPen, GraphicZone.Left, Hight, GraphicZone.Right, Hight);
                /*Vertical Grid*/
                if (VerticalGrid)
                {
                    Width = GraphicZone.Left + i * GraphicZone.Width / 5;
                    Gr.DrawLine(GridPen, Width, GraphicZone.Bottom, Width, GraphicZone.Top);
                }
            }
            stringFormat.Dispose();
            // Mode drawing runs last, so curves and bars sit over the white fill and the grid.
            switch (m_GraphMode)
            {
                case GrpMode.Graph:
                    DrawGraph(Gr);
                    break;
                case GrpMode.Histogram:
                    DrawHistogram(Gr);
                    break;
                case GrpMode.Report:
                    DrawReport(Gr);
                    break;
            }
            Gr.Dispose();
        }

        /// <summary>
        /// Draw Graph
        /// </summary>
        private void DrawGraph(Graphics Gr)
        {
            /*Draw the current influencing time*/
            int GraphIndex;
            // Red marker at the slot written last: with 100 points, index 25 and a 490 px zone, it
            // sits 122 px right of the left axis.
            GraphIndex = GraphicZone.Left + GraphicZone.Width * m_CurrentDrawIndex / (m_NoOfPoints);
            Gr.DrawLine(RedPen, GraphIndex, GraphicZone.Bottom, GraphIndex, GraphicZone.Top);

            /*Allocate a dynamic array for the size of the needed curve*/
            Point[] Points = new Point[m_NoOfPoints];
            
            // The Points array is reused for every counter, and each pass overwrites slots from 0
            // up to the buffer length. If an OverflowException is thrown, the counters not yet
            // drawn are skipped for this paint and the exception goes no further.
            try
            {
                /*for each graph*/
                foreach (CounterInfo CI in m_CounterList)
                {
                    /*for each point : fill the array*/
                    for (int PointIndex = 0; PointIndex < CI.PCValues.Length && PointIndex < m_NoOfPoints; PointIndex++)
                    {
                        // X spreads the slots evenly across the zone, and Y maps value/Scale from
                        // MinValue..MaxValue onto the zone height. With range 0..100, height 320
                        // and bottom 360, a sample of 50 at Scale 1 lands at y 200. Slots are
                        // drawn in buffer order, so the newest point is at the red marker and
                        // older samples run left of it, wrapping in from the right edge.
                        Points[PointIndex] = new Point(GraphicZone.Left + GraphicZone.Width * PointIndex / m_NoOfPoints, (int)(GraphicZone.Bottom - GraphicZone.Height * (CI.PCValues[PointIndex] / CI.Scale - m_MinVal) / (m_MaxVal - m_MinVal)));
                    }
                    /*one DrawLines => faster drawing*/
                    if (CI.Bold)
                        Gr.DrawLines(CI.CounterPenBold, Points);
                    else
                        Gr.DrawLines(CI.CounterPen, Points);
                }
            }
            catch (OverflowException)
            {
            }
        }

        void DrawHistogram(Graphics Gr)
        {
            int ColWidth = 0;

            if (m_CounterList.Count != 0)
            {
                // Columns share the width by integer division: 490 px and 3 counters give 163 px
                // each, with 1 px left unused.
                ColWidth = GraphicZone.Width / m_CounterList.Count;

                int Xpos = GraphicZone.Left;
                int Height;
                int YPos;
                CounterInfo CI;
                IEnumerator<CounterInfo> myEnum = m_CounterList.GetEnumerator();
                while (myEnum.MoveNext())
                {
                    CI = myEnum.Current;
                    // Bar height uses the same value/Scale mapping as DrawGraph, taking only the
                    // sample at the current index.
                    Height = (int)(GraphicZone.Height * (CI.PCValues[m_CurrentDrawIndex] / CI.Scale - m_MinVal) / (m_MaxVal - m_MinVal));
                    YPos = GraphicZone.Bottom - Height;
                    Gr.FillRectangle(CI.CounterBrush, Xpos, YPos, ColWidth, Height);
                    Xpos += ColWidth;
                }
            }
        }
        void DrawReport(Graphics Gr)
        {
        }
        private void Drawing(Object sender, PaintEventArgs e)
        {
            // The sender is this panel, the only control this handler is attached to.
            CounterPanel Graphic = (CounterPanel)sender;
            Graphic.Draw();
        }

        /// <summary>
        /// Called by this update the counters
        /// Used by the trigger
        /// </summary>
        public void UpdateCounters(Object sender, EventArgs eArgs)
        {
            /*Call this method and nothing else*/
            if (sender == m_SampleTimer)
            {
                // Set when any counter's max grows past its stored max, which forces
                // AutoScaleRoutine on this tick. Otherwise rescaling runs only when the index ends
                // in 3, for example 3, 13 and 23.
                bool DrawInvalidate = false;

                /*for circularity manage the circular buffer*/
                m_CurrentDrawIndex = (m_LastDrawIndex + 1) % m_NoOfPoints;
                m_LastDrawIndex = m_CurrentDrawIndex;

                /*Update each counters*/
                foreach (CounterInfo CI in m_CounterList)
                {
                    double Moyenne = 0;
                    double Max = 0;
                    double Min = 0;
                    try
                    {
                        // Raw base counters have no computed value, so their raw count is stored
                        // instead. Type and raw count are read without NextSample, which on Mono
                        // also resets the previous sample NextValue computes rates from.
                        if (CI.CounterObj.CounterType == PerformanceCounterType.RawBase)
                        {
                            CI.PCValues[m_CurrentDrawIndex] = CI.CounterObj.RawValue;
                        }
                        else
                        {
                            CI.PCValues[m_CurrentDrawIndex] = CI.CounterObj.NextValue();
                        }
                        // The statistics cover the whole buffer, including slots not yet written,
                        // which still hold 0, and the average divides by the full buffer length.
                        Max = CI.PCValues[0];
                        Min = CI.PCValues[0];

                        Moyenne = 0;
                        foreach (double i in CI.PCValues)
                        {
                            Moyenne += i;
                            if (i >= Max)
                                Max = i;
                            if (i <= Min)
                                Min = i;
                        }
                        Moyenne /= CI.PCValues.Length;

                        if (CI.MaxVal < Max)
                            DrawInvalidate = true;
                        CI.MaxVal = Max;
                        CI.MinVal = Min;
                        CI.Average = Moyenne;
                    }
                    catch (InvalidOperationException)
                    {
                        // A failed read removes the counter through the parent, unchecks its tree
                        // node and removes its instance. The cast expects CounterUserRef to hold a
                        // PerfListItem, and the break leaves any later counters unsampled for this
                        // tick.
                        m_Parent.RemoveCounter(CI.CounterObj,((PerfListItem)(CI.CounterUserRef)).NodeItem);
                        /*CheckOut TreeView item*/
                        ((PerfListItem)(CI.CounterUserRef)).NodeItem.Checked = false;
                        m_Parent.RemoveCounterInstance(CI.CounterObj.InstanceName);
                        /*Can not Continue updating counter*/
                        break;   
                    }
                }

                /*every 10 counts update Auto Scaling parameters*/
                if ((m_CurrentDrawIndex % 10 == 3) || DrawInvalidate)
                    AutoScaleRoutine();

                if (m_Record == true)
                {
                    // Adds the interval in whole seconds by integer division: 2000 ms adds 2.
                    m_RecordTime += m_SampleInterval / 1000;
                }
                // Both the panel and the parent form are invalidated, so each repaints with the
                // new samples.
                this.Invalidate();
                m_Parent.Invalidate();
            }
        }
        /// <summary>
        /// The display range defaults to 0..100.
        /// </summary>
        private double m_MaxVal = 100;
        private double m_MinVal;
        public void AutoScaleRoutine()
        {
            double Val;
            // Order of magnitude of the display range: 0..100 gives 2.
            double DisplayMaxVal = Math.Log10(m_MaxVal - m_MinVal);

            foreach (CounterInfo CI in m_CounterList)
            {
                if (CI.AutoScale == true)
                {
                    /*if its <= 5 then make scale 1*/
                    if (CI.MaxVal <= 5)
                    {
                        // Counters whose max is at most 5 are plotted unscaled.
                        CI.Scale = 1;
                    }
                    else
                    {
                        /*Determine it logarithmic value relative to maximum decimal pane*/
                        Val = Math.Log10(CI.MaxVal - 1);
                        // The exponent is the integer digit count of MaxVal-1 minus the display
                        // magnitude. With range 0..100, a max of 2500 gives 3+1-2 = 2, so the
                        // scale is 100 and it plots at 25. A max of 1000 uses log10(999), giving
                        // scale 10, so 1000 reaches the top. A max of 10 gives 0+1-2 = -1, so the
                        // scale is 0.1 and 10 plots as 100.
                        Val = Math.Truncate(Val) + 1 - DisplayMaxVal;

                        /*Big number => Big scaling (factor)*/
                        CI.Scale = Math.Pow(10, Val);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the all the counter
        /// </summary>
        public void ClearCounters()
        {
            // Zeroes every buffer and resets the index. Stored max, min and average stay as they
            // are until the next tick recomputes them.
            foreach (CounterInfo CI in m_CounterList)
            {
                for (int Counter = 0; Counter < CI.PCValues.Length; Counter++)
                {
                    CI.PCValues[Counter] = 0;
                }
            }
            m_LastDrawIndex = 0;
            m_CurrentDrawIndex = 0;
            this.Invalidate();
        }

        public int CurrentDrawIndex
        {
            get{return m_CurrentDrawIndex;}
        }
        
        /// <summary>
        /// Adding or removing counters
        /// </summary>
        public PCountersCollection Counters
        {
            get
            {
                // Each call returns a new wrapper over this panel's own list, so inserts and
                // removals through it change what is sampled and drawn.
                return new PCountersCollection(m_CounterList , m_NoOfPoints);
            }
        }

        private bool m_Record;
        private long m_RecordTime;
        public long RecordTime
        {
            get
            {
                return m_RecordTime;
            }
        }
        public GrpMode Mode
        {
            get
            {
                return m_GraphMode;
            }
            set
            {
                m_GraphMode = value;
                // Repaints at once in the new mode.
                this.Invalidate();
            }
        }
        public int SampleInterval
        {
            get
            {
                return m_SampleInterval;
            }
            set
            {
                m_SampleInterval = value;
                // The timer is restarted so the new period takes effect.
                m_SampleTimer.Stop();
                m_SampleTimer.Interval = m_SampleInterval;
                m_SampleTimer.Start();
            }
        }
        public double MaxValue
        {
            get
            {
                return m_MaxVal;
            }
            set
            {
                // Values not above MinValue are ignored, which keeps MaxValue - MinValue positive
                // for the divisions in drawing and scaling.
                if (value > m_MinVal)
                    m_MaxVal = value;
            }
        }

        public double MinValue
        {
            get
            {
                return m_MinVal;
            }
            set
            {
                // Likewise ignored unless below MaxValue.
                if (value < m_MaxVal)
                    m_MinVal = value;
            }
        }

        public bool Record
        {
            get
            {
                return m_Record;
            }
            set
            {
                // Any change of state, on or off, resets RecordTime to 0; setting the same value
                // keeps it.
                if (m_Record != value)
                {
                    m_RecordTime = 0;
                    m_Record = value;
                }
            }
        }

    }
}
