/*
 * A named component whose numeric value is a double.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueOfConstant : IFuncComponent
	{
		double Value { get; }
	}
}
