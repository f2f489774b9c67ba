/*
 * Common base for function wrappers over an XML element. It exposes the title, the description
 * text and a lazily filled, offset-indexed list of parameter elements; each subclass decides which
 * elements count as parameters through GetParameterElements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public abstract class XmlBaseFunction
    {
        protected XElement _xmlElement;
        protected List<XElement> _parameterElements = null;

        #region Constructor
        /// <summary>
        /// Subclasses choose which child elements count as parameters; each element's list position
        /// becomes its parameter offset.
        /// </summary>
        protected abstract List<XElement> GetParameterElements();

        public XmlBaseFunction(XElement xmlElement)
        {
            _xmlElement = xmlElement;

            // This runs the subclass override before the subclass constructor body. Overrides may
            // therefore rely only on _xmlElement, which is assigned just above.
            GetParameterElements();
        }
        #endregion

        #region Properties
        public string FunctionName
        {
            get { return (string)_xmlElement.Element("title"); }
        }
        public string Description
        {
            get
            {
                StringBuilder gatheredDescription = new StringBuilder();

                // Each paragraph becomes its own line; a function with no description paragraphs
                // yields an empty string.
                IEnumerable<XElement> descriptions = _xmlElement.Elements("description").Elements("paragraph").
                                                      Select(g => g); //if there are multiple descriptions

                foreach (XElement paragraph in descriptions)
                {
                    gatheredDescription.AppendLine(paragraph.Value);
                }

                return gatheredDescription.ToString();
            }
        }
        public List<XElement> ParameterElements
        {
            get 
            {
                // The list is filled on first access and reused afterwards, so later edits to the
                // XML are not reflected.
                if (_parameterElements == null)
                {
                    _parameterElements = GetParameterElements();
                }
                    return _parameterElements; 
            }
        }
        public XElement GetParameterElementByOffset(int parameterOffset)
        {
            // Offsets at or beyond the parameter count return null rather than throwing.
            if (parameterOffset < ParameterElements.Count)
            {
                return ParameterElements[parameterOffset];
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
