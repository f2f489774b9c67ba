/*
 * Pairs a use-return-value flag with a destination parameter reference.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IWhereInfoReturned
	{ 
		bool UseReturnValue { get; }

		IZReference DestinationFunctionParameter { get; }
	}
}
