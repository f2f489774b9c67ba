/*
 * A restriction on a MIL object: name, validation inquiry, possible values and restriction texts,
 * nullable parameter index and the object itself.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilObjectRestriction : IRestriction
	{
		string Name { get; }

		IMilObjectRestrictionValidationInquiry VerificationCall { get; }

		string PossibleValuesAsString { get; }

		string ObjectRestrictionAsString { get; }

		int? ParamIndex { get; }

		IMilObject MilObject { get; }
	}
}
