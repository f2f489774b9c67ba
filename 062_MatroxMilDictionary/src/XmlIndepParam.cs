using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Independent parameter. Its values are the "independent-value" entries of the association
    /// groups.
    /// </summary>
    public class XmlIndepParam: XmlAssocParam
    {
        public XmlIndepParam(XElement paramElem, int paramOffset)
            : base(paramElem, paramOffset)
        {
        }

        /*Returns all the Potential Values of Independent parameter
        */
        public override List<XElement> PotentialValues
        {
            get
            {
                List<XElement> potvals = new List<XElement>();
                List<XElement> removeList = new List<XElement>();

                List<XElement> independentParam = new List<XElement>();
                if (DependentOnOffset == null)
                    independentParam.Add(_paramAssocsElem);
                else
                {
                    XmlParamFactory obj = new XmlParamFactory();
                    independentParam = obj.CreateXmlParam(XmlMilFunctionObject.FunctionName, (int)DependentOnOffset).PotentialValues;
                }
                // The first independent parameter in the chain reads its own groups. A later one
                // reads entries that name it and follow the previous parameter's values.
                if (DependentOnOffset == null)
                {
                    // Independent constants MUST be the first element in the independent parameter
                    potvals = (from e in independentParam.Elements("associations-group").Elements("association").Elements("independent-value")
                               where (string)e.Attribute("type") == "constant"
                               select e).ToList();

                    var nonconstindepParamPotVals = from e in independentParam.Elements("associations-group").Elements("association").Elements("independent-value") // all the independent values of all the associations groups of all the independent parameter
                                                    where (string)e.Attribute("type") != "constant"
                                                    select e;
                    potvals.AddRange(nonconstindepParamPotVals.ToList());
                }
                else
                {
                    //Check all potential values of independent parameters for a "dependent-parameter" element
                    foreach (XElement indepParams in independentParam)
                    {
                        // for all "dependent-parameter" elements
                        var depparamPotVals = from elem in indepParams.ElementsAfterSelf("association")
                                              from childelem in elem.Elements("independent-value")
                                              where (childelem.Element("parameter-name").Value.Equals(Name)) // associated parameter is the Current Dependent Param
                                              select childelem;

                        potvals.AddRange(depparamPotVals.ToList());
                    }
                }

                return potvals;
            }
        }
    }
}
