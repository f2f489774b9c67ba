/*
 * A ranged constant that matches define names and returns a range value through an out parameter,
 * with success as a bool.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueConstantRange : IValueConstant, IValue, IValueRange
	{
		bool IsMatch(string defineName);
		bool WithVariable { get; }

		bool GetRangeValue(string defineName, out double rangeValue);
	}
}
