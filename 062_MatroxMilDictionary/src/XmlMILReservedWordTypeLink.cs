/*
 * Type link whose element text names a MIL define; Value looks up that name's numeric value in the
 * shared MilDefineValuesDict instance.
 */
using System.Xml.Linq;




namespace Matrox.MilDictionary
{
    public class XmlMILReservedWordTypeLink : XmlBaseTypeLink
    {
        public XmlMILReservedWordTypeLink(XElement objectElement)
            : base(objectElement)
        {
        }

        public string StringValue
        {
            get
            {
                return (string)_elem;
            }
        }

        public double Value
        {
            get
            {
                // -1 is returned when the text is empty or missing; otherwise the lookup may
                // overwrite it through the ref argument.
                double definedValue = -1;
                if (!string.IsNullOrEmpty(StringValue))
                {
                    MilDefineValuesDict.GetInstance().GetValFromSingleDefineName(StringValue, ref definedValue);
                }
                return definedValue;
            }
        }
    }
}
