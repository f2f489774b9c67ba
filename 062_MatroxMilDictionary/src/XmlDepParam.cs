/*
 * Collects the allowed values of a dependent parameter from the association entries of the
 * independent parameter it depends on, rather than from its own element. The parent offset comes
 * from DependentOnOffset, and the parent is rebuilt through XmlParamFactory on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class XmlDepParam: XmlAssocParam
    {
        public XmlDepParam(XElement paramElem, int paramOffset)
            : base(paramElem, paramOffset)
        {
        }

        /*Returns all the Potential Values of dependent parameter
        */
        public override List<XElement> PotentialValues
        {
            get
            {
                List<XElement>potvals = new List<XElement>();
                XmlParamFactory obj = new XmlParamFactory();
                List<XElement> independentParam = new List<XElement>();
                // With no parent offset, the parameter's own associations element is the only
                // anchor; otherwise the parent's potential values become the anchors.
                // DependentOnOffset is evaluated a second time for the cast.
                if (DependentOnOffset == null)
                    independentParam.Add(_paramAssocsElem);
                else
                    independentParam = obj.CreateXmlParam(XmlMilFunctionObject.FunctionName, (int)DependentOnOffset).PotentialValues;

                //Check all potential values of independent parameters for a "dependent-parameter" element
                foreach (XElement indepParams in independentParam)
                {
                    // for all "dependent-parameter" elements
                    var depparamPotValsElems = from combovalue in (from elem in indepParams.ElementsAfterSelf("dependent-parameter")
                                                                   where (elem.Element("parameter-name").Value.Equals(Name)) // associated parameter is the Current Dependent Param
                                                                   select elem).Elements("potential-values").Elements("value")
                                               select combovalue;

                    // Only dependent-parameter siblings that follow each anchor and whose
                    // parameter-name text equals this parameter's Name contribute values. Any such
                    // sibling lacking a parameter-name element throws.
                    potvals.AddRange(depparamPotValsElems.ToList());
                }

                return potvals;
            }
        }
    }
}
