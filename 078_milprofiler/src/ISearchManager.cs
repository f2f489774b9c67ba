using System;
using System.Collections.Generic;
using System.Linq;

namespace milprofiler
{
  /// <summary>
  /// Interface for a lookup table that can be searched by key(K), and reports the value(s)(T) in the lookup table 
  /// that correspond to the search value
  /// </summary>
  /// <typeparam name="K"></typeparam>
  /// <typeparam name="T"></typeparam>
  interface ISearchManager<K, T>
  {
    /// <summary>
    /// Lookup table which contains ALL the elements indexed by key
    /// </summary>
    Dictionary<K, IList<T>> Complete { get; }

    /// <summary>
    /// Lookup table which contains only the elements that are displayed in the currently visible region
    /// of the application, indexed by key
    /// </summary>
    Dictionary<K, IList<T>> InView { get; }

    /// <summary>
    /// Currently active lookup table (points to either complete or in view table)
    /// </summary>
    Dictionary<K, IList<T>> Index { get; }

    /// <summary>
    /// Controls whether the active lookup table contains ALL elements, or only those elements
    /// in the in view table
    /// </summary>
    bool ShowInView { get; set; }

    /// <summary>
    /// Updates the in view lookup table with the current displayed values
    /// </summary>
    /// <param name="Start">Start of the in view time region</param>
    /// <param name="End">End of the in view time region</param>
    void ViewChanged(double Start, double End);

    /// <summary>
    /// Clear all the lookup tables stored (Both Complete and InView)
    /// </summary>
    void Clear();
  }
}
