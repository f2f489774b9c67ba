/*
 * Expert MIL object that also exposes its restrictions sorted by string key.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilObjectExpert : IMilObject, IFuncComponent
	{
		SortedDictionary<string, IMilObjectRestriction> ObjectRestrictionsDictionary { get; }
	}
}
