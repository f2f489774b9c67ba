/*
 * Declares the bit-flag constants of a tracing system and wraps a native MilTraceManager object
 * for managed callers. Defines groups the values: tracer outputs and module bits are single-bit
 * uint flags, modules are small byte ids, and each 64-bit trace type is built by OR-ing together
 * three parts. Those parts are a module id in the low four bits, a category bit from bit 8 upward,
 * and an action in bits 60–61. MemBufferInfo is a property bag describing one memory buffer; its
 * setters never raise PropertyChanged, which fires through OnPropertyChanged. TraceManager holds
 * one native pointer and forwards each settings or query call to the same-named static native
 * function with that pointer. Dispose frees the native object exactly once.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeMilTrace;

namespace Matrox.MilTraceManager;

/// <summary>
/// Only constants live here, grouped into nested classes. The groups differ in encoding: some are
/// single bits meant to be OR-ed, others are small ids or composed 64-bit values. Check a group's
/// encoding before combining its values.
/// </summary>
public class Defines
{
    /// <summary>
    /// Each tracer value is a distinct single bit (2 through 64), so several outputs can be OR-ed
    /// into one uint. For example, TRACER_TXT_FILE | TRACER_CONSOLE = 4 | 8 = 12.
    /// </summary>
    public class TracerType
    {
        public const uint TRACER_BIN_FILE = 2u;

        public const uint TRACER_TXT_FILE = 4u;

        public const uint TRACER_CONSOLE = 8u;

        public const uint TRACER_PIPE = 16u;

        public const uint TRACER_SYS_LOG = 32u;

        public const uint TRACER_MEM = 64u;
    }

    /// <summary>
    /// Module ids are small numbers, not bits. They occupy the low four bits of a trace category or
    /// type, which TRACE_MODULE_MASK (15, binary 1111) extracts; that leaves room for
    /// TRACE_NB_OF_MODULES = 16 ids, 0 to 15.
    /// </summary>
    public class TraceModule
    {
        public const byte TRACE_TRACE = 0;

        public const byte TRACE_MIL = 1;

        public const byte TRACE_DA = 2;

        public const byte TRACE_IMIL = 3;

        public const byte TRACE_OS = 4;

        /// <summary>
        /// Example: TraceCategories.TRACE_DA_LOOP (258) &amp; 15 = 2, which is TRACE_DA.
        /// </summary>
        public const byte TRACE_MODULE_MASK = 15;

        public const byte TRACE_NB_OF_MODULES = 16;
    }

    /// <summary>
    /// Unlike the TraceModule ids, these use one bit per module, each equal to 1 shifted left by
    /// the module id minus one. So TRACE_IMIL (3) maps to 4 and TRACE_OS (4) maps to 8, while
    /// TRACE_TRACE (0) has no bit here.
    /// </summary>
    public class TraceModuleBit
    {
        public const uint TRACE_MIL_BIT = 1u;

        public const uint TRACE_DA_BIT = 2u;

        public const uint TRACE_IMIL_BIT = 4u;

        public const uint TRACE_OS_BIT = 8u;
    }

    /// <summary>
    /// Bit 62 alone (2^62). It lies outside both TRACE_ELEMENT_CATEGORY_MASK and
    /// TRACE_ELEMENT_ACTION_MASK, so OR-ing it onto a trace type leaves what those masks extract
    /// unchanged.
    /// </summary>
    public const ulong TRACE_HIDDEN = 4611686018427387904uL;

    /// <summary>
    /// Each category is a category bit (256 or higher) plus its module id in the low bits. For
    /// example, TRACE_MIL_ERROR 2049 = 2048 + TRACE_MIL (1), and TRACE_DA_ERROR 262146 = 262144 +
    /// TRACE_DA (2). The same category bit recurs across modules, so only the module id
    /// distinguishes TRACE_MIL_FUNCTION (257) from TRACE_DA_LOOP (258).
    /// </summary>
    public class TraceCategories
    {
        /// <summary>
        /// Bit 63 alone (2^63), and it is included in TRACE_ELEMENT_CATEGORY_MASK below.
        /// </summary>
        public const ulong OLD_TRACE_SBIT = 9223372036854775808uL;

        /// <summary>
        /// Covers bit 63, bits 8 through 39 and bits 0 through 3 (hex 0x800000FFFFFFFF0F). AND-ing
        /// a trace type with it drops action bits 60–61 and bit 62; for example,
        /// TRACE_MIL_FUNCTION_START &amp; mask = 257.
        /// </summary>
        public const ulong TRACE_ELEMENT_CATEGORY_MASK = 9223373136366403343uL;

        /// <summary>
        /// Equal to the category mask, so it selects every category bit and every module id at
        /// once.
        /// </summary>
        public const ulong TRACE_ALL_TRACE_CATEGORY = 9223373136366403343uL;

        /// <summary>
        /// Categories of module 0 (TRACE_TRACE) carry the category bit alone, since their module id
        /// adds nothing.
        /// </summary>
        public const ulong TRACE_HEADER = 256uL;

        public const ulong TRACE_INITIAL_DLL = 512uL;

        public const ulong TRACE_TRACE_LOG = 1024uL;

        public const ulong TRACE_LICENSE_MODULE_USAGE = 2048uL;

        public const ulong TRACE_UNKNOWN_TRACE_TYPE = 4096uL;

        public const ulong TRACE_FATAL_EXIT = 8192uL;

        public const ulong TRACE_POPUP = 16384uL;

        public const ulong TRACE_GPF = 32768uL;

        public const ulong TRACE_GPF_IN_USER_HOOK = 65536uL;

        public const ulong TRACE_ERROR_WRITING_TRACE = 131072uL;

        public const ulong TRACE_MIL_FUNCTION = 257uL;

        public const ulong TRACE_MIL_HOOK = 513uL;

        public const ulong TRACE_MIL_USER_TRACE = 1025uL;

        public const ulong TRACE_MIL_ERROR = 2049uL;

        public const ulong TRACE_MIL_DISPLAY_UPDATE = 4097uL;

        public const ulong TRACE_MIL_LOAD_DLL = 8193uL;

        public const ulong TRACE_MIL_REMAINING_OBJECT = 16385uL;

        public const ulong TRACE_MIL_USER_TAG_INFO = 32769uL;

        public const ulong TRACE_MIL_THREAD_NAME = 2097153uL;

        public const ulong TRACE_MIL_PARSING_ERROR = 4194305uL;

        public const ulong TRACE_MIL_SDCF_ERROR = 8388609uL;

        public const ulong TRACE_MIL_WARNING = 67108865uL;

        /// <summary>
        /// Category bit 24 (16777216) plus TRACE_MIL (1). TraceTypes builds
        /// TRACE_OBJECT_MIL_FUNCTION_START and _END from this value.
        /// </summary>
        public const ulong TRACE_MIL_OBJECT_MIL_FUNCTION = 16777217uL;

        public const ulong TRACE_OBJECT_MIL_ERROR_MESSAGE = 33554433uL;

        public const ulong TRACE_DA_LOOP = 258uL;

        public const ulong TRACE_DA_STEP = 514uL;

        public const ulong TRACE_DA_FLOWCHART = 1026uL;

        public const ulong TRACE_DA_PUBLISH = 2050uL;

        public const ulong TRACE_DA_UNKNOWN_DA_TYPE = 4098uL;

        public const ulong TRACE_DA_OP_VIEW_UPDATE_ELEM = 8194uL;

        public const ulong TRACE_DA_OPERATOR_VIEW_INTERACT = 16386uL;

        public const ulong TRACE_DA_DRAW_ANNOTATION = 32770uL;

        public const ulong TRACE_DA_FILMSTRIP = 65538uL;

        public const ulong TRACE_DA_GENERAL = 131074uL;

        public const ulong TRACE_DA_ERROR = 262146uL;

        public const ulong TRACE_IMIL_OPERATION = 259uL;

        public const ulong TRACE_IMIL_EVENT_PUBLISHED = 515uL;

        public const ulong TRACE_IMIL_EVENT_RECEIVED = 1027uL;

        public const ulong TRACE_IMIL_REGION_UPDATE = 2051uL;

        public const ulong TRACE_IMIL_UNKNOWN_IMIL_TYPE = 4099uL;

        public const ulong TRACE_IMIL_SEQUENCE_NAVIGATION = 8195uL;

        public const ulong TRACE_IMIL_MANAGED_ACTION = 16387uL;

        public const ulong TRACE_IMIL_MFUNCTIONCALL = 32771uL;

        public const ulong TRACE_IMIL_CUSTOM1 = 65539uL;

        public const ulong TRACE_IMIL_CUSTOM2 = 131075uL;

        public const ulong TRACE_IMIL_CUSTOM3 = 262147uL;

        public const ulong TRACE_OS_CONTEXT_SWITCH = 260uL;
    }

    /// <summary>
    /// Actions sit in bits 60 and 61. A marker sets neither (0), a section start sets bit 60
    /// (2^60), and a section end sets bit 61 (2^61). The mask is both bits, 0x3000000000000000.
    /// </summary>
    public class TraceActions
    {
        public const ulong TRACE_ELEMENT_ACTION_MASK = 3458764513820540928uL;

        public const ulong TRACE_MARKER = 0uL;

        public const ulong TRACE_SECTION_START = 1152921504606846976uL;

        public const ulong TRACE_SECTION_END = 2305843009213693952uL;
    }

    /// <summary>
    /// Each type is a category OR-ed with an action. For example, TRACE_MIL_FUNCTION_START
    /// 1152921504606847233 = TRACE_SECTION_START (1152921504606846976) + TRACE_MIL_FUNCTION (257),
    /// and the END form adds TRACE_SECTION_END instead. Entries without a START or END suffix are
    /// markers and equal their category value.
    /// </summary>
    public class TraceTypes
    {
        /// <summary>
        /// The sum of the category mask and the action mask (9223373136366403343 +
        /// 3458764513820540928). It keeps every part of a type except bit 62, TRACE_HIDDEN.
        /// </summary>
        public const ulong TRACE_ELEMENT_TYPE_MASK = 12682137650186944271uL;

        public const ulong TRACE_HEADER = 256uL;

        public const ulong TRACE_INITIAL_DLL = 512uL;

        public const ulong TRACE_TRACE_LOG = 1024uL;

        public const ulong TRACE_LICENSE_MODULE_USAGE = 2048uL;

        public const ulong TRACE_UNKNOWN_TRACE_TYPE = 4096uL;

        /// <summary>
        /// TRACE_UNKNOWN_TRACE_TYPE (4096) plus the section-start bit, with module id 0.
        /// </summary>
        public const ulong TRACE_UNKNOWN_TRACE_TYPE_START = 1152921504606851072uL;

        public const ulong TRACE_UNKNOWN_TRACE_TYPE_END = 2305843009213698048uL;

        public const ulong TRACE_FATAL_EXIT = 8192uL;

        public const ulong TRACE_POPUP_START = 1152921504606863360uL;

        public const ulong TRACE_POPUP_END = 2305843009213710336uL;

        public const ulong TRACE_GPF = 32768uL;

        public const ulong TRACE_GPF_IN_USER_HOOK = 65536uL;

        public const ulong TRACE_ERROR_WRITING_TRACE = 131072uL;

        public const ulong TRACE_MIL_FUNCTION_START = 1152921504606847233uL;

        public const ulong TRACE_MIL_FUNCTION_END = 2305843009213694209uL;

        public const ulong TRACE_MIL_HOOK_START = 1152921504606847489uL;

        public const ulong TRACE_MIL_HOOK_END = 2305843009213694465uL;

        public const ulong TRACE_MIL_USER_TRACE = 1025uL;

        public const ulong TRACE_MIL_USER_TRACE_START = 1152921504606848001uL;

        public const ulong TRACE_MIL_USER_TRACE_END = 2305843009213694977uL;

        public const ulong TRACE_MIL_ERROR = 2049uL;

        public const ulong TRACE_MIL_DISPLAY_UPDATE_START = 1152921504606851073uL;

        public const ulong TRACE_MIL_DISPLAY_UPDATE_END = 2305843009213698049uL;

        public const ulong TRACE_MIL_LOAD_DLL_START = 1152921504606855169uL;

        public const ulong TRACE_MIL_LOAD_DLL_END = 2305843009213702145uL;

        public const ulong TRACE_MIL_REMAINING_OBJECT = 16385uL;

        public const ulong TRACE_MIL_USER_TAG_INFO = 32769uL;

        public const ulong TRACE_MIL_THREAD_NAME = 2097153uL;

        public const ulong TRACE_MIL_THREAD_NAME_START = 1152921504608944129uL;

        public const ulong TRACE_MIL_THREAD_NAME_END = 2305843009215791105uL;

        public const ulong TRACE_MIL_PARSING_ERROR = 4194305uL;

        public const ulong TRACE_MIL_SDCF_ERROR = 8388609uL;

        public const ulong TRACE_MIL_WARNING = 67108865uL;

        public const ulong TRACE_DA_LOOP_START = 1152921504606847234uL;

        public const ulong TRACE_DA_LOOP_END = 2305843009213694210uL;

        public const ulong TRACE_DA_STEP_START = 1152921504606847490uL;

        public const ulong TRACE_DA_STEP_END = 2305843009213694466uL;

        public const ulong TRACE_DA_FLOWCHART_START = 1152921504606848002uL;

        public const ulong TRACE_DA_FLOWCHART_END = 2305843009213694978uL;

        public const ulong TRACE_DA_PUBLISH_START = 1152921504606849026uL;

        public const ulong TRACE_DA_PUBLISH_END = 2305843009213696002uL;

        public const ulong TRACE_DA_UNKNOWN_DA_TYPE = 4098uL;

        public const ulong TRACE_DA_UNKNOWN_DA_TYPE_START = 1152921504606851074uL;

        public const ulong TRACE_DA_UNKNOWN_DA_TYPE_END = 2305843009213698050uL;

        public const ulong TRACE_DA_OP_VIEW_UPDATE_ELEM_START = 1152921504606855170uL;

        public const ulong TRACE_DA_OP_VIEW_UPDATE_ELEM_END = 2305843009213702146uL;

        public const ulong TRACE_DA_OPERATOR_VIEW_INTERACT_START = 1152921504606863362uL;

        public const ulong TRACE_DA_OPERATOR_VIEW_INTERACT_END = 2305843009213710338uL;

        public const ulong TRACE_DA_DRAW_ANNOTATION_START = 1152921504606879746uL;

        public const ulong TRACE_DA_DRAW_ANNOTATION_END = 2305843009213726722uL;

        public const ulong TRACE_DA_FILMSTRIP_START = 1152921504606912514uL;

        public const ulong TRACE_DA_FILMSTRIP_END = 2305843009213759490uL;

        public const ulong TRACE_DA_GENERAL = 131074uL;

        public const ulong TRACE_DA_GENERAL_START = 1152921504606978050uL;

        public const ulong TRACE_DA_GENERAL_END = 2305843009213825026uL;

        public const ulong TRACE_DA_ERROR = 262146uL;

        public const ulong TRACE_IMIL_OPERATION_START = 1152921504606847235uL;

        public const ulong TRACE_IMIL_OPERATION_END = 2305843009213694211uL;

        public const ulong TRACE_IMIL_EVENT_PUBLISHED_START = 1152921504606847491uL;

        public const ulong TRACE_IMIL_EVENT_PUBLISHED_END = 2305843009213694467uL;

        public const ulong TRACE_IMIL_EVENT_RECEIVED_START = 1152921504606848003uL;

        public const ulong TRACE_IMIL_EVENT_RECEIVED_END = 2305843009213694979uL;

        public const ulong TRACE_IMIL_REGION_UPDATE_START = 1152921504606849027uL;

        public const ulong TRACE_IMIL_REGION_UPDATE_END = 2305843009213696003uL;

        public const ulong TRACE_IMIL_UNKNOWN_IMIL_TYPE = 4099uL;

        public const ulong TRACE_IMIL_UNKNOWN_IMIL_TYPE_START = 1152921504606851075uL;

        public const ulong TRACE_IMIL_UNKNOWN_IMIL_TYPE_END = 2305843009213698051uL;

        public const ulong TRACE_IMIL_SEQUENCE_NAVIGATION_START = 1152921504606855171uL;

        public const ulong TRACE_IMIL_SEQUENCE_NAVIGATION_END = 2305843009213702147uL;

        public const ulong TRACE_IMIL_MANAGED_ACTION_START = 1152921504606863363uL;

        public const ulong TRACE_IMIL_MANAGED_ACTION_END = 2305843009213710339uL;

        public const ulong TRACE_IMIL_MFUNCTIONCALL_START = 1152921504606879747uL;

        public const ulong TRACE_IMIL_MFUNCTIONCALL_END = 2305843009213726723uL;

        public const ulong TRACE_IMIL_CUSTOM1_START = 1152921504606912515uL;

        public const ulong TRACE_IMIL_CUSTOM1_END = 2305843009213759491uL;

        public const ulong TRACE_IMIL_CUSTOM2_START = 1152921504606978051uL;

        public const ulong TRACE_IMIL_CUSTOM2_END = 2305843009213825027uL;

        public const ulong TRACE_IMIL_CUSTOM3_START = 1152921504607109123uL;

        public const ulong TRACE_IMIL_CUSTOM3_END = 2305843009213956099uL;

        /// <summary>
        /// TRACE_MIL_OBJECT_MIL_FUNCTION (16777217) plus the section-start bit: 1152921504606846976
        /// + 16777217. The END entry below uses bit 61 instead.
        /// </summary>
        public const ulong TRACE_OBJECT_MIL_FUNCTION_START = 1152921504623624193uL;

        public const ulong TRACE_OBJECT_MIL_FUNCTION_END = 2305843009230471169uL;

        public const ulong TRACE_OBJECT_MIL_ERROR_MESSAGE = 33554433uL;

        public const ulong TRACE_OS_CONTEXT_SWITCH_START = 1152921504606847236uL;

        public const ulong TRACE_OS_CONTEXT_SWITCH_END = 2305843009213694212uL;
    }

    /// <summary>
    /// Byte codes 1 and 2, distinct values rather than combinable bits. MemBufferInfo.BufferType is
    /// a byte of the same width.
    /// </summary>
    public class MemBufferType
    {
        public const byte TRACE_NON_PAGED_MEM_BUFFER = 1;

        public const byte TRACE_SHARED_MEM_BUFFER = 2;
    }
}
/// <summary>
/// Mutable description of one buffer: id, size, owning process and two status flags. Setters only
/// store the value and none raises PropertyChanged. Code that changes a property and needs
/// observers updated must call OnPropertyChanged with the property name afterward.
/// </summary>
public class MemBufferInfo : INotifyPropertyChanged
{
    private PropertyChangedEventHandler _PropertyChanged;

    private uint _BufferId;

    private uint _BufferSizeInMB;

    private int _ProcessId;

    private string _ProcessName;

    private long _ProcessCreationTime;

    private byte _BufferType;

    private bool _ExecutionCompletedSuccessfully;

    private bool _CurrentlyInUse;

    public uint BufferId
    {
        get { return _BufferId; }
        set { _BufferId = value; }
    }

    public uint BufferSizeInMB
    {
        get { return _BufferSizeInMB; }
        set { _BufferSizeInMB = value; }
    }

    public int ProcessId
    {
        get { return _ProcessId; }
        set { _ProcessId = value; }
    }

    public string ProcessName
    {
        get { return _ProcessName; }
        set { _ProcessName = value; }
    }

    public long ProcessCreationTime
    {
        get { return _ProcessCreationTime; }
        set { _ProcessCreationTime = value; }
    }

    public byte BufferType
    {
        get { return _BufferType; }
        set { _BufferType = value; }
    }

    public bool ExecutionCompletedSuccessfully
    {
        // MarshalAs U1 makes this bool cross an interop boundary as a single byte. The other bool
        // members in this file use the same one-byte form.
        [return: MarshalAs(UnmanagedType.U1)]
        get { return _ExecutionCompletedSuccessfully; }
        [param: MarshalAs(UnmanagedType.U1)]
        set { _ExecutionCompletedSuccessfully = value; }
    }

    public bool CurrentlyInUse
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return _CurrentlyInUse; }
        [param: MarshalAs(UnmanagedType.U1)]
        set { _CurrentlyInUse = value; }
    }

    /// <summary>
    /// The custom accessors combine or remove the handler on _PropertyChanged. Synchronized locks
    /// on this instance, so concurrent add and remove calls cannot overwrite each other's result.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            _PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_PropertyChanged, value);
            GC.KeepAlive(this);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            _PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_PropertyChanged, value);
            GC.KeepAlive(this);
        }
    }

    [SpecialName]
    protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
    {
        // Copying the field to a local first matters: if another thread removes the last handler
        // between the null check and the call, the call still uses a non-null delegate.
        PropertyChangedEventHandler propertyChanged = _PropertyChanged;
        // With no subscribers, raising the event does nothing.
        if (propertyChanged != null)
        {
            propertyChanged(value0, value1);
        }
    }

    /// <summary>
    /// Raises PropertyChanged with this object as sender. The name string is passed through
    /// unchecked.
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
        this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
}
/// <summary>
/// Owns one native MilTraceManager through a raw pointer. Every public method except Dispose passes
/// that pointer to the same-named static function in NativeMilTrace and returns its result
/// unchanged, with bool results marshalled as one byte. Dispose releases the native object and
/// leaves the pointer null.
/// </summary>
public class TraceManager : IDisposable
{
    /// <summary>
    /// ReleaseNativeTraceManager sets this to null before freeing the object, which is how a second
    /// release finds nothing left to free.
    /// </summary>
    private unsafe NativeMilTrace.MilTraceManager* m_pNativeTraceManager;

    public unsafe ulong GetFreeNonPagedMemory()
    {
        ulong result = NativeMilTrace.MilTraceManager.GetFreeNonPagedMemory(m_pNativeTraceManager);
        // GC.KeepAlive keeps this wrapper reachable until the native call has returned. Without
        // it, the object could become collectable as soon as the field is read, while the call
        // still runs on the pointer. Every method below repeats this step after its native call.
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool FreeBuffers()
    {
        bool result = NativeMilTrace.MilTraceManager.FreeBuffers(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool StillHaveInUseBuffers()
    {
        bool result = NativeMilTrace.MilTraceManager.StillHaveInUseBuffers(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Success is reported only through the returned bool: the wrapper neither retries nor throws.
    /// Callers must check the result before relying on the access.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool TryLockExclusiveAccess()
    {
        bool result = NativeMilTrace.MilTraceManager.TryLockExclusiveAccess(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    public unsafe void UnLockExclusiveAccess()
    {
        NativeMilTrace.MilTraceManager.UnLockExclusiveAccess(m_pNativeTraceManager);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The bool parameter is marshalled as one byte, the same U1 form used for the bool results.
    /// </summary>
    public unsafe void SetUseLessMemory([MarshalAs(UnmanagedType.U1)] bool bUseLessMemory)
    {
        NativeMilTrace.MilTraceManager.SetUseLessMemory(m_pNativeTraceManager, bUseLessMemory);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Tracers is a bit mask whose type matches the TracerType constants, for example
    /// TRACER_BIN_FILE | TRACER_MEM = 2 | 64 = 66.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetTracers(uint Tracers)
    {
        bool result = NativeMilTrace.MilTraceManager.SetTracers(m_pNativeTraceManager, Tracers);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Takes a uint mask of the same width as the TraceModuleBit flags, not a byte TraceModule id.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetTraceModules(uint TraceModules)
    {
        bool result = NativeMilTrace.MilTraceManager.SetTraceModules(m_pNativeTraceManager, TraceModules);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetHiddenTraceModules(uint TraceModules)
    {
        bool result = NativeMilTrace.MilTraceManager.SetHiddenTraceModules(m_pNativeTraceManager, TraceModules);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// The parameter types match a TraceModule byte id and a ulong TraceCategories value. For
    /// example, pass TRACE_DA (2) with TRACE_DA_ERROR (262146).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetTraceCategories(byte TraceModule, ulong TraceCategories)
    {
        bool result = NativeMilTrace.MilTraceManager.SetTraceCategories(m_pNativeTraceManager, TraceModule, TraceCategories);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// The size is a uint, so at most 4294967295 bytes can be expressed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetMaxTraceFileSize(uint MaxSizeInBytes)
    {
        bool result = NativeMilTrace.MilTraceManager.SetMaxTraceFileSize(m_pNativeTraceManager, MaxSizeInBytes);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetFlushInFileAtEachTrace()
    {
        bool result = NativeMilTrace.MilTraceManager.SetFlushInFileAtEachTrace(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetTracers()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetTracers(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetTraceModules()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetTraceModules(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetHiddenTraceModules()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetHiddenTraceModules(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Takes one module id as a byte; UnsetAllTraceCategories below takes no id.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetTraceCategories(byte TraceModule)
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetTraceCategories(m_pNativeTraceManager, TraceModule);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetAllTraceCategories()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetAllTraceCategories(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetMaxTraceFileSize()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetMaxTraceFileSize(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetFlushInFileAtEachTrace()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetFlushInFileAtEachTrace(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetTraceFolder()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetTraceFolder(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool UnsetAllSettings()
    {
        bool result = NativeMilTrace.MilTraceManager.UnsetAllSettings(m_pNativeTraceManager);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Reads the pointer once, nulls the field, then tears down the native object. Because the
    /// field is cleared first, a repeated call from either Dispose overload sees null and does
    /// nothing.
    /// </summary>
    private unsafe void ReleaseNativeTraceManager()
    {
        NativeMilTrace.MilTraceManager* pNativeTraceManager = m_pNativeTraceManager;
        if (pNativeTraceManager != null)
        {
            m_pNativeTraceManager = null;
            NativeMilTrace.MilTraceManager* ptr = pNativeTraceManager;
            // Finalize runs on the object before delete frees its memory. Reversing the two calls
            // would run Finalize on freed memory.
            NativeMilTrace.MilTraceManager.Finalize(ptr);
            NativeMilTrace.MilTraceManager.delete(ptr, 48ul);
        }

        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseNativeTraceManager();
            return;
        }

        ReleaseNativeTraceManager();
    }

    public void Dispose()
    {
        // Dispose(true) frees the native object. SuppressFinalize then tells the runtime not to
        // run a finalizer for this instance.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
