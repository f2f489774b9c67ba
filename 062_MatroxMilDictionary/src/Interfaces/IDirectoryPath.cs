namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// Gives a directory with its root directory as a separate part.
	/// </summary>
	public interface IDirectoryPath
	{
		string RootDirectory { get; }

		string Directory { get; }
	}
}
