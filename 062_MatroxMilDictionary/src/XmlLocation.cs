/*
 * Wraps a location element, exposing its filename, directory-path and computer children as wrapper
 * objects and two attributes as raw strings. Each wrapper property builds a new object on every
 * access. It returns null when the child element is missing, so callers must check for null and
 * cannot expect the same instance twice.
 */
using System;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlLocation
    {
        private XElement _elem;
       

        public XmlLocation(XElement elem)
        {
            _elem = elem;
        }

        /// <summary>
        /// Element returns only the first matching child, so extra filename, directory-path or
        /// computer children are ignored.
        /// </summary>
        private XElement XmlFileNameElement
        {
            get
            {
                return _elem.Element("filename");
            }
        }
        private XElement XmlDirectoryPathElement
        {
            get
            {
                return _elem.Element("directory-path");
            }
        }
        private XElement XmlComputerElement
        {
            get
            {
                return _elem.Element("computer");
            }
        }
        public XmlFileName XmlFileNameObject
        {
            get
            {
                XmlFileName fileName = null;
                if (XmlFileNameElement != null)
                {
                    fileName = new XmlFileName(XmlFileNameElement);
                }
                return fileName;
           }
        }
        public XmlDirectoryPath XmlDirectoryPathObject
        {
            get
            {
                XmlDirectoryPath dirPath = null;
                if (XmlDirectoryPathElement != null)
                {
                    dirPath = new XmlDirectoryPath(XmlDirectoryPathElement);

                }
                return dirPath;
            }
        }

        public XmlComputer XmlComputerObject
        {
            get
            {
                XmlComputer  xmlComputer  = null;
                if (XmlComputerElement != null)
                {
                    xmlComputer = new XmlComputer(XmlComputerElement);
                }
                return xmlComputer;
            }
        }
        /// <summary>
        /// Both attributes are returned unparsed and are null when absent.
        /// </summary>
        public string OFileOperation
        {
            get { return (string)_elem.Attribute("o_file-operation"); }
        }
        public string RemoteSupported
        {
            get { return (string)_elem.Attribute("remote-supported"); }
        
        }
    }
}
