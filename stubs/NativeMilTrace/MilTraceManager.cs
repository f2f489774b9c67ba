// Stand-in for NativeMilTrace::MilTraceManager, the tracing part of the native MIL host library
// that the trace manager wrapper (071) calls. The real one keeps the tracing settings of the
// machine; this one holds them in memory for the process, so that each setter and unsetter runs.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace NativeMilTrace
{
    public unsafe struct MilTraceManager
    {
        private static readonly object ExclusiveAccess = new object();

        /// <summary>Combination of TracerType flags; null when unset.</summary>
        public static uint? Tracers { get; private set; }
        public static uint? TraceModules { get; private set; }
        public static uint? HiddenTraceModules { get; private set; }
        /// <summary>Trace categories by module number.</summary>
        public static readonly SortedDictionary<byte, ulong> TraceCategories = new SortedDictionary<byte, ulong>();
        public static uint? MaxTraceFileSize { get; private set; }
        public static bool FlushInFileAtEachTrace { get; private set; }
        public static bool UseLessMemory { get; private set; }
        public static string TraceFolder { get; private set; }

        /// <summary>Free memory of the machine in bytes (MemFree of /proc/meminfo), 0 when unknown.</summary>
        public static ulong GetFreeNonPagedMemory(MilTraceManager* pThis)
        {
            string line = File.Exists("/proc/meminfo") ? File.ReadLines("/proc/meminfo").FirstOrDefault(l => l.StartsWith("MemFree:")) : null;
            ulong kb;
            return line != null && ulong.TryParse(line.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)[1], out kb) ? kb * 1024 : 0;
        }

        /// <summary>No trace memory buffers are held here.</summary>
        public static bool FreeBuffers(MilTraceManager* pThis) { return true; }

        public static bool StillHaveInUseBuffers(MilTraceManager* pThis) { return false; }

        public static bool TryLockExclusiveAccess(MilTraceManager* pThis) { return Monitor.TryEnter(ExclusiveAccess); }

        public static void UnLockExclusiveAccess(MilTraceManager* pThis) { Monitor.Exit(ExclusiveAccess); }

        public static void SetUseLessMemory(MilTraceManager* pThis, bool bUseLessMemory) { UseLessMemory = bUseLessMemory; }

        public static bool SetTracers(MilTraceManager* pThis, uint tracers) { Tracers = tracers; return true; }

        public static bool SetTraceModules(MilTraceManager* pThis, uint traceModules) { TraceModules = traceModules; return true; }

        public static bool SetHiddenTraceModules(MilTraceManager* pThis, uint traceModules) { HiddenTraceModules = traceModules; return true; }

        public static bool SetTraceCategories(MilTraceManager* pThis, byte traceModule, ulong traceCategories)
        {
            TraceCategories[traceModule] = traceCategories;
            return true;
        }

        public static bool SetMaxTraceFileSize(MilTraceManager* pThis, uint maxSizeInBytes) { MaxTraceFileSize = maxSizeInBytes; return true; }

        public static bool SetFlushInFileAtEachTrace(MilTraceManager* pThis) { FlushInFileAtEachTrace = true; return true; }

        public static bool UnsetTracers(MilTraceManager* pThis) { Tracers = null; return true; }

        public static bool UnsetTraceModules(MilTraceManager* pThis) { TraceModules = null; return true; }

        public static bool UnsetHiddenTraceModules(MilTraceManager* pThis) { HiddenTraceModules = null; return true; }

        public static bool UnsetTraceCategories(MilTraceManager* pThis, byte traceModule) { TraceCategories.Remove(traceModule); return true; }

        public static bool UnsetAllTraceCategories(MilTraceManager* pThis) { TraceCategories.Clear(); return true; }

        public static bool UnsetMaxTraceFileSize(MilTraceManager* pThis) { MaxTraceFileSize = null; return true; }

        public static bool UnsetFlushInFileAtEachTrace(MilTraceManager* pThis) { FlushInFileAtEachTrace = false; return true; }

        public static bool UnsetTraceFolder(MilTraceManager* pThis) { TraceFolder = null; return true; }

        public static bool UnsetAllSettings(MilTraceManager* pThis)
        {
            Tracers = TraceModules = HiddenTraceModules = MaxTraceFileSize = null;
            TraceCategories.Clear();
            FlushInFileAtEachTrace = UseLessMemory = false;
            TraceFolder = null;
            return true;
        }

        public static void Finalize(MilTraceManager* pThis) { }

        public static void delete(MilTraceManager* pThis, ulong size)
        {
            if (pThis != null)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)pThis);
            }
        }
    }
}
