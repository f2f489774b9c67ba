/*
 * Extends a component into a tree: children by list or index, all descendants, a parent set
 * through SetParent, board restrictions, and GetPossibleValues, which builds up a value, a string
 * and a value-to-text dictionary through its ref arguments.
 */
using System.Collections.Generic;
using System.Text;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IFuncComponentExpert : IFuncComponent
	{
		List<IFuncComponentExpert> getChildren();

		void GetPossibleValues(ref double CumulativeVal, ref StringBuilder CumulativeString, ref SortedDictionary<double, string> ValuesDict);

		IFuncComponentExpert getChild(int i);

		HashSet<Board> BoardRestrictions { get; }

		IFuncComponentExpert Parent { get; }

		List<IFuncComponentExpert> getDescendents();

		void SetParent(FuncComponent parent);

		void SetFilterFromVoidConstraint(IVoidConstraint voidConstraint);
	}
}
