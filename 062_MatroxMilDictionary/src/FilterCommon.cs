/*
 * Builds a text form of a filter user's filters: each category becomes a bracketed group, groups
 * are joined by " OR ", and the filter definitions inside a group are joined by " AND ". For
 * example, categories A (filters f1, f2) and B (f3) give "[f1 AND f2] OR [f3]", where each fN is
 * that definition's own string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class FilterCommon
    {
        IFilterUser _filterUser;

        internal FilterCommon(IFilterUser filterUser)
        {
            _filterUser = filterUser;
        }

        internal string FiltersAsString
        {
            get
            {
                var sb = new StringBuilder();
                foreach (string filterCatId in _filterUser.FilterCategoryIds)
                {
                    // The separator goes only before the second and later categories, so no
                    // categories give an empty string.
                    if (sb.Length > 0)
                    {
                        sb.Append(" OR ");
                    }
                    sb.Append("[" + GetFilterStringForCategory(filterCatId) + "]");
                }
                return sb.ToString();
            }
        }

        internal string GetFilterStringForCategory(string filterCategoryId)
        {
            var sb = new StringBuilder();
            List<string> filters = _filterUser.GetFilterIdsForCategory(filterCategoryId);
            for (int i = 0; i < filters.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(" AND ");
                }
                // Filter ids are resolved through the owning MilFunction's FilterDefinitionLookUp,
                // so each id must already be registered there.
                IFilterDefinition filterDefinition = _filterUser.MilFunction.FilterDefinitionLookUp[filters[i]];
                sb.Append(filterDefinition.FilterDefintionAsString);
            }
            return sb.ToString();
        }
    }
}
