/*
 * Core parameter data on top of IFuncComponent: its type and offset, plus pointer, string and
 * const flags.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IBaseParam : IFuncComponent
	{
		ParamType Type { get; }

		int Offset { get; }

		bool IsPointerType { get; }

		bool IsStringType { get; }

		bool IsConst { get; }
	}
}
