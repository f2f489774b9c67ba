/*
 * Describes an array by the data type of its elements and a list of its dimensions.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IArrayObject
	{
		DataType DataType { get; }
		List<IDimension> Dimensions { get; }
	}
}
