/*
 * Holds one filter's type and index plus links to its search data and results window, serializing
 * only the type and index, so a deserialized filter comes back with both links null.
 */
using System;
using System.Runtime.Serialization;

namespace milprofiler
{
    [Serializable]
    class FilterInformation : ISerializable
    {
        public FilterType FilterType;
        internal SearchInformation SearchInfo;
        internal SearchResultsWindow ResultsWindow;
        public uint Index = 0;

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These "Type" and "Index" keys must match the names read back in the protected
            // deserialization constructor.
            info.AddValue("Type", FilterType);
            info.AddValue("Index", Index);
        }

        protected FilterInformation(SerializationInfo info, StreamingContext context)
        {
            FilterType = (FilterType)info.GetValue("Type", typeof(FilterType));
            Index = (uint)info.GetValue("Index", typeof(uint));
            SearchInfo = null;
            ResultsWindow = null;
        }

        internal FilterInformation()
        {
        }
    }
}
