using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace MILPerfViewer
{
    /// <summary>
    /// Sorts the counter list by the text of one column, in the given order; columns holding
    /// numbers (scale, value) compare as numbers.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int m_Column;
        private SortOrder m_Order;

        public ListViewItemComparer(int Column, SortOrder Order)
        {
            m_Column = Column;
            m_Order = Order;
        }

        public int Compare(object x, object y)
        {
            String TextX = ((ListViewItem)x).SubItems[m_Column].Text;
            String TextY = ((ListViewItem)y).SubItems[m_Column].Text;
            double ValX, ValY;
            int Result;
            if (double.TryParse(TextX, NumberStyles.Float, CultureInfo.CurrentCulture, out ValX) &&
                double.TryParse(TextY, NumberStyles.Float, CultureInfo.CurrentCulture, out ValY))
                Result = ValX.CompareTo(ValY);
            else
                Result = String.Compare(TextX, TextY, StringComparison.CurrentCulture);
            return m_Order == SortOrder.Descending ? -Result : Result;
        }
    }
}
