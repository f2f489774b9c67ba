using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Stores information for a MilObjectRestriction within the Object dictionary
    /// </summary>
    internal class MilObjectProperty : FuncComponent, IMilObjectRestriction
    {
        /// <summary>
        /// Holds the Xml object reference to this class
        /// </summary>
        private XmlMilObjectRestriction _xmlMilObjectRestriction;

        /// <summary>
        /// Constructor of a MilObjectRestriction
        /// </summary>
        /// <param name="propertyElement">The objectelement for this object</param>
        /// <param name="milObject">The MilObject which owns this component</param>
        /// <param name="index">An optional index used by certain milobjects to describe the list of conditions</param>
        /// <param name="parentObj">The parent object for this component</param>
        public MilObjectProperty(XElement propertyElement, IMilObject milObject, int? index, FuncComponent parentObj)
            : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlMilObjectRestriction = new XmlMilObjectRestriction(propertyElement);
            
            _name = _xmlMilObjectRestriction.Name;
            _classType = ClassType.MilObjectProperty;
            MilObject = milObject;

            _parent = parentObj;
            // The verification call is created before ParamIndex is set, so during its
            // initialization ParamIndex is still null.
            SetVerificationCall();
            ParamIndex = index;
            SetDescription(_name + "; ClassType: " + _classType.ToString());
        }

        #region IMilObjectRestriction properties/methods
        /// <summary>
        /// Property which returns the verification call
        /// </summary>
        public IMilObjectRestrictionValidationInquiry VerificationCall { get; private set; }

        /// <summary>
        /// The optional index given at construction
        /// </summary>
        public int? ParamIndex { get; private set; }

        /// <summary>
        /// Method which sets this object's verification call
        /// </summary>
        public void SetVerificationCall()
        {
            if (_xmlMilObjectRestriction.VerificationCall != null)
            {
                MilObjectRestrictionValidationInquiry validationInq = MilObjectRestrictionValidationInquiry.CreateInstance(
                    _xmlMilObjectRestriction.VerificationCallElement, 0, this, this);
                VerificationCall = validationInq;
            }
        }

        /// <summary>
        ///  Accessor method for MilObjectRestriction's PossibleValuesAsString.
        /// </summary>
        /// <returns>The ObjectRestriction''s possible values as a string representation.</returns>
        public string PossibleValuesAsString
        {
            get
            {
                StringBuilder retString = new StringBuilder();
                StringBuilder possibleValuesAsString = new StringBuilder();
                // A restriction with no verification call has no possible values to list.
                if (VerificationCall == null)
                {
                    return string.Empty;
                }
                for (int i = 0; i < VerificationCall.PossibleValues.Count; i++)
                {
                    if (i != 0)
                    {
                        possibleValuesAsString.Append(",");
                    }
                    // Empty values still keep their comma, so positions line up, as in "a,,c".
                    if (!string.IsNullOrEmpty(VerificationCall.PossibleValues[i].StringValue))
                    {
                        possibleValuesAsString.Append(VerificationCall.PossibleValues[i].StringValue);
                    }
                }
                // Text is written only when there is a state. Underscores become spaces. For
                // example, must_not_be gives "must not be {a,b}".
                string val = (VerificationCall.PossibleState != PossibleStateType.none) ? VerificationCall.PossibleState.ToString().Replace("_", " ") +
                    " {" + possibleValuesAsString.ToString() + "}" : string.Empty;
                retString.Append(val);

                return retString.ToString();
            }
        }
        /// <summary>
        /// Public accessor for ObjectRestriction as a string.
        /// </summary>
        /// <returns>Returns the string representation of a ObjectRestriction.</returns>
        public string ObjectRestrictionAsString
        {
            get
            {
                StringBuilder objectRestrictionAsString = new StringBuilder();
                if (VerificationCall != null)
                {
                    objectRestrictionAsString.Append(VerificationCall.VerificationCallAsString + " ");
                }
                objectRestrictionAsString.Append(PossibleValuesAsString);
                return objectRestrictionAsString.ToString();
            }
        }
        #endregion

        #region IFuncComponentExpert methods

        /// <summary>
        /// Public method for retrieving a List of child IFuncComponentExpert for tools.
        /// </summary>
        /// <returns>List of IFuncComponentExpert children</returns>
        public override List<IFuncComponentExpert> getChildren()
        {
            List<IFuncComponentExpert> list = new List<IFuncComponentExpert>();
            if(VerificationCall != null)
            {
                // The cast yields null if the call does not implement IFuncComponentExpert, and
                // that null would then be added to the list.
                list.Add(VerificationCall as IFuncComponentExpert);
            }
            return list;
        }
        #endregion

        /// <summary>
        /// The MilObject owner object for this component
        /// </summary>
        public IMilObject MilObject { get; private set; }
    }
}
