namespace Matrox.MilTraceManager.Datagram
{
    /// <summary>
    /// Category of a trace element: the module number in the low 4 bits and one flag bit from
    /// bit 8 up (see Matrox.MilTraceManager.Defines.TraceCategories). The names are shown as the
    /// category title.
    /// </summary>
    public enum M_TRACE_TYPE : ulong
    {
        // Module 0: the trace itself.
        M_TRACE_HEADER = 0x100,
        M_TRACE_MIL_LOAD_DLL = 0x200,
        M_TRACE_TRACE_LOG = 0x400,
        M_TRACE_LICENSE_MODULE_USAGE = 0x800,
        M_TRACE_UNKNOWN = 0x1000,
        M_TRACE_FATAL_EXIT = 0x2000,
        M_TRACE_POPUP = 0x4000,
        M_TRACE_GPF = 0x8000,
        M_TRACE_GPF_IN_USER_HOOK = 0x10000,
        M_TRACE_ERROR_WRITING_TRACE = 0x20000,
        // Categories of older traces: the reader never makes them.
        M_TRACE_MIL_APPLICATION_SECTION = 0x40000,
        M_TRACE_MIL_APPLICATION_SUBSECTION = 0x80000,
        M_TRACE_MIL_APPLICATION_MARK = 0x100000,
        M_TRACE_COMMENT = 0x200000,
        M_TRACE_COMMENT_ENTRY = 0x400000,
        M_TRACE_APP_PHASE = 0x800000,
        M_TRACE_APP_PHASE_MARK = 0x1000000,
        M_TRACE_USER_MARK = 0x2000000,

        // Module 1: MIL.
        M_TRACE_MIL_FUNCTION = 0x101,
        M_TRACE_MIL_HOOK = 0x201,
        M_TRACE_USER_SECTION = 0x401,
        M_TRACE_MIL_MESSAGE = 0x801,
        M_TRACE_DISPLAY_UPDATE = 0x1001,
        M_TRACE_MIL_LOAD_DLL_SECTION = 0x2001,
        M_TRACE_MIL_REMAINING_OBJECT = 0x4001,
        M_TRACE_USER_TAG_INFO = 0x8001,
        M_TRACE_USER_THREAD_NAME = 0x200001,
        M_TRACE_MIL_PARSING_ERROR = 0x400001,
        M_TRACE_MIL_SDCF_ERROR = 0x800001,
        M_TRACE_MIL_OBJECT_FUNCTION = 0x1000001,
        M_TRACE_MIL_OBJECT_ERROR_MESSAGE = 0x2000001,
        M_TRACE_MIL_WARNING = 0x4000001,

        // Module 2: Design Assistant.
        M_TRACE_DA_LOOP = 0x102,
        M_TRACE_DA_STEP = 0x202,
        M_TRACE_DA_FLOWCHART = 0x402,
        M_TRACE_DA_PUBLISH = 0x802,
        M_TRACE_DA_INFO = 0x1002,
        M_TRACE_DA_OPERATORVIEW_UPDATE = 0x2002,
        M_TRACE_DA_OPERATORVIEW_INTERACT = 0x4002,
        M_TRACE_DA_DRAWANNOTATION = 0x8002,
        M_TRACE_DA_FILMSTRIP = 0x10002,
        M_TRACE_DA_GENERAL = 0x20002,
        M_TRACE_DA_ERROR = 0x40002,

        // Module 3: iMIL.
        M_TRACE_DA_APPLICATION = 0x103,
        M_TRACE_DA_TEST = 0x203,
        M_TRACE_DA_VALIDATION = 0x403,
        M_TRACE_DA_ACQUISITION = 0x803,
        M_TRACE_IMIL_INFO = 0x1003,
        M_TRACE_DA_ANALYSIS = 0x2003,
        M_TRACE_DA_UTILITY = 0x4003,
        M_TRACE_DA_CONTROL = 0x8003,
        M_TRACE_DA_STATEENGINE = 0x10003,
        M_TRACE_DA_SYSTEM = 0x20003,
        M_TRACE_DA_DATAFLOW = 0x40003,

        // Module 4: operating system.
        M_TRACE_OS_CONTEXT_SWITCH = 0x104,
    }

    /// <summary>
    /// Action bits of a trace type (Matrox.MilTraceManager.Defines.TraceActions).
    /// </summary>
    public static class M_TRACE_ACTION_TYPE
    {
        public const ulong M_TRACE_ACTION_MASK = 0x3000000000000000UL;
        public const ulong M_TRACE_ACTION_UNKNOWN = 0;
        public const ulong M_TRACE_ACTION_START = 0x1000000000000000UL;
        public const ulong M_TRACE_ACTION_STOP = 0x2000000000000000UL;
    }
}
