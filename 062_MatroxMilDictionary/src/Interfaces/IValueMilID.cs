/*
 * A value that carries the MIL object it refers to.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueMilID : IValue
	{
		IMilObject MilObject {get;}
	}
}
