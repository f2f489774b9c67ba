/*
 * Resolves a double-valued parameter that has no association by matching it against the values its
 * dictionary entry defines. ResolveParameterValue first tries the ungrouped reference value, then
 * either sets a status for a parameter with no groups or hands the groups to EvaluateForEachValue.
 * EvaluateForEachValue sorts each group's values, skips those restricted to another operating
 * system, and passes each one to ResolveValue. ResolveValue builds matched text in a StringBuilder
 * and matched numbers in an Int64 running total, and the candidate leaving the smallest positive
 * remainder is kept as the best result. Both methods write to the shared Results, and
 * PostTranslate runs before each return of ResolveParameterValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Matrox.MilDictionary.Interfaces;

using Matrox.MilDatagram;

namespace Matrox.MilXmlParameterDictionary
{
    /// <summary>
    /// Converter for double parameters whose dictionary association is "no"; the parameter factory
    /// creates it for that case.
    /// </summary>
    public class NonAssocParamConverterDouble : BaseParamConverterDouble
    {
        public NonAssocParamConverterDouble(ConverterFuncResult funcResult, IMilParamExpert parameterToConvert, double parameterValue)
            : base(funcResult, parameterToConvert, parameterValue)
        { }

        /// <summary>
        /// Returns the final status, which is also stored in Results.ResolvedStatus, so callers may
        /// read either one.
        /// </summary>
        protected internal override XMLParamReturnValues ResolveParameterValue()
        {
            // Starts from OK so that a parameter matched only through its ungrouped reference
            // keeps a success status unless a later branch overrides it.
            Results.ResolvedStatus = XMLParamReturnValues.OK;

            List<IGroup> groups = _parameterToConvert.ValueGroups;

            // The ungrouped reference value is tried before any group, and a failure here ends
            // resolution at once with that failure status.
            if (_parameterToConvert.UngroupedReferenceValue_Expert != null)
            {
                Int64 CumulativeVal = 0;
                // The buffer is sized by the native wrapper through GetBufferSize, and
                // ResolveValue fills it by reference.
                StringBuilder StringBuffer = new StringBuilder(ParameterConverterDriver.GetBufferSize());

                XMLParamReturnValues returnVal = ResolveValue(_parameterToConvert.UngroupedReferenceValue_Expert, ref StringBuffer, ref CumulativeVal);

                if (returnVal != XMLParamReturnValues.OK)
                {
                    Results.ResolvedStatus = returnVal;
                    PostTranslate();
                    return Results.ResolvedStatus;
                }
            }

            // With no groups, the status comes only from the parameter type and from whether an
            // ungrouped reference exists.
            if (groups.Count == 0)
            {
                // A buffer-attribute parameter with no groups is reported as a bad value even if
                // its ungrouped reference matched.
                if (_parameterToConvert.Type == ParamType.MIL_INT64_BUFATTR)
                {
                    Results.ResolvedStatus = XMLParamReturnValues.PARAM_BAD_VALUE;
                }
                else if (_parameterToConvert.UngroupedReferenceValue_Expert != null)
                {
                    // This is reached only when the ungrouped reference resolved with OK, because
                    // any other result returned earlier.
                    Results.ResolvedStatus = XMLParamReturnValues.PARAM_UNGROUP_DEFAULT;
                }
                else
                {
                    Results.ResolvedStatus = XMLParamReturnValues.PARAM_UNKNOWN_GROUP;
                }
            }
            else
            {
                // With one or more groups, the group walk decides the status and overrides the OK
                // left by the ungrouped step.
                Results.ResolvedStatus = EvaluateForEachValue();
            }
            PostTranslate();
            return Results.ResolvedStatus;
        }


        /// <summary>
        /// Walks every group and value and records the closest partial match in Results; it returns
        /// the status of the last value resolved, or OK when nothing was resolved.
        /// </summary>
        protected XMLParamReturnValues EvaluateForEachValue()
        {
            XMLParamReturnValues returnVal = XMLParamReturnValues.OK;

            // The buffer and running total persist across values of a Multiplicity.Multiple group so
            // several values can be combined; other groups reset them per value.
            Int64 CumulativeVal = 0;
            StringBuilder StringBuffer = new StringBuilder(ParameterConverterDriver.GetBufferSize());

            foreach (IGroupExpert group in _parameterToConvert.ValueGroups)
            {
                List<IValueExpert> values = group.Values_Expert;

                // Values are sorted before the walk because, in a Multiple group, the order sets
                // the order of the combined text and of the running total.
                values.Sort();
                for (int i = 0; i < values.Count(); i++)
                {
                    try
                    {
                        // Values restricted to another operating system are skipped; OS.None
                        // always applies.
                        if (FuncResults.OperatingSystem != values[i].OSRestriction && values[i].OSRestriction != OS.None)
                        {
                            continue;
                        }

                        if (group.Multiplicity != Multiplicity.Multiple)
                        {
                            StringBuffer.Clear();
                            CumulativeVal = 0;
                        }

                        // The buffer and total go in by reference, so a match in a Multiple group
                        // adds to what earlier values built up.
                        returnVal = ResolveValue(values[i], ref StringBuffer, ref CumulativeVal);

                        if (returnVal != XMLParamReturnValues.OK)
                        {
                            // This leaves only the inner loop; the check after the loop then stops
                            // the walk over the remaining groups.
                            break;
                        }

                    }
                    catch (Exception e)
                    {
                        // An exception is logged and the value is skipped, so no remainder is
                        // measured for it.
                        MilXmlDocHelper.XmlDictExceptionHandler(e, "");
                        continue;
                    }

                    // Example: ParameterValue 10.5 with a total of 8 leaves 2.5, which becomes the
                    // best result if it is below the current best; an exact match leaves 0 and is
                    // never stored here.
                    double remainderVal = ParameterValue - CumulativeVal;

                    if (remainderVal < Results.BestRemainderValue && remainderVal > 0)
                    {
                        Results.BestRemainderValue = remainderVal;
                        Results.BestResolvedString = StringBuffer.ToString();
                    }
                }

                if (returnVal != XMLParamReturnValues.OK)
                {
                    break;
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Appends to the buffer and total when the value matches; on no match, the partial result
        /// is discarded unless the value belongs to a Multiplicity.Multiple group, whose combined parts
        /// are kept.
        /// </summary>
        protected XMLParamReturnValues ResolveValue(IValueExpert value, ref StringBuilder StringBuffer, ref Int64 cumulativeVal)
        {
            // Stays OK when the value does not match, so a mismatch alone never stops the caller's
            // loop.
            XMLParamReturnValues returnVal = XMLParamReturnValues.OK;

            // On a match, ResolveForValueType has already added the value's text to the buffer and
            // its number to cumulativeVal.
            if (value.ResolveForValueType(ParameterValue, ref StringBuffer, ref cumulativeVal))
            {
                // The status of a match comes from the datagram return value that belongs to this
                // dictionary value.
                returnVal = GetDatagramReturnValue(value);

                Results.ResolvedStatus = returnVal;
                // Each match overwrites ResolvedString with the whole buffer, so in a Multiple
                // group it holds every part combined so far.
                Results.ResolvedString = StringBuffer.ToString();
            }
            else
            {
                // A value with no group is handled like a single-choice value, and its partial
                // result is always cleared.
                if (value.Group != null)
                {
                    if (value.Group.Multiplicity != Multiplicity.Multiple)
                    {
                        cumulativeVal = 0;
                        StringBuffer.Clear();
                    }
                }
                else
                {
                    cumulativeVal = 0;
                    StringBuffer.Clear();
                }
            }

            return returnVal;
        }
    }
}
