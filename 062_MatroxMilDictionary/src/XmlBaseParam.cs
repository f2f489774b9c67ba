/*
 * Wraps one parameter XML element together with its zero-based offset in the function's parameter
 * list. Every property reads the element's attributes and children on each access, so nothing is
 * cached and later edits to the element show through. Subclasses supply the value groups, the
 * enclosing function element, the combo group lookup and the description. The constructor only
 * stores the element and the offset.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public abstract class XmlBaseParam
    {
        #region public methods
        /// <summary>
        /// Returns all the Potential Values of a parameter as appears in reference manual, 
        /// irrespective of different groups it belongs to.
        /// </summary>
        public abstract List<XElement> PotValGroups
        {
            get;
        }

        public abstract XElement FunctionElement
        {
            get;
        }

        public abstract XElement GetComboGroupElement(string comboGroupName);
        #endregion

        #region protected datamembers
        /// <summary>
        /// Set by the constructor and read by every property below, so a null element makes each of
        /// them throw NullReferenceException.
        /// </summary>
        protected XElement _paramElem = null;
        #endregion

        #region properties
        public abstract string Description { get; }
        #endregion

        #region public datamembers
        public int _paramOffset { get; private set; }
        #endregion

        #region constructors
        public XmlBaseParam(XElement xmlparamElem, int offset)
        {
            _paramOffset = offset;
            _paramElem = xmlparamElem;
        }
        #endregion

        public string Name
        {
            get
            {
                return (string)_paramElem.Element("name");
            }
        }

        public string Type
        {
            get
            {
                return (string)_paramElem.Attribute("type");
            }
        }

        public bool IsPointer
        {
            get
            {
                string pointerValue = (string)_paramElem.Attribute("pointer");
                // Any of the three pointer kinds counts as a pointer. A missing attribute casts to
                // null and, like any unlisted value, falls through to NotImplementedException.
                if (pointerValue == "single" || pointerValue == "double" || pointerValue == "embedded-in-type")
                    return true;
                else if (pointerValue == "no")
                    return false;

                else
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gets Gui Order
        /// </summary>
        public int? GUIOrder
        {
            get
            {
                int ord;
                // A missing or non-numeric gui-order attribute makes TryParse fail and yields
                // null, which stays distinct from an explicit order of 0.
                if(int.TryParse((string)_paramElem.Attribute("gui-order"), out ord))
                {
                    return ord;
                }

                return null;
            }
        }

        /// <summary>
        /// Get affected-array-parameters
        /// </summary>
        public List<string> AffectedArrayParameters
        {
            get
            {
                var result = new List<string>();
                // The null-conditional gives null when affected-array-parameters is absent, which
                // leaves the result empty instead of throwing.
                IEnumerable<XElement> arraypars = _paramElem.Element("affected-array-parameters")?.Elements("parameter-name");
                if(arraypars!= null)
                {
                    foreach(var par in arraypars)
                    {
                        result.Add((string)par);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Get const attribute
        /// </summary>
        public bool Const
        {
            get
            {
                // Only the exact text yes gives true. A missing attribute or any other text, such
                // as Yes, gives false.
                return ((string)_paramElem.Attribute("const"))?.Equals("yes") ?? false;
            }
        }
    }
}
