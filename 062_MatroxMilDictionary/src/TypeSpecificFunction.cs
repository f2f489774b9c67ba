/*
 * Describes one type-specific variant of a MIL function read from XML. The constructor takes the
 * name, bitness restriction and return type, and Instantiate builds the variant's parameters. When
 * the parameter count matches the generic MilFunction's, each parameter whose type differs is
 * registered as an overload on the matching MilFunction parameter. The constructor is private, so
 * CreateInstance is the only way to build one.
 */
using System.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class TypeSpecificFunction : GenericBaseFunction, ITypeSpecificFunction
    {
        #region Private Members

        private XmlTypeSpecificFunction _xmlTypeSpecificFunction;
        private TypeSpecificFunctionGroup _typeSpecificFunctionGroup;

        private TypeSpecificFunction(XmlTypeSpecificFunction xmlTypeSpecificFunction, TypeSpecificFunctionGroup typeSpecificFunctionGroup, FuncComponent parent)
               : base(xmlTypeSpecificFunction.FunctionName)
        {
            _typeSpecificFunctionGroup = typeSpecificFunctionGroup;
            _xmlTypeSpecificFunction = xmlTypeSpecificFunction;
            _parent = parent;
            _name = _xmlTypeSpecificFunction.FunctionName;
            _classType = ClassType.TypeSpecificFunction;

            // Copied as text from the XML; in this class it is only used in the description.
            ProductBitnessRestriction = _xmlTypeSpecificFunction.BitnessRestriction;

            SetReturnType();

            SetDescription(_name + "; ClassType: " + ClassType.ToString() +
                "; ProductBitnessRestriction :" + ProductBitnessRestriction + "; ReturnType: " + ReturnType.ToString());
        }

        protected override void Instantiate()
        {
            // Recomputed here, although the constructor has already set it.
            SetReturnType();

            for (int i = 0; i < _xmlTypeSpecificFunction.ParameterElements.Count; i++)
            {
                TypeSpecificParameter param = TypeSpecificParameter.CreateInstance(_xmlTypeSpecificFunction.Parameters[i], i, this);  
                Add(param);
            }

            // Positions are compared only when both functions have the same number of parameters;
            // otherwise no overloads are registered.
            if (this.MilFunction.Parameters.Count == this.Parameters.Count)
            {
                for (int i = 0; i < this.MilFunction.Parameters.Count; i++)
                {
                    // An overload is added only at positions where the types differ: with two
                    // parameters where only the second type differs, only the second MilFunction
                    // parameter gains one.
                    if ( ((this.MilFunction.Parameters[i].Type != this.Parameters[i].Type))  && ( Parameters[i] is TypeSpecificParameter))
                    {
                        this.MilFunction._params[i].AddOverloadedParameter(Parameters[i] as TypeSpecificParameter);
                    }
                }
            }
        }

        #endregion

        #region Public Methods

        protected internal static TypeSpecificFunction CreateInstance(XmlTypeSpecificFunction xmlTypeSpecificFunction, TypeSpecificFunctionGroup typeSpecificFunctionGroup, FuncComponent parent)
        {
            TypeSpecificFunction obj = new TypeSpecificFunction(xmlTypeSpecificFunction, typeSpecificFunctionGroup, parent);
            obj.Instantiate();
            return obj;
        }
        #endregion

        #region Public Properties

        public string ProductBitnessRestriction
        {
            get;
            private set;
        }

        public void SetReturnType()
        {
            string xmlReturnType = _xmlTypeSpecificFunction.ReturnType;

            // Converts the XML text to a ParamType, passing the function name to the lookup.
            ReturnType = MilCommonHelper.Instance.GetParamTypeEnum(xmlReturnType, this._name, false);
        }

        public ParamType ReturnType { get; private set; }

        #endregion Public Properties
    }
}
