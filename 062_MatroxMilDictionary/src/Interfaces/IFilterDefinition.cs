/*
 * A filter definition: the inquiries and parameter restrictions it holds, nested filter
 * definitions keyed by string, a text form, and the XmlFilterDefinition it is tied to.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IFilterDefinition : IFuncComponent
	{
		List<IInquiry> InquiryObjects { get; }

		List<IParameterRestriction> ParameterRestrictions { get; }

		SortedDictionary<string, IFilterDefinition> FilterDefinitions { get; }

		string FilterDefintionAsString { get; }

		XmlFilterDefinition XmlFilterDefinition { get; }
	}
}
