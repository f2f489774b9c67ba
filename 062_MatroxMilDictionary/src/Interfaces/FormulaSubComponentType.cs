/*
 * Tags a formula part as a string or a variable, with Undefined as the default.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum FormulaSubComponentType
	{
		Undefined,
		String,
		Variable
	}
}
