using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace Matrox.MilDictionary
{
    /// <summary>
    /// A named filter definition holding parameter restrictions and validation inquiries plus
    /// nested filter definitions, all ANDed together when rendered.
    /// </summary>
    internal class FilterDefinition : FuncComponent, IFilterDefinition
    {
        protected FilterDefinition(XmlFilterDefinition xmlFilterDefinition, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlFilterDefinition = xmlFilterDefinition;            
            _name = _xmlFilterDefinition.ID;
            _toolTip = _xmlFilterDefinition.Description;
            _classType = ClassType.FilterDefinition;
            _parent = parentObj;

            InquiryObjects = new List<IInquiry>(); 
            FilterDefinitions = new SortedDictionary<string, IFilterDefinition>();
        }

        #region PUBLIC METHODS
        /// <summary>
        /// Instantiate must run after the constructor because it adds children that refer back to
        /// this object and to MilFunction.
        /// </summary>
        public static FilterDefinition CreateInstance(XmlFilterDefinition xmlFilterDefinition, FuncComponent parentObj)
        {
            FilterDefinition fd = new FilterDefinition(xmlFilterDefinition, parentObj);
            fd.Instantiate();
            
            return fd;
        }

        protected override void Instantiate()
        {
            SetDescription(_name + "; ClassType: " + ClassType.ToString());

            //Create the list of inquiry objects that are children of this Filter Definition
            List<XmlInquiry> xmlInquiryObjectsOfApiRestriction = _xmlFilterDefinition.XmlInquiryObjectsOfApiRestriction;
            // The index i is handed to each restriction or inquiry, so the XML order of inquiry
            // elements is what each child receives; elements of any other type are skipped.
            for (int i = 0; i < xmlInquiryObjectsOfApiRestriction.Count; i++)
            {
                if (xmlInquiryObjectsOfApiRestriction[i] is XmlParameterRestriction)
                {
                    ParameterRestriction paramRes = ParameterRestriction.CreateInstance(xmlInquiryObjectsOfApiRestriction[i] as XmlParameterRestriction, i, this);                    
                    Add(paramRes);
                }
                else if (xmlInquiryObjectsOfApiRestriction[i] is XmlValidationInquiry) //It's a Valid inquiry object
                {
                    VerificationCall validationInquiry = ValidationInquiry.CreateInstance(xmlInquiryObjectsOfApiRestriction[i] as XmlValidationInquiry, i, this as FuncComponent);
                    Add(validationInquiry);
                }
            }

            //Create the list of Filter Definition Objects that are children of this Filter Definition
            var xmlFilterDefinitions = _xmlFilterDefinition.FilterDefinitionElements;
            for (int i = 0; i < xmlFilterDefinitions.Count(); i++)
            {
                XmlFilterDefinition childXmlFilterDefinition = new XmlFilterDefinition(xmlFilterDefinitions[i]);
                // Only children that carry an API restriction become objects; the others are
                // recorded by id as unsupported.
                if (childXmlFilterDefinition.ContainsAPIRestriction)
                {
                    // Recursive: the child builds its own subtree before being added here.
                    var fd = CreateInstance(childXmlFilterDefinition, this);
                    Add(fd);
                }
                else
                {
                    // This whole thing is based on the logic (constraint) from the XML files that all the "unsupported" filter definitions are at the end of the file. When we see a new one, we save
                    // it in a list of unsupported filter definitions. We also continue to save its unsupported child definitions in this list. Not all child needs to be unsupported, but it's
                    // sufficient for our current set of XML files.
                    MilFunction.AddToUnsupportedFilterDefinitions(childXmlFilterDefinition.ID);
                    // Every descendant id of an unsupported child is recorded as unsupported too,
                    // whether or not that descendant has an API restriction.
                    for (int j = 0; j < childXmlFilterDefinition.FilterDefinitionDescendants.Count; j++)
                    {
                        XmlFilterDefinition xmlFilterDefinitionDescendant = new XmlFilterDefinition(childXmlFilterDefinition.FilterDefinitionDescendants[j]);
                        MilFunction.AddToUnsupportedFilterDefinitions(xmlFilterDefinitionDescendant.ID);
                    }
                }
            }
        }

        /// <summary>
        /// At this point, we should only receive parameter restrictions, validaiton and filter definitions
        /// </summary>
        /// <param name="component"></param>
        public override void Add(FuncComponent component)
        {
            if (component is IParameterRestriction)
            {
                IParameterRestriction paramRestriction = component as IParameterRestriction;
                // ParameterRestrictions is rebuilt from InquiryObjects on each call, so this check
                // is a linear scan per add.
                if (ParameterRestrictions.Contains(paramRestriction) == false)
                {
                    InquiryObjects.Add(paramRestriction);
                }
                // The offset is recorded on the owning function even when the restriction itself
                // was already present.
                if (MilFunction.ParameterIsRestrictedOffsets.Contains(paramRestriction.ParameterRestrictionOffset) == false)
                {
                    MilFunction.ParameterIsRestrictedOffsets.Add(paramRestriction.ParameterRestrictionOffset);
                }
            }
            else if (component is IValidationInquiry)
            {
                InquiryObjects.Add(component as IValidationInquiry);
            }
            else if(component is IFilterDefinition)
            {
                IFilterDefinition newObj = component as IFilterDefinition;
                // Throws ArgumentException if two child filter definitions share the same name;
                // the sorted dictionary also makes render order alphabetical by name, not XML
                // order.
                FilterDefinitions.Add(newObj.Name, newObj);
                // Nested definitions are also registered with the owning function.
                MilFunction.Add(component);
            }
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // The child list is cached on first call; components added afterwards do not appear in
            // it.
            if (_children == null)
            {
                _children = new List<IFuncComponentExpert>();
                _children.AddRange(InquiryObjects.Cast<IFuncComponentExpert>().ToList());
                _children.AddRange(FilterDefinitions.Values.Cast<IFuncComponentExpert>().ToList());                
            }
            return _children;
        }
        #endregion
        #region PUBLIC PROPERTIES
        List<IFuncComponentExpert> _children;
        public List<IInquiry> InquiryObjects { get; private set; }
        /// <summary>
        /// Recomputed on every access, so loops that index it repeatedly rebuild the list each
        /// time.
        /// </summary>
        public List<IParameterRestriction> ParameterRestrictions { get { return InquiryObjects.Where(g => g is IParameterRestriction).Select(g => g as IParameterRestriction).ToList(); } }
        public SortedDictionary<string, IFilterDefinition> FilterDefinitions { get; private set; }
        /// <summary>
        /// Restrictions come first, then nested definitions, with " AND " placed between the two
        /// groups as well as within each.
        /// </summary>
        public string FilterDefintionAsString
        {
            get
            {
                var sb = new StringBuilder();
                //Parameter restrictions are inclusive (i.e: AND)
                for (int i = 0; i < ParameterRestrictions.Count; i++)
                {
                    if (i != 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(ParameterRestrictions[i].ParameterRestrictionAsString);
                }

                //Filter Definitions are inclusive (i.e: AND)
                for (int i = 0; i < FilterDefinitions.Values.Count; i++)
                {
                    if (i != 0 || ParameterRestrictions.Count > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(FilterDefinitions.Values.ToList()[i].FilterDefintionAsString);
                }

                return sb.ToString();
            }
        }        
        
        XmlFilterDefinition _xmlFilterDefinition;
        public XmlFilterDefinition XmlFilterDefinition { get { return _xmlFilterDefinition; } }
        #endregion
    }
}
