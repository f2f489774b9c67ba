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
    public class AssocParamConverterDouble : BaseParamConverterDouble
    {
        #region constructors

        /// <summary>
        /// Double-valued counterpart of AssocParamConverter; it also tracks the smallest positive
        /// leftover value.
        /// </summary>
        public AssocParamConverterDouble(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, double parameterValue)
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
                // Starts at the full value, so only a remainder smaller than the input can replace
                // it.
                FuncResults.ParameterResults[((IBaseParam)_parameterToConvert).Offset].BestRemainderValue = ParameterValue;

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
                StringBuilder resolvedString = new StringBuilder(ParameterConverterDriver.GetBufferSize());
                XMLParamReturnValues paramConverterOutcome = XMLParamReturnValues.Unresolved;
                long tempUsedFlags=0;

                //if the dependent parameter was resolved and it was "Unsigned, Int8, etc (not signed or double)", then there was no need to find this parameter, so return Unresolved
                if ((_parameterToConvert.DependentOnParameterOffset != null) &&
                    (FuncResults.ParameterResults[(int)_parameterToConvert.DependentOnParameterOffset].ResolvedValue == null))
                {
                    return XMLParamReturnValues.Unresolved;
                }

                List<IValueExpert> possibleValues = GetPossibleValues();
                if (possibleValues.Count == 0)
                {
                    return XMLParamReturnValues.UnresolvableNoData;
                }

                // for each value for a specific parameter type    
                for (int i = 0; i < possibleValues.Count(); i++)
                {
                    try
                    {
                        if ((FuncResults.OperatingSystem != possibleValues[i].OSRestriction) &&
                            (possibleValues[i].OSRestriction != OS.None))
                        {
                            continue;
                        }

                        // Remaining-flag candidates are only collected, never matched.
                        if (possibleValues[i].ClassType == ClassType.RemainingFlags)
                        {
                            Results.RemainingValues.Add(possibleValues[i]);
                        }
                        else if (possibleValues[i].ResolveForValueType(ParameterValue, ref resolvedString, ref tempUsedFlags)) //if ResolvedStatus == resolved or pureNumber etc).
                        {
                            paramConverterOutcome = GetDatagramReturnValue(possibleValues[i]);
                            Results.ResolvedValue = possibleValues[i];
                            Results.ResolvedString = resolvedString.ToString();
                            // Stops at the first match in sorted order.
                            break; //only need one good match
                        }
                        //else - get remaining value and unresolved data
                        else //try to find a combination of values possibly
                        {
                            // resolvedString is cleared below, once the remainder check has read it.
                        }
                    }
                    catch (Exception e)
                    {
                        // After a throw, the remainder check below is skipped for that candidate,
                        // and resolvedString is not cleared.
                        MilXmlDocHelper.XmlDictExceptionHandler(e, "");
                        continue;
                    }

                    //get remaining value and unresolved data, try to find a combination of values possibly
                    double remainder = ParameterValue - tempUsedFlags;
                    if ((remainder < Results.BestRemainderValue) && (remainder > 0))
                    {
                        Results.BestRemainderValue = remainder;
                        Results.BestResolvedString = resolvedString.ToString();
                    }
                    resolvedString.Clear();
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
                List<IValueExpert> result = new List<IValueExpert>();

                // if we need to check through all possible values for the parameter
                if (_parameterToConvert.DependentOnParameterOffset == null)
                {
                    result = _parameterToConvert.Values_Expert.Values.ToList(); // get all possible values, this is for validator stuff very important for allocs
                }
                // else we need to use the dependency value found previously
                else 
                {
                    ConverterParamResult dependentResult = FuncResults.ParameterResults[(int)_parameterToConvert.DependentOnParameterOffset];

                    //if the switches have not been resolved yet.
                    if (dependentResult.ResolvedStatus == XMLParamReturnValues.EvalFromContext)
                    {
                        //there is some issue with the resolution of the paramater that this one is dependent on.
                        throw new NotImplementedException();
                    }

                    // No ContainsKey check, unlike the integer converter; the resolved value must
                    // define this offset or the indexer throws.
                    if ((dependentResult.ResolvedValue != null) && 
                        (dependentResult.ResolvedValue.IsIgnoreParameterValue == false)) //values that are ignored do not have any dependent values, if we try to check dependent values we will get an error
                    {
                        result = dependentResult.ResolvedValue.DependentValues[_parameterToConvert.Offset].Values.Cast<IValueExpert>().ToList();
                    }
                }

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
                return GetPossibleValues().Where(
                    g => g.ClassType == ClassType.RemainingFlags).ToList();
            }
        #endregion 
    }
}
