/*
 * Whether a file is read, written, or neither, with None as the zero default.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum FileOperationType
	{
		None,
		Read,
		Write
	}
}
