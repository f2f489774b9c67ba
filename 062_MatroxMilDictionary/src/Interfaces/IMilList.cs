/*
 * A value whose content is a list of strings.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilList : IValue
	{
		List<string> List { get; }
	}
}
