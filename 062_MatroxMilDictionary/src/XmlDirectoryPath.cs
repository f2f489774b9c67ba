/*
 * Wraps a directory-path element and exposes its o_root attribute and its directory child as
 * strings, each null when absent.
 */
using System;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlDirectoryPath
    {
        private XElement _elem;

        public XmlDirectoryPath(XElement xmlElement)
        {
            _elem = xmlElement;
        }
        public string ORoot
        {
            get { return (string)_elem.Attribute("o_root"); }
        }
        public XElement DirectoryElement
        {
            get
            {
                return _elem.Element("directory");
            }
        }
        /// <summary>
        /// Null when the directory child is missing; an empty directory element gives an empty
        /// string.
        /// </summary>
        public string Directory
        {
            get 
            {
                string dirName = null;
                if (DirectoryElement != null)
                {
                    dirName = (string)DirectoryElement;
                }
                return dirName;
            }
        }
    }
}
