using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Matrox.MilDictionary;
using Matrox.MilDatagram;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilXmlParameterDictionary
{
    //create a specific converter class that handles specific parameter values.
    public class AssocParamConverter : BaseParamConverter
    {
        #region constructors

        /// <summary>
        /// Integer-valued converter for parameters whose candidate values can depend on an earlier
        /// parameter's result.
        /// </summary>
        public AssocParamConverter(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, long parameterValue)
            : base(funcResult, parameterToConvert, parameterValue)
        {
        }

        #endregion

        #region resolve Functions

            /// <summary>
            /// Resolve the parameter value.
            /// </summary>
            /// <returns>results from converting the parameter</returns>
            protected internal override XMLParamReturnValues ResolveParameterValue()
            {
                // Seeds the best remainder with the full value before evaluation; this class never
                // lowers it afterwards.
                FuncResults.ParameterResults[((IBaseParam)_parameterToConvert).Offset].BestRemainderValue = ParameterValue;

                // Status is stored before PostTranslate runs, so PostTranslate sees this outcome.
                FuncResults.ParameterResults[((IBaseParam)_parameterToConvert).Offset].ResolvedStatus = EvaluateForEachValue();
                PostTranslate();

                return FuncResults.ParameterResults[((IBaseParam)_parameterToConvert).Offset].ResolvedStatus;
            }

            /// <summary>
            /// Evaluate each value from required list, determine whether 
            /// value can be resolved. If value can be resolved then break,
            /// else continue with next value.
            /// </summary>
            /// <returns>ConverterOutcome.Resolved -  when the all values are translated and no erros occurs</returns>
            protected XMLParamReturnValues EvaluateForEachValue()
            {
                // Reused for every candidate, so it is cleared after each failed match to avoid
                // carrying text into the next try.
                StringBuilder resolvedString = new StringBuilder(ParameterConverterDriver.GetBufferSize());
                XMLParamReturnValues paramConverterOutcome = XMLParamReturnValues.Unresolved;
                long tempUsedFlags = 0;

                List<IValueExpert> possibleValues = GetPossibleValues();
                if (possibleValues.Count == 0)
                {
                    // Means no candidates exist, which is different from Unresolved, where
                    // candidates existed but none matched.
                    return XMLParamReturnValues.UnresolvableNoData;
                }

                // for each value for a specific parameter type    
                for (int i = 0; i < possibleValues.Count(); i++)
                {
                    try
                    {
                        // Skips candidates restricted to another operating system; DONT_CARE
                        // candidates are always tried.
                        if ((FuncResults.OperatingSystem != possibleValues[i].OSRestriction) &&
                            (possibleValues[i].OSRestriction != OS.None))
                        {
                            continue;
                        }

                        // Remaining-flag candidates are only collected for later use and never
                        // tried as a match.
                        if (possibleValues[i].ClassType == ClassType.RemainingFlags)
                        {
                            Results.RemainingValues.Add(possibleValues[i]);
                        }
                        else if (possibleValues[i].ResolveForValueType(ParameterValue, ref resolvedString, ref tempUsedFlags))
                        {
                            // Always false at this point, because the loop breaks on the first
                            // match; the else branch is the only one reached.
                            if (paramConverterOutcome == XMLParamReturnValues.Resolved)            //if needs to add to list
                            {
                                //add to list
                                GetDatagramReturnValue(possibleValues[i]);
                            }
                            else
                            {
                                paramConverterOutcome = GetDatagramReturnValue(possibleValues[i]);
                                Results.ResolvedValue = possibleValues[i];
                                Results.ResolvedString = resolvedString.ToString();
                            }
                            // The first match in sorted order wins, so changing the sort order of
                            // the candidates changes the result.
                            break; //stop looping if we have got a perfect match
                        }
                        else //get remaining value and unresolved data
                        {
                            resolvedString.Clear();
                        }
                    }
                    catch (Exception e)
                    {
                        resolvedString.Clear();
                        // A candidate that throws is logged and skipped; the other candidates are
                        // still tried.
                        MilXmlDocHelper.XmlDictExceptionHandler(e, "");
                    }
                }

                //text return
                return paramConverterOutcome;
            }

            /// <summary>
            /// Gets the collection of possible values for the parameter. If parameter values are
            /// dependent on another parameter we get check those value(s) instead.
            /// </summary>
            /// <returns>possible valid values</returns>
            private List<IValueExpert> GetPossibleValues()
            {
                // Starts empty, so a dependency with no usable value ends with no candidates and
                // the caller gets UnresolvableNoData.
                List<IValueExpert> result = new List<IValueExpert>();

                // if we need to check through all possible values for the parameter
                if (_parameterToConvert.DependentOnParameterOffset == null)
                {
                    // get all possible values, this is for validator stuff very important for allocs                   
                    result = _parameterToConvert.Values_Expert.Values.ToList();
                    
                }
                // else we need to use the dependency value found previously
                else 
                {
                    // get the already resolved parameter
                    ConverterParamResult dependentResult = FuncResults.ParameterResults[(int)_parameterToConvert.DependentOnParameterOffset];

                    //if the switches have not been resolved yet.
                    if (dependentResult.ResolvedStatus == XMLParamReturnValues.EvalFromContext)
                    {
                        //there is some issue with the resolution of the paramater that this one is dependent on.
                        throw new NotImplementedException();
                    }

                    //if we could logically resolved to one specific value
                    if (dependentResult.ResolvedValue != null)
                    {                                                                                   //values that are ignored also do not have any dependent values, if we try to check dependent values we will get an error                                                                               
                        // Ignored values carry no dependent values. ContainsKey guards the case
                        // where the resolved value defines nothing for this offset.
                        if ((dependentResult.ResolvedValue.IsIgnoreParameterValue == false) &&
                            (dependentResult.ResolvedValue.DependentValues.ContainsKey(_parameterToConvert.Offset)))
                        {
                            // Uses only the values tied to the resolved switch value.
                            result = dependentResult.ResolvedValue.DependentValues[_parameterToConvert.Offset].Values.Cast<IValueExpert>().ToList();
                        }
                    }
                    else if ((dependentResult.ResolvedStatus == XMLParamReturnValues.XmlMultiResults) ||
                             (dependentResult.ResolvedStatus == XMLParamReturnValues.Remaining))           //if we dont know dependent value. i.e. remaining
                    {
                        ////////////////////////////////////////////////////////////////////////
                        //return all possible values that this one is dependent on
                        //but only return values that are represented by this parameters dependencies
                        ////////////////////////////////////////////////////////////////////////

                        foreach (IValueExpert dependentValueThatWasNotFound in FuncResults.ParameterResults[(int)_parameterToConvert.DependentOnParameterOffset].RemainingValues)
                        {
                            //this value may not depend on this parameter at all, so only add these values
                            if (dependentValueThatWasNotFound.DependentValues.ContainsKey(_parameterToConvert.Offset))
                            {
                                //get all possible values, this is for all the validator stuff very important for allocs
                                result.AddRange(dependentValueThatWasNotFound.DependentValues[_parameterToConvert.Offset].Values.Cast<IValueExpert>());
                            }
                        }
                    }
                }

                // Sorted so candidates are tried in a fixed order, using IValueExpert's own
                // comparison.
                result.Sort();

                return result;
            }

            /// <summary>
            /// Calculates and returns values that IBaseParam has as per current dependencies
            /// from DependentValue of all IValue.
            /// </summary>
            /// <returns>List of IValues that have not been resolved</returns>
            protected List<IValueExpert> CalculateRemainingValues()
            {
                // Recomputes the candidate list, so it must follow the same preconditions as
                // GetPossibleValues.
                return GetPossibleValues().Where(
                    g => g.ClassType == ClassType.RemainingFlags).ToList();
            }
        #endregion 
    }
}
