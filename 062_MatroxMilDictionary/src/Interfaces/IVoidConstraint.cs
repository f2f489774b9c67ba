/*
 * A void constraint: data type or array info, parameter and buffer parameter by name and nullable
 * offset, offsets restricted by filters, inquiry and placement flags, verification calls, and a
 * filter manager from GetFilterManager.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IVoidConstraint : IFilterUser, IFuncComponent
	{
		DataType DataType { get; }
		IArrayObject ArrayInfo { get; }
		string ParameterName { get; }
		int? ParameterOffset { get; }
		string BufferParameterName { get; }
		int? BufferParameterOffset { get; }
		HashSet<int> ParametersBeingRestrictedByFilters { get; }
		bool IsArray { get; }
		bool HasInquiry { get; }
		bool IsDefinedElseWhereInParameter { get; }
		List<IVerificationCall> VerificationCallList { get; }

		IFilterManager GetFilterManager();
	}
}
