/*
 * Serves pages of StatElement rows to a virtualizing list, taken from a fixed list of trace
 * elements. The count is captured in the constructor, so later changes to the list are not
 * reflected in FetchCount or FetchRange. FetchDefault returns a loading placeholder row.
 */
using System.Collections.Generic;
using System.Linq;
using milprofiler.Properties;
using AsyncVirtualizing;

namespace milprofiler
{
    public class StatElementProvider : IItemsProvider<StatElement>
    {
        #region IItemsProvider<StatElement> Members

        public StatElement FetchDefault()
        {
            var info = new FakeStatObject(Resources.Window_MainWindow_Stat_Loading, 0, 0);
            return new StatElement(info, 0, 0, true);
        }


        private int m_Count;
        private List<TraceElement> m_List;
        private bool m_RealElements = true;
        private double m_InclusiveTotal;
        private double m_ExclusiveTotal;
        public StatElementProvider(List<TraceElement> theList, double InclusiveTotal, double ExclusiveTotal)
        {
            m_List = theList;
            m_Count = m_List.Count();
            m_InclusiveTotal = InclusiveTotal;
            m_ExclusiveTotal = ExclusiveTotal;
        }
        public int FetchCount()
        {
            return m_Count;
        }
        public bool RealStatElements
        {
            get { return m_RealElements; }
            set { m_RealElements = value; }
        }
        /// <summary>
        /// Each row is built with both totals, and with a last flag that is the inverse of
        /// RealStatElements.
        /// </summary>
        public IList<StatElement> FetchRange(int startIndex, int pageCount, out int overallCount)
        {

            overallCount = m_Count;
            var result = new List<StatElement>();
            // The page is clamped to the remaining items: with 25 items, start 20 and page 10,
            // this calls GetRange(20, 5). A start past the end gives a negative count, which
            // GetRange rejects with an exception.
            var traceElementsRange = m_List
                .GetRange(startIndex, (overallCount - startIndex < pageCount) ? overallCount - startIndex : pageCount);
            foreach (var e in traceElementsRange)
            {
                result.Add(new StatElement(e, m_InclusiveTotal, m_ExclusiveTotal, !m_RealElements));
            }
            return result;
        }
        #endregion
    }
}
