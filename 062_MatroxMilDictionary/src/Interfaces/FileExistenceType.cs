/*
 * Whether a file must exist, must not exist, or has no requirement, None being the default.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum FileExistenceType
	{
		None,
		MustExist,
		MustNotExist
	}
}
