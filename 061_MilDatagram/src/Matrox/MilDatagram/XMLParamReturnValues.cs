/*
 * Lists the statuses a parameter lookup can report. M_PARAM starts each parameter at
 * GETNAME_NOT_CALLED, and callers set the others through SetParamStringInfo.
 */
namespace Matrox.MilDatagram
{
    public enum XMLParamReturnValues
    {
        /// <summary>
        /// Values 0 to 26 are set explicitly; because ERROR_OCCURED is 0, it is the default of an
        /// uninitialized field of this type.
        /// </summary>
        ERROR_OCCURED = 0,

        STRING_NOT_FOUND = 1,
        STRING_FOUND = 2,
        NUMERIC_VAL_POSSIBLE = 3,
        NUMERIC_ONLY = 4,
        RANGE_VALUE = 5,
        MACRO_VALUE = 6,
        FUNCTION_FOUND = 7,
        FUNCTION_NOT_FOUND = 8,
        SUCCESS = 9,
        MIL_ID = 10,
        MIL_ID_MULTIPLE = 11,
        GETNAME_NOT_CALLED = 12,
        STRING_FOUND_COMMON = 13,
        TYPE_TEXT_VALUE = 14,
        NOT_SUPPORTED = 15,
        KEEP_DEFINE_AS_NUMBER_SET = 16,
        INTERNAL_DEFINE_USED = 17,
        IN_XML_DOC_PARAGRAPH_ONLY = 18,
        ZERO_POTENTIAL_VALUES = 19,
        STRING_FOUND_INTERNAL = 20,
        DEPENDENCY_STRING_NOT_FOUND = 21,
        DEPENDENCY_MILID_NOT_KNOWN = 22,
        USER_DEFINED_FUNCTION = 23,
        CONVERTER_FUNC_RESULT_ERROR = 24,
        JIRA_ISSUE = 25,
        JIRA_REQUIRED = 26,

        // The statuses of the parameter converter (Matrox.MilXmlParameterDictionary).
        OK, Success, Error, Unresolved, UnresolvableNoData, NotResolved, NotDefined, Resolved, Partial, Remaining,
        /// <summary>
        /// The converter statuses carry no explicit values and continue from 26, so OK is 27,
        /// Success is 28 and EvalFromContext is 37. Inserting or moving any of them renumbers every
        /// later member. Success and SUCCESS are distinct members that differ only by case.
        /// </summary>
        EvalFromContext, XmlMultiResults, ForeignValue, Ignore, Informal, InformalSame, WarnedSame, WarnedUnknown,
        FINAL_XML_VALUES, NO_XML_VALUES_FOUND, LARGE_XML_NUM_VALUES_FOUND, GENERIC_XML_VALUE, NO_VALUE_GROUPS,
        NUMERIC_PARAM, TYPE_NUMERIC, BOOL_PARAM, GUI_MASK, MACRO, UNGROUPED_REFERENCE_VALUE, NOT_A_MIL_FUNCTION,
        PARAM_BAD_VALUE, PARAM_UNGROUP_DEFAULT, PARAM_UNKNOWN_FOLLOWING, PARAM_UNKNOWN_GROUP, UNKNOWN_ERROR
    }
}
