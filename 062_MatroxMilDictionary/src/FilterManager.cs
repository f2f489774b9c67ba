/*
 * Keeps, for each filter category ID, a list of filter definition IDs, held in a sorted dictionary
 * alongside a list that records the order in which categories were first added.
 * AddFiltersFromCurrentObject reads a filters XML element, keeps only IDs that the owning
 * MilFunction's FilterDefinitionLookUp contains, and adds each category that still has IDs; Add
 * replaces an existing category's list and removes duplicates. Keys, FilterCategoryIds and
 * FilterAsString follow first-insertion order rather than sorted order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Matrox.MilDictionary.Interfaces;
using System.Text;


namespace Matrox.MilDictionary
{
    #region Filter Manager

    public class FilterManager : BaseFuncComponent, IFilterManager
    {
        public FilterManager(FuncComponent parent)
            : base(parent.MilFunctionName, parent)
        {
            Filters = new SortedDictionary<string, List<string>>();
            _orderedCategoryIdList = new List<string>();
        }

        #region Constructor

        /// <summary>
        /// Copy constructor: categories are added in the source's order, and because Add stores a
        /// fresh de-duplicated list, the copy does not share list objects with the source.
        /// </summary>
        public FilterManager(FilterManager filterManagerToCopy)
            : base(filterManagerToCopy.MilFunctionName, filterManagerToCopy._parent)
        {
            Filters = new SortedDictionary<string, List<string>>();
            _orderedCategoryIdList = new List<string>();

            foreach (var key in filterManagerToCopy.Keys)
            {
                Add(key, filterManagerToCopy[key], null);
            }
        }
        #endregion Constructor

        #region Implementation of IFilterManager

        public bool ContainsKey(string categoryID)
        {
            return Filters.ContainsKey(categoryID);
        }

        /// <summary>
        /// Categories in first-insertion order, not sorted order; this is the live internal list,
        /// so changes made to it affect later enumeration.
        /// </summary>
        public List<string> Keys
        {
            get
            {
                return _orderedCategoryIdList;
            }
        }
        
        /// <summary>
        /// A new category is appended to the order list; an existing one keeps its position while
        /// its list is replaced. Example: Add("B",[x,x,y]) then Add("A",[z]) gives Keys [B,A] and B
        /// mapped to [x,y].
        /// </summary>
        public void Add(string categoryID, List<string> filterDefinitions, IFuncComponent funcComponent)
        {
            if (!Filters.ContainsKey(categoryID))
            {
                _orderedCategoryIdList.Add(categoryID);
                Filters.Add(categoryID, filterDefinitions);
            }
            else
            {
                Filters[categoryID] = filterDefinitions;
            }
            Filters[categoryID] = Filters[categoryID].Distinct().ToList();
        }

        /// <summary>
        /// The getter throws KeyNotFoundException for an unknown category; unlike Add, the setter
        /// neither records a new key in Keys nor removes duplicates.
        /// </summary>
        public List<string> this[string key]
        {
            get
            {
                return Filters[key];
            }
            set
            {
                Filters[key] = value;
            }
        }

        #endregion Implementation of IFilterManager
        #region Methods

        public void AddFiltersFromCurrentObject(string functionName, XElement filters, FuncComponent funcComponent)
        {
            if (filters == null)
            {
                return;
            }

            XmlFilters xmlFilters = new XmlFilters(filters);

            foreach (var category in xmlFilters.XmlCategories)
            {
                List<string> filterIDs = FilterIDsForValidFilterDefinitions(category.XmlFilterObjectsWithApiRestrictions);
                // A category with no valid IDs is skipped, so any list already stored for it is
                // kept.
                if (filterIDs.Count() > 0)
                {
                    this.Add(category.ID, filterIDs, funcComponent);
                }
            }

        }

        private List<string> FilterIDsForValidFilterDefinitions(List<XmlFilter> filterObjects)
        {
            List<string> idList = new List<string>();
            foreach (XmlFilter filterObject in filterObjects)
            {
                // An ID survives only if the owning MilFunction, found through the parent chain,
                // defines it in FilterDefinitionLookUp.
                if (this.MilFunction.FilterDefinitionLookUp.ContainsKey(filterObject.ID))
                {
                    //OK to add to main dictionary.
                    idList.Add(filterObject.ID);
                }
            }

            return idList;
        }

        /// <summary>
        /// For cross language testing.
        /// </summary>
        public string FilterAsString
        {
            get
            {
                StringBuilder str = new StringBuilder();
                // Output for one category holding f1 and f2 is "[Category C1; Filter IDs: f1,f2,],
                // ", trailing comma and separator included.
                foreach (var categoryID in this.FilterCategoryIds)
                {
                    str.Append("[Category " + categoryID + "; Filter IDs: ");

                    List<string> filterIdsList = this.GetFilterIdsForCategory(categoryID);
                    foreach (string filterId in filterIdsList)
                    {
                        str.Append(filterId + ",");
                    }

                    str.Append("], ");
                }
                return str.ToString();
            }
        }
        public List<string> FilterCategoryIds
        {
            get
            {
                return Keys;
            }
        }

        /// <summary>
        /// GetFilterIdsForCategory
        /// </summary>
        /// <param name="categoryID"></param>
        /// <returns></returns>
        public List<string> GetFilterIdsForCategory(string categoryID)
        {
            // Returns the stored list itself when the category exists, otherwise a new empty list,
            // so unknown IDs never throw.
            List<string> filterIDs = new List<string>();
            if (Filters != null)
            {
                if (Filters.ContainsKey(categoryID))
                {
                    filterIDs = Filters[categoryID];
                }
            }
            return filterIDs;
        }

        #endregion Methods

        #region Private Fields

        private IDictionary<string, List<string>> Filters { get; set; }

        private List<string> _orderedCategoryIdList;
        #endregion Private Fields

    }
    #endregion Filter Manager
}
