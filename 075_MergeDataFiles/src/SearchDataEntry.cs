/*
 * One nested search JSON record. An untitled entry is a stub whose id names a subfolder, and
 * pageUrl is cleared before output.
 */
using System.Collections.Generic;

namespace MergeDataFiles
{
    class SearchDataEntry
    {
        public string id { get; set; }
        public string title { get; set; }
        public List<string> subTitles { get; set; }
        public string location { get; set; }
        public string pageUrl { get; set; }
        public string text { get; set; }
        public int wordCount { get; set; }

        public List<SearchDataEntry> subEntries { get; set; }
    }
}
