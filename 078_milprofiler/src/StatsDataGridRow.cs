/*
 * Holds one statistics row for a data grid: four header strings, an observable list of cell
 * strings, and the trace elements the row is linked to.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace milprofiler
   {
   public class StatsDataGridRow
      {
      public string Header1 { get; set; }
      public string Header2 { get; set; }
      public string Header3 { get; set; }
      public string Header4 { get; set; }
      public ObservableCollection<string> Data { get; set; }

      public List<TraceElement> LinkedElements { get; set; }
      }
   }
