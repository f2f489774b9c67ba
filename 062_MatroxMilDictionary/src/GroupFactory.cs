using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Dictionary groups are created based on the XmlGroup element
    /// The xml group element can be a part of the Param element
    /// or it can be a part of an association.
    /// 
    /// With this simple xml group(GroupElem)
    /// <values-group ooptional="true" >
    /// the class object idnetifier is GroupValNonAssoc
    /// 
    /// With this combination element
    /// <combination-values-group identifier="ScaleQualityCombos" title="A set of scale and/or resize methods." multiplicity="singular">
    /// <combination-value name="ClipKeepOriginal" title="Scales by clipping and keeping the original parts."  
    ///                    default="yes" clip = "yes"  keep = "yes" />
    /// the class identifier is GroupComboNonAssoc
    /// 
    /// </summary>
    public class GroupFactory
    {
        /// <summary>
        /// Abstraction factory method; the input xmlGroup is either populated from param directly or from association
        /// while the other parameters are used to create a group. This way one function is used for everything.
        /// parentObj is either Param or the Val for associations
        /// </summary>
        protected internal Group createGroup(XElement groupElem, ParameterBase parameter,
            FuncComponent parent, string AssociationType, int Index, XmlCombinationLink xmlCombinationLink = null)
        {
            // The element's local name alone selects the group kind; namespaces are ignored.
            string elemName = groupElem.Name.LocalName;
            XmlGroupFactory xmlGroupFactory = new XmlGroupFactory();
            xmlGroupFactory.createXmlGroup(groupElem);
          
            Group comboRefGrp = null;

            if (elemName == "combination-values-group")         // Group consisting of combo values
            {
                // Descendants searches at any depth, so an association anywhere inside the group
                // selects the associative variant.
                if (groupElem.Descendants("association").Count() > 0 )
                    comboRefGrp = GroupComboAssoc.CreateInstance(groupElem, xmlCombinationLink, parameter, parent, AssociationType, Index);
                else
                    comboRefGrp = GroupComboNonAssoc.CreateInstance(groupElem, xmlCombinationLink, parameter, parent, Index);
            }
            else if (elemName == "associations-group")          // Group consisting of multiple AssociationObj; commands/expert param/info
            {
                // The combination link is passed only to combination groups; other kinds ignore
                // it.
                comboRefGrp = GroupValAssoc.CreateInstance(groupElem, parameter, parent, AssociationType, Index);
            }
            else if (elemName == "values-group")                // Group consisting of combo values; commands/info/standard param
            {
                comboRefGrp = GroupValNonAssoc.CreateInstance(groupElem, parameter, parent, Index);
            }
            else if (elemName == "dependent-parameter")         // Dependent parameter; only commands
            {
                comboRefGrp = GroupDependentValues.CreateInstance(groupElem, parameter, parent, Index);
            }
            else
            {
                // Any other element name throws, so callers must pass only group elements.
                throw new NotSupportedException();            // Not defined
            }

            return comboRefGrp;
        }
    }
}
