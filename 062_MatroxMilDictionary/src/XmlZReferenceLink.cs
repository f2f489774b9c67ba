/*
 * Wraps a z_reference-link element, which holds one of five link kinds, and TypeLink picks the
 * first kind present in a fixed order. OFunction, Constant, ConstantElement, ParameterOffset and
 * ValueAnchorName then read from that chosen link, so callers need not know which kind is present.
 * Nothing is cached: each property access re-runs the child lookups and creates new wrapper
 * objects.
 */
using System.Xml.Linq;

using System.Windows;
using System.Windows.Controls;

namespace Matrox.MilDictionary
{
    public class XmlZReferenceLink
    {
        #region Fields

        /// <summary>
        /// Public and writable, so outside code can replace the wrapped element; every getter reads
        /// it afresh.
        /// </summary>
        public XElement _elem;
        #endregion

        #region Constructors

        public XmlZReferenceLink(XElement objectElement)
        {
            _elem = objectElement;
        }

        #endregion Constructors

        #region Properties

        private XElement ValueTypeLinkElement
        {
            get
            {
                return _elem.Element("value-type-link");
            }
        }

        private XElement ParameterTypeLinkElement
        {
            get
            {
                return _elem.Element("parameter-type-link");
            }
        }

        private XElement MacroTypeLinkElement
        {
            get
            {
                return _elem.Element("macro-type-link");
            }
        }

        private XElement GroupTypeLinkElement
        {
            get
            {
                return _elem.Element("group-type-link");
            }
        }

        public XmlBaseTypeLink TypeLink
        {
            get
            {
                // Priority is value-type-link, then parameter-type-link, macro-type-link,
                // group-type-link and MIL-reserved-word-type-link; if an element held both a
                // value-type-link and a group-type-link, the value link wins and the group link is
                // never seen here. Null when none is present.
                if (ValueTypeLink != null)
                {
                    return ValueTypeLink;
                }
                if (ParameterTypeLink != null)
                {
                    return ParameterTypeLink;
                }
                if (MacroTypeLink != null)
                {
                    return MacroTypeLink;
                }
                if (GroupTypeLink != null)
                {
                    return GroupTypeLink;
                }

                if (MILReservedWordTypeLink != null)
                {
                    return MILReservedWordTypeLink;
                }

                return null;
            }
        }

        /// <summary>
        /// Value and parameter links have no specific wrapper, so both become plain XmlBaseTypeLink
        /// instances.
        /// </summary>
        private XmlBaseTypeLink ValueTypeLink
        {
            get
            {
                XmlBaseTypeLink xmlBaseTypeLink = null;
                if(ValueTypeLinkElement != null)
                {
                    xmlBaseTypeLink = new XmlBaseTypeLink(ValueTypeLinkElement);
                }
                return xmlBaseTypeLink;
            }
        }

        private XmlBaseTypeLink ParameterTypeLink
        {
            get
            {
                XmlBaseTypeLink xmlBaseTypeLink = null;
                if (ParameterTypeLinkElement != null)
                {
                    xmlBaseTypeLink = new XmlBaseTypeLink(ParameterTypeLinkElement);
                }
                return xmlBaseTypeLink;
            }
        }

        /// <summary>
        /// Public, unlike the value and parameter links, so callers can reach the macro-specific
        /// wrapper directly; null when absent.
        /// </summary>
        public XmlMacroTypeLink MacroTypeLink
        {
            get
            {
                XmlMacroTypeLink xmlMacroTypeLink = null;

                if (MacroTypeLinkElement != null)
                {
                    xmlMacroTypeLink = new XmlMacroTypeLink(MacroTypeLinkElement);
                }

                return xmlMacroTypeLink;
            }
        }

        public XmlGroupTypeLink GroupTypeLink
        {
            get
            {
                XmlGroupTypeLink xmlGroupTypeLink = null;

                if (GroupTypeLinkElement != null)
                {
                    xmlGroupTypeLink = new XmlGroupTypeLink(GroupTypeLinkElement);
                }

                return xmlGroupTypeLink;
            }
        }

        private XElement MILReservedWordTypeLinkElement
        {
            get
            {
                return _elem.Element("MIL-reserved-word-type-link");
            }
        }

        public XmlMILReservedWordTypeLink MILReservedWordTypeLink
        {
            get
            {
                XmlMILReservedWordTypeLink xmlMILReservedWordTypeLink = null;

                if (MILReservedWordTypeLinkElement != null)
                {
                    xmlMILReservedWordTypeLink = new XmlMILReservedWordTypeLink(MILReservedWordTypeLinkElement);
                }

                return xmlMILReservedWordTypeLink;
            }
        }

        public string OFunction
        {
            get
            {
                // TypeLink is evaluated twice here, rebuilding the wrappers each time, and the
                // call goes through the virtual OFunction, so a subclass override applies. Returns
                // an empty string when no link exists, but null when the chosen link lacks the
                // o_function attribute.
                if (TypeLink != null)
                {
                    return TypeLink.OFunction;
                }
                else
                {
                    return string.Empty;
                }
            }
        }


        /// <summary>
        /// Empty string when no link exists; null when the chosen link has no const child.
        /// </summary>
        public string Constant
        {
            get
            {
                if (TypeLink != null)
                {
                    return TypeLink.Constant;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public XElement ConstantElement
        {
            get
            {
                // Unlike its string siblings, this returns null rather than an empty string when
                // no link exists.
                if (TypeLink != null)
                {
                    return TypeLink.ConstantElement;
                }
                else
                {
                    return null;
                }
            }
        }

        public string ParameterOffset
        {
            get
            {
                // Like Constant: an empty string without a link, null when the chosen link lacks
                // the parameter child.
                if (TypeLink != null)
                {
                    return TypeLink.ParameterOffset;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string ValueAnchorName
        {
            get
            {
                // Empty without a link; null when the chosen link has no direct value-anchor-name
                // child.
                if (TypeLink != null)
                {
                    return TypeLink.ValueAnchorName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion Properties
    }
}
