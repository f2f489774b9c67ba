/*
 * Keeps an optional display name and color for each tag ID in a dictionary that the constructor
 * creates and callers can also read directly.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace milprofiler
{
    public class TagInfoHelper
    {
        private Dictionary<long, TagInfo> m_TagInfoList;
        public Dictionary<long, TagInfo> TagInfoList { get { return m_TagInfoList; } }

        public struct TagInfo
        {
            public string Name;
            public Color? Color;
        }

        /// <summary>
        /// An unknown ID returns a default TagInfo whose Name and Color are both null.
        /// </summary>
        public TagInfo GetInfo(long theID)
        {
            TagInfo retVal;
            if(m_TagInfoList.TryGetValue(theID, out retVal))
                return retVal;
            else
            return new TagInfo();
        }

        public bool TagHasInfo(long tagId)
        {
            return m_TagInfoList.ContainsKey(tagId);
        }

        /// <summary>
        /// The first registration of an ID wins; later calls for the same ID are ignored.
        /// </summary>
        public void AddTagInfo(long tagId, Color? thecolor, string name)
        {
            if (!m_TagInfoList.ContainsKey(tagId))
            {
                TagInfo ti = new TagInfo();
                ti.Name = name;
                ti.Color = thecolor;
                m_TagInfoList.Add(tagId, ti);
            }
        }

        public TagInfoHelper()
        {
            m_TagInfoList = new Dictionary<long, TagInfo>();
        }
    }
}
