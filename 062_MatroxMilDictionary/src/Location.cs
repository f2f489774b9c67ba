using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// The location class
    /// </summary>
    public class Location
        : ILocation
    {
        /// <summary>
        /// Holds the Xml Location object for this object
        /// </summary>
        private XmlLocation _xmlLocation;

        /// <summary>
        /// FilePath property for the location class
        /// </summary>
        public IFileName FileName { get; protected set; }

        /// <summary>
        /// FilePath property for the location class
        /// </summary>
        public IDirectoryPath DirectoryPath { get; protected set; }

        /// <summary>
        /// ValidExtensions property for the location class
        /// </summary>
        public List<string> ValidExtensions { get; protected set; }

        /// <summary>
        /// RemoteSupported
        /// </summary>
        public RemoteSupportedType RemoteSupported { get; protected set; }

        /// <summary>
        /// FileOperation property for the location class
        /// </summary>
        public FileOperationType FileOperation { get; protected set; }

        /// <summary>
        /// FileExistenceType property for the location class
        /// </summary>
        public FileExistenceType FileExistenceType { get; protected set; }

        /// <summary>
        /// Protocol property for the location class
        /// </summary>
        public ProtocolType Protocol { get; protected set; }

        /// <summary>
        /// Computer object
        /// </summary>
        public IComputer Computer { get; protected set; }

        #region Constructor methods

        /// <summary>
        /// Constructor for the location class
        /// </summary>
        /// <param name="xmlLocation">The XmlLocation object</param>
        /// <param name="fileName">The file name object</param>
        /// <param name="directoryPath">The directory path object</param>
        /// <param name="computer">The computer object</param>
        private Location(XmlLocation xmlLocation, IFileName fileName, IDirectoryPath directoryPath, IComputer computer)
        {
            _xmlLocation = xmlLocation;
            FileName = fileName;
            DirectoryPath = directoryPath;
            Computer = computer;
            // File operation and remote support are converted from XML strings into enums. The
            // other enum properties are never assigned here and keep their default values.
            FileOperation = MilCommonHelper.Instance.GetFileOperationEnum(_xmlLocation.OFileOperation);
            RemoteSupported = MilCommonHelper.Instance.GetRemoteSupportedEnum(_xmlLocation.RemoteSupported);
        }

        /// <summary>
        /// CreateInstance method for the location class
        /// </summary>
        /// <param name="xmlLocation">The xmlLocation object which is being used by this location object</param>
        /// <returns>An instance of <see cref="Location"/></returns>
        public static Location CreateInstance(XmlLocation xmlLocation, IFileName fileName, IDirectoryPath directoryPath, IComputer computer)
        {
            return new Location(xmlLocation, fileName, directoryPath, computer);
        }
        /// <summary>
        /// CreateInstance method for the location class
        /// </summary>
        /// <param name="xmlLocation">The xmlLocation object which is being used by this location object</param>
        /// <returns>An instance of <see cref="Location"/></returns>
        public static Location CreateInstance(XmlLocation xmlLocation)
        {
            // Each part is optional: a sub-object whose XML node is missing stays null, so callers
            // must check FileName, DirectoryPath and Computer for null.
            IFileName fileName = null;
            IDirectoryPath directoryPath = null;
            IComputer computer = null;
            if (xmlLocation.XmlFileNameObject != null)
            {
                fileName = new FileName(xmlLocation.XmlFileNameObject);
            }
            if (xmlLocation.XmlDirectoryPathObject != null)
            {
                directoryPath = new DirectoryPath(xmlLocation.XmlDirectoryPathObject);
            }
            if (xmlLocation.XmlComputerObject != null)
            {
                computer = new Computer(xmlLocation.XmlComputerObject);
            }
            return CreateInstance(xmlLocation, fileName, directoryPath, computer);
        }

        #endregion
    }
}
