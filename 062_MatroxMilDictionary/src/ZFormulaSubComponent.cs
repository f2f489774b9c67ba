/*
 * Holds one part of a formula constant name: either literal text or a variable. Type follows
 * whichever of the two was last set to a non-null value.
 */
using Matrox.MilDictionary.Interfaces;
using System;

namespace Matrox.MilDictionary
{
    public class ZFormulaSubComponent : IZFormulaSubComponent
    {
        private IZFormulaString _formulaString;
        private IZFormulaVariable _formulaVariable;

        public ZFormulaSubComponent(IZFormulaString formulaString, IZFormulaVariable formulaVariable)
        {
            FormulaString = formulaString;
            FormulaVariable = formulaVariable;
        }

        public FormulaSubComponentType Type
        {
            get; private set;
        }

        public IZFormulaString FormulaString
        {
            get { return _formulaString; }
            set
            {
                // Setting null does not change Type. If the constructor gets both values, Variable
                // wins because FormulaVariable is assigned second. If both are null, Type keeps
                // the enum's default.
                if (value != null)
                {
                    Type = FormulaSubComponentType.String;
                }
                _formulaString = value;
            }
        }

        public IZFormulaVariable FormulaVariable
        {
            get { return _formulaVariable; }
            set
            {
                if (value != null)
                {
                    Type = FormulaSubComponentType.Variable;
                }
                _formulaVariable = value;
            }
        }
    }
}
