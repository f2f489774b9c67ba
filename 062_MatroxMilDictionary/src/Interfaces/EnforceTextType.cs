/*
 * Two-state text enforcement setting, None or Any; None is first and so the zero default.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum EnforceTextType
	{
		None,
		Any
	}
}
