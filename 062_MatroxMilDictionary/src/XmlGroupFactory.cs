/*
 * Picks the XmlGroup subclass for one group element by its local name, so namespace prefixes play
 * no part in the choice. A values-group and an associations-group each map to a single class,
 * while a combination-values-group is split by whether it contains any association element. Any
 * other name, including value-restriction-group, throws NotImplementedException.
 */
using System.Linq;
using System.Xml.Linq;


namespace Matrox.MilDictionary
{
    /*
        <xs:group name="groups_choice">         
		    <xs:choice>             
            <xs:element ref="values-group"/>             
            <xs:element ref="associations-group"/>             
            <xs:element ref="combination-values-group"/>             
            <xs:element ref="value-restriction-group"/>        
            </xs:choice>     
        </xs:group>
     */

    public class XmlGroupFactory
    {
        public XmlGroup createXmlGroup(XElement GroupElem)
        {
            if (GroupElem.Name.LocalName == "values-group")
            {
                XmlGroupValNonAssoc nonAssocValGrp = new XmlGroupValNonAssoc(GroupElem);
                return nonAssocValGrp;
            }
            else if (GroupElem.Name.LocalName == "associations-group")
            {
                XmlGroupValAssoc valAssocGrp = new XmlGroupValAssoc(GroupElem);
                return valAssocGrp;
            }
            else if (GroupElem.Name.LocalName == "combination-values-group")
            {
                // Descendants searches every depth, so an association nested anywhere inside the
                // group, not only as a direct child, selects the association variant. That variant
                // then lists only the direct association children.
                if (GroupElem.Descendants("association").Count() > 0)
                {
                    XmlGroupComboAssoc comboAssocGrp = new XmlGroupComboAssoc(GroupElem);
                    return comboAssocGrp;
                }
                else
                {
                    XmlGroupComboNonAssoc comboNonAssocGrp = new XmlGroupComboNonAssoc(GroupElem);
                    return comboNonAssocGrp;
                }
            }

            throw new System.NotImplementedException();


        }
    }
}
