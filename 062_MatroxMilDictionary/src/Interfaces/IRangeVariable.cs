/*
 * A range variable with min and max end points, an IsInRange test and excluded values.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IRangeVariable : IFuncComponent
	{
		IRangeEndPoint Min { get; }

		IRangeEndPoint Max { get; }

		bool IsInRange(double Val);
		List<double> ExcludedValues { get; }
	}
}
