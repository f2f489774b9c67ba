using System;
using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Base of range variables. Subclasses fill _min and _max in SetMinAndMax.
    /// </summary>
    public abstract class RangeVariable : FuncComponent, IRangeVariable
    {
        protected IRangeEndPoint _min;
        protected IRangeEndPoint _max;
        protected RangeEndPointFactory _rangeEndPointFactory;
        protected IRange _rangeObject;

        /**************************************************
        * Name: SetMinAndMax
        * Function: Abstract method sets the min and max of the current Range object
        * Input: string rangeString -  sets the string from which to build the range object.
        * Return:	true if a min and max have been set.
        * Explanation: Assumes the range object has a min and max, an exclusive range.
        * It does not support disjointed ranges or excluded values.
        ***************************************************/
        public abstract bool SetMinAndMax(string rangeString);
        public RangeVariable(IRange rangeObject, FuncComponent parentObj)
            : base(parentObj != null ? parentObj.MilFunctionName : "DummyFunctionName", parentObj)
        {
            this._rangeEndPointFactory = new RangeEndPointFactory();
            this._rangeObject = rangeObject;
        }


        protected override void Instantiate()
        {
        }

        /**************************************************
        * Name: Min
        * Function: IRange's Min property
        * Explanation: This range object use an IRangeEndPoint object to specify the Min.
        * Return:	RangeEndPoint Object.
        ***************************************************/
        public IRangeEndPoint Min
        {
            get
            {
                return this._min;
            }
        }
        /**************************************************
        * Name: Max
        * Function: IRange's Max property
        * Explanation: This range object use an IRangeEndPoint object to specify the max.
        * Return:	RangeEndPoint Object.
        ***************************************************/
        public IRangeEndPoint Max
        {
            get
            {
                return this._max;
            }
        }

        /**************************************************
        * Name: IsInRange
        * Function: IRange's public IsInRange() method
        * Explanation: Return whether or not the value is in a range in the case of a RangeObject.
        * Input: double value - the value to check
        * Return: True if the _value is in Range object.
        ***************************************************/
        public bool IsInRange(double value)
        {
            // When ExcludedValues is present, any value not in that list passes and min and max
            // are never checked.
            if (ExcludedValues != null)
            {
                return !ExcludedValues.Contains(value);
            }
            else if ((_rangeObject != null) && (this._rangeObject.IsDisjointed))
            {
                return (false);
            }
            return (IsInMinMaxRange(value));

        }

        /**************************************************
        * Name: IsInMinMaxRange
        * Function: IRange's public IsInMinMaxRange() method
        * Explanation: Return whether or not the value is in a min max range range object.
        * Input: double value - the _value to check
        * Return: True if the _value is in Range object.
        ***************************************************/
        public bool IsInMinMaxRange(double value)
        {
            // A missing end point, or one that is not numeric, makes every value fail.
            if ((this.Min?.Type != ValueComponentType.Numeric) || (this.Max?.Type != ValueComponentType.Numeric))
            {
                return false; // not able to check this condition because it type is something other than 'Numeric'
            }
            // Included null means that bound is not checked. Example: min 0 included, max 10
            // excluded accepts 0 and 9.5 but not 10.
            if (this.Max.Included == false && this.Min.Included == false)
            {
                return value < this.Max.Number.NumericValue && value > this.Min.Number.NumericValue;
            }
            else if (this.Max.Included == false && this.Min.Included == true)
            {
                return value < this.Max.Number.NumericValue && value >= this.Min.Number.NumericValue;
            }
            else if (this.Max.Included == true && this.Min.Included == false)
            {
                return value <= this.Max.Number.NumericValue && value > this.Min.Number.NumericValue;
            }
            else if (this.Max.Included == true && this.Min.Included == true)
            {
                return value <= this.Max.Number.NumericValue && value >= this.Min.Number.NumericValue;
            }
            else if (this.Max.Included == false && this.Min.Included == null)
            {
                return value < this.Max.Number.NumericValue;
            }
            else if (this.Max.Included == true && this.Min.Included == null)
            {
                return value <= this.Max.Number.NumericValue;
            }
            else if (this.Max.Included == null && this.Min.Included == false)
            {
                return value > this.Min.Number.NumericValue;
            }
            else if (this.Max.Included == null && this.Min.Included == true)
            {
                return value >= this.Min.Number.NumericValue;
            }
            // Reached when both Included values are null, so a range with both ends unknown
            // accepts nothing.
            return false;
        }

        public override List<IFuncComponentExpert> getChildren()
        {
            var potentialChildren = new List<IFuncComponentExpert>();
            if (this.Min as IFuncComponentExpert != null)
            {
                potentialChildren.Add(this.Min as IFuncComponentExpert);
            }
            if (this.Max as IFuncComponentExpert != null)
            {
                potentialChildren.Add(this.Max as IFuncComponentExpert);
            }
            return potentialChildren;
        }

        public List<double> ExcludedValues { get; protected set; }
    }
}
