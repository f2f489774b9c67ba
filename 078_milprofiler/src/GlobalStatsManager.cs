/*
 * Computes per-category call-time statistics for a loaded trace on a background worker and
 * publishes them, sorted, to the shared ProfilerDataContext. CalculateGlobalStats builds a
 * StatCalculationData object and hands it to an AsynchHelper, which runs CalculateStats_Asynch and
 * later passes the same object to CalculateStats_Asynch_Complete. The worker filters and orders
 * the trace elements and accumulates counts, sums, squared sums and min/max elements per category.
 * The completion step turns the sums into percentages, writes GlobalStatsResults and
 * GlobalStatsTotal, and raises CalulateStatsComplete. StopGlobalStats blocks new runs until
 * EnableGlobalStats is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Linq.Dynamic.Core;
using milprofiler.TimelineElements;



namespace milprofiler
{
    public class GlobalStatsManager
    {
        /// <summary>
        /// Chooses which trace elements feed the statistics and how the total time used for
        /// percentages is derived.
        /// </summary>
        public enum StatisticsTarget
        {
            /// <summary>
            /// Every timeline, with the total based on the loaded start and end times.
            /// </summary>
            FullTrace,
            /// <summary>
            /// Only elements inside the visible time window on displayed, non-hidden timelines.
            /// </summary>
            InViewOnly,
            /// <summary>
            /// Only elements on the selected element's thread and inside its time span, counted as
            /// a single thread.
            /// </summary>
            SelectedElementOnly
        };

        /// <summary>
        /// Carries all state for one statistics run between the worker and the completion callback,
        /// including the live enumerator, so a repeat call with the same object resumes where the
        /// last one stopped instead of rebuilding the query.
        /// </summary>
        private class StatCalculationData
        {
            public Dictionary<string, StatCategory> StatList;
            public IEnumerable<TraceElement> SourceList;
            public IEnumerator<TraceElement> ElementIterator;
            public double StartRange = 0;
            public double EndRange = 0;
            public double CompleteTotal = 0;
            public TraceElement TargetElement = null;
            public int ThreadCount = 0;
            public int ThreadNum = 0;
            public StatisticsTarget Target = StatisticsTarget.FullTrace;
            public bool IncludeRemaining = false;
            public bool CurrentThreadValidated = false;

            /// <summary>
            /// Supplies the per-call element budget read as Quanta at the start of each worker
            /// call.
            /// </summary>
            public TimeQuantaHelper QuantaIncrement = null;
            public StatCalculationData()
            {
                QuantaIncrement = new TimeQuantaHelper(2500, 100);
            }


        }


        #region Data Members
        /// <summary>
        /// Reference to the data context
        /// </summary>
        ProfilerDataContext m_DataContext;
        /// <summary>
        /// Reference to the asynch helper object
        /// </summary>
        AsynchHelper m_AH;
        /// <summary>
        /// Whether or not the statistics generation has been stopped
        /// </summary>
        bool m_Stopped = false;
        #endregion

        #region Methods
        /// <summary>
        /// Method that initializes a new instance of the GlobalStatsManager class
        /// </summary>
        /// <param name="dataContext">Reference to the tracedata context</param>
        internal GlobalStatsManager(ProfilerDataContext dataContext)
        {
            m_DataContext = dataContext;
        }


        /// <summary>
        /// Calculate Global Call Stats (Asynch)
        /// 
        /// This method runs the calculations of the call stats for the current trace asynchronously as a background task. 
        /// The calculations will iterate through the entire trace manually accumulating all of the call time statistics 
        /// per category.
        /// 
        /// Upon completion of the calculations, the results are returned as a sorted list of 
        /// category names and times for display
        /// 
        /// This function returns a boolean because it is a delegate that is run asynchronously through the AsynchHelper class
        /// </summary>
        /// <param name="args">Information about the current calculation in progress</param>
        private bool CalculateStats_Asynch(Object args)
        {

            // Anything other than a StatCalculationData ends the work at once, reporting it as
            // finished.
            StatCalculationData arguments = args as StatCalculationData;
            if (arguments == null)
            {
                return true;
            }

            //If we only wanted to see the results of a single trace block and it wasn't set return
            if (arguments.Target == GlobalStatsManager.StatisticsTarget.SelectedElementOnly &&
                arguments.TargetElement == null)
            {
                // Without a selected element there is no range or thread to filter by, so the run
                // finishes with an empty StatList.
                return true;
            }


            StatCategory mainCategory = null;
            StatCategory statCategory = null;

            Boolean usingCategories = false;
            Boolean blnGood = false;
            TraceElement elem = null;
            long count = 0;
            Int64 nQuantaMax;
            RemainingTimeCategory remainingCategory;


            //First Calculation
            if (arguments.SourceList == null)
            {
                // Forces a '.' decimal separator so the doubles concatenated into the filter
                // string below parse as numbers in the Dynamic LINQ expression whatever the user's
                // regional settings are.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // Takes start elements and unpaired elements only, so a start and its matching end
                // are not both counted.
                string listFilter = "(IsAStart || OtherEnd==null) && IncludeInStats";

                if (arguments.Target == GlobalStatsManager.StatisticsTarget.InViewOnly || arguments.Target == GlobalStatsManager.StatisticsTarget.SelectedElementOnly)
                {
                    // Widens the window by one timer resolution on each side so elements that
                    // begin or end exactly at the edges still match despite rounding.
                    listFilter += " && (StartTime >= " + (arguments.StartRange - MathHelper.TimerResolution).ToString() + " && EndTime <= " + (arguments.EndRange + MathHelper.TimerResolution).ToString() + ")";
                    
                }

                // Longest elements come first; the query is only enumerated through
                // ElementIterator, which is stored so later calls continue from the same position.
                arguments.SourceList = m_DataContext.ChronologicalList.AsQueryable<TraceElement>().Where(listFilter).OrderBy<TraceElement>("Length desc");
                arguments.ElementIterator = arguments.SourceList.GetEnumerator();

                if (arguments.Target == GlobalStatsManager.StatisticsTarget.InViewOnly)
                {
                    // Only displayed timelines count, matching the per-element DisplayEnabled
                    // check in the loop; this count scales the total time when remaining time is
                    // included.
                    arguments.ThreadCount = m_DataContext.TimeLineList.Where(ttl => ttl.DisplayEnabled).Count();
                }
                else if (arguments.Target == GlobalStatsManager.StatisticsTarget.FullTrace)
                {
                    arguments.ThreadCount = m_DataContext.TimeLineList.Count;
                }
                //ONLY SELECTED ELEMENT
                else
                {
                    arguments.ThreadCount = 1;
                }


            }

            // count is local, so the budget applies afresh to each call; for example with Quanta
            // 100 the loop processes 102 elements before returning false.
            nQuantaMax = arguments.QuantaIncrement.Quanta;

            while (arguments.ElementIterator.MoveNext())
            {

                elem = arguments.ElementIterator.Current;

                blnGood = true;

                if (arguments.Target == GlobalStatsManager.StatisticsTarget.InViewOnly)
                {
                    // The query only filtered by time, so hidden elements and elements on
                    // timelines that are not displayed are skipped here while still using up the
                    // budget.
                    blnGood = blnGood && !TraceBlock.IsElementHidden(elem) &&
                        m_DataContext.TimeLineList[elem.ThreadId].DisplayEnabled;
                }
                else if (arguments.Target == GlobalStatsManager.StatisticsTarget.SelectedElementOnly)
                {
                    blnGood = blnGood && elem.ThreadId == arguments.TargetElement.ThreadId;
                }


                if (blnGood)
                {
                    // When the title differs from the category name, the element is recorded
                    // twice: under its title and under its category name.
                    usingCategories = elem.StatsTitle != elem.StatsCategoryName;

                    mainCategory = null;

                    if (!arguments.StatList.TryGetValue(elem.StatsTitle, out mainCategory))
                    {
                        // The third argument is false exactly when the element also feeds a
                        // separate category-name entry; the same dictionary holds both kinds of
                        // entry, keyed by name.
                        mainCategory = new StatCategory(elem.StatsTitle, elem.StatsCategoryName, !usingCategories, new List<TraceElement>());
                        arguments.StatList.Add(elem.StatsTitle, mainCategory);

                    }

                    //This is the main category
                    mainCategory.CalcData.Elements.Add(elem);

                    // Each of the four checks keeps the first element on ties, since only a
                    // strictly larger or smaller value replaces the stored one.
                    if (mainCategory.CalcData.InclusiveMaxElement == null || mainCategory.CalcData.InclusiveMaxElement.Length < elem.Length)
                    {
                        mainCategory.CalcData.InclusiveMaxElement = elem;
                    }
                    if (mainCategory.CalcData.ExclusiveMaxElement == null || mainCategory.CalcData.ExclusiveMaxElement.ExclusiveTime < elem.ExclusiveTime)
                    {
                        mainCategory.CalcData.ExclusiveMaxElement = elem;
                    }
                    if (mainCategory.CalcData.InclusiveMinElement == null || mainCategory.CalcData.InclusiveMinElement.Length > elem.Length)
                    {
                        mainCategory.CalcData.InclusiveMinElement = elem;
                    }
                    if (mainCategory.CalcData.ExclusiveMinElement == null || mainCategory.CalcData.ExclusiveMinElement.ExclusiveTime > elem.ExclusiveTime)
                    {
                        mainCategory.CalcData.ExclusiveMinElement = elem;
                    }

                    mainCategory.CalcData.PartialExclusiveSum += elem.ExclusiveTime;
                    mainCategory.CalcData.PartialInclusiveSum += elem.Length;
                    mainCategory.CalcData.PartialInclusiveSquareSum += elem.Length * elem.Length;
                    mainCategory.CalcData.PartialExclusiveSquareSum += elem.ExclusiveTime * elem.ExclusiveTime;

                    mainCategory.CalcData.Count += 1;
                    // Every 1024 elements the partial sums are folded into the totals and reset;
                    // for 2500 elements this happens at 1024 and 2048, and the last 452 are folded
                    // in after the loop.
                    if (mainCategory.CalcData.Count % 1024 == 0)
                    {
                        mainCategory.CalcData.InclusiveSum += mainCategory.CalcData.PartialInclusiveSum;
                        mainCategory.CalcData.ExclusiveSum += mainCategory.CalcData.PartialExclusiveSum;
                        mainCategory.CalcData.InclusiveSquareSum += mainCategory.CalcData.PartialInclusiveSquareSum;
                        mainCategory.CalcData.ExclusiveSquareSum += mainCategory.CalcData.PartialExclusiveSquareSum;
                        mainCategory.CalcData.PartialInclusiveSum = 0;
                        mainCategory.CalcData.PartialExclusiveSum = 0;
                        mainCategory.CalcData.PartialInclusiveSquareSum = 0;
                        mainCategory.CalcData.PartialExclusiveSquareSum = 0;
                    }


                    if (usingCategories)
                    {
                        statCategory = null;

                        if (!arguments.StatList.TryGetValue(elem.StatsCategoryName, out statCategory))
                        {
                            // Category-name entries are always created with true as the third
                            // argument, unlike title entries that share a category.
                            statCategory = new StatCategory(elem.StatsCategoryName, elem.StatsCategoryName, true, new List<TraceElement>());
                            arguments.StatList.Add(elem.StatsCategoryName, statCategory);
                        }

                        //This is the main category
                        statCategory.CalcData.Elements.Add(elem);

                        if (statCategory.CalcData.InclusiveMaxElement == null || statCategory.CalcData.InclusiveMaxElement.Length < elem.Length)
                        {
                            statCategory.CalcData.InclusiveMaxElement = elem;
                        }
                        if (statCategory.CalcData.ExclusiveMaxElement == null || statCategory.CalcData.ExclusiveMaxElement.ExclusiveTime < elem.ExclusiveTime)
                        {
                            statCategory.CalcData.ExclusiveMaxElement = elem;
                        }
                        if (statCategory.CalcData.InclusiveMinElement == null || statCategory.CalcData.InclusiveMinElement.Length > elem.Length)
                        {
                            statCategory.CalcData.InclusiveMinElement = elem;
                        }
                        if (statCategory.CalcData.ExclusiveMinElement == null || statCategory.CalcData.ExclusiveMinElement.ExclusiveTime > elem.ExclusiveTime)
                        {
                            statCategory.CalcData.ExclusiveMinElement = elem;
                        }

                        statCategory.CalcData.PartialExclusiveSum += elem.ExclusiveTime;
                        statCategory.CalcData.PartialInclusiveSum += elem.Length;

                        statCategory.CalcData.PartialInclusiveSquareSum += elem.Length * elem.Length;
                        statCategory.CalcData.PartialExclusiveSquareSum += elem.ExclusiveTime * elem.ExclusiveTime;

                        statCategory.CalcData.Count += 1;
                        if (statCategory.CalcData.Count % 1024 == 0)
                        {
                            statCategory.CalcData.InclusiveSum += statCategory.CalcData.PartialInclusiveSum;
                            statCategory.CalcData.ExclusiveSum += statCategory.CalcData.PartialExclusiveSum;
                            statCategory.CalcData.InclusiveSquareSum += statCategory.CalcData.PartialInclusiveSquareSum;
                            statCategory.CalcData.ExclusiveSquareSum += statCategory.CalcData.PartialExclusiveSquareSum;
                            statCategory.CalcData.PartialInclusiveSum = 0;
                            statCategory.CalcData.PartialExclusiveSum = 0;
                            statCategory.CalcData.PartialInclusiveSquareSum = 0;
                            statCategory.CalcData.PartialExclusiveSquareSum = 0;
                        }

                    }

                }

                // Returning false means the work is not finished; everything accumulated so far
                // stays in arguments for the next call.
                if (count++ > nQuantaMax)
                    return false;
            }

            //All calcs done but remaining partials
            remainingCategory = new RemainingTimeCategory(Properties.Resources.Window_MainWindow_RemainingTime, new List<TraceElement>());

            // Runs once the enumerator is exhausted; every entry here has Count of at least 1
            // because entries are only created when an element is added.
            foreach (KeyValuePair<string, StatCategory> cPair in arguments.StatList)
            {

                mainCategory = cPair.Value;

                //Accumulate partials
                mainCategory.CalcData.InclusiveSum += mainCategory.CalcData.PartialInclusiveSum;
                mainCategory.CalcData.ExclusiveSum += mainCategory.CalcData.PartialExclusiveSum;
                mainCategory.CalcData.InclusiveSquareSum += mainCategory.CalcData.PartialInclusiveSquareSum;
                mainCategory.CalcData.ExclusiveSquareSum += mainCategory.CalcData.PartialExclusiveSquareSum;

                //Calculate averages
                mainCategory.CalcData.InclusiveAverage = (mainCategory.CalcData.InclusiveSum) / mainCategory.CalcData.Count;
                mainCategory.CalcData.ExclusiveAverage = (mainCategory.CalcData.ExclusiveSum) / mainCategory.CalcData.Count;

                //Calculate Std Deviation
                mainCategory.CalcData.InclusiveStdDev = Math.Sqrt(
                    (double)(mainCategory.CalcData.InclusiveSquareSum) / (double)(mainCategory.CalcData.Count)
                    - ((double)mainCategory.CalcData.InclusiveAverage) * ((double)mainCategory.CalcData.InclusiveAverage));

                mainCategory.CalcData.ExclusiveStdDev = Math.Sqrt(
                  (double)(mainCategory.CalcData.ExclusiveSquareSum) / (double)(mainCategory.CalcData.Count)
                  - ((double)mainCategory.CalcData.ExclusiveAverage) * ((double)mainCategory.CalcData.ExclusiveAverage));


                // Only main entries are summed, so time recorded under both a title and a category
                // name enters the measured total once.
                if (mainCategory.IsMainCategory)
                {
                    remainingCategory.CalcData.ExclusiveSum += mainCategory.CalcData.ExclusiveSum;
                }
            }


            // The remaining-time entry is added after the averaging loop, so no averages or
            // deviations are computed for it.
            if (arguments.IncludeRemaining)
            {

                if (arguments.Target == GlobalStatsManager.StatisticsTarget.FullTrace)
                {
                    // Total available time is the span multiplied by the thread count: 100 units
                    // over 3 timelines gives 300.
                    arguments.CompleteTotal = (m_DataContext.LoadedEndTime - m_DataContext.LoadedStartTime) * arguments.ThreadCount;
                }
                else
                {
                    arguments.CompleteTotal = (arguments.EndRange - arguments.StartRange) * arguments.ThreadCount;
                }

                // Remaining time is whatever the main categories did not account for: with a total
                // of 300 and 220 measured, it is 80.
                remainingCategory.CalcData.ExclusiveSum = (arguments.CompleteTotal - remainingCategory.CalcData.ExclusiveSum);
                remainingCategory.CalcData.InclusiveSum = remainingCategory.CalcData.ExclusiveSum;

                arguments.StatList.Add(remainingCategory.Title, remainingCategory);
            }
            else
            {
                // Without remaining time, percentages become shares of the measured exclusive time
                // of the main categories.
                arguments.CompleteTotal = remainingCategory.CalcData.ExclusiveSum;
            }
            return true;
        }


        /// <summary>
        /// Helper function that receives the results of the asynchronous call
        /// </summary>
        /// <param name="args">Information about the callback, carrying the call function arguments</param>
        private void CalculateStats_Asynch_Complete(AsyncCompletedEventArgs args)
        {

            StatCalculationData arguments = args.UserState as StatCalculationData;
            if (arguments == null)
            {
                return;
            }


            // A cancelled or failed run clears every category it built and publishes nothing,
            // leaving the previous results in the data context.
            if (args.Cancelled || args.Error != null)
            {
                foreach (KeyValuePair<string, StatCategory> cPair in arguments.StatList)
                {
                    cPair.Value.Clear();
                }

                arguments.StatList = null;

                return;
            }


            m_DataContext.GlobalStatsTotal = arguments.CompleteTotal;

            List<StatCategory> newStatList = new List<StatCategory>();

            foreach (KeyValuePair<string, StatCategory> cPair in arguments.StatList)
            {
                // Percentages are fractions of CompleteTotal, not multiplied by 100: 75 out of 300
                // gives 0.25.
                cPair.Value.CalcData.InclusivePercent = cPair.Value.CalcData.InclusiveSum / arguments.CompleteTotal;
                cPair.Value.CalcData.ExclusivePercent = cPair.Value.CalcData.ExclusiveSum / arguments.CompleteTotal;
                cPair.Value.CompleteCalculation();
                newStatList.Add(cPair.Value);
            }

            // Results must be assigned before Sort, which reads and then replaces
            // GlobalStatsResults.
            m_DataContext.GlobalStatsResults = newStatList;
            Sort("Title", System.ComponentModel.ListSortDirection.Ascending);

            // The flag is cleared before the event is raised, so handlers see the calculation as
            // finished.
            m_DataContext.CurrentlyCalculatingGlobalStats = false;

            OnCalculateStatsComplete();


        }

        public event EventHandler CalulateStatsComplete;

        public void OnCalculateStatsComplete()
        {
            // Copying the delegate first keeps a subscriber removed between the null check and the
            // call from causing a null invocation.
            var handler = this.CalulateStatsComplete;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }


        /// <summary>
        /// Method that resorts the current list of global statistic results
        /// </summary>
        /// <param name="SortBy">The property to sortby</param>
        /// <param name="direction">The direction of the sorted results</param>
        public void Sort(string SortBy, System.ComponentModel.ListSortDirection direction)
        {
            // SortBy is inserted into a Dynamic LINQ expression, so it must name a property of
            // StatCategory.
            string dir = (direction == ListSortDirection.Ascending) ? " asc" : " desc";

            List<StatCategory> newStatList = new List<StatCategory>();

            // Main categories are ordered first; each is then followed by its own secondary
            // entries ordered the same way, so the list stays grouped.
            IQueryable<StatCategory> l = m_DataContext.GlobalStatsResults.AsQueryable<StatCategory>().Where("IsMainCategory").
                OrderBy<StatCategory>(SortBy + dir);

            foreach (StatCategory cpMain in l)
            {
                newStatList.Add(cpMain);
                // The name is passed as a parameter rather than concatenated, so quotes or
                // operators in it do not alter the expression; only secondaries whose
                // MainCategoryName matches a main entry end up in the list.
                IQueryable<StatCategory> l2 = m_DataContext.GlobalStatsResults.AsQueryable<StatCategory>().
                    Where<StatCategory>("!IsMainCategory && MainCategoryName == @0", new object[] { cpMain.MainCategoryName }).
                    OrderBy<StatCategory>(SortBy + dir);

                foreach (StatCategory cpSecondary in l2)
                {
                    newStatList.Add(cpSecondary);
                }
            }



            //Set a new blank order
            m_DataContext.GlobalStatsResults = newStatList;
        }


        /// <summary>
        /// Method that stops the current trace types, but leaves data in the statlist data structures before their timelines are disposed
        /// </summary>
        public void StopGlobalStats()
        {
            // Unlike CalculateGlobalStats, this waits for the running work to end, so no callback
            // overwrites results after the call returns.
            if (m_AH != null)
            {
                m_AH.CancelWorkAndWait();
            }
            // Stays set until EnableGlobalStats, making every CalculateGlobalStats call return
            // without starting work.
            m_Stopped = true;
        }


        /// <summary>
        /// Method that enables statlist data structures
        /// </summary>
        public void EnableGlobalStats()
        {
            // Only clears the flag; no calculation starts until CalculateGlobalStats is called
            // again.
            m_Stopped = false;
        }

        /// <summary>
        /// Method that starts and asynchronous routine to calculate global stats for all categories of calls in the trace
        /// </summary>
        /// <param name="Target">Whether or not statistics should only be calculated for the current view or the entire trace</param>
        /// <param name="IncludeRemaining">Whether or not "Remaining Time" pseudocategory should be counted in statistific gathering (will add time to trace length)</param>
        public void CalculateGlobalStats(StatisticsTarget Target, bool IncludeRemaining)
        {
            if (m_AH != null)
            {
                // Any earlier run is cancelled without waiting, so starting a new calculation
                // replaces the previous one.
                m_AH.CancelWork();
                m_AH = null;
            }

            // A stopped manager still cancels the previous run above but starts no new one.
            if (m_Stopped)
                return;

            m_AH = new AsynchHelper(new AsynchHelper.AsynchFunction(this.CalculateStats_Asynch));
            StatCalculationData data = new StatCalculationData();
            data.StatList = new Dictionary<String, StatCategory>();
            data.IncludeRemaining = IncludeRemaining;
            data.Target = Target;
            if (data.Target == GlobalStatsManager.StatisticsTarget.SelectedElementOnly)
            {
                // If nothing is selected, no work is started and no completion callback runs.
                data.TargetElement = m_DataContext.SelectedElement;
                if (data.TargetElement != null)
                {
                    if (data.TargetElement.IsAStart)
                    {
                        // For a start element the span runs forward from its start time; for
                        // example start 40 and length 10 give 40 to 50.
                        data.StartRange = data.TargetElement.StartTime;
                        data.EndRange = data.StartRange + data.TargetElement.Length;
                    }
                    else
                    {
                        data.EndRange = data.TargetElement.EndTime;
                        // For an end element the span is measured back from its end time: end 50
                        // and length 10 give 40 to 50.
                        data.StartRange = data.EndRange - data.TargetElement.Length;
                    }

                    m_AH.StartWorkWithoutUI(data, new AsynchHelper.AsynchCallbackFunction(this.CalculateStats_Asynch_Complete));
                }
            }
            else
            {
                // The visible window is shifted by TranslateOffset into the time base of the trace
                // elements before it is compared with their start and end times.
                data.StartRange = m_DataContext.StartTime + m_DataContext.TranslateOffset;
                data.EndRange = m_DataContext.EndTime + m_DataContext.TranslateOffset;
                m_AH.StartWorkWithoutUI(data, new AsynchHelper.AsynchCallbackFunction(this.CalculateStats_Asynch_Complete));
            }

        }
        #endregion
    }
}
