/*
 * A value whose allowed content is given by a range object.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueRange : IValue, IFuncComponent
	{
		IRange RangeObject { get ;}
	}
}
