/*
 * Common base for components of a MIL function description: it keeps the function name, a display
 * name and a parent link, and finds the owning MilFunction by walking up parents.
 */
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public abstract class BaseFuncComponent : IBaseFuncComponent
    {
        #region Members
        protected FuncComponent _parent;
        protected string _name;
        private string _milFunctionName;
        #endregion Members

        #region Constructors

        public BaseFuncComponent(string milFunctionName, FuncComponent parent)
        {
            _parent = parent;
            // The setter ignores null or empty names, so MilFunctionName stays null when none is
            // given.
            MilFunctionName = milFunctionName;
            _name = "";
        }

        #endregion Constructors

        #region Implementation of IBaseFuncComponent
        public string MilFunctionName
        {
            get
            {
                return _milFunctionName;
            }
            protected set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _milFunctionName = value;
                }
            }
        }
        public virtual string Name
        {
            get
            {
                return _name;
            }
        }
        public MilFunction MilFunction
        {
            get
            {
                // A MilFunction answers with itself; other components ask their parent, which
                // recurses up the chain, and null comes back when the chain ends with no
                // MilFunction.
                if (this is MilFunction)
                {
                    return this as MilFunction;
                }
                else if (_parent != null)
                {
                    return _parent.MilFunction;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion Implementation of IBaseFuncComponent

        #region Methods

        /// <summary>
        /// Changing the parent changes what MilFunction returns from then on.
        /// </summary>
        public void SetParent(FuncComponent parent)
        {
            _parent = parent;
        }

        #endregion Methods

    }
}
