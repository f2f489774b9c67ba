/*
 * Wraps an element and exposes its purpose attribute; the element is stored as given and read on
 * each access, so Purpose yields null when the attribute is absent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlValueUngroupedReference
    {
        #region Fields

        protected XElement _xmlElem;

        #endregion Fields

        #region Constructors

        public XmlValueUngroupedReference(XElement xmlElem)
        {
            _xmlElem = xmlElem;
        }

        #endregion Constructors

        #region Properties

        public string Purpose
        {
            get
            {
                return (string)_xmlElem.Attribute("purpose");
            }
        }

        #endregion Properties
    }
}
