/*
 * Creates value components from an XElement or a plain number, each under a parent component.
 */
using System.Xml.Linq;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IValueComponentFactory
	{
		IValueComponent CreateInstance(XElement element, FuncComponent parent);

		IValueComponent CreateNumericInstance(double number, FuncComponent parent);
	}
}
