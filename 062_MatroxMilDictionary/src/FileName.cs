/*
 * Wraps an XmlFileName and copies its name and list of valid extensions into properties once, at
 * construction; only subclasses can replace them afterwards.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
   public class FileName : IFileName
    {
        public FileName(XmlFileName xmlFileName)
        {
            _xmlFileName = xmlFileName;
            Name = _xmlFileName.Name;
            ValidExtensions = _xmlFileName.ValidExtensions;
        }
        
        private XmlFileName _xmlFileName;        
        public string Name { get; protected set; }
        public List<string> ValidExtensions { get; protected set; }
    }
}
