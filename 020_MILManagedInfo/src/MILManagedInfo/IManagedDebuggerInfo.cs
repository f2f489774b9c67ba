/*
 * Defines a dual COM interface, callable through its vtable or through IDispatch by dispatch ID,
 * reporting whether a debugger is attached.
 */
using System;
using System.Runtime.InteropServices;

namespace MILManagedInfo
{
    [Guid("5D5D718C-41F5-2020-B302-B10803C95970")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IManagedDebuggerInfo
    {
        [DispId(1)]
        bool IsAttached();

        [DispId(2)]
        void SafeCheck(ref int state);
    }
}
