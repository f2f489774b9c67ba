/*
 * Gives the M_TRACE_TYPE values a second set of names, in two static classes of enum constants.
 * Several names share one value, within a class and across both, so nothing at run time can tell
 * those names apart. No constant here has an action bit (0x1000000000000000 or
 * 0x2000000000000000), so a type that still holds M_TRACE_ACTION_START or STOP matches none of
 * them until those bits are cleared.
 */
using Matrox.MilTraceManager.Datagram;

namespace milprofiler
{
    /// <summary>
    /// Names under which the parameter lister tests the category of an element.
    /// </summary>
    public static class M_CATEGORY
    {
        /// <summary>
        /// All three names equal M_TRACE_MIL_FUNCTION (0x101, which is flag 0x100 on module 1), so
        /// a test against any one of them gives the same answer. A switch also cannot use two of
        /// them as case labels, because C# rejects duplicate case values.
        /// </summary>
        public const M_TRACE_TYPE M_CATEGORY_FUNCTION_START = M_TRACE_TYPE.M_TRACE_MIL_FUNCTION;
        public const M_TRACE_TYPE M_CATEGORY_FUNCTION_END = M_TRACE_TYPE.M_TRACE_MIL_FUNCTION;
        public const M_TRACE_TYPE M_CATEGORY_FUNCTION_END_TIMED = M_TRACE_TYPE.M_TRACE_MIL_FUNCTION;
        public const M_TRACE_TYPE M_CATEGORY_DATA_MIL_HOOK = M_TRACE_TYPE.M_TRACE_MIL_HOOK;
        public const M_TRACE_TYPE M_CATEGORY_DATA_GPF = M_TRACE_TYPE.M_TRACE_GPF;
        public const M_TRACE_TYPE M_CATEGORY_DATA_GPF_IN_USER_HOOK = M_TRACE_TYPE.M_TRACE_GPF_IN_USER_HOOK;
        /// <summary>
        /// These are the Design Assistant values, all in module 2 (low four bits equal to 2). For
        /// example, M_TRACE_DA_LOOP is 0x102.
        /// </summary>
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_FUNCTION = M_TRACE_TYPE.M_TRACE_DA_LOOP;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_STEP = M_TRACE_TYPE.M_TRACE_DA_STEP;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_FLOWCHART = M_TRACE_TYPE.M_TRACE_DA_FLOWCHART;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_PUBLISHING = M_TRACE_TYPE.M_TRACE_DA_PUBLISH;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_INFORMATION = M_TRACE_TYPE.M_TRACE_DA_INFO;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_OPERATOR_VIEW_UPDATE_ELEMENT = M_TRACE_TYPE.M_TRACE_DA_OPERATORVIEW_UPDATE;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_OPERATOR_VIEW_INDIRECT_INTERACT = M_TRACE_TYPE.M_TRACE_DA_OPERATORVIEW_INTERACT;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_DRAW_ANNOTATION = M_TRACE_TYPE.M_TRACE_DA_DRAWANNOTATION;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_FILMSTRIP = M_TRACE_TYPE.M_TRACE_DA_FILMSTRIP;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_GENERAL = M_TRACE_TYPE.M_TRACE_DA_GENERAL;
        public const M_TRACE_TYPE M_CATEGORY_DATA_DA_ERROR = M_TRACE_TYPE.M_TRACE_DA_ERROR;
    }

    /// <summary>
    /// Names under which the timeline picks the style of the block of an element.
    /// </summary>
    public static class TraceCategory
    {
        /// <summary>
        /// Internal_Standard has the same value, 0x101, as the three M_CATEGORY function names
        /// above.
        /// </summary>
        public const M_TRACE_TYPE Internal_Standard = M_TRACE_TYPE.M_TRACE_MIL_FUNCTION;
        /// <summary>
        /// Function_Call is M_TRACE_POPUP (0x4000, module 0), not the MIL function value.
        /// </summary>
        public const M_TRACE_TYPE Function_Call = M_TRACE_TYPE.M_TRACE_POPUP;
        public const M_TRACE_TYPE Load_Dll = M_TRACE_TYPE.M_TRACE_MIL_LOAD_DLL_SECTION;
        public const M_TRACE_TYPE Internal_DisplayUpdate = M_TRACE_TYPE.M_TRACE_DISPLAY_UPDATE;
        public const M_TRACE_TYPE Internal_Hook = M_TRACE_TYPE.M_TRACE_MIL_HOOK;
        public const M_TRACE_TYPE Internal_Unknown = M_TRACE_TYPE.M_TRACE_UNKNOWN;
        public const M_TRACE_TYPE User = M_TRACE_TYPE.M_TRACE_USER_SECTION;
        public const M_TRACE_TYPE Thread_Name = M_TRACE_TYPE.M_TRACE_USER_THREAD_NAME;
        public const M_TRACE_TYPE Object_Remaining = M_TRACE_TYPE.M_TRACE_MIL_REMAINING_OBJECT;
        public const M_TRACE_TYPE Object_Mil_Function = M_TRACE_TYPE.M_TRACE_MIL_OBJECT_FUNCTION;
        public const M_TRACE_TYPE OS_ContextSwitch = M_TRACE_TYPE.M_TRACE_OS_CONTEXT_SWITCH;

        /// <summary>
        /// This group spans modules. Marker (0x2000) and OS_Events (0x8000) are in module 0, and
        /// Error (0x801), Error_Minor and AAF_EFWrong_Event are in module 1. AAF_Error_Event
        /// (0x40002) is in module 2. OS_Events equals M_CATEGORY_DATA_GPF, and AAF_Error_Event
        /// equals M_CATEGORY_DATA_DA_ERROR.
        /// </summary>
        public const M_TRACE_TYPE Marker = M_TRACE_TYPE.M_TRACE_FATAL_EXIT;
        public const M_TRACE_TYPE Error = M_TRACE_TYPE.M_TRACE_MIL_MESSAGE;
        public const M_TRACE_TYPE Error_Minor = M_TRACE_TYPE.M_TRACE_MIL_WARNING;
        public const M_TRACE_TYPE OS_Events = M_TRACE_TYPE.M_TRACE_GPF;
        public const M_TRACE_TYPE AAF_Error_Event = M_TRACE_TYPE.M_TRACE_DA_ERROR;
        public const M_TRACE_TYPE AAF_EFWrong_Event = M_TRACE_TYPE.M_TRACE_MIL_OBJECT_ERROR_MESSAGE;

        /// <summary>
        /// The iMIL names all map to module 3 values, even where the enum member is spelled
        /// M_TRACE_DA_*. For example, 0x103 has low bits 3, which sets it apart from the module 2
        /// TraceApplication values.
        /// </summary>
        public const M_TRACE_TYPE iMILOperation = M_TRACE_TYPE.M_TRACE_DA_APPLICATION;
        public const M_TRACE_TYPE iMILEventPublished = M_TRACE_TYPE.M_TRACE_DA_TEST;
        public const M_TRACE_TYPE iMILEventReceived = M_TRACE_TYPE.M_TRACE_DA_VALIDATION;
        public const M_TRACE_TYPE iMILRegionUpdate = M_TRACE_TYPE.M_TRACE_DA_ACQUISITION;
        public const M_TRACE_TYPE iMILSequenceNavigation = M_TRACE_TYPE.M_TRACE_DA_ANALYSIS;
        public const M_TRACE_TYPE iMILManagedAction = M_TRACE_TYPE.M_TRACE_DA_UTILITY;
        public const M_TRACE_TYPE iMILMFunctionCall = M_TRACE_TYPE.M_TRACE_DA_CONTROL;
        public const M_TRACE_TYPE iMILCustom1 = M_TRACE_TYPE.M_TRACE_DA_STATEENGINE;
        public const M_TRACE_TYPE iMILCustom2 = M_TRACE_TYPE.M_TRACE_DA_SYSTEM;
        public const M_TRACE_TYPE iMILCustom3 = M_TRACE_TYPE.M_TRACE_DA_DATAFLOW;
        /// <summary>
        /// M_TRACE_IMIL_INFO (0x1003) is the one module 3 member whose name says IMIL.
        /// </summary>
        public const M_TRACE_TYPE IMILUnknown = M_TRACE_TYPE.M_TRACE_IMIL_INFO;

        /// <summary>
        /// Each of these ten names equals one M_CATEGORY DA name. For example,
        /// TraceApplication_Unknown and M_CATEGORY_DATA_DA_INFORMATION are both 0x1002.
        /// </summary>
        public const M_TRACE_TYPE TraceApplication_Loop = M_TRACE_TYPE.M_TRACE_DA_LOOP;
        public const M_TRACE_TYPE TraceApplication_Step = M_TRACE_TYPE.M_TRACE_DA_STEP;
        public const M_TRACE_TYPE TraceApplication_Flowchart = M_TRACE_TYPE.M_TRACE_DA_FLOWCHART;
        public const M_TRACE_TYPE TraceApplication_Publishing = M_TRACE_TYPE.M_TRACE_DA_PUBLISH;
        public const M_TRACE_TYPE TraceApplication_Unknown = M_TRACE_TYPE.M_TRACE_DA_INFO;
        public const M_TRACE_TYPE TraceApplication_OpViewUpdate = M_TRACE_TYPE.M_TRACE_DA_OPERATORVIEW_UPDATE;
        public const M_TRACE_TYPE TraceApplication_OperatorViewInteraction = M_TRACE_TYPE.M_TRACE_DA_OPERATORVIEW_INTERACT;
        public const M_TRACE_TYPE TraceApplication_DrawAnnotation = M_TRACE_TYPE.M_TRACE_DA_DRAWANNOTATION;
        public const M_TRACE_TYPE TraceApplication_FilmStrip = M_TRACE_TYPE.M_TRACE_DA_FILMSTRIP;
        public const M_TRACE_TYPE TraceApplication_General = M_TRACE_TYPE.M_TRACE_DA_GENERAL;
    }
}
