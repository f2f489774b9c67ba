using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using milprofiler;

namespace AsyncVirtualizing
{
    /// <summary>
    /// Source of the items of a virtualized list, served by pages.
    /// </summary>
    public interface IItemsProvider<T>
    {
        /// <summary>Placeholder shown for an item not fetched yet.</summary>
        T FetchDefault();

        int FetchCount();

        IList<T> FetchRange(int startIndex, int pageCount, out int overallCount);
    }

    /// <summary>
    /// Read-only list of a provider's items that fetches a page when one of its items is first
    /// read, and forgets pages not read for pageTimeout milliseconds.
    /// </summary>
    public class AsyncVirtualizingCollection<T> : IList<DataWrapper<T>>, IList, INotifyCollectionChanged
    {
        private readonly IItemsProvider<T> m_Provider;
        private readonly int m_PageSize;
        private readonly long m_PageTimeout;
        private readonly Dictionary<int, IList<DataWrapper<T>>> m_Pages = new Dictionary<int, IList<DataWrapper<T>>>();
        private readonly Dictionary<int, DateTime> m_PageTouchTimes = new Dictionary<int, DateTime>();
        private int m_Count = -1;

        public AsyncVirtualizingCollection(IItemsProvider<T> itemsProvider, int pageSize, int pageTimeout)
        {
            m_Provider = itemsProvider;
            m_PageSize = pageSize;
            m_PageTimeout = pageTimeout;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public IItemsProvider<T> ItemsProvider
        {
            get { return m_Provider; }
        }

        public int Count
        {
            get
            {
                if (m_Count < 0)
                    m_Count = m_Provider.FetchCount();
                return m_Count;
            }
        }

        public DataWrapper<T> this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                int pageIndex = index / m_PageSize;
                int pageOffset = index % m_PageSize;
                CleanUpPages();
                IList<DataWrapper<T>> page;
                if (!m_Pages.TryGetValue(pageIndex, out page))
                {
                    page = FetchPage(pageIndex);
                    m_Pages[pageIndex] = page;
                }
                m_PageTouchTimes[pageIndex] = DateTime.Now;
                return page[pageOffset];
            }
            set { throw new NotSupportedException(); }
        }

        private IList<DataWrapper<T>> FetchPage(int pageIndex)
        {
            int overallCount;
            IList<T> items = m_Provider.FetchRange(pageIndex * m_PageSize, m_PageSize, out overallCount);
            var page = new List<DataWrapper<T>>(items.Count);
            for (int i = 0; i < items.Count; i++)
                page.Add(new DataWrapper<T>(pageIndex * m_PageSize + i, items[i]));
            return page;
        }

        private void CleanUpPages()
        {
            var old = new List<int>();
            foreach (KeyValuePair<int, DateTime> touch in m_PageTouchTimes)
            {
                if ((DateTime.Now - touch.Value).TotalMilliseconds > m_PageTimeout)
                    old.Add(touch.Key);
            }
            foreach (int pageIndex in old)
            {
                m_Pages.Remove(pageIndex);
                m_PageTouchTimes.Remove(pageIndex);
            }
        }

        public IEnumerator<DataWrapper<T>> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int IndexOf(DataWrapper<T> item)
        {
            return item == null ? -1 : item.Index;
        }

        public bool Contains(DataWrapper<T> item)
        {
            return item != null && item.Index >= 0 && item.Index < Count;
        }

        public void CopyTo(DataWrapper<T>[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
                array[arrayIndex + i] = this[i];
        }

        public bool IsReadOnly { get { return true; } }
        public void Add(DataWrapper<T> item) { throw new NotSupportedException(); }
        public void Insert(int index, DataWrapper<T> item) { throw new NotSupportedException(); }
        public bool Remove(DataWrapper<T> item) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        int IList.Add(object value) { throw new NotSupportedException(); }
        bool IList.Contains(object value) { return Contains(value as DataWrapper<T>); }
        int IList.IndexOf(object value) { return IndexOf(value as DataWrapper<T>); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; i++)
                array.SetValue(this[i], index + i);
        }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
    }
}

namespace milprofiler
{
    /// <summary>
    /// One item of a virtualized list: its index and its data, once its page is fetched.
    /// </summary>
    public class DataWrapper<T> : INotifyPropertyChanged
    {
        private T m_Data;

        public DataWrapper(int index, T data)
        {
            Index = index;
            m_Data = data;
        }

        public int Index { get; private set; }

        public T Data
        {
            get { return m_Data; }
            internal set
            {
                m_Data = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("Data"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

}
