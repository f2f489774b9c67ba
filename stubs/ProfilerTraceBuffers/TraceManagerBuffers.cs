// Stands in for the memory-buffer part of the native trace manager (the tracer's shared and
// non-paged trace buffers, and the search of traces in a crash dump), which is not here: no
// buffer exists, so no buffer trace is given and no trace is found in a dump.
using System;
using System.Collections.Generic;
using System.IO;
using Matrox.MilTraceManager;

namespace milprofiler
{
    public static class TraceManagerBuffers
    {
        /// <summary>
        /// The trace data of a memory buffer, or null when there is no such buffer.
        /// </summary>
        public static UnmanagedMemoryStream GetTraceData(this TraceManager manager, uint bufferId)
        {
            return null;
        }

        /// <summary>
        /// What is known of a memory buffer: only its id.
        /// </summary>
        public static MemBufferInfo GetMemBufferInfo(this TraceManager manager, uint bufferId)
        {
            MemBufferInfo info = new MemBufferInfo();
            info.BufferId = bufferId;
            info.ProcessName = "";
            return info;
        }

        /// <summary>
        /// Writes the traces found in a dump file to the trace folder and lists them; true when
        /// one was found.
        /// </summary>
        public static bool SearchTraceInDmpFile(this TraceManager manager, string dumpFile, string traceDirectory, List<string> traceFiles, Action<int> reportProgress)
        {
            reportProgress(100);
            return false;
        }
    }
}
