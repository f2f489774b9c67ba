/*
 * Wraps an element whose content mixes text and child elements, exposing the child elements, an
 * optional with-variable attribute and the full text.
 */
using System.Xml.Linq;

using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Matrox.MilDictionary
{
   public class XmlZFormulaConstantName
   {
       #region fields

       private XElement _elem;

       #endregion

       #region Constructors
       public XmlZFormulaConstantName(XElement xmlElement)
       {
           _elem = xmlElement;
       }
 

       #endregion

       public List<XElement> ComponentElements
       {
           get
           {
               // Returns direct child elements only; the text between them appears only in
               // ToString.
               return (from g in _elem.Elements()
                       select g).ToList();
           }
       }

       public string WithVariable
       {
           get
           {
               return (string)(from g in _elem.Attributes("with-variable")
                       select g).ToList().FirstOrDefault();
           }
       }

       public override string ToString()
       {
           // Concatenated text of the element and all its descendants, with the markup removed.
           return (string)_elem;
       }
   }
}
