using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using static milprofiler.TraceElement;

namespace milprofiler
{
    /// <summary>
    /// A helper window to help the user to select the various colors
    /// </summary>
    public partial class ColorInfoWindow : Window
    {
        /// <summary>
        /// The styles shown in the list, holding only entries for trace types present in the
        /// current trace.
        /// </summary>
        IList<StyleInformation> m_ExistingStyles;

        // constructor
        public ColorInfoWindow(IList<StyleInformation> theStyles, IList<TraceTypes> traceTypeList)
        {
            // The copied trace types are built from the category alone, so Contains matches styles
            // by TraceTypes equality on that value.
            InitializeComponent();

            m_ExistingStyles = new List<StyleInformation>();

            // The employed trace types of the current trace
            IList<TraceTypes> traceTypeList_copy = new List<TraceTypes>();
            foreach(TraceTypes inPut in traceTypeList)
            {
                // copy the values to get rid of the reference
                traceTypeList_copy.Add(new TraceTypes((ulong)inPut.Category));
            }
            
            // we limit the shown style window to the actually active trace types
            foreach (StyleInformation aStyle in theStyles)
            {
                // A style with no type is always listed, whatever types the trace contains.
                if ((aStyle.TheType == null) || // always add object facility stuff
                    traceTypeList_copy.Contains(aStyle.TheType))
                    m_ExistingStyles.Add(aStyle);
            }

            this.DataContext = m_ExistingStyles;

            // Now make sure that if the user is sorting by some other parameter, that 
            // we first sort by priority
            ICollectionView lcv = CollectionViewSource.GetDefaultView(m_ExistingStyles);
            // Existing sort descriptions are cleared so that Importance, highest first, is always
            // the first sort key.
            lcv.SortDescriptions.Clear();
            lcv.SortDescriptions.Add(new SortDescription("Importance", ListSortDirection.Descending));

            lcv.Refresh();
        }

        private void Abort_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handler for a double click on the style list
        /// </summary>
        private void StyleView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Handler for closing the window
        /// </summary>
        private void ColorInfoWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
