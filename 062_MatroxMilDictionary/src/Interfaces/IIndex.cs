/*
 * Exposes a single integer index, shared by indexed elements such as category definitions.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IIndex
	{
		int Index { get; }
	}
}
