using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// A string-keyed store of string lists, as the indexer shows: categories are added with their
	/// filter definition names and a component, read back by key or GetFilterIdsForCategory, or
	/// filled from an XElement of filters.
	/// </summary>
	public interface IFilterManager
	{
		bool ContainsKey(string categoryID);

		List<string> Keys { get; }

		void Add(string categoryID, List<string> filterDefinitions, IFuncComponent funcComponent);

		List<string> this[string key] { get; }

		List<string> FilterCategoryIds { get; }

		List<string> GetFilterIdsForCategory(string categoryID);

		/// <summary>
		/// Unlike Add, this takes the concrete FuncComponent class rather than the IFuncComponent
		/// interface.
		/// </summary>
		void AddFiltersFromCurrentObject(string functionName, XElement filters, FuncComponent funcComponent);

		string FilterAsString { get; }
	}
}
