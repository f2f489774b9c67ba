/*
 * A MIL object reference: its object restrictions, its usage type and a text form.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilObject : IFuncComponent
	{
		List<IMilObjectRestriction> ObjectRestrictions { get; }

		ObjectUsageType ObjectUsage { get; }

		string MilObjectAsString { get; }
	}
}
