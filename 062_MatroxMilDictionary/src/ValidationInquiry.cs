using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Matrox.MilDictionary
{

    /// <summary>
    /// This class basically is a functional inquiry and describes an inquiries like inq? and inq@ with arguments and return values for 
    /// Validity determination. Two inquiry objects can be created from each restriction because visitors can decide to always generate
    /// the inq@ function or take the inq? value, which is a shorthand for the validity determination even if the function argument
    /// is not yet set by user.
    /// </summary>
    internal class ValidationInquiry : VerificationCall, IValidationInquiry
    {
        private XmlValidationInquiry _xmlValidationInquiry;

        protected ValidationInquiry(XmlValidationInquiry xmlValidationInquiry, int index, FuncComponent parentObj) : 
            base(xmlValidationInquiry, index,parentObj)
        {
            _xmlValidationInquiry = xmlValidationInquiry;
            IPossibleValuesUser pvu = this;
            // Reading PossibleValues forces the where-info part to be evaluated during
            // construction; the value itself is discarded.
            object dummy = pvu.PossibleValues;  // just make initialize PossibleValue part with evaluation of any PossibleValue type with this
        }

        public static ValidationInquiry CreateInstance(XElement verificationFunctionElement, int index, FuncComponent parentObj)
        {
            XmlValidationInquiry xmlValidationInquiry = new XmlValidationInquiry(verificationFunctionElement);
            return ValidationInquiry.CreateInstance(xmlValidationInquiry, index, parentObj);
        }
        /// <summary>
        /// "new" hides the base factory so Initialize runs on a ValidationInquiry instance.
        /// </summary>
        public static new ValidationInquiry CreateInstance(XmlValidationInquiry xmlValidationInquiry, int index, FuncComponent parentObj)
        {
            ValidationInquiry vi = new ValidationInquiry(xmlValidationInquiry, index, parentObj);
            vi.Initialize();
            return vi;
        }

        /// <summary>
        /// The restriction this function is part of. If the owning restriction has been dropped from the container, the function becomes invalid.
        /// </summary>
        public IRestriction ParentRestriction { get; private set; }

        List<IFuncComponentExpert> _children = null;
        /// <summary>
        /// Cached on first call; parameter mappings come first, then the where-info object when
        /// present.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {

            if (_children== null)
            {
                _children = new List<IFuncComponentExpert>();
                _children.AddRange(this.ParameterMappings.Cast<IFuncComponentExpert>().ToList());

                if (this.WhereInfoReturnedWithValidationObject is IFuncComponentExpert)
                    _children.Add(this.WhereInfoReturnedWithValidationObject as IFuncComponentExpert);
            }

            return _children;
        }
        /// <summary>
        /// Member on base class that contains WhereInfoReturnedWithValidation Object
        /// </summary>
        public IWhereInfoReturnedWithValidation WhereInfoReturnedWithValidationObject
        {
            get { return _whereInfoReturned; }
        }

        public List<IPossibleValue> PossibleValues
        {
            // Both possible values and their state come from the where-info object; they throw
            // when it is null.
            get { return WhereInfoReturnedWithValidationObject.PossibleValues; }
        }

        public PossibleStateType PossibleState
        {
            get { return WhereInfoReturnedWithValidationObject.PossibleState; }
        }

        public string InquiryAsString
        {
            get
            {
                return VerificationCallAsString; 
            }
        }
    }
}
