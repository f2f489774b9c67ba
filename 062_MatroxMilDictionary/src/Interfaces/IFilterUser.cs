using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// A component that carries filters: its category IDs, the filter IDs per category, and a text
	/// summary.
	/// </summary>
	public interface IFilterUser : IFuncComponent
	{
		List<string> FilterCategoryIds { get; }

		List<string> GetFilterIdsForCategory(string categoryID);

		string FiltersAsString { get; }
	}
}
