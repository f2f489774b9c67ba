/*
 * Reads a constraint element: its data type, array shape, parameter name, filters and any inquiry
 * calls used to verify it. DataType and the inquiry list search all descendants, while
 * ArrayElement, DataTypeElement, ParameterNameElement and FiltersElement look only at direct
 * children. Each inquiry becomes an XmlVerificationCall and a direct array child becomes an
 * XmlArray, both rebuilt on every access.
 */
using System.Xml.Linq;

using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;

namespace Matrox.MilDictionary
{
    public class XmlVoidConstraint
    {
        #region Fields

        private XElement _xmlElement;
        #endregion

        public XmlVoidConstraint(XElement xmlElement)
        {
            _xmlElement = xmlElement;
        }

        #region Properties

        public string DataType
        {
            get
            {
                string returnString = "";
                // Searches every depth and takes the first data-type in document order; its type
                // attribute gets an _Array suffix when the element sits directly inside an array
                // element, e.g. type int under array gives "int_Array". With no data-type the
                // result is an empty string; a missing type attribute gives null, or "_Array"
                // inside an array, since concatenating null yields the suffix alone.
                XElement dataTypeElement = (from g in _xmlElement.Descendants("data-type")
                                            select g).ToList().FirstOrDefault();
                if (dataTypeElement != null)
                {
                    returnString = (string)dataTypeElement.Attribute("type");
                    if (dataTypeElement.Parent.Name.LocalName == "array")
                    {
                        returnString += "_Array";
                    }

                }
                return returnString;
            }
        }
        
        public bool HasInquiry
        {
            get
            {
                if ((from g in _xmlElement.Descendants("inquiry")
                     select g).ToList().Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public List<XmlVerificationCall> XmlVerificationList
        {
            get
            {
                List<XmlVerificationCall> verificationCalls = new List<XmlVerificationCall>();
                // HasInquiry and the query below both walk the descendants; the result is an empty
                // list, never null, when none exist.
                if (HasInquiry == true)
                {
                    List<XElement> elements = (from g in _xmlElement.Descendants("inquiry")
                                               select g).ToList();
                    foreach (var element in elements)
                    {
                        XmlVerificationCall xmlVerificationCall = new XmlVerificationCall(element);
                        verificationCalls.Add(xmlVerificationCall);
                    }
                }

                return verificationCalls;
            }
        }

        private XElement ArrayElement
        {
            get
            {
                return _xmlElement.Element("array");
            }
        }
        /// <summary>
        /// DataType is specified via 'data-type'
        /// </summary>
        public XmlArray XmlArrayObject
        {
            get
            {
                XmlArray xmlArray = null;

                // Null when there is no direct array child; an array nested deeper is not seen
                // here.
                if (ArrayElement != null)
                {
                    xmlArray = new XmlArray(ArrayElement);
                }

                return xmlArray;
            }
        }
        private XElement ParameterNameElement
        {
            get
            {
                return _xmlElement.Element("parameter-name");
            }
        }
        public string ParameterName
        {
            get
            {
                if (ParameterNameElement != null)
                {
                    return (string)ParameterNameElement;
                }
                return null;
            }
        }
        /// <summary>
        /// if data-type is not defined, then data-type used in buffer is defined via 'array' definition.
        /// </summary>
        public string BufferParameterName
        {
            get
            {
                // Uses the text content of a direct data-type child, not the type attribute that
                // DataType reads; an empty or missing one falls back to the array's
                // BufferParameterName, and null is returned when neither has text.
                if (DataTypeElement != null && !string.IsNullOrEmpty(DataTypeElement.Value))
                {
                    return DataTypeElement.Value;
                }
                else if (XmlArrayObject != null && !string.IsNullOrEmpty(XmlArrayObject.BufferParameterName))
                {
                    return XmlArrayObject.BufferParameterName;
                }
                return null;
            }
        }
        public XElement FiltersElement
        {
            get
            {
                return _xmlElement.Element("filters");
            }
        }
        private XElement DataTypeElement
        {
            get
            {
                return _xmlElement.Element("data-type");
            }
        }
        public bool IsDefinedElseWhereInParameter
        {
            get
            {
                // True when any dimension under a direct array's array-size contains a
                // defined-elsewhere-in-parameter element at any depth.
                return _xmlElement.Elements("array").Elements("array-size").Descendants("dimension").Descendants("defined-elsewhere-in-parameter").Count() > 0;

            }
        }
        #endregion
    }
}
