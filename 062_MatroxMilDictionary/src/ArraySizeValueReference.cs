/*
 * Builds the description of one array dimension's size from an XML dimension element.
 * CreateInstance runs the private constructor and then Initialize, which copies whichever sources
 * the XML provides (verification call, parameter reference, integer number, constant name,
 * formula) into properties that only this class can set. A parameter reference is turned into a
 * parameter offset of the parent's MilFunction, and a found offset is registered with that
 * function. More than one source can be set at once; nothing here chooses between them.
 */
using System;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Reference to an array (size).
    /// </summary>
    public class ArraySizeValueReference : IArraySizeValueReference, IArraySizeValueReferenceStatic
    {
        #region Private members

        /// <summary>
        /// XML dimension read by Initialize; the constructor only stores it.
        /// </summary>
        private XmlDimension _xmlDimension;
        /// <summary>
        /// Owning component; its MilFunction resolves and records parameter offsets, and it is
        /// handed on to the verification call and formula built in Initialize.
        /// </summary>
        private FuncComponent _parent;

        #region Constructor

        private ArraySizeValueReference(XmlDimension xmlDimension, DimensionType dimensionType, FuncComponent parent)
        {
            _xmlDimension = xmlDimension;
            _parent = parent;
            DimensionType = dimensionType;
        }

        /// <summary>
        /// Sole way to obtain an instance, since the constructor is private, so every returned
        /// object has already run Initialize.
        /// </summary>
        public static ArraySizeValueReference CreateInstance(XmlDimension xmlDimension, DimensionType dimensionType, FuncComponent parent)
        {
            ArraySizeValueReference currentObject = new ArraySizeValueReference(xmlDimension, dimensionType, parent);
            currentObject.Initialize();
            return currentObject;
        }

        #endregion Constructor
        #endregion Private members

        #region Implementation of IArraySizeValueReferenceStatic

        /// <summary>
        /// Object to set the appropriate verification call.
        /// </summary>
        public IVerificationCall ArraySizeVerificationCall { get; private set; }

        #region Value Of Parameter
        /// <summary>
        /// Parameter name.
        /// </summary>
        private string ArraySizeValueOfParameterString { get; set; }
        /// <summary>
        /// Returns the offset.
        /// </summary>
        public int? ValueOfParameterOffset { get; private set; }
        #endregion Value Of Parameter
        #region Value Of Constant
        /// <summary>
        /// Constant value.
        /// </summary>
        public string ArraySizeValueOfConstant { get; private set; }
        #endregion Value Of Constant
        /// <summary>
        /// Formulae objects.
        /// </summary>
        public IZFormula Formula { get; private set; }
        /// <summary>
        /// Number value.
        /// </summary>
        public int? Number { get; private set; }
        /// <summary>
        /// 1, 2 or 3 dimension.
        /// </summary>
        public DimensionType DimensionType { get; protected set; }
        #endregion Implementation of IArraySizeValueReferenceStatic
        #region Methods

        public void Initialize()
        {
            if (_xmlDimension.XmlVerificationCallObject != null)
            {
                this.ArraySizeVerificationCall =
                    VerificationCall.CreateInstance(_xmlDimension.XmlVerificationCallObject, 0, _parent);
            }

            if (_xmlDimension.XmlValueOfParameterObject != null)
            {
                //Only value there (string or number).
                this.ArraySizeValueOfParameterString = _xmlDimension.XmlValueOfParameterObject.ValueOfParameterOffsetString;
            }

            int outResult;
            // Number stays null unless the text parses as an int: "4" gives 4, while "4.5" or a
            // define name leaves it null.
            if (!string.IsNullOrEmpty(_xmlDimension.NumericValue) && int.TryParse(_xmlDimension.NumericValue, out outResult))
            {
                this.Number = outResult;
            }

            //If it's not null and not empty, it must reference a parameter: To find the offset.
            if (!string.IsNullOrEmpty(this.ArraySizeValueOfParameterString))
            {
                // GetParameterOffset first matches the name against the function's parameter
                // names, and otherwise treats numeric text as 1-based, so "3" with no parameter of
                // that name gives offset 2; anything else gives null.
                this.ValueOfParameterOffset = MilCommon.GetParameterOffset(this.ArraySizeValueOfParameterString, this._parent.MilFunction);
                if (this.ValueOfParameterOffset.HasValue)
                {
                    // Only a resolved offset is passed to
                    // AddToParameterIsValueOfParameterOffsetReference; an unresolved name leaves
                    // ValueOfParameterOffset null.
                    _parent.MilFunction.AddToParameterIsValueOfParameterOffsetReference(this.ValueOfParameterOffset.Value);
                }
            }
            if (!string.IsNullOrEmpty(_xmlDimension.ValueOfConstant))
            {
                this.ArraySizeValueOfConstant = _xmlDimension.ValueOfConstant;
            }
            if (_xmlDimension.Formula != null)
            {
                this.Formula = ZFormula.CreateInstance(_xmlDimension.Formula, _parent);
            }
        }

        #endregion Methods

    }
}
