using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Class that verifies the allocation of native MIL resources, by storing the stack trace of an allocation in a dictionary.
    /// </summary>
    public static class MILAllocationVerifier
    {
        /// <summary>
        /// Off by default, so Add and Remove record nothing unless tracking is switched on first.
        /// </summary>
        private static bool enabled = false;

        // Synchronization for traces add/remove
        private static object syncObject = new object();

        /// <summary>
        /// Enable or disable the processing of stack traces on MIL resources
        /// allocation and de-allocation.
        /// </summary>
        public static bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        /// <summary>
        /// Keyed by MIL_ID, so each id may hold only one trace; adding an id that is already
        /// present makes Dictionary.Add throw.
        /// </summary>
        private static Dictionary<MIL_ID, StackTrace> allocatedMILResources = new Dictionary<MIL_ID, StackTrace>();

        internal static void Add(MIL_ID id)
        {
            if (enabled)
            {
                lock (syncObject)
                {
                    // A new StackTrace captures the caller's stack at this point, which is what
                    // the leak report later prints.
                    allocatedMILResources.Add(id, new StackTrace());
                }
            }
        }

        internal static void Add(MIL_ID[] ids)
        {
            if (enabled)
            {
                lock (syncObject)
                {
                    for (int i = 0; i < ids.Length; ++i)
                    {
                        // M_NULL entries are skipped, so an array holding unused slots can be
                        // passed whole.
                        if (ids[i] != MIL.M_NULL)
                        {
                            allocatedMILResources.Add(ids[i], new StackTrace());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removing an id that was never added is a no-op, as Dictionary.Remove returns false and
        /// does not throw.
        /// </summary>
        internal static void Remove(MIL_ID id)
        {
            if (enabled)
            {
                lock (syncObject)
                {
                    allocatedMILResources.Remove(id);
                }
            }
        }

        /// <summary>
        /// Throws when any entry is left; an empty dictionary returns normally. It reads the
        /// dictionary without taking syncObject.
        /// </summary>
        internal static void VerifyAllMILResourcesAllFreed()
        {
            if (allocatedMILResources.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var StackTraceValue in allocatedMILResources.Values)
                {
                    sb.AppendLine("UNALLOCATED MIL RESOURCE (this trace will help you determine the allocation origin) :");
                    sb.AppendLine(StackTraceValue.ToString());
                }
                throw new UnallocatedMILResourcesException(sb.ToString());
            }
        }

        /// <summary>
        /// Iterates the live dictionary lazily; changing it while a caller is still enumerating
        /// makes the enumerator throw.
        /// </summary>
        internal static IEnumerable<KeyValuePair<MIL_ID, StackTrace>> GetAllocatedMILResources()
        {
            foreach (var value in allocatedMILResources)
            {
                yield return value;
            }
        }
    }
}
