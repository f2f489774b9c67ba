using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.ComponentModel;
using System.IO;

namespace milprofiler
{
    /// <summary>
    /// Class that extends the Binding list class, re-enables sorting and provides an updater that only updates the list of files if a difference is detected
    /// </summary>
    public class FileInfoList : BindingList<System.IO.FileInfo>
    {
        /// <summary>
        /// Whether or not the list has been sorted before
        /// </summary>
        bool m_IsSorted = false;
        /// <summary>
        /// The orgin whereby the lsit is sorted
        /// </summary>
        string m_SortBy = null;
        /// <summary>
        /// The u sed to specify ascending or descending sort
        /// </summary>
        string m_SortOrder = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoList" /> class with a sorce enumeration
        /// </summary>
        /// <param name="source">Source enumerations of fileinfos</param>
        public FileInfoList(IEnumerable<FileInfo> source) 
        {
            // The source is taken in its given order with no sort applied, and sorting starts only
            // after the first call to Sort.
            foreach (FileInfo fi in source) Add(fi);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoList" /> class.
        /// </summary>
        public FileInfoList()
        {

        }

        /// <summary>
        /// Sorts the specified file info listby.
        /// </summary>
        /// <param name="Sortby">The fileinto property to sortby</param>
        /// <param name="direction">Ascending or descending sort</param>
        public void Sort(String Sortby,ListSortDirection direction)
        {
            m_SortBy = Sortby;
            // The leading space is required because the direction is appended directly to the
            // property name to form a dynamic ordering string such as "Length desc".
            m_SortOrder = (direction == ListSortDirection.Ascending) ? " asc" : " desc";
            m_IsSorted = true;
            Sort();
        }

        /// <summary>
        /// Performs the list to list sort
        /// </summary>
        void Sort()
        {

            // The sort is materialised before Clear is called, because the query reads from this
            // list and would be empty once the list is cleared.
            List<FileInfo> sortedList = new List<FileInfo>(
                    this.AsQueryable<FileInfo>().
                    OrderBy<FileInfo>(m_SortBy + m_SortOrder)
                );
            Clear();
            foreach (FileInfo fi in sortedList) Add(fi);
        }

        /// <summary>
        /// Updates if changed.
        /// </summary>
        /// <param name="source">The source enumeration</param>
        /// <returns></returns>
        public bool UpdateIfChanged(IEnumerable<FileInfo> source)
        {
            //Always update the contents if a file in the list no longer exists or there array are different lengths
            if (Items.Where(i => { i.Refresh(); return !i.Exists; }).Count() > 0 ||
                source.Count() != Count)
            {
                // A full rebuild happens when any listed file no longer exists or the counts
                // differ, and it reapplies the last sort if one was set.
                Clear();
                IEnumerable<FileInfo> sortedList = null;
                if (m_IsSorted)
                {
                    sortedList = source.AsQueryable<FileInfo>().
                    OrderBy<FileInfo>(m_SortBy + m_SortOrder);
                }
                else
                {
                    sortedList = source;
                }
                foreach (FileInfo fi in sortedList) Add(fi);
                return true;
            }

            FileInfo fi1 = null;
            //Iterate through the list of enmurated items pulling out the ones whose 
            //names match the ones already in our list
            bool Changed = false;
            for (int i = 0; i < Count; i++)
            {
                // The captured variable is read lazily by the Where lambda, so it must be assigned
                // before the query runs for this index.
                fi1 = base[i];
                FileInfo found = source.Where(
                    fi => fi.Name == fi1.Name
                ).FirstOrDefault();
                // Any name match counts as a change, so this path returns true whenever at least
                // one name still matches, even if nothing about the file differs.
                if (found != null)
                {
                    base[i] = found;
                    Changed = true;
                }
            }
            //If we replaced one or more elements then we need to re-sort 
            if (Changed && m_IsSorted)
            {
                //The list has to be sorted again. 
                Sort();
            }

            // Returns false only when the counts match and no current name exists in the source.
            return Changed;


        }
    }
}
