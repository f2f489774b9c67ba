/*
 * A value tied to a macro function.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueMacro : IValue
	{
		IMacroFunction Function {get;}
	}
}
