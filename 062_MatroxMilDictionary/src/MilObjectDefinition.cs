/*
 * Turns one object-definition XML element into a read-only record: the constructor parses the
 * element once through XmlMilObjectDefinition and copies its fields into properties whose setters
 * are private, so values stay fixed after construction.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// MilObjectres are a definition of an object for example MIL_ARRAY or MIL_BUFFER (i.e. M_BUFFER = MIL_BUFFER)
    /// </summary>
    internal class MilObjectDefinition
        : IMilObjectDefinition
    {
        private XElement _element;
        public MilObjectDefinition(XElement milObjectDefinitionElement)
        {
            _element = milObjectDefinitionElement;
            // All reads from the element happen here; if it lacks a field, the matching property
            // takes whatever XmlMilObjectDefinition returns.
            XmlMilObjectDefinition xmlMilObjectDefinition = new XmlMilObjectDefinition(_element);

            ObjectName = xmlMilObjectDefinition.ObjectName;
            DisplayNameSingular = xmlMilObjectDefinition.DisplayNameSingular;
            DisplayNamePlural = xmlMilObjectDefinition.DisplayNamePlural;
            AllocationFunction = xmlMilObjectDefinition.AllocationFunction;
            ControlFunction = xmlMilObjectDefinition.ControlFunction;
            FreeFunction = xmlMilObjectDefinition.FreeFunction;
            InquireFunction = xmlMilObjectDefinition.InquireFunction;
            CollectionObjects = xmlMilObjectDefinition.CollectionObjects;
        }

        /// <summary>
        /// MilObjectDictionary keys its definitions by this name, and only the first definition
        /// with a given name is kept.
        /// </summary>
        public string ObjectName { get; private set; }

        public string DisplayNameSingular { get; private set; }

        public string DisplayNamePlural { get; private set; }

        public string AllocationFunction { get; private set; }

        public string ControlFunction { get; private set; }

        public string FreeFunction { get; private set; }

        public string InquireFunction { get; private set; }

        public List<string> CollectionObjects { get; private set; }
    }
}
