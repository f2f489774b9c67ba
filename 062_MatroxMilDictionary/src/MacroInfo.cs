using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    #region Macro node
    /// <summary>
    /// The Macro node class is a separate definition for the Dictionary object (a macro node is a separate Mil function component). 
    /// For this reason the FuncComponent base 
    /// </summary>
    public class MacroInfo
        : FuncComponent, IMacroInfo
    {
        /// <summary>
        /// Xml representation of the macro object in the dictionary
        /// </summary>
        private XmlMacroTypeLink _xmlMacroTypeLink;

        /// <summary>
        /// Constructor for the MacroNode object
        /// </summary>
        /// <param name="xmlMacroTypeLink"></param>
        /// <param name="parent"></param>
        public MacroInfo(XmlMacroTypeLink xmlMacroTypeLink, FuncComponent parent)
            : base(parent.MilFunctionName, parent)
        {
            // The function name and parent come from the parent component, so the parent must not
            // be null.
            _xmlMacroTypeLink = xmlMacroTypeLink;
            _name = _xmlMacroTypeLink.MacroName;
            // Names and values are two separate lists taken as they are from the XML; nothing here
            // checks that their lengths match.
            ParameterNames = _xmlMacroTypeLink.MacroParameters;
            ParameterValues = _xmlMacroTypeLink.MacroParameterValues;
        }

        public List<string> ParameterNames { get; private set; }
        public List<string> ParameterValues { get; private set; }
    }
    #endregion
}
