/*
 * Exercises the performance viewer's main form without ever showing it. Counter lists are written
 * to temporary .lst files, loaded through the form's constructor, and read back through
 * SaveLSTFile to compare. Private members are reached by name through Ui: the counter panel, its
 * sample timer and the recording methods. This lets the tests drive sampling and recording by hand
 * instead of waiting on the timer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MILPerfViewer;
using Tests.Network;
using Xunit;

namespace Tests.PerfViewer
{
    /// <summary>
    /// The class only carries the collection definition; turning parallelization off keeps two
    /// tests from building WinForms controls at the same time.
    /// </summary>
    [CollectionDefinition("PerfViewerWinForms", DisableParallelization = true)]
    public class PerfViewerWinFormsCollection { }

    // Runs on the performance counters Mono provides on Linux (Processor); needs an X display
    // (xvfb-run) for the form's controls, but shows no window.
    [Collection("PerfViewerWinForms")]
    public class PerfViewerTests
    {
        const string Total = @"Processor\_Total\% Processor Time";
        const string Cpu0 = @"Processor\0\% User Time";

        /// <summary>
        /// Builds a unique path in the temp directory from a GUID in N format (32 hex digits, no
        /// dashes), so repeated runs never share a file; the file itself is not created here.
        /// </summary>
        static string Temp(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
        }

        /// <summary>
        /// Writes the counter paths one per line and hands the file to MainForm with false as
        /// second argument. The finally deletes the file even if construction throws, so the form
        /// must have read the list inside its constructor. With no arguments the list is empty.
        /// </summary>
        static MainForm Start(params string[] counters)
        {
            string lst = Temp(".lst");
            File.WriteAllLines(lst, counters);
            try { return new MainForm(lst, false); }
            finally { File.Delete(lst); }
        }

        [Fact]
        public void ConfigurationLoadedFromLstSavesBackTheSameCounters()
        {
            // A line that names no counter is skipped; the two real ones are checked in the tree.
            using (MainForm form = Start(Total, @"Processor\_Total\No Such Counter", Cpu0))
            {
                string saved = Temp(".lst");
                // The expected array shows that saved counters keep the order of the loaded list.
                form.SaveLSTFile(saved);
                Assert.Equal(new[] { Total, Cpu0 }, File.ReadAllLines(saved));
                // Loading over a filled list replaces its counters.
                File.WriteAllLines(saved, new[] { Cpu0 });
                // The form already holds Total and Cpu0 from the constructor, so getting back only
                // Cpu0 proves the load replaced them rather than adding to them.
                form.LoadLSTFile(saved);
                form.SaveLSTFile(saved);
                Assert.Equal(new[] { Cpu0 }, File.ReadAllLines(saved));
                File.Delete(saved);
            }
        }

        [Fact]
        public void CounterFileChecksItsDefaultCountersUnderEveryInstance()
        {
            // The counter file (read by the MILPerf.dll stand-in) names the category, then the
            // default counters.
            string cnt = Temp(".cnt");
            File.WriteAllLines(cnt, new[] { "Processor", "% Processor Time" });
            // With true as second argument the form reads cnt as a counter file, not a list.
            // Contains is used because expanding the default counter under each instance saves
            // more lines than Total alone.
            using (MainForm form = new MainForm(cnt, true))
            {
                string saved = Temp(".lst");
                form.SaveLSTFile(saved);
                Assert.Contains(Total, File.ReadAllLines(saved));
                File.Delete(saved);
            }
            File.Delete(cnt);
        }

        [Fact]
        public void RecordingWritesOneTabSeparatedRowPerSample()
        {
            using (MainForm form = Start(Total))
            {
                string rec = Temp(".txt");
                object panel = Ui.Get<object>(form, "m_CounterPanel");
                // The timer is fetched only to pass it as the sender of UpdateCounters, as a real
                // tick would.
                object timer = Ui.Get<object>(panel, "m_SampleTimer");
                // InitRecord receives the output path and StartRecord begins writing; StopRecord
                // comes before reading so the file is complete.
                Ui.Call(form, "InitRecord", rec);
                Ui.Call(form, "StartRecord");
                for (int i = 0; i < 2; i++)
                {
                    Ui.Call(panel, "UpdateCounters", timer, EventArgs.Empty);
                    form.CounterAreUpdated();
                    form.CounterAreUpdated();   // a repaint at the same time adds no row
                }
                Ui.Call(form, "StopRecord");
                string[] lines = File.ReadAllLines(rec);
                File.Delete(rec);
                // Expected lines: one header, then one row per loop pass, numbered 1 and 2.
                Assert.Equal(3, lines.Length);
                Assert.Equal("Time (sec)\t" + Total + "\t", lines[0]);
                // A row is the sample number, a tab, the value with exactly two decimals (possibly
                // negative), then a trailing tab, matching the header's tab after each counter.
                Assert.Matches(@"^1\t-?\d+\.\d\d\t$", lines[1]);
                Assert.StartsWith("2\t", lines[2]);
            }
        }

        [Fact]
        public void ColumnClickSortsByNumberThenReverses()
        {
            using (MainForm form = Start())
            {
                ListView list = Ui.Get<ListView>(form, "m_lCounterList");
                IntPtr handle = list.Handle;   // the list sorts once it has a window, as on screen
                foreach (string v in new[] { "9.00", "10.00", "2.50" })
                    list.Items.Add(new PerfListItem(new[] { "----", "1", "c" + v, "", "Processor", v }, null));
                Ui.Call(form, "m_lCounterList_ColumnClick", list, new ColumnClickEventArgs(5));
                Assert.Equal(new[] { "2.50", "9.00", "10.00" }, Values(list));
                // A second click on the same column reverses the order.
                Ui.Call(form, "m_lCounterList_ColumnClick", list, new ColumnClickEventArgs(5));
                Assert.Equal(new[] { "10.00", "9.00", "2.50" }, Values(list));
            }
        }

        /// <summary>
        /// Collects subitem 5 of each row in display order, the column the clicks sort on.
        /// </summary>
        static string[] Values(ListView list)
        {
            string[] v = new string[list.Items.Count];
            for (int i = 0; i < v.Length; i++)
                v[i] = list.Items[i].SubItems[5].Text;
            return v;
        }
    }
}
