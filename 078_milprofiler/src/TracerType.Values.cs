namespace milprofiler
{
    public partial class TracerType
    {
        /// <summary>
        /// Tracers (Matrox.MilTraceManager.Defines.TracerType).
        /// </summary>
        public static class TracerTypes
        {
            public const uint Tracer_None = 0;
            public const uint Tracer_FILE = 2;
            public const uint Tracer_TXT_FILE = 4;
            public const uint Tracer_CONSOLE = 8;
            public const uint Tracer_PIPE = 16;
            public const uint Tracer_SYS_LOG = 32;
            public const uint Tracer_MEM = 64;
        }

        /// <summary>The tracer that keeps the trace in a memory buffer.</summary>
        public const uint M_TRACER_TYPE_BUFFER = TracerTypes.Tracer_MEM;

        /// <summary>Tracers whose buffers can be printed (reloaded) from memory.</summary>
        public const uint PrintBuffers = TracerTypes.Tracer_MEM;

        /// <summary>Kinds of memory buffer (Defines.MemBufferType).</summary>
        public const uint M_TRACER_BUFFER_TYPE_NONPAGED = 1;
        public const uint M_TRACER_BUFFER_TYPE_SHARED = 2;
    }

    /// <summary>
    /// Where a loaded trace comes from.
    /// </summary>
    public static class ProfilerEngine
    {
        public static class TFlags
        {
            /// <summary>The trace is read from a memory stream (a buffer of the tracer).</summary>
            public const uint SourceMapped = TracerType.TracerTypes.Tracer_MEM;
        }
    }
}

namespace Matrox.AccessMIL
{
    /// <summary>
    /// Types of parameters, in the codes of the datagram (Matrox.MilDatagram.M_PARAM.M_PARAM_TYPE).
    /// </summary>
    public enum MIL_DATA_TYPE : uint
    {
        M_TYPE_64BITS = 0,
        M_TYPE_MIL_ID = Matrox.MilDatagram.M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_ID,
        M_TYPE_BITWISE_ARRAY = Matrox.MilDatagram.M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_POINTER,
    }

    /// <summary>
    /// Tracer and memory buffer kinds, as the trace header and the trace manager give them.
    /// </summary>
    public enum MIL_TRACER_TYPE : uint
    {
        M_PRIVATE_MEMORY_NONPAGED = 1,
        M_PRIVATE_MEMORY_SHARED = 2,
        M_TARGET_BUFFER = 64,
    }
}
