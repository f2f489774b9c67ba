/*
 * A macro function that also exposes its prototype text and a related MIL parameter.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IMacroFunction : IGenericBaseFunction
	{
		string MacroPrototypeAsString { get; }

		IMilParam MilParameter { get; }
	}
}
