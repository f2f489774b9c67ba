/*
 * Implements the COM interface by reading Debugger.IsAttached fresh on every call, with SafeCheck
 * returning the same answer as one of two fixed integer codes.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MILManagedInfo
{
    /// <summary>
    /// ClassInterfaceType.None exposes only IManagedDebuggerInfo to COM clients, with no generated
    /// class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("MIL.MILManagedInfo20")]
    [Guid("DF0CF03C-5D86-2020-9B4C-3DFDF59236EF")]
    public class ManagedDebuggerInfo : IManagedDebuggerInfo
    {
        private const int IsDbgAttached = 1998;
        private const int IsDbgNotAttached = 2028;

        public ManagedDebuggerInfo()
        {
        }

        public bool IsAttached()
        {
            return Debugger.IsAttached;
        }

        public void SafeCheck(ref int state)
        {
            state = (Debugger.IsAttached) ? IsDbgAttached : IsDbgNotAttached;
        }
    }
}
