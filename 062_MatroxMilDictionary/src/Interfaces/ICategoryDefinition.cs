/*
 * A filter category: an indexed component holding its filter definitions, sorted by string key.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface ICategoryDefinition : IFuncComponent, IIndex
	{
		SortedDictionary<string, IFilterDefinition> FilterDefinitions { get; }
	}
}
