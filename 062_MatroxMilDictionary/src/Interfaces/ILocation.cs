/*
 * Describes a file location: name and directory, remote support, read or write use, existence
 * requirement, protocol and computer.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface ILocation
	{
		IFileName FileName { get; }

		IDirectoryPath DirectoryPath { get; }

		RemoteSupportedType RemoteSupported { get; }

		FileOperationType FileOperation { get; }

		FileExistenceType FileExistenceType { get; }

		ProtocolType Protocol { get; }

		IComputer Computer { get; }
	}
}
