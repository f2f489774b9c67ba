using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;


namespace MILPerfViewer
{
    
    /// <summary>
    /// Class allowing Adding and Removing counters
    /// </summary>
    public class PCountersCollection
    {
        private List<CounterInfo> m_CounterList;
        private int m_NbofPoints;
        public PCountersCollection(List<CounterInfo> CounterListRef, int NbofPoints)
        {
            m_CounterList = CounterListRef;
            m_NbofPoints = NbofPoints;
        }

        /// <summary>
        /// Insert the counter to a list object to be displayed
        /// </summary>
        /// <param name="PC"></param>
        public void InsertCounter(PerformanceCounter PC)
        {
            CounterInfo CIF = new CounterInfo();
            CIF.CounterObj = PC;
            // GetColor must come first; the calls after it read the color it just handed out.
            CIF.CounterColor = ColorManager.GetColor().color;
            CIF.CounterPen = new Pen(ColorManager.getCurrentColor().color, 2);
            CIF.CounterPenBold = new Pen(ColorManager.getCurrentColor().color, 3);
            CIF.CounterBrush = new SolidBrush(ColorManager.getCurrentColor().color);
            CIF.CounterColorindex = ColorManager.getCurrentColor().index;
            // Each counter's buffer gets the point count given when this wrapper was built.
            CIF.PCValues = new double[m_NbofPoints];
            m_CounterList.Add(CIF);
        }
        

        /// <summary>
        /// Insert the counter to a list object to be displayed
        /// </summary>
        /// <param name="PC"></param>
        public void InsertCounter(PerformanceCounter PC , object UserRef)
        {
            CounterInfo CIF = new CounterInfo();
            CIF.CounterUserRef = UserRef;
            CIF.CounterObj = PC;
            // GetColor must come first; the calls after it read the color it just handed out.
            CIF.CounterColor = ColorManager.GetColor().color;
            CIF.CounterPen = new Pen(ColorManager.getCurrentColor().color, 2);
            CIF.CounterPenBold = new Pen(ColorManager.getCurrentColor().color, 3);
            CIF.CounterBrush = new SolidBrush(ColorManager.getCurrentColor().color);
            CIF.CounterColorindex = ColorManager.getCurrentColor().index;
            CIF.PCValues = new double[m_NbofPoints];
            m_CounterList.Add(CIF);
        }

        /// <summary>
        /// Remove the counter to a list object to be displayed
        ///   it doesn't dispose the counter but add its color to a stack
        ///   the color stack is earlier to determine which Color could be later reused
        /// </summary>
        /// <param name="PC"></param>
        
        public void RemoveCounter(PerformanceCounter PC)
        {
            IEnumerator<CounterInfo> Mapping = m_CounterList.GetEnumerator();
            bool Value1;
            bool Value2 = false;
            bool Value3 = false;
            // A counter is matched by category, instance and counter name together. Only the first
            // match is removed, and returning right away means the list is never enumerated again
            // after it changes.
            while (Mapping.MoveNext())
            {
                Value1 = Mapping.Current.CounterObj.CategoryName.Equals(PC.CategoryName);
                Value2 = Mapping.Current.CounterObj.InstanceName.Equals(PC.InstanceName);
                Value3 = Mapping.Current.CounterObj.CounterName.Equals(PC.CounterName);
                if (Value1 && Value2 && Value3)
                {
                    /* Dispose of a color*/
                    ColorManager.DisposeColor(Mapping.Current.CounterColorindex);
                    /* Remove the counter*/
                    m_CounterList.Remove(Mapping.Current);
                    return;
                }
            }
        }

        /// <summary>
        /// Get the Drawn Counter
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            return m_CounterList.Count;
        }

        /// <summary>
        /// Get the drawn Counter for heavy optimised situations
        /// </summary>
        /// <param name="index">Index to access CounterList</param>
        /// <returns></returns>
        public CounterItem this[int index]
        {
            // Returns a new wrapper each time; the wrapper reads and changes the stored counter
            // itself.
            get
            {
                return new CounterItem(m_CounterList[index]);
            }
        }
    }

    /// <summary>
    /// Provides Services like icons, Color theme, line styles, min value, max value, average,current values
    /// </summary>
    public class CounterItem
    {
        private CounterInfo m_Counter;
        public CounterItem(CounterInfo Counter)
        {
            m_Counter = Counter;
        }
        
        /// <summary>
        /// Counter Name
        /// </summary>
        public string CounterName
        {
            get
            {
                return m_Counter.CounterObj.CounterName;
            }
        }

        /// <summary>
        /// Category Name
        /// </summary>
        public String CategoryName
        {
            get
            {
                return m_Counter.CounterObj.CategoryName;
            }
        }

        /// <summary>
        /// Instance Name
        /// </summary>
        public String InstanceName
        {
            get
            {
                return m_Counter.CounterObj.InstanceName;
            }
        }

        /// <summary>
        /// Maximum Value 
        /// </summary>
        public double MaxValue
        {
            get
            {
                return m_Counter.MaxVal;
            }
        }
        
        /// <summary>
        /// Minimum Value
        /// </summary>
        public double MinValue
        {
            get
            {
                return m_Counter.MinVal;
            }
        }

        /// <summary>
        /// Average Value
        /// </summary>
        public double AverageValue
        {
            get
            {
                return m_Counter.Average;
            }
        }

        /// <summary>
        /// All counter's values
        /// </summary>
        public double[] Values
        {
            get
            {
                // The same array the panel keeps writing into, so its contents change on every
                // sample.
                return m_Counter.PCValues;
            }
        }

        /// <summary>
        /// User reference is used to reference some TreeNode in the TreeView 
        /// </summary>
        public object UserRef
        {
            set
            {
                m_Counter.CounterUserRef = value;
            }
            get
            {
                return m_Counter.CounterUserRef;
            }
        }

        /// <summary>
        /// Access the Help Provided
        /// </summary>
        public string CounterHelp
        {
            get
            {
                return m_Counter.CounterObj.CounterHelp;
            }
        }
        /// <summary>
        /// Access to a particular
        /// </summary>
        public Color CounterColor
        {
            get
            {
                return m_Counter.CounterColor;
            }

            /// <summary>
            /// User color can be casted to a color 
            /// When Changing the color , its distinct instance are created
            /// </summary>
            set
            {
                // The old pen and brush are disposed and rebuilt so drawing picks up the new
                // color; the swatch image in the tree keeps the old color.
                m_Counter.CounterColor = value;
                if (m_Counter.CounterPen != null)
                    m_Counter.CounterPen.Dispose();
                m_Counter.CounterPen = new Pen(m_Counter.CounterColor, 2);

                if(m_Counter.CounterPenBold!=null)
                    m_Counter.CounterPenBold.Dispose();
                m_Counter.CounterPenBold = new Pen(m_Counter.CounterColor, 3);

                if(m_Counter.CounterBrush!=null)
                    m_Counter.CounterBrush.Dispose();
                m_Counter.CounterBrush = new SolidBrush(m_Counter.CounterColor);
            }
        }

        /// <summary>
        /// Make the Line Style to be thick
        /// </summary>
        public bool Bold
        {
            set
            {
                m_Counter.Bold = value;
            }
            get
            {
                return m_Counter.Bold;
            }
        }

        /// <summary>
        /// User can Explicit Scale if no AutoScale
        /// </summary>
        public double Scale
        {
            set
            {
                // A manual scale is ignored while AutoScale is on, since the rescale routine would
                // overwrite it anyway.
                if(m_Counter.AutoScale == false)
                    m_Counter.Scale = value;
            }
            get
            {
                return m_Counter.Scale;
            }
        }

        /// <summary>
        /// Enable/Disable Autoscale
        /// </summary>
        public bool AutoScale
        {
            set
            {
                m_Counter.AutoScale = value;
            }
            get
            {
                return m_Counter.AutoScale;
            }
        }
    }
}
