/*
 * Adds a verification call and a formula to the static array-size reference data it inherits.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IArraySizeValueReference : IArraySizeValueReferenceStatic
	{
		IVerificationCall ArraySizeVerificationCall { get; }

		IZFormula Formula { get; }
	}
}
