/*
 * Represents an array-size entry inside a formula, read from a dimension XML element. All size
 * information comes from an ArraySizeValueReference that this object creates and the properties
 * forward to. That information covers the referenced parameter offset, a constant, a fixed number,
 * a nested formula, the verification call and the dimension type. Use the static CreateInstance
 * methods, because they call Instantiate to initialize that reference after construction.
 */
using System.Xml.Linq;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilParameterConverter;
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
    public class ZFormulaArrayVariable : FuncComponent, IZFormulaArrayVariable, IArraySizeValueReferenceStatic
    {
        protected XmlDimension _xmlDimension;
        protected ArraySizeValueReference _arraySizeValueReference;

        protected ZFormulaArrayVariable(XmlDimension xmlDimension, DimensionType dimensionType, FuncComponent parentObj)
            : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlDimension = xmlDimension;
            // The reference receives this object as its owner. It is created in the constructor
            // but initialized only later in Instantiate, after construction has finished.
            _arraySizeValueReference = ArraySizeValueReference.CreateInstance(_xmlDimension, dimensionType, this);
        }

        public static ZFormulaArrayVariable CreateInstance(XmlDimension xmlDimension, DimensionType dimensionType, FuncComponent parentObj)
        {
            ZFormulaArrayVariable Instance = new ZFormulaArrayVariable(xmlDimension, dimensionType, parentObj);
            Instance.Instantiate();
            return Instance;
        }

        public static ZFormulaArrayVariable CreateInstance(XElement element, DimensionType dimensionType, FuncComponent parentObj)
        {
            ZFormulaArrayVariable Instance = new ZFormulaArrayVariable(new XmlDimension(element), dimensionType, parentObj);
            Instance.Instantiate();
            return Instance;
        }

        protected override void Instantiate()
        {
            _arraySizeValueReference.Initialize();
            // The description uses the Name and ClassType inherited from FuncComponent.
            SetDescription("ZFormulaArrayVariable " + Name + "; ClassType: " + ClassType.ToString());
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            List<IFuncComponentExpert> children = new List<IFuncComponentExpert>();
            // The verification call is the only possible child, and only when the reference has
            // one; otherwise the list is empty.
            if (ArraySizeVerificationCall != null)
            {
                children.Add(ArraySizeVerificationCall as IFuncComponentExpert);
            }
            return children;
        }

        public IVerificationCall ArraySizeVerificationCall
        {
            get { return _arraySizeValueReference.ArraySizeVerificationCall; }
        }

        public int? ValueOfParameterOffset
        {
            get { return _arraySizeValueReference.ValueOfParameterOffset; }
        }

        public string ArraySizeValueOfConstant
        {
            get { return _arraySizeValueReference.ArraySizeValueOfConstant; }
        }

        public int? Number
        {
            get { return _arraySizeValueReference.Number; }
        }

        public IZFormula Formula
        {
            get { return _arraySizeValueReference.Formula; }
        }

        public DimensionType DimensionType
        {
            get { return _arraySizeValueReference.DimensionType; }
        }
    }
}
