/*
 * Counts, one loaded trace at a time, how many public MIL function parameters the dictionary
 * translates, and keeps each trace's result in a process-wide list. Add walks the trace's
 * chronological list and sorts each parameter by the return code of its translation.
 * OverallResults then sums the counts of every trace added so far and merges their untranslated
 * texts.
 */
using System.Collections.Generic;
using System.Text;
using Matrox.MilDatagram;

namespace milprofiler
{
    public static class MilXmlDictionaryTraceFlags
    {
        /// <summary>Also report the traces where every value was translated.</summary>
        public const bool PRINT_ALL_TRACE_FILE_RESULTS = false;
    }

    /// <summary>
    /// How well the parameter dictionary translated the parameters of the MIL functions of one
    /// trace (the -checkxmldict argument).
    /// </summary>
    public class MilXmlDictionaryTraceFileResults
    {
        public string FileName;
        public int ParameterCount;
        public int ResolvedCount;
        /// <summary>
        /// Each entry reads "FunctionName #n = text", with n counted from 1. As a set, it keeps one
        /// entry per distinct string, so a value left untranslated in many calls adds to
        /// ParameterCount each time but appears here only once.
        /// </summary>
        public readonly HashSet<string> UniqueUnresolved = new HashSet<string>();

        public string ReportString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}: {1} parameters, {2} translated, {3} distinct not translated", FileName, ParameterCount, ResolvedCount, UniqueUnresolved.Count);
            sb.AppendLine();
            foreach (string unresolved in UniqueUnresolved)
                sb.AppendLine("   " + unresolved);
            return sb.ToString();
        }
    }

    /// <summary>
    /// The results of all traces checked in this run.
    /// </summary>
    public class MilXmlDictionaryTraceOverallResults
    {
        private static readonly MilXmlDictionaryTraceOverallResults s_Instance = new MilXmlDictionaryTraceOverallResults();
        /// <summary>
        /// Only Add appends to this list and nothing clears it, so it holds every trace checked
        /// since the process started.
        /// </summary>
        private readonly List<MilXmlDictionaryTraceFileResults> m_Files = new List<MilXmlDictionaryTraceFileResults>();

        public static MilXmlDictionaryTraceOverallResults Instance
        {
            get { return s_Instance; }
        }

        /// <summary>
        /// Translates the public parameters of every MIL function of a loaded trace and counts
        /// those the dictionary did not resolve.
        /// </summary>
        internal MilXmlDictionaryTraceFileResults Add(WorkerParameter workParam)
        {
            var results = new MilXmlDictionaryTraceFileResults { FileName = workParam.filename };
            foreach (TraceElement element in workParam.lChronologicalList)
            {
                // Only MIL function records are counted. Any other dataInfo, or a null one, gives
                // null from the as cast and is skipped.
                TraceElement.M_TRACE_DATA_MIL_FUNCTION function = element.dataInfo as TraceElement.M_TRACE_DATA_MIL_FUNCTION;
                if (function == null)
                    continue;
                M_DEC_PARAM_EXPERT datagram = new M_DEC_PARAM_EXPERT(function.Datagram);
                for (int i = 0; i < function.Datagram.Header.NbPublicParams; i++)
                {
                    string text = MilIdHelperSingletonFactory.Instance.MilIdHelper.CompleteString(datagram, i);
                    XMLParamReturnValues result = function.Datagram.Parameter[i].GetParamStringRetVal();
                    results.ParameterCount++;
                    // Only these three codes count as untranslated. So ParameterCount minus
                    // ResolvedCount is the number of untranslated parameters, which can be larger
                    // than UniqueUnresolved.Count.
                    if (result == XMLParamReturnValues.STRING_NOT_FOUND || result == XMLParamReturnValues.ERROR_OCCURED
                        || result == XMLParamReturnValues.DEPENDENCY_STRING_NOT_FOUND)
                        results.UniqueUnresolved.Add(function.Datagram.FunctionName + " #" + (i + 1) + " = " + text);
                    else
                        results.ResolvedCount++;
                }
            }
            m_Files.Add(results);
            return results;
        }

        public static string OverallResults
        {
            get
            {
                int parameters = 0, resolved = 0;
                var unresolved = new HashSet<string>();
                foreach (MilXmlDictionaryTraceFileResults file in s_Instance.m_Files)
                {
                    parameters += file.ParameterCount;
                    resolved += file.ResolvedCount;
                    // UnionWith merges duplicates across traces. For example, trace A (10
                    // parameters, 8 translated, {x, y}) and trace B (5, 4, {y}) give 2 traces, 15
                    // parameters, 12 translated and 2 distinct.
                    unresolved.UnionWith(file.UniqueUnresolved);
                }
                return string.Format("Overall: {0} traces, {1} parameters, {2} translated, {3} distinct not translated",
                    s_Instance.m_Files.Count, parameters, resolved, unresolved.Count);
            }
        }
    }
}
