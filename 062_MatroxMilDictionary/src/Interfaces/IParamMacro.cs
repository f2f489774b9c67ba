/*
 * Pairs a macro function with a MIL parameter.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IParamMacro
	{
		IMacroFunction MacroFunction { get; }

		IMilParam MilParameter { get; }
	}
}
