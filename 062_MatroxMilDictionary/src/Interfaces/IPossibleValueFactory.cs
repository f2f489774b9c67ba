/*
 * Builds a possible value from its XML form, index, parent component and possible-values user.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IPossibleValueFactory
	{
		IPossibleValue CreateInstance(XmlPossibleValue xmlPossibleValue, int index, FuncComponent parentObj, IPossibleValuesUser possibleValuesUser);
	}
}
