using System;

namespace Matrox.TordeTra
    {
    public partial class MILRaw
        {
        }

        
    public delegate void
        MFUNCFCTPTR(MIL_ID FunctionId );

    /// <summary>
    /// Hook callbacks receive the hook type, an event identifier and the user data pointer given
    /// when the hook was registered.
    /// </summary>
    public delegate int
        MIL_APP_HOOK_FUNCTION_PTR  ( MIL_INT     HookType   /* Type of hook */,
                                    MIL_ID      EventId    /* Hook Specific data */,
                                    IntPtr      UserDataPtr/* User Data */);

    public delegate int
        MIL_BUF_HOOK_FUNCTION_PTR  ( MIL_INT     HookType   /* Type of hook */,
                                 MIL_ID      EventId    /* Hook Specific data */,
                                 IntPtr      UserDataPtr/* User Data */);

    public delegate int
        MIL_DIG_HOOK_FUNCTION_PTR  ( MIL_INT     HookType   /* Type of hook */,
                                    MIL_ID      EventId    /* Hook Specific data */,
                                    IntPtr      UserDataPtr/* User Data */);

    public delegate int
        MIL_DISP_HOOK_FUNCTION_PTR ( MIL_INT     HookType   /* Type of hook */,
                                 MIL_ID      EventId    /* Hook Specific data */,
                                 IntPtr      UserDataPtr/* User Data */);

    /// <summary>
    /// The second argument is the current focus position, not an event identifier, so it cannot be
    /// passed to event inquiry calls.
    /// </summary>
    public delegate int
        MIL_FOCUS_HOOK_FUNCTION_PTR( MIL_INT     HookType   /* Type of hook */,
                                MIL_INT     Position   /* Current focus position */,
                                IntPtr      UserDataPtr/* User Data */);

    /// <summary>
    /// Unlike the other hooks, the second argument arrives as a marshalled managed string rather
    /// than an event identifier.
    /// </summary>
    public delegate int
        MIL_OCR_HOOK_FUNCTION_PTR  ( MIL_INT     HookType   /* Type of hook */,
                                 String      StringPtr  /* string pointer */,
                                 IntPtr      UserDataPtr/* User Data */);

    public delegate int
        MIL_SYS_HOOK_FUNCTION_PTR  ( MIL_INT     HookType,
                                 MIL_ID      EventId,
                                 IntPtr      UserDataPtr);

    /// <summary>
    /// Entry point for a thread started through the library; it receives only the user data
    /// pointer, and the unsigned 32-bit return value serves as the thread's exit code.
    /// </summary>
    public delegate UInt32
        MTHREADFCTPTR(IntPtr UserDataPtr);
    }
