/*
 * Exposes a z_formula element, whose content mixes text with z_variable elements, as its full
 * text, its variable names and its child elements.
 */
using System.Xml.Linq;

using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Matrox.MilDictionary
{
   public class XmlZFormula
   {
       #region Fields

       private XElement _elem;

       #endregion

       public XmlZFormula(XElement xmlElement)
       {
           _elem = xmlElement;
       }

       #region Properties

       /// <summary>
       /// <!ELEMENT z_formula (#PCDATA | z_variable)>
       /// </summary>
       public string FormulaString
       {
           get
           {
               // Value concatenates all descendant text, variables included, so the text 2*
               // followed by a z_variable holding n gives "2*n", while ZVariables gives just n.
               return _elem.Value;
           }
       }
       public List<string> ZVariables
       {
           get
           {
               return (from g in _elem.Elements("z_variable")
                       select g.Value).ToList();
           }
       }

       /// <summary>
       /// <!ELEMENT format-string-output (#PCDATA | z_formula)*>
       /// </summary>
       public List<XElement> ComponentElements
       {
           get
           {
               // Direct child elements only; the text nodes between them are left out.
               return (from g in _elem.Elements()
                       select g).ToList();
           }
       }

       #endregion


   }
}
