/*
 * Copies the root directory and directory strings of an XmlDirectoryPath into properties at
 * construction; later changes to the XML object are not reflected, and only derived classes can
 * change the values.
 */
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class DirectoryPath : IDirectoryPath
    {
        private XmlDirectoryPath _xmlDirectoryPath;

        public DirectoryPath(XmlDirectoryPath xmlDirectoryPath)
        {
            _xmlDirectoryPath = xmlDirectoryPath;
            RootDirectory = _xmlDirectoryPath.ORoot;
            Directory = _xmlDirectoryPath.Directory;
        }

        #region Implementation of IDirectoryPath

        public string RootDirectory { get; protected set; }
        public string Directory { get; protected set; }


        #endregion Implementation of IDirectoryPath

    }
}
