/*
 * Wraps one dependent-value XML element and exposes its parts as read-only properties that
 * re-query the element on every access, so nothing is cached and later changes to the tree show up
 * at once. Type names come from the first data-type element found under type-constraint or under
 * intrinsic-type, with an "_Array" suffix when that element sits inside an array element.
 * Type-constraint children are also wrapped one by one as XmlVoidConstraint objects. Group-level
 * attributes such as identifier and board restrictions come from the XmlGroup base, which receives
 * the same element.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Matrox.MilDictionary
{
    /**
     * Dependent Value group.
     * One dependent value:
     * 
     *  <dependent-value identifier="M_BUFFER_OFFSET_X">
     *        <!–parameter being restricted-->
     *        <parameter-name>OffsetX</parameter-name>
     *        <!–type param, if direction="in", the Matrox type of the param. In many cases not same as <intrinsic-type/>)-->
     *        <type-constraint>
     *          <data-type type="long"/>
     *        </type-constraint>
     */
    public class XmlDependentValue : XmlGroup, IXmlDependentValue
    {
        /// <summary>
        /// Same element as the one handed to the base constructor; it is kept here so the members
        /// below can read dependent-value children directly.
        /// </summary>
        private XElement _depValElem;

        public XmlDependentValue(XElement depValElem)
            : base(depValElem)
        {
            _depValElem = depValElem;
        }

        /// This will return a list of dependent-value for the given independent value name (a.k.a mapped-definition)
        public List<XElement> Values
        {
            get
            {
                // Only value elements under a direct potential-values child are returned; an
                // element with no potential-values child gives an empty list.
                return _depValElem.Elements("potential-values").Elements("value").Select(g => g).ToList();
            }
        }

        public string DataType
        {
            get
            {
                // Starts as "" so that a missing data-type element yields "" rather than null.
                // Example: type-constraint/array/data-type type="long" gives "long_Array", while
                // type-constraint/data-type type="long" gives "long".
                string dataType = "";
                if (this.DataTypeElem != null)
                {
                    dataType = (string)this.DataTypeElem.Attribute("type");
                    if (DataTypeElem.Parent.Name.LocalName == "array")
                    {
                        dataType += "_Array";
                    }
                }
                return dataType;
            }
        }

        /* Intrinsic value type */
        public string IntrinsicDataType
        {
            get
            {
                // Same rule as DataType, but it reads the intrinsic-type child, so the two results
                // can differ for one parameter.
                string dataType = "";
                if (this.IntrinsicDataTypeElem != null)
                {
                    dataType = (string)this.IntrinsicDataTypeElem.Attribute("type");
                    if (IntrinsicDataTypeElem.Parent.Name.LocalName == "array")
                    {
                        dataType += "_Array";
                    }
                }
                return dataType;
            }
        }

        private XElement DataTypeElem
        {
            get
            {
                // Descendants finds a data-type element at any depth under a direct
                // type-constraint child, which is how one nested inside an array is reached. Only
                // the first match in document order is used, and the result is null when there is
                // none.
                return _depValElem.Elements("type-constraint").Descendants("data-type").ToList().Select(g => g).ToList().FirstOrDefault();
            }
        }

        /* Intrinsic value type */
        private XElement IntrinsicDataTypeElem
        {
            get
            {
                return _depValElem.Elements("intrinsic-type").Descendants("data-type").ToList().Select(g => g).FirstOrDefault();
            }
        }

        public string ParameterName
        {
            get
            {
                XElement paramNameElem = _depValElem.Element("parameter-name");
                if (paramNameElem != null)
                {
                    return (string)paramNameElem;
                }
                else
                {
                    // A missing parameter-name gives "" rather than null; an empty parameter-name
                    // element also gives "".
                    return "";
                }
            }
        }

        public string ToolTip
        {
            get
            {
                // Unlike ParameterName, this returns null when there is no description child.
                return (string)(_depValElem.Element("description"));
            }
        }

        /// This should return a list of XElements for complete <type-constraint> element.
        private List<XElement> VoidConstraintElements
        {
            get
            {
                return _depValElem.Elements("type-constraint").Select(g => g).ToList();
            }
        }

        /// This should get all constraints of type <type-constraint>.
        public List<XmlVoidConstraint> XmlVoidConstraints
        {
            get
            {
                List<XmlVoidConstraint> typeConstraints = new List<XmlVoidConstraint>();
                // Builds one wrapper per direct type-constraint child, in document order. No
                // children gives an empty list, and each access builds new objects.
                foreach (XElement elem in VoidConstraintElements)
                {
                    XmlVoidConstraint typeConstraint = new XmlVoidConstraint(elem);
                    typeConstraints.Add(typeConstraint);
                }
                return typeConstraints;
            }
        }
    }
}
