/*
 * Base shape of the dictionary elements: name and display name, full and short tooltips, class
 * type, and the related MIL function by name and object.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IFuncComponent
	{
		string Name { get; }

		string DisplayName { get; }

		string ToolTip { get; }

		string ToolTipShort { get; }

		ClassType ClassType { get; }

		string MilFunctionName { get; }

		MilFunction MilFunction { get; }
	}
}
