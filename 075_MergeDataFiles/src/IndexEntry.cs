/*
 * One index JSON record; a non-null folder makes it a stub that names a subfolder whose index
 * replaces it.
 */
using System.Collections.Generic;

namespace MergeDataFiles
{
    class IndexEntry
    {
        public string folder { get; set; }
        public string title { get; set; }
        public string pageUrl { get; set; }
        public string location { get; set; }

        public List<IndexEntry> entries { get; set; }
    }
}
