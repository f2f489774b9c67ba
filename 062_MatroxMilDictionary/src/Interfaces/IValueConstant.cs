/*
 * A value that carries a fixed double constant.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueConstant : IValue
	{
		double ConstantValue { get; }
	}
}
