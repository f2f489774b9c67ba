/*
 * Resolves a parameter by matching its stripped value against the dictionary values listed for it.
 * A non-null ungrouped reference value is tried first. If it does not match, a parameter with no
 * value groups gets a status from its type; otherwise each group's values are tried in sorted
 * order until one matches. Matching is done by each value's ResolveForValueType, which appends
 * text and adds to a running total, and PostTranslate finishes the result.
 */
using System.Collections.Generic;
using Matrox.MilDictionary;
using Matrox.MilDatagram;
using System;
using System.Text;
using Matrox.MilDictionary.Interfaces;
using System.Linq;

namespace Matrox.MilXmlParameterDictionary
{
    public class NonAssocParamConverter : BaseParamConverter
    {
        public NonAssocParamConverter(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, long parameterValue) : base(funcResult, parameterToConvert, parameterValue)
        {
        }

        protected internal override XMLParamReturnValues ResolveParameterValue()
        {
            Results.ResolvedStatus = XMLParamReturnValues.NO_XML_VALUES_FOUND;
            List<IGroup> groups = _parameterToConvert.ValueGroups;
            bool referenceResolved = false;

            // A reference value that matches wins, and the groups are never scanned.
            if (_parameterToConvert.UngroupedReferenceValue_Expert != null)
            {
                long cumulativeVal = 0;
                StringBuilder oTempString = new StringBuilder(ParameterConverterDriver.GetBufferSize());
                XMLParamReturnValues tempStatus = ResolveValue(_parameterToConvert.UngroupedReferenceValue_Expert, ref oTempString, ref cumulativeVal);

                if (tempStatus != XMLParamReturnValues.NO_XML_VALUES_FOUND)
                {
                    Results.ResolvedStatus = tempStatus;
                    referenceResolved = true;
                }
            }

            if (!referenceResolved)
            {
                // With no groups, integer types become NUMERIC_PARAM. Otherwise a present but
                // unmatched reference value gives UNGROUPED_REFERENCE_VALUE, and anything else
                // gives NO_VALUE_GROUPS.
                if (groups.Count == 0)
                {
                    if (MilFunctionDictionary.Instance.IsParameterTypeInteger(_parameterToConvert.Type))
                    {
                        Results.ResolvedStatus = XMLParamReturnValues.NUMERIC_PARAM;
                    }
                    else if ( _parameterToConvert.UngroupedReferenceValue_Expert != null ) // Return reference value regardless of paramtype if exists
                    {
                        Results.ResolvedStatus = XMLParamReturnValues.UNGROUPED_REFERENCE_VALUE;
                    }
                    else
                    {
                        Results.ResolvedStatus = XMLParamReturnValues.NO_VALUE_GROUPS;
                    }
                }
                else
                {
                    Results.ResolvedStatus = EvaluateForEachValue();
                }
            }

            PostTranslate();

            return Results.ResolvedStatus;
        }

        /// <summary>
        /// Scans groups in order and stops at the first value whose match yields a status other
        /// than NO_XML_VALUES_FOUND, returning that status. With no match it returns
        /// NO_XML_VALUES_FOUND.
        /// </summary>
        protected XMLParamReturnValues EvaluateForEachValue()
        {
            XMLParamReturnValues tempStatus = XMLParamReturnValues.NO_XML_VALUES_FOUND;
            long cumulativeVal = 0;
            StringBuilder oTempString = new StringBuilder(ParameterConverterDriver.GetBufferSize());

            foreach (IGroupExpert group in _parameterToConvert.ValueGroups)
            {
                List<IValueExpert> values = group.Values_Expert;
                values.Sort();
                for (int i = 0; i < values.Count(); ++i)
                {
                    try
                    {
                        // Only values with no OS restriction, or one equal to the trace's OS, are
                        // tried; others are skipped.
                        if (((FuncResults.OperatingSystem == values[i].OSRestriction)
                            // Convert Win+Lnx value, if we use a Win or Lnx trace file respectively
                            || values[i].OSRestriction == Matrox.MilDictionary.Interfaces.OS.None))
                        {
                            // Single-choice groups start each value from an empty string and a
                            // zero total. A Multiple group keeps both across values, so several
                            // flag values can combine into one string and sum.
                            if (group.Multiplicity != Multiplicity.Multiple)
                            { //No need to reset for multiple groups
                                oTempString.Clear();
                                cumulativeVal = 0;
                            }
                            tempStatus = ResolveValue(values[i], ref oTempString, ref cumulativeVal);
                            if (tempStatus != XMLParamReturnValues.NO_XML_VALUES_FOUND)
                            {
                                break;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A value that throws is passed to the handler and skipped, along with the
                        // best-remainder update below.
                        MilXmlDocHelper.XmlDictExceptionHandler(ex);
                        continue;
                    }

                    // See if we can define remainder of conversion
                    long tmpRemainder = this.ParameterValue - cumulativeVal;
                    // Records the partial string when the leftover after this value is positive
                    // and below the stored best remainder; a successful match breaks out before
                    // reaching this.
                    if (tmpRemainder < Results.BestRemainderValue && tmpRemainder > 0)
                    {
                        Results.BestRemainderValue = tmpRemainder;
                        Results.BestResolvedString = oTempString.ToString();
                    }
                }
                if (tempStatus != XMLParamReturnValues.NO_XML_VALUES_FOUND)
                {
                    break;
                }
            }

            return tempStatus;
        }

        /// <summary>
        /// Asks the value to match the parameter value. On success, the value's class decides the
        /// status and the buffer text is stored as the parameter's string, both written into the
        /// shared result. On failure, the buffer and total are cleared unless the value belongs to
        /// a Multiple group, and NO_XML_VALUES_FOUND is returned.
        /// </summary>
        protected XMLParamReturnValues ResolveValue(IValueExpert value, ref StringBuilder StringBuffer, ref long cumulativeVal)
        {
            XMLParamReturnValues returnValue = XMLParamReturnValues.NO_XML_VALUES_FOUND;
            if (value.ResolveForValueType(this.ParameterValue, ref StringBuffer, ref cumulativeVal))
            {
                returnValue = GetDatagramReturnValue(value);
                Results.ResolvedStatus = returnValue;
                Results.ResolvedString = StringBuffer.ToString();
            }
            else
            {
                if (value.Group != null)
                {
                    if (value.Group.Multiplicity != Multiplicity.Multiple)
                    { //No need to reset cumulativeVal for multiple groups
                        cumulativeVal = 0;
                        StringBuffer.Clear();
                    }
                }
                else
                { // This in an ungrouped value
                    cumulativeVal = 0;
                    StringBuffer.Clear();
                }
            }
            return returnValue;
        }
    }
}
