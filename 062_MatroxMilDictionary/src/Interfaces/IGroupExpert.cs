/*
 * Expert group view that also exposes its values as IValueExpert objects.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IGroupExpert : IGroup, IFuncComponent, IFuncComponentExpert
	{ 
		List<IValueExpert> Values_Expert { get; }
	}
}
