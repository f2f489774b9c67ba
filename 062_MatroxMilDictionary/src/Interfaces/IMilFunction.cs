/*
 * Full description of a MIL function: typed parameters by index or name and split by direction,
 * return type, board restrictions, filter categories and definitions keyed by string,
 * type-specific variants, keywords and anchor values.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilFunction : IGenericBaseFunction
	{
		HashSet<Board> BoardRestrictions { get; }

		bool IsBoardSupported(Board board);

		ParamType ReturnValueType { get; }

		SortedDictionary<string, ICategoryDefinition> FilterCategoryLookUp { get; }

		SortedDictionary<string, IFilterDefinition> FilterDefinitionLookUp { get; }

		List<ICategoryDefinition> GetCategoryDefinitions(List<string> categoryIds);

		HashSet<int> ParameterIsRestrictedOffsets { get; }

		HashSet<int> GetParameterIsValueOfParameterOffsetReference();

		HashSet<int> SourceParameterMappingReference { get; }

		ITypeSpecificFunctionGroup TypeSpecificFunctionGroup { get; }

		List<string> KeyWords { get; }

		/// <summary>
		/// Parameters and GetParameter(int) hide the IParam versions from IGenericBaseFunction with
		/// IMilParam ones, so an implementing class must supply both, at least one of them
		/// explicitly, since their return types differ.
		/// </summary>
		List<IMilParam> Parameters { get; }

		IMilParam GetParameter(int i);

		IMilParam GetParameter(string parameterName);

		IMilParam InquireParameter { get; }

		List<int> GetInputParameterOrder();

		List<IMilParam> GetInputParameters();

		List<IMilParam> GetInputOutputParameters();

		List<IMilParam> GetOutputParameters();

		List<IMilParam> GetOutputVoidParameters();

		bool UsesGuiOrder { get; }

		IMilParam RootParameter { get; }

		int? InOutAllocationParameterOffset { get; }

		int? OutAllocationParameterOffset { get; }

		IDictionary<string, IValue> AnchorValues { get; }
	}
}
