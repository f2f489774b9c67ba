using System;
using System.Collections.Generic;
using System.Linq;
using Matrox.MilDatagram;
using Matrox.MilDictionary.Interfaces;
using Matrox.TordeTra;
using Matrox.MILCoPilot.Common.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// handle the conversion of all Association parameters being converted from their integer value into their string representation
    /// </summary>
    internal class AssocParamReverseFromConversion
    {

        #region private properties

        string                          _strOfIValue;
        IMilParamExpert                 _parameterToConvert;

        ConverterFuncResult             _funcResult;
        ConverterParamResult            _paramResult;

        #endregion

        #region Constructor

            /// <summary>
            /// Reverse direction: turns a recorded symbolic string back into a dictionary value for
            /// one parameter.
            /// </summary>
            public AssocParamReverseFromConversion(ConverterFuncResult funcResult, int parameterOffset)
            {            
                _funcResult         = funcResult;
                // Holds the shared result object, so updates here are seen directly in funcResult.
                _paramResult        = funcResult.ParameterResults[parameterOffset]; //could be this or a more complicated one
                
                // ResolvedString must not be null, because Contains would then throw.
                _strOfIValue        = _paramResult.ResolvedString;

                //create the right converter for the parameter type
                IMilFunctionExpert parentFunction = XMLParameterDictionary.getInstance().MilDictionary.GetFunction_Expert(funcResult.FunctionName); 
                _parameterToConvert = parentFunction.Parameters_Expert[parameterOffset];

                //strip the remaining flags from the string
                if (_strOfIValue.Contains("+"))
                {
                    // Keeps only the first name before "+", e.g. "M_A + M_B" becomes "M_A", so the
                    // trailing flags are not matched.
                    _strOfIValue = _strOfIValue.Split('+')[0].Trim();
                }

                //strip the comments from the string
                if (_strOfIValue.Contains("("))
                {
                    // Cuts everything from the first "(", e.g. "M_A (note)" becomes "M_A". This
                    // runs after the "+" split.
                    _strOfIValue = _strOfIValue.Split('(')[0].Trim();
                }
            }

        #endregion

        #region Methods

            protected internal void ResolveConverterParamResult()
            {
                // Built before the empty check, so it can throw NotImplementedException even when
                // the string is empty.
                Dictionary<string, List<IValueExpert>> possibleValues = GetPossibleValuesDictionary();

                // Reset first, so any path that finds no value leaves the status Unresolved.
                _paramResult.ResolvedStatus = XMLParamReturnValues.Unresolved;

                // An empty name leaves the status Unresolved and leaves RemainingValues as it was.
                if (!string.IsNullOrEmpty(_strOfIValue))
                {
                    //look for the value into the list of possible values
                    if(possibleValues.ContainsKey(_strOfIValue))
                    {
                        List<IValueExpert> resolvedValues = possibleValues[_strOfIValue];

                        //if we have a single candidate then set the values and we are done.
                        if (resolvedValues.Count == 1)
                        {
                            // A single candidate is taken without looking at the dependency.
                            _paramResult.ResolvedValue = resolvedValues.FirstOrDefault();
                        }
                        else //we have multiple candidate (can happen only if the parameter is dependant)
                        {
                            if (_parameterToConvert.DependentOnParameterOffset != null)
                            {
                                ConverterParamResult dependentResult = _funcResult.ParameterResults[(int)_parameterToConvert.DependentOnParameterOffset];

                                //case the parameter on which this one depends was "converted back" by the base class, you need to select based on TEXT comparison. I know this is not the best way of doing things but you did not know it when you wrote it :)
                                if (dependentResult.ResolvedStatus == XMLParamReturnValues.Remaining)
                                {
                                    // With no dependency string, the first candidate with this
                                    // name is taken.
                                    if (String.IsNullOrEmpty(dependentResult.ResolvedString))
                                    {
                                        _paramResult.ResolvedValue = resolvedValues.FirstOrDefault(); //return first perfect match.
                                        return;
                                    }

                                    // Stays 0 when the string is not a number or the inquiry
                                    // fails, so the object-type name below is built from 0.
                                    long actualObjIdentifier = 0;

                                    try
                                    {
                                        // The dependent string must be an integer MIL identifier;
                                        // the inquiry queries the live MIL object's type.
                                        long dependentResultAsLong = Int64.Parse(dependentResult.ResolvedString);
                                        MIL.MobjInquire((MIL_ID)dependentResultAsLong, MIL.M_OBJECT_TYPE, ref actualObjIdentifier);
                                    }
                                    catch (Exception)
                                    {
                                        //the object type stays unknown when the identifier cannot be inquired
                                    }

                                    // Object type as an enum name, compared by text against
                                    // MilObject.Name below.
                                    string actualObjType = ((MObjectTypeInternal)actualObjIdentifier).ToString();

                                    foreach (var value in dependentResult.RemainingValues)
                                    {
                                        // Direct cast: every remaining value here must implement
                                        // IValueMilID, or this throws.
                                        IValueMilID objValue = (IValueMilID)value;

                                        if (objValue.MilObject.Name.Equals(actualObjType))
                                        {
                                            // Matches by reference, so the candidate must be the
                                            // same instance stored under that object type's
                                            // dependent values.
                                            IValueExpert resolvedVal = resolvedValues.FirstOrDefault(v => objValue.DependentValues[_parameterToConvert.Offset].ContainsKey(v.Name) && v == objValue.DependentValues[_parameterToConvert.Offset][v.Name]);

                                            if (resolvedVal != null)
                                            {
                                                _paramResult.ResolvedValue = resolvedVal;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (dependentResult.ResolvedValue != null) //dependent value must be in hand and resolved
                                {
                                    //get right dependent value
                                    _paramResult.ResolvedValue = (IValueExpert)dependentResult.ResolvedValue.DependentValues[_parameterToConvert.Offset][_strOfIValue];
                                }
                            }
                            else //if there was no dependence then we will just return the first match
                            {
                                // Several candidates with no dependency: the first one in list
                                // order is taken.
                                _paramResult.ResolvedValue = resolvedValues.FirstOrDefault();
                            }
                        }

                        // The status stays Unresolved if no candidate was chosen above, for
                        // example when no object type matched.
                        if (_paramResult.ResolvedValue != null)
                        {
                            _paramResult.ResolvedStatus = GetDatagramReturnValue(_paramResult.ResolvedValue);
                        }
                    }
                    else //look for previously resolved/unresolved values that is not defined in the XML file
                    {
                        // Name not in the candidate list; falls back to the parameter's single
                        // ungrouped reference value when its name matches.
                        if ((_parameterToConvert.UngroupedReferenceValue_Expert!=null) &&
                            (_parameterToConvert.UngroupedReferenceValue_Expert.Name == _strOfIValue))
                        {
                            _paramResult.ResolvedValue = _parameterToConvert.UngroupedReferenceValue_Expert;
                            _paramResult.ResolvedStatus = GetDatagramReturnValue(_paramResult.ResolvedValue);
                        }
                    }

                    if (_paramResult.ResolvedValue == null)
                    {
                        // Only filled when nothing resolved, so RemainingValues keeps earlier
                        // contents whenever a value was found.
                        _paramResult.RemainingValues = CalculateRemainingValues();
                    }
                }
            }

            /// <summary>
            /// Calculates and returns values that IBaseParam has as per current dependencies
            /// from DependentValue of all IValue.
            /// </summary>
            /// <returns>List of IValues that have not been resolved</returns>
            protected List<IValueExpert> CalculateRemainingValues()
            {
                // Recomputes the candidate list and keeps only the remaining-flag entries.
                return GetPossibleValues().Where(
                    g => g.ClassType == ClassType.RemainingFlags).ToList();

            }

        #endregion

        #region private methods

            /// <summary>
            /// Groups candidates by Name, because one name can map to several values under
            /// different object types.
            /// </summary>
            private Dictionary<string, List<IValueExpert>> GetPossibleValuesDictionary()
            {
                List<IValueExpert> possibleValues = GetPossibleValues();
                Dictionary<string, List<IValueExpert>> dictionary = new Dictionary<string,List<IValueExpert>>();

                try
                {
                    //sometimes we have multiple IValue/IFlag definitions with the same string,
                    //this happens usually when a certain IValue/IFlag is dependent on a milobject and it's assigned with different string
                    //process the collection of values and create a dictionary where the string represents the key.
                    foreach (IValueExpert value in possibleValues)
                    {
                        if (dictionary.ContainsKey(value.Name))
                        {
                            List<IValueExpert> valueList;
                            // TryGetValue always succeeds here because ContainsKey was just
                            // checked.
                            dictionary.TryGetValue(value.Name, out valueList);
                            valueList.Add(value);
                        }
                        else
                        {
                            dictionary.Add(value.Name, new List<IValueExpert>() {value});
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure gives an empty dictionary, so the lookup ends with the status
                    // Unresolved.
                    return new Dictionary<string,List<IValueExpert>>();
                }

                return dictionary;
            }

        /// <summary>
            /// Gets the collection of possible values for the parameter. If parameter values are
            /// dependent on another parameter we get check those value(s) instead.
            /// </summary>
            /// <returns>possible valid values</returns>
            private List<IValueExpert> GetPossibleValues()
            {
                // Empty by default; a dependency status other than Remaining, with no resolved
                // value, gives no candidates.
                List<IValueExpert> result = new List<IValueExpert>();

                #pragma warning disable ForCode_Coverage //not a critical peice of code

                // if we need to check through all possible values for the parameter
                if (_parameterToConvert.DependentOnParameterOffset == null)
                {
                    // No dependency: all values defined for the parameter are candidates.
                    result = _parameterToConvert.Values_Expert.Values.ToList(); // get all possible values, this is for validator stuff very important for allocs
                }
                // else we need to use the dependency value found previously
                else
                {
                    ConverterParamResult dependentResult = _funcResult.ParameterResults[
                                                                                        (int)_parameterToConvert.
                                                                                                  DependentOnParameterOffset];

                    //if the switches have not been resolved yet.
                    if (dependentResult.ResolvedStatus == XMLParamReturnValues.EvalFromContext)
                    {
                        //there is some issue with the resolution of the paramater that this one is dependent on.
                        throw new NotImplementedException();
                    }

                    if (dependentResult.ResolvedValue != null)
                    {
                        //values that are ignored do not have any dependent values, if we try to check dependent values we will get an error
                        if (dependentResult.ResolvedValue.IsIgnoreParameterValue == false)
                        {
                            // Throws KeyNotFoundException when the resolved value has no entry for
                            // this offset.
                            result =
                                dependentResult.ResolvedValue.DependentValues[_parameterToConvert.Offset].Values.Cast<IValueExpert>().ToList();
                        }
                    }
                    //if we did not find the parameter value (and hence we dont know dependent value) but
                    //it belongs to any other class object type, then collect the dependent values
                    //of every object type defined for the parent parameter
                    else if (dependentResult.ResolvedStatus == XMLParamReturnValues.Remaining)
                    {
                        // The parent parameter is looked up from the global dictionary rather than
                        // from the recorded call.
                        IMilParamExpert dependentOnParameter = XMLParameterDictionary.getInstance().MilDictionary.
                            GetFunction_Expert(_parameterToConvert.FunctionName).Parameters_Expert[
                                (int)_parameterToConvert.DependentOnParameterOffset]; //parent param

                        // Filled but never read; it does not stop the duplicates added to result.
                        List<String> discoveredClassTypes = new List<string>();

                        /* Class Type may get overridden for sub type,
                         * loop for parent to check if dependent value is derived type of
                         * the one defined in this function.
                        */
                        foreach (var possibleValue in dependentOnParameter.Values_Expert.Values.ToList())
                        {
                            //for each value like MIL_ID, REG FILE ID, CLASS ID, PROCESSING ID
                            foreach (var parameterOffset in ((IValue)possibleValue).DependentObjects.DependentValues.Keys)
                            {
                                //for each dependent object ids
                                foreach (var value in ((IValue)possibleValue).DependentObjects.DependentValues[parameterOffset].Values)
                                {
                                    if (!discoveredClassTypes.Contains(value.Name))
                                    {
                                        discoveredClassTypes.Add(value.Name);
                                    }

                                    // Collects dependent values for every offset the parent's
                                    // values define, not only this parameter's offset, and may add
                                    // duplicates. The "as" cast gives null for values that are not
                                    // IValueExpert.
                                    result.Add(value as IValueExpert);
                                }
                            }
                        }
                    }
                }
               #pragma warning restore ForCode_Coverage

                return result;
            }


            /// <summary>
            /// Returns an enumerated valuerthhat represents the type of reults now in the funcResults Object
            /// This is used to set a quick RetValueofParameter, so code can know the outcome without
            /// looping through the parameters
            /// </summary>
            /// <param name="value">Value to determine outcome</param>
            /// <returns>MIL XML outcome</returns>
            public XMLParamReturnValues GetDatagramReturnValue(IValue value)
            {
                // String, Flags and Value all count as fully resolved.
                if (value.ClassType == ClassType.ValString ||
                        value.ClassType == ClassType.ValConstant ||
                            value.ClassType == ClassType.ValText)
                {
                    return XMLParamReturnValues.Resolved;
                }
                else if (value.ClassType == ClassType.ValMilID)
                {
                    return XMLParamReturnValues.ForeignValue;
                }
                else if (value.ClassType == ClassType.RemainingFlags)
                {
                    return XMLParamReturnValues.Remaining;
                }
                else if (value.ClassType == ClassType.IgnoreFlag)
                {
                    return XMLParamReturnValues.Ignore;
                }
                else
                {
                    // Any other ClassType, for example one added to the dictionary later, throws
                    // here and must be mapped before it is used.
                    throw new NotImplementedException();
                }
            }
        #endregion
    }
}
