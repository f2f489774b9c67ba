/*
 * Describes one restriction on another parameter of the same function: which parameter offset is
 * restricted, an optional MIL object, and a list of possible values with a must-be or must-not-be
 * state. The protected constructor builds the MIL object and the possible values from the XML
 * wrapper and then derives the state. CreateInstance is the entry point; it also calls Instantiate
 * to set the description. InquiryAsString turns the restriction into readable text by looking up
 * the restricted parameter's name in the owning function.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace Matrox.MilDictionary
{
    internal class ParameterRestriction : FuncComponent, IParameterRestriction
    {
        #region Fields
        private XmlParameterRestriction _xmlParameterRestriction;

        private IPossibleValueFactory _possibleValueFactory;

        private List<IFuncComponentExpert> _children;
        #endregion

        #region Constructor

        protected ParameterRestriction(XmlParameterRestriction xmlParameterRestriction, int index, FuncComponent parentObj)
          : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlParameterRestriction = xmlParameterRestriction;
            // The name is the restricted parameter's offset written as text, for example "2".
            _name = _xmlParameterRestriction.ParameterBeingRestricted.ToString();
            _classType = ClassType.ParameterRestriction;
            _parent = parentObj;
            ParameterRestrictionOffset = _xmlParameterRestriction.ParameterBeingRestricted;

            PossibleValues = new List<IPossibleValue>();
            Index = index;

            _possibleValueFactory = new PossibleValueFactory();

            if (_xmlParameterRestriction.MilObjectElement != null)
            {
                // Created only when the XML has an object element; getChildren then lists it
                // before the possible values.
                MilObject = global::Matrox.MilDictionary.MilObject.CreateInstance(_xmlParameterRestriction.MilObjectElement, this);
            }

            for (int i = 0; i < _xmlParameterRestriction.XmlPossibleValues.Count; i++)
            {
                // Each possible value receives its position i in the XML list.
                IPossibleValue pv = _possibleValueFactory.CreateInstance(_xmlParameterRestriction.XmlPossibleValues[i], i, this, this);
                PossibleValues.Add(pv);
            }

            // Must run after PossibleValues is filled, because the state depends on whether any
            // values exist.
            SetPossibleState();
        }

        protected override void Instantiate()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_name);
            sb.Append("; ClassType: " + this.ClassType.ToString() + "; ");

            this.SetDescription(sb.ToString());
        }

        /// <summary>
        /// Builds the object and sets its description; this is the way to obtain an instance, since
        /// the constructor is protected.
        /// </summary>
        public static ParameterRestriction CreateInstance(XmlParameterRestriction xmlParameterRestriction, int index, FuncComponent parentObj)
        {
            ParameterRestriction instance = new ParameterRestriction(xmlParameterRestriction, index, parentObj);
            instance.Instantiate();
            return instance;
        }

        /// <summary>
        /// Return all of this object's children
        /// </summary>
        /// <returns></returns>
        public override List<IFuncComponentExpert> getChildren()
        {
            // Built once on the first call: the MIL object, if any, comes first, followed by the
            // possible values in order.
            if (_children == null)
            {
                _children = new List<IFuncComponentExpert>();

                if (this.MilObject != null)
                {
                    _children.Add(this.MilObject as IFuncComponentExpert);
                }

                _children.AddRange(PossibleValues.Cast<IFuncComponentExpert>().ToList());
            }

            return _children;
        }

        /// <summary>
        /// With no possible values the state is none. With values, "must-be" and "must-not-be" are
        /// mapped to their enum members; any other text leaves PossibleState at the enum's default
        /// value.
        /// </summary>
        public void SetPossibleState()
        {
            string possibleState = _xmlParameterRestriction.PossibleState;

            if (PossibleValues.Count > 0)
            {
                if (possibleState == "must-be")
                {
                    PossibleState = PossibleStateType.must_be;
                }
                else if (possibleState == "must-not-be")
                {
                    PossibleState = PossibleStateType.must_not_be;
                }
            }
            else
            {
                PossibleState = PossibleStateType.none;
            }
        }
        #endregion

        #region IParameterRestriction Members

        /// <summary>
        /// The offset of the parameter that is being restricted
        /// </summary>
        public int? Offset
        {
            get
            {
                return ParameterRestrictionOffset;
            }
        }

        /// <summary>
        /// A value indicating the offset of the paramter that is being restricted
        /// </summary>
        public int ParameterRestrictionOffset
        {
            get; private set;
        }

        /// <summary>
        /// Returns true if the restriction acts on the function's return value
        /// </summary>
        public bool UseReturnValue
        {
            // A restriction built here always targets a parameter offset, never the return value.
            get { return false; }
        }

        /// <summary>
        /// The MIL object that this restriction is dependent upon
        /// </summary>
        public IMilObject MilObject
        {
            get; private set;
        }

        /// <summary>
        /// Gets a list of all values that are being restricted
        /// </summary>
        public List<IPossibleValue> PossibleValues
        {
            get; private set;
        }

        /// <summary>
        /// Gets the state of the possible values, that is whether they must be used (must_be) or
        /// cannot be used (must_not_be)
        /// A value of none means that there are no restrictions on the parameter
        /// </summary>
        public PossibleStateType PossibleState
        {
            get; private set;
        }

        public string ParameterRestrictionAsString
        {
            get
            {
                return InquiryAsString;
            }
        }

        /// <summary>
        /// Offset is built from a non-nullable int, so it always has a value and the restricted
        /// parameter's name is looked up in the function's Parameters. For example, a parameter
        /// named P with state must_not_be and values A and B gives "P parameter must not be {A,B}";
        /// with state none the text ends after "parameter ".
        /// </summary>
        public string InquiryAsString
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (Offset.HasValue)
                {
                    string paramName = this.MilFunction.Parameters[Offset.Value].Name;
                    sb.Append(paramName + " parameter " + PossibleValuesAsString);
                }

                return sb.ToString();
            }
        }

        private string PossibleValuesAsString
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Commas are added even when a value's text is empty, so values "A", "" and "C"
                // give "A,,C".
                for (int i = 0; i < PossibleValues.Count; i++)
                {
                    if (i != 0)
                    {
                        sb.Append(",");
                    }

                    if (!string.IsNullOrEmpty(PossibleValues[i].StringValue))
                    {
                        sb.Append(PossibleValues[i].StringValue);
                    }
                }

                if (PossibleState != PossibleStateType.none)
                {
                    // Underscores in the enum name become spaces, so must_not_be reads "must not
                    // be".
                    return PossibleState.ToString().Replace("_", " ") + " {" + sb.ToString() + "}";
                }
                else
                    return "";
            }
        }

        public int Index
        {
            get; private set;
        }
        #endregion
    }
}
