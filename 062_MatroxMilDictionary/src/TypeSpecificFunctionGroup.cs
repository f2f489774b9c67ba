using System.Collections.Generic;
using System.Linq;

using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// A TypeSpecificFunctionGroup contains one or more TypeSpecificFunctions, which specify for the associated restriction function either:
    /// - all type specific functions (as children)  are allowed (default-allowed true) or all are invalid (default-allowed false)
    /// - one default function name which get the default-allowed flag and all other type specific functions have this state in inverse.
    /// 
    /// If there are numerous type specific functions applicable, the class ValidationInquiry is also responsible for producing a DefaultCase function.
    /// This DefaultCase assigns the first argument configured per Restriction.DefaultAllowed <see cref="GenerationPossibleValueItemEffect"/>
    /// 
    /// Example (MbufDummyScanTime):
    /// SourceBufferTypes are: "buffer only", S with SourceBufferTypes  DefaultAllowed="false" are all not allowed, while "buffer in display" has  DefaultAllowed="true"  which is allowed.
    /// All other source function values are set invalid.
    /// </summary>
    public class TypeSpecificFunctionGroup : FuncComponent, ITypeSpecificFunctionGroup
    {
        private XmlTypeSpecificVersionsOfFunctionGroup _xmlTypeSpecificVersionsOfFunctionGroup;
        List<IFuncComponentExpert> _children = null;


            /// <summary>
            /// Children are built before DefaultAllowed and DefaultFunctionName are read, so they
            /// cannot see the group defaults during creation.
            /// </summary>
            public TypeSpecificFunctionGroup(XmlTypeSpecificVersionsOfFunctionGroup xmlTypeSpecificVersionsOfFunctionGroup, FuncComponent parentObj) : base(parentObj.MilFunctionName,parentObj)
        {

            _xmlTypeSpecificVersionsOfFunctionGroup = xmlTypeSpecificVersionsOfFunctionGroup;
            _parent = parentObj;
            _name = "TypeSpecificFunctionGroup";
            _classType = ClassType.TypeSpecificFunctionGroup;
            SetTypeSpecificVersionsOfFunction();

            // Default Allowed, if not stated, is set for the first entries
            DefaultAllowed = MilCommonHelper.Instance.GetDefaultAllowed(_xmlTypeSpecificVersionsOfFunctionGroup.DefaultAllowed);

            // Default Function
            DefaultFunctionName = _xmlTypeSpecificVersionsOfFunctionGroup.DefaultFunction;
            SetDescription(_name + "; ClassType: " + this.ClassType.ToString() + "; Default-allowed: " + DefaultAllowed.ToString());
        }

        /// <summary>
        /// For TypeSpecificFunctionGroups the value 
        /// is set explicitly in the Restriction and enables setting the validity of all child type specific functions.
        /// </summary>
        public DefaultAllowed DefaultAllowed { get; private set; }

        /// <summary>
        /// Container holding all child type specific functions which are allowed to be set by customers and are supported.
        /// </summary>
        public Dictionary<string,ITypeSpecificFunction> TypeSpecificFunctions { get; private set; }
        /// <summary>
        /// Functions are keyed by name; later duplicates are dropped and the first one kept.
        /// </summary>
        public void SetTypeSpecificVersionsOfFunction()
        {
            TypeSpecificFunctions = new Dictionary<string, ITypeSpecificFunction>();
            foreach (XmlTypeSpecificFunction xdcv in _xmlTypeSpecificVersionsOfFunctionGroup.Functions)
            {
                ITypeSpecificFunction tsf = TypeSpecificFunction.CreateInstance(xdcv, this,this);
                if (!TypeSpecificFunctions.ContainsKey(tsf.Name))
                    TypeSpecificFunctions.Add(tsf.Name, tsf);
            }
        }
        /// <summary>
        /// The list is cached on first call; changes to TypeSpecificFunctions after that are not
        /// reflected.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {

            if (_children == null)
            {
                _children = TypeSpecificFunctions.Values.Cast<IFuncComponentExpert>().ToList();


            }

            return _children;
        }

        public string DefaultFunctionName { get; private set; }
    }
}
