/*
 * Implemented by anything that exposes an ILocation.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface ILocationUser
	{
		ILocation Location { get; }
	}
}
