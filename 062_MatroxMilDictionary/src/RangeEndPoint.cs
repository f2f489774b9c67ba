using System;
using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// One end of a range; its value may be numeric, a formula or a verification call.
    /// </summary>
    public class RangeEndPoint : FuncComponent, IRangeEndPoint
    {
        private XmlRangeEndPoint _xmlRangeEndPoint;

        private IValueComponent ValueComponent { get; set; }

        /**************************************************
        * Name: RangeEndPoint
        * Function: Constructor 
        * Input: IValueComponent valueComponent - the value held by the end point.
         * XmlRangeEndPoint xmlRangeEndPoint - object containing xml info about _value
         * FuncComponent parentObj - The Parent object.
        * Explanation: Creates a new RangeEndPoint Object.
        * It uses the IValueComponent object to create this object.
        ***************************************************/
        public RangeEndPoint(IValueComponent valueComponent, XmlRangeEndPoint xmlRangeEndPoint, FuncComponent parentObj) : base(parentObj.MilFunctionName, parentObj)
        {
            this.ValueComponent = valueComponent;
            this._xmlRangeEndPoint = xmlRangeEndPoint;
            this._name = "RangeEndPoint";
            // Any value other than "yes" or "no", including a missing one, counts as included.
            if (this._xmlRangeEndPoint.IncludesEndPoint == "yes")
            {
                this.Included = true;
            }
            else if (this._xmlRangeEndPoint.IncludesEndPoint == "no")
            {
                this.Included = false;
            }
            else
            {
                this.Included = true;
            }

            double dtemp = 0;
            // The hard limit stays null when it is missing or cannot be parsed.
            if (Double.TryParse(this._xmlRangeEndPoint.HardLimit, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out dtemp))
            {
                this.HardLimit = dtemp;
            }
        }

        /// <summary>
        /// The numeric value is not stored here; it is read through valueComponent. The parent is
        /// passed to the base constructor as null, so this end point has no parent.
        /// </summary>
        public RangeEndPoint(IValueComponent valueComponent, double value, bool? isIncluded, FuncComponent parentObj)
            : base(parentObj.MilFunctionName, null)
        {
            this.ValueComponent = valueComponent;
            this.Included = isIncluded;
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            var potentialChildren = new List<IFuncComponentExpert>();
            switch (this.Type)
            {
                case ValueComponentType.Formula:
                    potentialChildren.Add(this.ZFormula as IFuncComponentExpert);
                    break;
                case ValueComponentType.VerificationCall:
                    potentialChildren.Add(this.VerificationCall as IFuncComponentExpert);
                    break;
                default:
                    break;
            }
            return potentialChildren;
        }

        public bool? Included { get; set; }
        public double? HardLimit { get; internal set; }

        /// <summary>
        /// The hard limit is shown only for end points that are neither numeric nor a formula; any
        /// other kind with no hard limit gives "".
        /// </summary>
        public override String ToString()
        {
            if (this.ValueComponent.Type == ValueComponentType.Numeric)
            {
                return this.ValueComponent.Number.NumericValue.ToString() + "(Numeric)";
            }
            if (this.ValueComponent.Type == ValueComponentType.Formula)
            {
                return this.ValueComponent.Formula.FormulaString;
            }
            if (this.HardLimit != null)
            {
                return this.HardLimit.ToString() + "(Hard Limit)";
            }
            return "";
        }

        public ValueComponentType Type { get { return this.ValueComponent.Type; } }
        public IVerificationCall VerificationCall { get { return this.ValueComponent.VerificationCall; } }
        public IZFormulaNumber Number { get { return this.ValueComponent.Number; } }
        public IZFormula ZFormula { get { return this.ValueComponent.Formula; } }
        public int? ValueOfParameterOffset { get { return this.ValueComponent.ValueOfParameterOffset; } }
        public IValueOfConstant ValueOfParameterConstant { get { return this.ValueComponent.ValueOfConstant; } }
    }


    public class RangeEndPointFactory
    {
        private IValueComponentFactory _valueComponentFactory;
        public RangeEndPointFactory()
        {
            this._valueComponentFactory = new ValueComponentFactory();
        }
        /**************************************************
        * Name: CreateInstanceNumeric
        * Function: Factory method for creating simple Numeric RangeEndPoint object.
        * Input: double	_value - Numeric _value for the EndPoint.
         * bool isIncluded	Include or exclude the numeric _value.
         * FuncComponent parent - The Parent Function Component.
        * Explanation: Provides a method of creating new objects as needed.
         * It uses the IValueComponent object to create this object.
        ***************************************************/
        public IRangeEndPoint CreateInstanceNumeric(double numericValue, bool? isIncluded, FuncComponent parent)
        {
            // Example: CreateInstanceNumeric(10, false, p) gives an end point that reads as
            // "10(Numeric)" and excludes 10.
            return new RangeEndPoint(_valueComponentFactory.CreateNumericInstance(numericValue, parent), numericValue, isIncluded, parent);

        }
    }
}
