/*
 * Value whose accepted inputs are a fixed list of strings taken from the XML numeric values.
 * Resolving is a membership test on the parameter's text form, and the buffer and cumulative value
 * are left untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    internal class ValList : Val, IMilList
    {
        private List<string> _list;
        private XmlValueList _xmlValueList;

        protected ValList(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
            : base(valElem, parameter, parentObj, group, index)
        {
            _classType = ClassType.ValList;
            _xmlValueList = new XmlValueList(valElem);
            _list = new List<string>();
            // Copied into this instance's own list when it is constructed.
            _list.AddRange(_xmlValueList.NumericValues);
        }

        protected internal static ValList CreateInstance(XElement valElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
        {
            ValList ctrl = new ValList(valElem, parameter, parentObj, group, index);
            ctrl.Instantiate();
            return ctrl;
        }

        public List<string> List { get { return _list; } }

        public override ValueDataType TypeOfData
        {
            get { return ValueDataType.String; }
        }

        /// <summary>
        /// Compares decimal text, so entry "5" matches 5, but entries such as "05" or "5.0" never
        /// match.
        /// </summary>
        public override bool ResolveForValueType(long paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool isFound = false; ;
            if (List.Contains(paramVal.ToString()))
            {
                isFound = true;
            }
            return isFound;
        }

        public override bool ResolveForValueType(double paramVal, ref StringBuilder stringBuffer, ref long cumulativeVal)
        {
            bool isFound = false;
            // double.ToString turns 5.0 into "5", so it matches the entry "5"; fractional values
            // must match the formatted text exactly.
            if (List.Contains(paramVal.ToString()))
            {
                isFound = true;
            }
            return isFound;
        }
    }
}
