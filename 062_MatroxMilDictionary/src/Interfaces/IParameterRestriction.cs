/*
 * A parameter restriction at an offset, also an inquiry with possible values and a text form.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IParameterRestriction : IRestriction, IPossibleValuesUser, IInquiry
	{ 
		int ParameterRestrictionOffset { get; }

		string ParameterRestrictionAsString { get; }
	}
}
