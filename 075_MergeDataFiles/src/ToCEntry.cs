/*
 * Nested table-of-contents node. Below the first level, an untitled node is a stub that pulls in a
 * subfolder's toc.
 */
using System.Collections.Generic;

namespace MergeDataFiles
{
    public class ToCEntry
    {
        public string id;
        public string title;
        public string icon;
        public string pageUrl;
        public bool isTocLevelOnly;
        public List<ToCEntry> subEntries;
    }
}
