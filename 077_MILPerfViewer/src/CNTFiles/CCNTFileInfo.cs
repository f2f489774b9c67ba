/*
 * Reads a counter file's category name and default counter names through three native calls and
 * caches them in static fields. InitCNTInfo must run first; until then both getters return null,
 * and each later call replaces the cached values.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CNTFiles
{
    static class CCNTFileInfo
    {
        public static String[] CounterNames;
        private static String CategoryName;

        
        [DllImportAttribute("MILPerf.dll", CharSet = CharSet.Unicode, EntryPoint = "GetCategoryName")]
        private static extern int GetCategoryName([InAttribute] [MarshalAsAttribute(UnmanagedType.LPWStr)] String FileName, StringBuilder CategoryName, int CategoryNameSize);

        [DllImportAttribute("MILPerf.dll", CharSet = CharSet.Unicode, EntryPoint = "GetDefaultCounterCounts")]
        private static extern int GetDefaultCounterCounts([InAttribute] [MarshalAsAttribute(UnmanagedType.LPWStr)] String FileName, ref int CounterCount);

        /// <summary>
        /// Takes one flat buffer of CounterNb fixed-size slots, CounterNameSize characters each,
        /// laid out as InitCNTInfo allocates it.
        /// </summary>
        [DllImportAttribute("MILPerf.dll", CharSet = CharSet.Unicode, EntryPoint = "GetDefaultCounters")]
        private static extern int GetDefaultCounters([InAttribute] [MarshalAsAttribute(UnmanagedType.LPWStr)] String FileName,
                                                     char[] CounterNames, int CounterNb, int CounterNameSize);

        public static void InitCNTInfo(String FileName)
        {
            int index = 0;
            StringBuilder CategoryNameSB = new StringBuilder(500);
            char[] CounterNamesChar = null;
            int NbOfCounters = 0;
            char[] trycharconv;
            trycharconv = FileName.ToCharArray();

            GetCategoryName(FileName, CategoryNameSB, 500);
            CategoryName = CategoryNameSB.ToString();

            GetDefaultCounterCounts(FileName, ref NbOfCounters);

            // One slot of 1024 characters per counter: for 3 counters the buffer holds 3072
            // characters, and the names start at 0, 1024 and 2048.
            CounterNamesChar = new char[NbOfCounters * 1024];
            CounterNames = new String[NbOfCounters];
            GetDefaultCounters(FileName, CounterNamesChar, NbOfCounters, 1024);
            for (int i = 0; i < NbOfCounters; i++)
            {
                index = 0;
                // Scans slot i up to its terminating null; the name's length is the number of
                // characters before it.
                while (CounterNamesChar[index + i * 1024] != '\0')
                    index++;
                CounterNames[i] = new String(CounterNamesChar, i * 1024, index);
            }
        }

        /// <summary>
        /// Router function for getting the category name safely
        /// </summary>
        public static String GetCategoryName()
        {
            return CategoryName;
        }

        /// <summary>
        /// Router function for getting counter safely
        /// </summary>
        public static String[] GetDefaultCounters()
        {
            return CounterNames;
        }
    }
}
