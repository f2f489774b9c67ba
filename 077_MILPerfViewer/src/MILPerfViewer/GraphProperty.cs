/*
 * Lets the user edit a CounterPanel's display settings: title, vertical axis label, grid and
 * number toggles, sample interval and vertical minimum and maximum. ReadValues copies the panel's
 * values into the controls once. After that, every control's event handler writes its new value
 * straight back to the panel and calls Invalidate so the panel redraws. The minimum and maximum
 * boxes commit only on validation, on Return or when the form closes.
 */
using System;
using System.Windows.Forms;

namespace MILPerfViewer
{
    public partial class GraphProperty : Form
    {
        private CounterPanel m_CounterPanelRef;



        public GraphProperty()
        {
            InitializeComponent();
            // There is no panel here, so the SelectedIndexChanged event this raises returns early
            // at the null check.
            m_ComFreq.SelectedIndex = 0;
        }

        public GraphProperty(CounterPanel CPRef)
        {
            // The reference is set before InitializeComponent and ReadValues. Setting control
            // values in ReadValues fires the wired handlers, which write the same values back to
            // this panel.
            m_CounterPanelRef = CPRef;
            InitializeComponent();
            ReadValues();
        }


        private void ReadValues()
        {
            if (m_CounterPanelRef != null)
            {
                
                // Maps milliseconds to a list position, e.g. 3000 / 1000 - 1 = 2, the "3 secs"
                // item. Only 1000 to 5000 ms land on the five items.
                m_ComFreq.SelectedIndex = m_CounterPanelRef.SampleInterval/1000-1;

                m_tGraphTitle.Text = m_CounterPanelRef.m_Title;
                
                m_tVerticalAxis.Text = m_CounterPanelRef.m_VertivalAxis;

                m_cVerticalGrid.Checked = m_CounterPanelRef.VerticalGrid;

                m_cHorizontalGrid.Checked = m_CounterPanelRef.HorizontalGrid;

                m_cVerticalNb.Checked = m_CounterPanelRef.VerticalNb;

                m_tMax.Text = m_CounterPanelRef.MaxValue.ToString("0.00");

                m_tMin.Text = m_CounterPanelRef.MinValue.ToString("0.00");

            }
        }


        private void m_tGraphTitle_TextChanged(object sender, EventArgs e)
        {
            m_CounterPanelRef.m_Title= m_tGraphTitle.Text;

            m_CounterPanelRef.Invalidate();
        }

        private void m_tVerticalAxis_TextChanged(object sender, EventArgs e)
        {
            m_CounterPanelRef.m_VertivalAxis= m_tVerticalAxis.Text;
            m_CounterPanelRef.Invalidate();
        }

        private void m_ComFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_CounterPanelRef == null)
                return;
            // This is the inverse of ReadValues: index 1 gives (1 + 1) * 1000 = 2000 ms.
            m_CounterPanelRef.SampleInterval = (m_ComFreq.SelectedIndex+1)*1000;
            m_CounterPanelRef.Invalidate();
        }

        private void m_cVerticalGrid_CheckedChanged(object sender, EventArgs e)
        {
            m_CounterPanelRef.VerticalGrid = m_cVerticalGrid.Checked;
            m_CounterPanelRef.Invalidate();
        }

        private void m_cHorizontalGrid_CheckedChanged(object sender, EventArgs e)
        {
            m_CounterPanelRef.HorizontalGrid = m_cHorizontalGrid.Checked;
            m_CounterPanelRef.Invalidate();
        }

        private void m_cVerticalNb_CheckedChanged(object sender, EventArgs e)
        {
            m_CounterPanelRef.VerticalNb = m_cVerticalNb.Checked;
            m_CounterPanelRef.Invalidate();
        }

        private void m_tMax_Validated(object sender, EventArgs e)
        {
            try
            {
                m_CounterPanelRef.MaxValue = Double.Parse(m_tMax.Text);
                m_CounterPanelRef.AutoScaleRoutine();
            }
            catch { }
            
            m_tMax.Text = m_CounterPanelRef.MaxValue.ToString("0.00");

            m_CounterPanelRef.Invalidate();
        }

        private void m_tMin_Validated(object sender, EventArgs e)
        {
            try
            {
                m_CounterPanelRef.MinValue = Double.Parse(m_tMin.Text);
                m_CounterPanelRef.AutoScaleRoutine();
            }
            catch { }
            
            m_tMin.Text = m_CounterPanelRef.MinValue.ToString("0.00");

            m_CounterPanelRef.Invalidate();
        }

        private void m_tMax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Return commits at once instead of waiting for focus to leave the box.
                m_tMax_Validated(sender, e);
            }
        }

        private void m_tMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                m_tMin_Validated(sender, e);
            }
        }

        private void GraphProperty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both boxes are committed on close, minimum first, so typed but unvalidated values
            // still reach the panel.
            m_tMin_Validated(sender, e);
            m_tMax_Validated(sender, e);
        }
    }
}
