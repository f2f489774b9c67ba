/*
 * Reports whether a managed debugger is attached to this process, through a COM-registered class.
 * ClassInterfaceType.None means COM clients reach it only through IManagedDebuggerInfo.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace MILManagedInfo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DF0CF03C-5D86-4040-9B4C-3DFDF59236EF")]
    [ProgId("MIL.MILManagedInfo40")]
    public class ManagedDebuggerInfo : IManagedDebuggerInfo
    {
        private const int IsDbgAttached = 1998;
        private const int IsDbgNotAttached  = 2028;

        #region ctor

        public ManagedDebuggerInfo()
        {
        }

        #endregion

        #region IManagedDebuggerInfo

        public bool IsAttached()
        {
            return System.Diagnostics.Debugger.IsAttached;
        }

        public void SafeCheck(ref int state)
        {
            // Writes 1998 when a debugger is attached and 2028 otherwise. The value passed in
            // through state is ignored and overwritten.
            state = System.Diagnostics.Debugger.IsAttached ? IsDbgAttached : IsDbgNotAttached;
        }

        #endregion
    }
}
