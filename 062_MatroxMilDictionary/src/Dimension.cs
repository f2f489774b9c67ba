/*
 * Describes one dimension of an array parameter, whose array is the parent component exposed as
 * ArrayObject. How the dimension's size is found is delegated to an ArraySizeValueReference
 * created in the constructor. The IArraySizeValueReference members forward to it: verification
 * call, size-holding parameter offset, constant, formula, fixed number and dimension type. Either
 * CreateInstance overload constructs the object and then calls Instantiate, which initializes that
 * reference and sets the description.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class Dimension : FuncComponent, IDimension, IArraySizeValueReference
    {
        #region Protected member(s)
        protected XmlDimension _xmlDimension;
        protected ArraySizeValueReference _arraySizeValueReference;
        #endregion
        #region Constructor(s)
        protected Dimension(XmlDimension xmlDimension, DimensionType dimensionType, FuncComponent parentObj)
            : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlDimension = xmlDimension;
            // Creation and initialization are split: the reference exists once construction ends,
            // and its Initialize runs later from Instantiate.
            _arraySizeValueReference = ArraySizeValueReference.CreateInstance(_xmlDimension, dimensionType,this);
            _name = _xmlDimension.Name;
            _classType = ClassType.Dimension;
        }
        public static Dimension CreateInstance(XmlDimension xmlDimension, DimensionType dimensionType, FuncComponent parentObj)
        {
            var instance = new Dimension(xmlDimension, dimensionType, parentObj);
            instance.Instantiate();
            return instance;
        }
        public static Dimension CreateInstance(XElement element, DimensionType dimensionType, FuncComponent parentObj)
        {
            // Wraps the raw element in a new XmlDimension, then follows the same path as the other
            // overload.
            var instance = new Dimension(new XmlDimension(element), dimensionType ,parentObj);
            instance.Instantiate();
            return instance;
        }
        protected override void Instantiate()
        {
            _arraySizeValueReference.Initialize();
            // For example, name SizeX gives "Dimension SizeX; ClassType: " followed by the class
            // type's name.
            SetDescription("Dimension " + Name + "; ClassType: " + ClassType.ToString());
        }
        #endregion
        #region Implementation of IFuncComponentExpert
        public override List<IFuncComponentExpert> getChildren()
        {
            List<IFuncComponentExpert> children = new List<IFuncComponentExpert>();
            // Only the formula and the verification call become children, each only when non-null.
            // The as-cast adds a null entry for one that is not an IFuncComponentExpert.
            if (Formula != null)
                children.Add(Formula as IFuncComponentExpert);
            if (ArraySizeVerificationCall != null)
                children.Add(ArraySizeVerificationCall as IFuncComponentExpert);

            return children;
        }
        #endregion
        #region Implementation of IDimension

        public IArrayObject ArrayObject
        {
            get
            {
                // Null when the parent is not an IArrayObject.
                return _parent as IArrayObject;
            }
        }

        #endregion
        #region Implementation IArraySizeValueReference
        public IVerificationCall ArraySizeVerificationCall {get { return _arraySizeValueReference.ArraySizeVerificationCall; }}
        public int? ValueOfParameterOffset { get { return _arraySizeValueReference.ValueOfParameterOffset; } }
        public string ArraySizeValueOfConstant { get  { return _arraySizeValueReference.ArraySizeValueOfConstant; } }
        public IZFormula Formula { get { return _arraySizeValueReference.Formula; } }
        public int? Number { get  { return _arraySizeValueReference.Number;} }
        public DimensionType DimensionType { get { return _arraySizeValueReference.DimensionType; } }
        #endregion
    }
}
