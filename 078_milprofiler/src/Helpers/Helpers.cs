using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace milprofiler.Helpers
{
    /// <summary>
    /// Orders time stamps, taking two values closer than MathHelper.E as the same time.
    /// </summary>
    public class TimeStampComparer : IComparer<double>
    {
        public int Compare(double x, double y)
        {
            return MathHelper.CompareDouble(x, y);
        }
    }

    public static class ListHelper
    {
        /// <summary>
        /// Binary search in a sorted list: the index of the item, or the complement of the index
        /// where it would be inserted.
        /// </summary>
        public static int BinarySearch<T>(IList<T> list, T value, IComparer<T> comparer)
        {
            int low = 0;
            int high = list.Count - 1;
            while (low <= high)
            {
                int middle = low + ((high - low) >> 1);
                int order = comparer.Compare(list[middle], value);
                if (order == 0)
                    return middle;
                if (order < 0)
                    low = middle + 1;
                else
                    high = middle - 1;
            }
            return ~low;
        }
    }

    public static class ChecksumHelper
    {
        /// <summary>
        /// MD5 of the text (UTF-8), as hexadecimal.
        /// </summary>
        public static string GenerateCheckSum(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }

    public static class Utilities
    {
        /// <summary>
        /// Screen rectangle of a window, or of the work area when there is none.
        /// </summary>
        public static Rect GetParentRect(Window parent)
        {
            if (parent == null || double.IsNaN(parent.Left) || double.IsNaN(parent.Top))
                return SystemParameters.WorkArea;
            if (parent.WindowState == WindowState.Maximized)
                return SystemParameters.WorkArea;
            return new Rect(parent.Left, parent.Top, parent.ActualWidth, parent.ActualHeight);
        }

        /// <summary>
        /// Makes a window owned by the parent and centers it on it.
        /// </summary>
        public static void PositionRelativeToParent(Window parent, Window child)
        {
            if (child.Owner == null && parent != child)
                child.Owner = parent;
            child.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        /// <summary>
        /// Sorts a list view on a column: a click on the last sorted column reverses the direction
        /// (when toggle is set), another column starts ascending. The sort key is the last member
        /// of the column's binding path (e.g. Length for Data.Element.Length), else its header.
        /// </summary>
        public static void ListViewSortColumn(GridViewColumn column, ref GridViewColumn lastColumn, ref ListSortDirection lastDirection,
            Action<string, ListSortDirection> sortFunction, bool toggle = true)
        {
            if (column == null)
                return;

            ListSortDirection direction = lastDirection;
            if (toggle)
            {
                if (column == lastColumn)
                    direction = lastDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                else
                    direction = ListSortDirection.Ascending;
            }

            string sortBy = null;
            Binding binding = column.DisplayMemberBinding as Binding;
            if (binding != null && binding.Path != null)
            {
                string path = binding.Path.Path;
                sortBy = path.Substring(path.LastIndexOf('.') + 1);
            }
            else if (column.Header != null)
                sortBy = column.Header.ToString();

            lastColumn = column;
            lastDirection = direction;

            if (sortFunction != null && !string.IsNullOrEmpty(sortBy))
                sortFunction(sortBy, direction);
        }
    }
}
