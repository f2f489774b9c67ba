/*
 * Wraps one type-link element from the dictionary XML and reads its optional parts: the o_function
 * attribute, the first const child, the first parameter child and anchor names. Nothing is cached,
 * so every getter queries the element again, and each one returns null when its attribute or
 * element is missing.
 */
using System.Xml.Linq;

using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Matrox.MilDictionary
{
    public class XmlBaseTypeLink
    {
        #region Fields

        protected XElement _elem;

        #endregion Fields

        public XmlBaseTypeLink(XElement objectElement)
        {
            _elem = objectElement;
        }

        /// <summary>
        /// Virtual so the link subclasses that XmlZReferenceLink.TypeLink returns can supply their
        /// own value.
        /// </summary>
        public virtual string OFunction
        {
            get
            {
                return (string)(from g in _elem.Attributes("o_function")
                        select g).ToList().FirstOrDefault();
            }
        }

        public XElement ConstantElement
        {
            get
            {
                return (from g in _elem.Elements("const")
                        select g).ToList().FirstOrDefault();
            }
        }

        public string Constant
        {
            get
            {
                // Text content of ConstantElement, or null when there is no const child.
                return (string)ConstantElement;
            }
        }

        public string ParameterOffset
        {
            get
            {
                return (string)(from g in _elem.Elements("parameter")
                        select g).ToList().FirstOrDefault();
            }
        }

        public string IndependentParameterAnchorName
        {
            get
            {
                // Looks two levels down, under independent-parameter, unlike ValueAnchorName,
                // which reads a direct child.
                return (string)(from g in _elem.Elements("independent-parameter").Elements("value-anchor-name")
                        select g).ToList().FirstOrDefault();
            }
        }
        private XElement ValueAnchorNameElement
        {
            get
            {
                return _elem.Element("value-anchor-name");
            }
        }
        public string ValueAnchorName
        {
            get
            {
                string valueAnchorName = null;
                if (ValueAnchorNameElement != null)
                {
                    valueAnchorName = (string)ValueAnchorNameElement;
                }
                return valueAnchorName;
            }
        }

    }
}
