/*
 * Wraps an already-parsed XmlTypeSpecificParameter as a parameter object. The private constructor,
 * reached only through CreateInstance, sets the parent, copies the name from the XML, and writes a
 * description holding its class type and parameter type.
 */
using System;
using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;
namespace Matrox.MilDictionary
{
    public class TypeSpecificParameter : ParameterBase
    {
        private TypeSpecificParameter(XmlTypeSpecificParameter xmlTypeSpecificParameter, Int32 paramOffset, FuncComponent parentObj)
            : base (xmlTypeSpecificParameter, paramOffset, parentObj)
        {
            // Assigns the parent directly, in addition to passing it to the base constructor.
            this._parent = parentObj;
            this._name = XmlBaseParamObject.Name;
            this._classType = ClassType.TypeSpecificParameter;
            // Type comes from the base's XML object, so this description can only be built after
            // the base constructor has run.
            this.SetDescription(this._name + "; ClassType: " + this.ClassType.ToString() + "; ParamType: " + this.Type.ToString());
        }
        /// <summary>
        /// Unlike the other parameter factories, this one takes an XML object that is already
        /// parsed rather than a raw XElement.
        /// </summary>
        protected internal static TypeSpecificParameter CreateInstance(XmlTypeSpecificParameter xmlTypeSpecificParameter, Int32 paramOffset, FuncComponent parentObj)
        {
            return new TypeSpecificParameter(xmlTypeSpecificParameter, paramOffset, parentObj);
        }

        public override List<IGroup> ValueGroups { get { throw new NotImplementedException(); } }
        public override List<Int32> DependentParameterOffsets { get { throw new NotImplementedException(); } }
        public override Int32? DependentOnParameterOffset { get { throw new NotImplementedException(); } }
        public override ParamDirection Direction { get { throw new NotImplementedException(); } }
        /// <summary>
        /// Returns null because this parameter holds no ungrouped reference value.
        /// </summary>
        public override IValue UngroupedReferenceValue { get { return null; } }
        public override AssociationType Association { get { throw new NotImplementedException(); } protected set { throw new NotImplementedException(); } }


        public override void SetAssociation()
        {
            throw new NotImplementedException();
        }
 
    }
}
