/*
 * Reads a where-info-returned element: its type attribute, the possible values listed under
 * possible-values, a possible-state attribute, the raw use-return-value element and the
 * destination function parameter. XmlVerificationCall builds it only when that child exists.
 * Wrappers are created anew on each access.
 */
using System.Xml.Linq;

using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;

namespace Matrox.MilDictionary
{
   public class XmlWhereInfoReturned
    {
       #region Fields

       private XElement _xmlElement;

       #endregion

      public XmlWhereInfoReturned(XElement xmlElement)
      {
         _xmlElement = xmlElement;
      }

      #region Properties

      public string Type
      {
         get
         {
            return (string)(from g in _xmlElement.Attributes("type")
                    select g).ToList().FirstOrDefault();
         }
      }

      private List<XElement> PossibleValueElements
      {
         get
         {
            // Descendants, so possible-value elements nested at any depth inside any
            // possible-values child are included, in document order.
            return (from g in _xmlElement.Elements("possible-values").Descendants("possible-value")
                    select g).ToList();
         }
      }
      public List<XmlPossibleValue> XmlPossibleValues
      {
         get
         {
            List<XmlPossibleValue> possibleValues = new List<XmlPossibleValue>();
            foreach (var element in PossibleValueElements)
            {
               XmlPossibleValue xmlPossibleValue = new XmlPossibleValue(element);
               possibleValues.Add(xmlPossibleValue);
            }

            return possibleValues;
         }
      }
      public string PossibleState
      {
         get
         {
            // Scans possible-state on every possible-values child and returns the first one found,
            // or null.
            return (string)(from g in _xmlElement.Elements("possible-values").Attributes("possible-state")
                    select g).ToList().FirstOrDefault();
         }
      }

      public XElement UseReturnValueElement
      {
         get
         {
            return _xmlElement.Element("use-return-value");
         }
      }

      protected XElement DestinationFunctionParameterZReferenceElememt
      {
          get
          {
              // Only the first z_reference-link under any dest-fn-parameter child is used; any
              // others are ignored.
              return (from g in _xmlElement.Elements("dest-fn-parameter").Elements("z_reference-link")
                      select g).ToList().FirstOrDefault();
          }
      }
      public XmlZReferenceLink DestinationFunctionParameter
      {
          get
          {
              XmlZReferenceLink xmlZReferenceLink = null;
              // The lookup query runs twice, once to test and once to build; the result is null
              // when there is no link.
              if (DestinationFunctionParameterZReferenceElememt != null)
              {
                  xmlZReferenceLink = new XmlZReferenceLink(DestinationFunctionParameterZReferenceElememt);
              }
              return xmlZReferenceLink;
          }
      }

      #endregion
   }
}
