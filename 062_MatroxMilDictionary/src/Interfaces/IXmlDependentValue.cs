/*
 * XML-side dependent value group: value elements, data type and intrinsic type as raw strings,
 * parameter name, tooltip and void constraints.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IXmlDependentValue : IXmlGroup
	{
		List<XElement> Values { get; }

		string DataType { get; }

		string IntrinsicDataType { get; }

		string ParameterName { get; }

		string ToolTip { get; }

		List<XmlVoidConstraint> XmlVoidConstraints { get; }
	}
}
