/*
 * Raw XML group data kept as strings, unlike the typed Optionality and Multiplicity of IGroup,
 * plus a board restrictions map and the filters element.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IXmlGroup
	{
		string Title { get; }

		string Optionality { get; }

		string Multiplicity { get; }

		string Identifier { get; }

		Dictionary<string, string> BoardRestrictions { get; }

		string CanBeUsedAlone { get; }

		XElement FiltersElement { get; }
	}
}
