/*
 * A validation inquiry that also exposes its MIL object restriction.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilObjectRestrictionValidationInquiry : IValidationInquiry
	{
		IMilObjectRestriction MilObjectRestriction { get; }
	}
}
