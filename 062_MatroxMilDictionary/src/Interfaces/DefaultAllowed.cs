/*
 * Three-way setting for whether a default is allowed: no, for all C users, or for C users in
 * 64-bit only.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum DefaultAllowed
	{
		No,
		ForAllCUsers,
		ForCUsersIn64Bit
	}
}
