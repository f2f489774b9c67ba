using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// MilObject class for storing data for a specific MILOBJECT
    /// </summary>
    internal class MilObject : FuncComponent, IMilObject
    {
        /// <summary>
        /// Holds the xml reference object for this class
        /// </summary>
        private XmlMilObject _xmlMilObject;

        /// <summary>
        /// List of object restrictions
        /// </summary>
        private List<IMilObjectRestriction> _objectRestrictions;

        #region IMilObject Properties

        /// <summary>
        /// Variable exposing object usage type
        /// </summary>
        public ObjectUsageType ObjectUsage { get; private set; }

        #endregion

        #region Constructor methods

        /// <summary>
        /// Constructor for MilObject class
        /// </summary>
        /// <param name="xmlMilObject">The xml representation of the MilObject</param>
        /// <param name="parentObj">The Parent GroupFunctionComponent.</param>
        private MilObject(XmlMilObject xmlMilObject, FuncComponent parentObj)
            : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlMilObject = xmlMilObject;
            _name = _xmlMilObject.Name;
            _classType = ClassType.MilObject;
            _objectRestrictions = new List<IMilObjectRestriction>();
            // The base constructor receives the parent too; _parent is set again here because
            // SetObjectRestrictions reads it.
            _parent = parentObj;
            ObjectRestrictionsDictionary = new SortedDictionary<string, IMilObjectRestriction>();
            // Restrictions are built before the description is set, and in the constructor itself,
            // so a MilObject is never left without its restrictions.
            SetObjectRestrictions();
            SetObjectUsage();

            SetDescription(_name + "; ClassType: " + ClassType.ToString());
        }

        /// <summary>
        /// Public access method for MilObject class. Encapsulates Constructor
        /// </summary>
        /// <param name="xmlMilObject">The xml representation of the MilObject</param>
        /// <param name="parentObj">The Parent GroupFunctionComponent.</param>
        /// <returns>Returns instance to <see cref="MilObject"/></returns>
        public static MilObject CreateInstance(XmlMilObject xmlMilObject, FuncComponent parentObj)
        {
            return new MilObject(xmlMilObject, parentObj);
        }

        /// <summary>
        /// Public access method for MilObject class. Encapsulates Constructor
        /// </summary>
        /// <param name="element">The xml representation of the MilObject</param>
        /// <param name="parentObj">The Parent GroupFunctionComponent.</param>
        /// <returns>Returns instance to <see cref="MilObject"/></returns>
        public static MilObject CreateInstance(XElement element, FuncComponent parentObj)
        {
            return new MilObject(new XmlMilObject(element), parentObj);
        }
        #endregion

        #region IMilObject methods

        /// <summary>
        /// Public access method for a list of MilObjectVerificationCalls for this MilObject.
        /// </summary>
        /// <returns>Returns list of MilObjectprop objects owned by this MilObject </returns>
        public List<IMilObjectRestriction> ObjectRestrictions
        {
            get
            {
                return _objectRestrictions;
            }
        }

        /// <summary>
        /// Method which sets the object restrictions for this MilObject
        /// </summary>
        public void SetObjectRestrictions()
        {
            for (int i = 0; i < _xmlMilObject.ObjectRestrictions.Count; i++)
            {
                int? index = null;
                // When the parent is a ValMilID, the parameter's offset is passed to each
                // restriction as its index; otherwise the index is null.
                ValMilID valMilId = _parent as ValMilID;
                if (valMilId != null)   // Check if this milobject restriction is owned by a milid
                {
                    index = valMilId.Parameter.Offset;
                }
                IMilObjectRestriction milObjectRestriction = new MilObjectProperty(_xmlMilObject.ObjectRestrictions[i], this, index, this);
                _objectRestrictions.Add(milObjectRestriction);
                // Add throws on a duplicate restriction name, which aborts construction. The list
                // and the dictionary must stay in step.
                ObjectRestrictionsDictionary.Add(milObjectRestriction.Name, milObjectRestriction);
            }
        }

        /// <summary>
        /// Method to set the ObjectUsage for this component
        /// </summary>
        public void SetObjectUsage()
        {
            string objectUsage = _xmlMilObject.ObjectUsage;
            ObjectUsage = MilCommonHelper.Instance.GetObjectUsage(objectUsage);
        }

        /// <summary>
        /// Dictionary holding the ObjectRestriction Object
        /// </summary>
        public SortedDictionary<string, IMilObjectRestriction> ObjectRestrictionsDictionary { get; private set; }
        /// <summary>
        /// Public accessor returning the MilObject as a string.
        /// </summary>
        /// <returns>Returns the string representation of a MIL component.</returns>
        public string MilObjectAsString
        {
            get
            {
                StringBuilder milObjectStr = new StringBuilder();

                milObjectStr.Append("of object type " + Name);
                // The first restriction opens a parenthesis and the last one closes it. For
                // example, two restrictions give "of object type X && (A && B)", and with none the
                // text is just "of object type X".
                for (int i = 0; i < ObjectRestrictions.Count; i++)
                {
                    milObjectStr.Append(" && ");
                    if (i == 0)
                    {
                        milObjectStr.Append("(");
                    }
                    milObjectStr.Append(ObjectRestrictions[i].ObjectRestrictionAsString);

                    if (i == ObjectRestrictions.Count - 1)
                    {
                        milObjectStr.Append(")");
                    }
                }
                return milObjectStr.ToString();
            }
        }
        #endregion

        #region IFuncComponentExpert member data
        /// <summary>
        /// List holding onto MilObjectRestrictions
        /// </summary>
        private List<IFuncComponentExpert> _children;
        #endregion

        #region IFuncComponentExpert methods

        /// <summary>
        /// Method returning child objects for Iexpert
        /// </summary>
        /// <returns>A List of <see cref="IFuncComponentExpert"/> </returns>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                // This is cached on first call, so restrictions added later are not included.
                _children = new List<IFuncComponentExpert>();
                _children.AddRange(ObjectRestrictions.Cast<IFuncComponentExpert>().ToList());
            }
            return _children;
        }

        #endregion
    }
}
