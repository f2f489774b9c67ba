/*
 * Keeps RulerMarker objects ordered by a double key, normally each marker's Position, in a
 * SortedList that uses a TimeStampComparer. It exposes them both as an index-ordered list and as a
 * key-to-marker dictionary. Each public mutating member changes the sorted list first and then
 * raises CollectionChanged with Add, Replace, Remove or Reset. Setting by index, Insert and CopyTo
 * throw NotSupportedException because the key alone decides order. Serialization writes only the
 * markers; the deserialization constructor stashes them and the OnDeserialized callback re-adds
 * each one under its Position.
 */
using milprofiler.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace milprofiler
{
    [Serializable]
    public class MarkerCollection : IList<RulerMarker>, IDictionary<double, RulerMarker>, INotifyCollectionChanged, ISerializable
    {
        /// <summary>
        /// Keys are compared with m_TsComp, so two keys that comparer treats as equal count as the
        /// same key, and Add then throws.
        /// </summary>
        private SortedList<double, RulerMarker> m_Elements;
        /// <summary>
        /// Kept as a field so GetItemOrNext searches Keys with the same ordering the list was
        /// sorted by.
        /// </summary>
        private TimeStampComparer m_TsComp;


        //Destructor
        ~MarkerCollection()
        {
            if (m_Elements != null) { m_Elements.Clear(); m_Elements = null; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Keys are not written. On load each marker is re-keyed by its Position, so a marker
            // added under some other key comes back under its Position.
            info.AddValue("Elements", m_Elements.Values.ToArray());
        }

        /// <summary>
        /// Holds the deserialized markers only between the serialization constructor and
        /// SetValuesOnDeserialized; it is null at all other times.
        /// </summary>
        private RulerMarker[] m_tempArray;

        [OnDeserialized]
        private void SetValuesOnDeserialized(StreamingContext context)
        {
            // No CollectionChanged event is raised while rebuilding, and two markers with equal
            // Position make Add throw here.
            foreach (var item in this.m_tempArray)
            {
                this.m_Elements.Add(item.Position, item);
            }

            m_tempArray = null;
        }

        protected MarkerCollection(SerializationInfo info, StreamingContext context)
        {
            m_TsComp = new TimeStampComparer();
            m_Elements = new SortedList<double, RulerMarker>(m_TsComp);

            // The markers are only stashed here and added later in the OnDeserialized callback,
            // once the objects in the graph have been filled in.
            m_tempArray = (RulerMarker[])info.GetValue("Elements", typeof(RulerMarker[]));
    }


        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The handler is copied first so a handler that unsubscribes between the null check
            // and the call does not cause a null invocation.
            var temp = CollectionChanged;

            if (temp != null)
            {
                temp(this, e);
            }
        }

        private void FireCollectionReset()
        {
            NotifyCollectionChangedEventArgs args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            OnCollectionChanged(args);
        }




        //IList interface
        public int Count
        {
            get { return m_Elements.Count; }
        }

        public RulerMarker this[int index]
        {
            get
            {
                // Index 0 is the marker with the smallest key, so indexes shift whenever a smaller
                // key is added or removed.
                return m_Elements.Values[index];
            }
            set
            {
                throw new NotSupportedException("This data structure is auto-sorting. Inserting makes no sense. Use Add instead.");
            }
        }


        public void Add(RulerMarker item)
        {
            m_Elements.Add(item.Position, item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
        }

        public void AddRange(IEnumerable<RulerMarker> items)
        {
            List<RulerMarker> items_new = new List<RulerMarker>();
            foreach (RulerMarker item in items)
            {
                // A duplicate Position throws partway through. Markers added before it stay in the
                // collection, and no event is raised for them.
                m_Elements.Add(item.Position, item);
                items_new.Add(item);
            }

            // One Add event carries the whole batch instead of one event per marker.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, items_new));
        }

        public int IndexOf(RulerMarker item)
        {
            // Lookup is by Position, not by reference, so a different marker with the same
            // Position gets the same index. The result is -1 when no key matches.
            return m_Elements.IndexOfKey(item.Position);
        }

        public IEnumerator<RulerMarker> GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return m_Elements.Values[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Insert(int index, RulerMarker item)
        {
            throw new NotSupportedException("This data structure is auto-sorting. Inserting makes no sense. Use Add instead.");
        }

        public void RemoveAt(int index)
        {
            // The index is turned into its key and passed to Remove(double), so the Remove event
            // is still raised.
            Remove(m_Elements.Keys[index]);
        }

        public void Clear()
        {
            m_Elements.Clear();
            FireCollectionReset();
        }

        public bool Contains(RulerMarker item)
        {
            // Only the Position is compared, so any marker at that key counts as contained.
            return m_Elements.ContainsKey(item.Position);
        }

        public void CopyTo(RulerMarker[] array, int arrayIndex)
        {
            throw new NotSupportedException("This data structure does not support CopyTo");
        }

        public bool Remove(RulerMarker item)
        {
            return Remove(item.Position);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsSychronized
        {
            get { return false; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get
            {
                return this;
            }

        }



        //Dictionary interface

        public RulerMarker this[double key]
        {
            get
            {
                return m_Elements[key];
            }
            set
            {
                RulerMarker oldvalue;

                // For example, setting key 2.0 when it already exists raises Replace with the old
                // marker; otherwise it raises Add. The key does not have to equal value.Position.
                if (m_Elements.TryGetValue(key, out oldvalue))
                {
                    m_Elements[key] = value;
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, oldvalue));
                }
                else
                {
                    m_Elements[key] = value;
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value));
                }
            }
        }

        public bool ContainsKey(double key)
        {
            return m_Elements.ContainsKey(key);
        }

        public bool Contains(KeyValuePair<double, RulerMarker> KeyPair)
        {
            // Only the key is checked; the pair's value is ignored.
            return m_Elements.ContainsKey(KeyPair.Key);
        }

        public void Add(double key, RulerMarker value)
        {
            m_Elements.Add(key, value);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value));
        }


        public void Add(KeyValuePair<double, RulerMarker> KeyPair)
        {
            m_Elements.Add(KeyPair.Key, KeyPair.Value);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, KeyPair.Value));
        }


        public bool Remove(double key)
        {
            RulerMarker value = null;
            bool result = false;

            if (m_Elements.TryGetValue(key, out value))
            {
                // The event is raised only when the key was found, so removing a missing key
                // returns false silently.
                result = m_Elements.Remove(key);
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, value));
            }

            return result;
        }

        public bool Remove(KeyValuePair<double, RulerMarker> KeyPair)
        {
            return Remove(KeyPair.Key);
        }

        public void CopyTo(KeyValuePair<double, RulerMarker>[] array, int arrayIndex)
        {
            throw new NotSupportedException("This type of copy is not supported.");
        }

        public bool TryGetValue(double key, out RulerMarker value)
        {
            return m_Elements.TryGetValue(key, out value);
        }

        public ICollection<double> Keys
        {
            get { return m_Elements.Keys; }
        }

        public ICollection<RulerMarker> Values
        {
            get { return m_Elements.Values; }
        }

        IEnumerator<KeyValuePair<double, RulerMarker>> IEnumerable<KeyValuePair<double, RulerMarker>>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                // The reported key is the marker's Position, which can differ from the key it is
                // stored under if it was added through the dictionary members.
                yield return new KeyValuePair<double, RulerMarker>(m_Elements.Values[i].Position, m_Elements.Values[i]);
            }
        }


        public int GetIndex(double key)
        {
            return m_Elements.IndexOfKey(key);
        }




        public MarkerCollection()
        {
            m_TsComp = new TimeStampComparer();
            m_Elements = new SortedList<double, RulerMarker>(m_TsComp);
        }


        public RulerMarker GetItemOrNext(double key)
        {
            RulerMarker m;

            // An exact key match returns immediately without a search.
            if (m_Elements.TryGetValue(key, out m))
            {
                return m;
            }

            int index = ListHelper.BinarySearch(m_Elements.Keys, key, m_TsComp);

            if (index < 0)
            {
                // A negative result is treated as the complement of the insertion point. With keys
                // 1.0, 3.0 and 5.0, key 4.0 gives index 2 and returns the marker at 5.0, while key
                // 6.0 gives index 3.
                index = ~index;
                // Index 3 equals Count, so no later marker exists and null is returned.
                if (index == Count) { return null; }
                return m_Elements.Values[index];
            }
            return m_Elements.Values[index];
        }

        /// <summary>
        /// Returns the read-only IList of markers stored in the MarkerCollection
        /// </summary>
        public IList<RulerMarker> List
        {
            get { return m_Elements.Values; }
        }



    }

}
