/*
 * Describes where an inquiry's result goes and which values it may take. The constructor wraps the
 * optional destination parameter in a ZReference and creates one possible value per XML entry
 * through the factory, passing its index and the optional possible-values user. It then derives
 * PossibleState and UseReturnValue. All the work happens in the constructor. The CreateInstance
 * overloads differ only in input form and in whether a possible-values user is given.
 */
using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class WhereInfoReturned : FuncComponent, IWhereInfoReturnedWithValidation
    {
        private XmlWhereInfoReturned _xmlWhereInfoReturned;
        private IPossibleValueFactory _possibleValueFactory;

        private List<IFuncComponentExpert> _children;

        private WhereInfoReturned(XmlWhereInfoReturned xmlWhereInfoReturned, FuncComponent parentObj, IPossibleValuesUser parentPossibleValuesUser = null)
            :base(parentObj.MilFunctionName, parentObj)
        {
            _xmlWhereInfoReturned = xmlWhereInfoReturned;
            _classType = ClassType.WhereInfoReturned;
            _possibleValueFactory = new PossibleValueFactory();

            if (_xmlWhereInfoReturned.DestinationFunctionParameter != null)
            {
                DestinationFunctionParameter = new ZReference(_xmlWhereInfoReturned.DestinationFunctionParameter, this);
            }

            PossibleValues = new List<IPossibleValue>();
            for (int i = 0; i < _xmlWhereInfoReturned.XmlPossibleValues.Count; i++)
            {
                IPossibleValue possibleValue = _possibleValueFactory.CreateInstance(_xmlWhereInfoReturned.XmlPossibleValues[i], i, this, parentPossibleValuesUser);
                PossibleValues.Add(possibleValue);
            }

            // Must follow the loop, since the state depends on whether any possible values were
            // created.
            SetPossibleState();

            // Only the element's presence counts; its content is not read.
            if (_xmlWhereInfoReturned.UseReturnValueElement != null)
            {
                UseReturnValue = true;
            }
            else
            {
                UseReturnValue = false;
            }

            SetDescription(_name + "; ClassType: " + _classType.ToString());
        }

        public static WhereInfoReturned CreateInstance(XElement element, FuncComponent parentObj, IPossibleValuesUser parentPossibleValuesUser)
        {
            return (new WhereInfoReturned(new XmlWhereInfoReturned(element), parentObj, parentPossibleValuesUser));
        }
        public static WhereInfoReturned CreateInstance(XmlWhereInfoReturned xmlWhereInfoReturned, FuncComponent parentObj, IPossibleValuesUser parentPossibleValuesUser)
        {
            return (new WhereInfoReturned(xmlWhereInfoReturned, parentObj, parentPossibleValuesUser));
        }
        public static WhereInfoReturned CreateInstance(XmlWhereInfoReturned xmlWhereInfoReturned, FuncComponent parentObj)
        {
            return new WhereInfoReturned(xmlWhereInfoReturned, parentObj, null);
        }

        /// <summary>
        /// With no possible values the state is none, whatever the attribute says. With values
        /// present, only "must-be" and "must-not-be" set a state, and any other string leaves it at
        /// its previous value.
        /// </summary>
        public void SetPossibleState()
        {
            string possibleStateAttribute = _xmlWhereInfoReturned.PossibleState;

            if (PossibleValues.Count > 0)
            {
                if (possibleStateAttribute == "must-be")
                {
                    PossibleState = PossibleStateType.must_be;
                }
                else if (possibleStateAttribute == "must-not-be")
                {
                    PossibleState = PossibleStateType.must_not_be;
                }
            }
            else
            {
                PossibleState = PossibleStateType.none;
            }
        }
        public bool UseReturnValue { get; private set; }
        public IZReference DestinationFunctionParameter { get; private set; }
        public List<IPossibleValue> PossibleValues { get; private set; }

        public PossibleStateType PossibleState { get; private set; }

        /// <summary>
        /// Cached on first call, so possible values added to the list later are not reflected.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                this._children = new List<IFuncComponentExpert>();
                _children.AddRange(PossibleValues.Cast<IFuncComponentExpert>().ToList());
            }
            return _children;
        }
    }
}
