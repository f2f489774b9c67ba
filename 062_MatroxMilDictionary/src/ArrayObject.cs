/*
 * Models an array parameter read from an XmlArray, and is built only through CreateInstance, which
 * runs the private constructor and then Instantiate. Instantiate turns each XML dimension into a
 * Dimension tagged by its position and parses the element's data type. getChildren exposes those
 * dimensions to the component tree and caches the list on its first call.
 */
using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Matrox.MilDictionary
{
    public class ArrayObject : FuncComponent, IArrayObject
    {
        private XmlArray _xmlArray = null;
        private List<IFuncComponentExpert> _children;

        /// <summary>
        /// Private so that callers must use CreateInstance. Dimensions is created here because
        /// Instantiate appends to it right after construction.
        /// </summary>
        private ArrayObject(XmlArray xmlArray, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            _xmlArray = xmlArray;
            _name = "Array Object";
            _classType = ClassType.VerificationCall;
            Dimensions = new List<IDimension>();
        }

        protected override void Instantiate()
        {
            for (int dimensionIndex = 0; dimensionIndex < _xmlArray.XmlArraySizeObject.XmlDimensionObjects.Count; dimensionIndex++)
            {
                var xmlDimension = _xmlArray.XmlArraySizeObject.XmlDimensionObjects[dimensionIndex];
                var xType = GetDimensionTypeViaIndex(dimensionIndex);
                var dimension = Dimension.CreateInstance(xmlDimension, xType, this);
                Dimensions.Add(dimension);
            }

            // When the XML gives no data type, the DataType property keeps its enum default.
            if(!string.IsNullOrEmpty(_xmlArray.DataType))
            {
                DataType = MilCommonHelper.Instance.GetDataTypeEnum(_xmlArray.DataType, MilFunctionName);
            }

            SetDescription("ArrayObject; ClassType: " + this.ClassType.ToString());
        }

        /// <summary>
        /// Position 0 maps to X, 1 to Y and 2 to Z; an index of 3 or more also yields X.
        /// </summary>
        private DimensionType GetDimensionTypeViaIndex(int dimensionIndex)
        {
            switch (dimensionIndex)
            {
                case 0:
                    return DimensionType.X;
                case 1:
                    return DimensionType.Y;
                case 2:
                    return DimensionType.Z;
                default:
                    return DimensionType.X;
            }
        }

        public static ArrayObject CreateInstance(XmlArray xmlArray, FuncComponent parentObj)
        {
            var arrayObject = new ArrayObject(xmlArray, parentObj);
            arrayObject.Instantiate();
            return arrayObject;
        }

        public static ArrayObject CreateInstance(System.Xml.Linq.XElement element, FuncComponent parentObj)
        {
            var arrayObject = new ArrayObject(new XmlArray(element), parentObj);
            arrayObject.Instantiate();
            return arrayObject;
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            // Built once from Dimensions, so dimensions added after the first call do not appear
            // in the list.
            if (_children == null)
            {
                _children = new List<IFuncComponentExpert>();
                _children.AddRange(Dimensions.Cast<IFuncComponentExpert>().ToList());
            }
            return _children;
        }

        public List<IDimension> Dimensions { get; private set; }
        public DataType DataType { get; private set; }
    }
}
