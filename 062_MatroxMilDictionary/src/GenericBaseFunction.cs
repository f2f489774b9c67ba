/*
 * Keeps a function's parameters both in the order they were added and by name, and exposes them as
 * lists of children and of parameters. Add accepts only ParameterBase items. Both exposed lists
 * are built and cached on first read, so every Add should come before the first read.
 */
using Matrox.MilDictionary.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Matrox.MilDictionary
{
    public abstract class GenericBaseFunction
        : FuncComponent
        , IGenericBaseFunction
    {
        internal List<ParameterBase> _params;

        protected SortedDictionary<String, FuncComponent> _parameterDictionary;

        /// <summary>
        /// Any component that is not a ParameterBase is ignored without error. The item goes into
        /// the list first, so a duplicate Name makes SortedDictionary.Add throw after the list
        /// already holds it.
        /// </summary>
        public override void Add(FuncComponent funcComponent)
        {
            if (funcComponent is ParameterBase)
            {
                ParameterBase param = funcComponent as ParameterBase;
                _params.Add(param);
                _parameterDictionary.Add(param.Name, param);
            }                
            
        }

        private List<IFuncComponentExpert> _children;

        /// <summary>
        /// Built once, on the first call, so parameters added later are not returned.
        /// </summary>
        public override List<IFuncComponentExpert> getChildren()
        {
            if (_children == null)
            {
                _children = _params.Cast<IFuncComponentExpert>().ToList();
            }
            return _children;
        }


        public GenericBaseFunction(String milFunctionName)
            :base(milFunctionName, null)
        {
            _params = new  List<ParameterBase>();
            _parameterDictionary = new SortedDictionary<String, FuncComponent>();
        }

        private List<IParam> _parameters;

        /// <summary>
        /// Cached on the first read, just as getChildren is, and in the order of addition.
        /// </summary>
        public List<IParam> Parameters
        {
            get 
            {
                if (_parameters == null) 
                {
                    _parameters = _params.Cast<IParam>().ToList();
                }
                return _parameters;
            }
        }

        /// <summary>
        /// i is a zero-based position in the order of addition; an index out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IParam GetParameter(int i)
        {
            return Parameters[i];
        }
    }
}
