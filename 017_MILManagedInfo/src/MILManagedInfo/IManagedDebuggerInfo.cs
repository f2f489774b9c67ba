/*
 * Declares a dual COM interface whose two methods, with dispatch IDs 1 and 2, are implemented by
 * ManagedDebuggerInfo.
 */
using System;
using System.Runtime.InteropServices;

namespace MILManagedInfo
{
    [Guid("5D5D718C-41F5-4040-B302-B10803C95970")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IManagedDebuggerInfo
    {
        [DispId(1)]
        bool IsAttached();

        [DispId(2)]
        void SafeCheck(ref int state);
    }

}
