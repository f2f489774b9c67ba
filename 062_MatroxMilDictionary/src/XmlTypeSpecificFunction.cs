/*
 * Function wrapper for one type-specific version of a function, whose parameters are the direct
 * function-parameters/function-parameter children. It also reports the bits attribute of a product
 * bitness restriction and the type attribute of return-type, both as strings, with an empty string
 * when the element is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlTypeSpecificFunction:XmlBaseFunction
    {
        #region Constructor
        public XmlTypeSpecificFunction(XElement xmlElement)
            : base(xmlElement)
        {
            _xmlElement   = xmlElement;
        }
        #endregion

        #region Properties
        public XElement ProductBitnessRestrictionElement
        {
            get
            {
                // Returns the first product-bitness-restriction under any direct restricted-group
                // child, or null.
                return this._xmlElement.Elements("restricted-group").Elements("product-bitness-restriction").
                       Select(g => g).FirstOrDefault();
            
            }
        }

        /// <summary>
        /// Empty string when no restriction element exists; null when the element exists but lacks
        /// a bits attribute.
        /// </summary>
        public string BitnessRestriction
        {
            get
            {
                if (ProductBitnessRestrictionElement != null)
                {
                    string productBitNess = (string)ProductBitnessRestrictionElement.Attribute("bits");
                    return productBitNess;
                }
                else
                    return "";

                
        }
        }

        protected override List<XElement> GetParameterElements()
        {
            var params1 = _xmlElement.Elements("function-parameters").Elements("function-parameter").Select(g => g).ToList();
            return params1;
        }
        /// <summary>
        /// Builds new parameter objects on each access, passing each element's list position as its
        /// index.
        /// </summary>
        public List<XmlTypeSpecificParameter> Parameters
        {
            get
            {
                var xmlTypeSpecificParameters = new List<XmlTypeSpecificParameter>();
                for (int index = 0; index < ParameterElements.Count; index++)
                {
                    XmlTypeSpecificParameter p = new XmlTypeSpecificParameter(ParameterElements[index], index);
                    xmlTypeSpecificParameters.Add(p);
                }
                return xmlTypeSpecificParameters;
            }
        }
        private XElement ReturnTypeElement
        {
            get 
            {
                return _xmlElement.Element("return-type");
            }
        }
        /// <summary>
        /// Empty string when return-type is missing; null when it exists without a type attribute.
        /// </summary>
        public string ReturnType
        {
            get 
            {
                string returnType = "";
                if (ReturnTypeElement != null)
                {
                    returnType = (string)ReturnTypeElement.Attribute("type");
                }
                return returnType;
            }
        }
        #endregion
    }
}
