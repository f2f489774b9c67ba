/*
 * Builds a macro-function node from an XML element. The constructor reads the name and description
 * through an XmlMacroFunction wrapper and links the parent and the attached MIL parameter.
 * CreateInstance then runs Instantiate, which creates the parameters and finally builds the
 * prototype text returned as DisplayName.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    public class MacroFunction
        : GenericBaseFunction
        , IMacroFunction
    {

        XmlMacroFunction XmlMacroFunctionObject;

        public MacroFunction(XElement xmlElement, MilFunctionParameter milParameter, FuncComponent parent)
            :base(parent.MilFunctionName)
        {
            XmlMacroFunctionObject = new XmlMacroFunction(xmlElement);
            this._name = XmlMacroFunctionObject.FunctionName;
            this._classType = ClassType.MacroFunction;
            this.MilParameter = milParameter;
            this._parent = parent;
            this._toolTip = XmlMacroFunctionObject.Description;
        }

        /// <summary>
        /// Creates an instance of this class
        /// </summary>
        protected internal static MacroFunction CreateInstance(XElement xmlElement, MilFunctionParameter milParameter, FuncComponent parent)
        {
            MacroFunction t = new MacroFunction(xmlElement, milParameter, parent);
            // Instantiate runs here, outside the constructor, so every field the constructor sets
            // is already in place.
            t.Instantiate();
            return t;
        }

        /// <summary>
        /// Runs in two passes: first every ParamMacro is created and added, then each one finishes
        /// its setup, so that step can rely on all its siblings existing. The second pass casts
        /// _params[i], which assumes _params holds exactly these ParamMacros in element order.
        /// </summary>
        protected override void Instantiate()
        {
            SetDescription(_name + "; ClassType: " + this.ClassType.ToString());                      

            // -- create params
            for (int i = 0; i < XmlMacroFunctionObject.ParameterElements.Count; i++)
            {
                // i is passed for both position arguments, and this macro becomes the parameter's
                // parent.
                ParamMacro param = ParamMacro.CreateInstance(XmlMacroFunctionObject.ParameterElements[i], i, i, this);
                this.Add(param);
            }

            // -- call Instantiate on child params
            for (int i = 0; i < XmlMacroFunctionObject.ParameterElements.Count; i++)
            {
                ((ParamMacro)this._params[i]).InstantiateAfterAllParametersCreated();
            }

            // Comes last because Parameters caches its list on the first read, and reading it
            // earlier would freeze an incomplete list.
            SetMacroPrototypeAsString();
        }


        public string MacroPrototypeAsString
        {
            get;
            protected set;
        }

        private void SetMacroPrototypeAsString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Name);
            sb.Append("(");
            for (int i = 0; i < Parameters.Count; i++)
            {
                // For example, name F with parameters (int a) and (double b) gives "F(int a,double
                // b)", and no parameters gives "F()".
                sb.Append(String.Format("{0} {1}", Parameters[i].Type, Parameters[i].Name));
                if (i != Parameters.Count - 1)
                {
                    sb.Append(",");
                }
            }
            sb.Append(")");
            this.MacroPrototypeAsString = sb.ToString();
        }

        public override string DisplayName
        {
            get
            {
                // Null until Instantiate has run.
                return MacroPrototypeAsString;
            }
        }

        /// <summary>
        /// This is the parameter to which this macro function is attached
        /// </summary>
        public IMilParam MilParameter
        {
            get;
            private set;
        }

    }
}
